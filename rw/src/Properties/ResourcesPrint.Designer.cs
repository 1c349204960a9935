namespace rw.dll.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // The captions of the printed reports (p*.cs); their texts are in ResourcesPrint.resx.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ResourcesPrint {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResourcesPrint() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("rw.dll.Properties.ResourcesPrint", typeof(ResourcesPrint).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap car {
            get {
                object obj = ResourceManager.GetObject("car", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string pAccessLevelC {
            get {
                return ResourceManager.GetString("pAccessLevelC", resourceCulture);
            }
        }
        
        public static string pAccount {
            get {
                return ResourceManager.GetString("pAccount", resourceCulture);
            }
        }
        
        public static string pAccountNo {
            get {
                return ResourceManager.GetString("pAccountNo", resourceCulture);
            }
        }
        
        public static string pAcctBatchNo {
            get {
                return ResourceManager.GetString("pAcctBatchNo", resourceCulture);
            }
        }
        
        public static string pAcctDate {
            get {
                return ResourceManager.GetString("pAcctDate", resourceCulture);
            }
        }
        
        public static string pAcctDist {
            get {
                return ResourceManager.GetString("pAcctDist", resourceCulture);
            }
        }
        
        public static string pActiveCS {
            get {
                return ResourceManager.GetString("pActiveCS", resourceCulture);
            }
        }
        
        public static string pActual {
            get {
                return ResourceManager.GetString("pActual", resourceCulture);
            }
        }
        
        public static string pActualTax {
            get {
                return ResourceManager.GetString("pActualTax", resourceCulture);
            }
        }
        
        public static string pAddedCost {
            get {
                return ResourceManager.GetString("pAddedCost", resourceCulture);
            }
        }
        
        public static string pAftermarket {
            get {
                return ResourceManager.GetString("pAftermarket", resourceCulture);
            }
        }
        
        public static string pAge0To30 {
            get {
                return ResourceManager.GetString("pAge0To30", resourceCulture);
            }
        }
        
        public static string pAge31To60 {
            get {
                return ResourceManager.GetString("pAge31To60", resourceCulture);
            }
        }
        
        public static string pAge61To90 {
            get {
                return ResourceManager.GetString("pAge61To90", resourceCulture);
            }
        }
        
        public static string pAgeOver90 {
            get {
                return ResourceManager.GetString("pAgeOver90", resourceCulture);
            }
        }
        
        public static string pAlign {
            get {
                return ResourceManager.GetString("pAlign", resourceCulture);
            }
        }
        
        public static string pAll {
            get {
                return ResourceManager.GetString("pAll", resourceCulture);
            }
        }
        
        public static string pAllListTitle {
            get {
                return ResourceManager.GetString("pAllListTitle", resourceCulture);
            }
        }
        
        public static string pAllRecords {
            get {
                return ResourceManager.GetString("pAllRecords", resourceCulture);
            }
        }
        
        public static string pAllVoids {
            get {
                return ResourceManager.GetString("pAllVoids", resourceCulture);
            }
        }
        
        public static string pAlt {
            get {
                return ResourceManager.GetString("pAlt", resourceCulture);
            }
        }
        
        public static string pAltC {
            get {
                return ResourceManager.GetString("pAltC", resourceCulture);
            }
        }
        
        public static string pAlternate {
            get {
                return ResourceManager.GetString("pAlternate", resourceCulture);
            }
        }
        
        public static string pAmount {
            get {
                return ResourceManager.GetString("pAmount", resourceCulture);
            }
        }
        
        public static string pAmountDC {
            get {
                return ResourceManager.GetString("pAmountDC", resourceCulture);
            }
        }
        
        public static string pAmtPaidC {
            get {
                return ResourceManager.GetString("pAmtPaidC", resourceCulture);
            }
        }
        
        public static string pAmtTenderedC {
            get {
                return ResourceManager.GetString("pAmtTenderedC", resourceCulture);
            }
        }
        
        public static string pAP {
            get {
                return ResourceManager.GetString("pAP", resourceCulture);
            }
        }
        
        public static string pApproval {
            get {
                return ResourceManager.GetString("pApproval", resourceCulture);
            }
        }
        
        public static string pApr {
            get {
                return ResourceManager.GetString("pApr", resourceCulture);
            }
        }
        
        public static string pARList {
            get {
                return ResourceManager.GetString("pARList", resourceCulture);
            }
        }
        
        public static string pArtNo {
            get {
                return ResourceManager.GetString("pArtNo", resourceCulture);
            }
        }
        
        public static string pArtNoCap {
            get {
                return ResourceManager.GetString("pArtNoCap", resourceCulture);
            }
        }
        
        public static string pATM {
            get {
                return ResourceManager.GetString("pATM", resourceCulture);
            }
        }
        
        public static string pATR {
            get {
                return ResourceManager.GetString("pATR", resourceCulture);
            }
        }
        
        public static string pATRDCSDash {
            get {
                return ResourceManager.GetString("pATRDCSDash", resourceCulture);
            }
        }
        
        public static string pAug {
            get {
                return ResourceManager.GetString("pAug", resourceCulture);
            }
        }
        
        public static string pAuthorization {
            get {
                return ResourceManager.GetString("pAuthorization", resourceCulture);
            }
        }
        
        public static string pAvg {
            get {
                return ResourceManager.GetString("pAvg", resourceCulture);
            }
        }
        
        public static string pAvgTicket {
            get {
                return ResourceManager.GetString("pAvgTicket", resourceCulture);
            }
        }
        
        public static string pBalanceC {
            get {
                return ResourceManager.GetString("pBalanceC", resourceCulture);
            }
        }
        
        public static string pBalDue {
            get {
                return ResourceManager.GetString("pBalDue", resourceCulture);
            }
        }
        
        public static string pBatchNo {
            get {
                return ResourceManager.GetString("pBatchNo", resourceCulture);
            }
        }
        
        public static string pBegBalC {
            get {
                return ResourceManager.GetString("pBegBalC", resourceCulture);
            }
        }
        
        public static string pBilled {
            get {
                return ResourceManager.GetString("pBilled", resourceCulture);
            }
        }
        
        public static string pCarCount {
            get {
                return ResourceManager.GetString("pCarCount", resourceCulture);
            }
        }
        
        public static string pCardName {
            get {
                return ResourceManager.GetString("pCardName", resourceCulture);
            }
        }
        
        public static string pCardNo {
            get {
                return ResourceManager.GetString("pCardNo", resourceCulture);
            }
        }
        
        public static string pCars {
            get {
                return ResourceManager.GetString("pCars", resourceCulture);
            }
        }
        
        public static string pCash {
            get {
                return ResourceManager.GetString("pCash", resourceCulture);
            }
        }
        
        public static string pCashAndCheckTotal {
            get {
                return ResourceManager.GetString("pCashAndCheckTotal", resourceCulture);
            }
        }
        
        public static string pCashierList {
            get {
                return ResourceManager.GetString("pCashierList", resourceCulture);
            }
        }
        
        public static string pCASmog {
            get {
                return ResourceManager.GetString("pCASmog", resourceCulture);
            }
        }
        
        public static string pCASmog1 {
            get {
                return ResourceManager.GetString("pCASmog1", resourceCulture);
            }
        }
        
        public static string pCASmog2 {
            get {
                return ResourceManager.GetString("pCASmog2", resourceCulture);
            }
        }
        
        public static string pCASmog3 {
            get {
                return ResourceManager.GetString("pCASmog3", resourceCulture);
            }
        }
        
        public static string pCASmogAIS {
            get {
                return ResourceManager.GetString("pCASmogAIS", resourceCulture);
            }
        }
        
        public static string pCASmogByLaw1 {
            get {
                return ResourceManager.GetString("pCASmogByLaw1", resourceCulture);
            }
        }
        
        public static string pCASmogByLaw2 {
            get {
                return ResourceManager.GetString("pCASmogByLaw2", resourceCulture);
            }
        }
        
        public static string pCASmogByLaw3 {
            get {
                return ResourceManager.GetString("pCASmogByLaw3", resourceCulture);
            }
        }
        
        public static string pCASmogByLaw4 {
            get {
                return ResourceManager.GetString("pCASmogByLaw4", resourceCulture);
            }
        }
        
        public static string pCASmogByLaw5 {
            get {
                return ResourceManager.GetString("pCASmogByLaw5", resourceCulture);
            }
        }
        
        public static string pCASmogByLaw6 {
            get {
                return ResourceManager.GetString("pCASmogByLaw6", resourceCulture);
            }
        }
        
        public static string pCASmogByLaw7 {
            get {
                return ResourceManager.GetString("pCASmogByLaw7", resourceCulture);
            }
        }
        
        public static string pCASmogCCS {
            get {
                return ResourceManager.GetString("pCASmogCCS", resourceCulture);
            }
        }
        
        public static string pCASmogCertStat {
            get {
                return ResourceManager.GetString("pCASmogCertStat", resourceCulture);
            }
        }
        
        public static string pCASmogCI {
            get {
                return ResourceManager.GetString("pCASmogCI", resourceCulture);
            }
        }
        
        public static string pCASmogCode {
            get {
                return ResourceManager.GetString("pCASmogCode", resourceCulture);
            }
        }
        
        public static string pCASmogCustInit {
            get {
                return ResourceManager.GetString("pCASmogCustInit", resourceCulture);
            }
        }
        
        public static string pCASmogCylinders {
            get {
                return ResourceManager.GetString("pCASmogCylinders", resourceCulture);
            }
        }
        
        public static string pCASmogDisc1 {
            get {
                return ResourceManager.GetString("pCASmogDisc1", resourceCulture);
            }
        }
        
        public static string pCASmogDisc2 {
            get {
                return ResourceManager.GetString("pCASmogDisc2", resourceCulture);
            }
        }
        
        public static string pCASmogDisc3 {
            get {
                return ResourceManager.GetString("pCASmogDisc3", resourceCulture);
            }
        }
        
        public static string pCASmogDisc4 {
            get {
                return ResourceManager.GetString("pCASmogDisc4", resourceCulture);
            }
        }
        
        public static string pCASmogDisc5 {
            get {
                return ResourceManager.GetString("pCASmogDisc5", resourceCulture);
            }
        }
        
        public static string pCASmogDisc6 {
            get {
                return ResourceManager.GetString("pCASmogDisc6", resourceCulture);
            }
        }
        
        public static string pCASmogDualExhaust {
            get {
                return ResourceManager.GetString("pCASmogDualExhaust", resourceCulture);
            }
        }
        
        public static string pCASmogECVisInspect {
            get {
                return ResourceManager.GetString("pCASmogECVisInspect", resourceCulture);
            }
        }
        
        public static string pCASmogEGR {
            get {
                return ResourceManager.GetString("pCASmogEGR", resourceCulture);
            }
        }
        
        public static string pCASmogEGRTest {
            get {
                return ResourceManager.GetString("pCASmogEGRTest", resourceCulture);
            }
        }
        
        public static string pCASmogEither {
            get {
                return ResourceManager.GetString("pCASmogEither", resourceCulture);
            }
        }
        
        public static string pCASmogEmCtrlMainLight {
            get {
                return ResourceManager.GetString("pCASmogEmCtrlMainLight", resourceCulture);
            }
        }
        
        public static string pCASmogEngConnect {
            get {
                return ResourceManager.GetString("pCASmogEngConnect", resourceCulture);
            }
        }
        
        public static string pCASmogEngSize {
            get {
                return ResourceManager.GetString("pCASmogEngSize", resourceCulture);
            }
        }
        
        public static string pCASmogEngType {
            get {
                return ResourceManager.GetString("pCASmogEngType", resourceCulture);
            }
        }
        
        public static string pCASmogEngWarnLight {
            get {
                return ResourceManager.GetString("pCASmogEngWarnLight", resourceCulture);
            }
        }
        
        public static string pCASmogEscCode {
            get {
                return ResourceManager.GetString("pCASmogEscCode", resourceCulture);
            }
        }
        
        public static string pCASmogEVP {
            get {
                return ResourceManager.GetString("pCASmogEVP", resourceCulture);
            }
        }
        
        public static string pCASmogFillpipe {
            get {
                return ResourceManager.GetString("pCASmogFillpipe", resourceCulture);
            }
        }
        
        public static string pCASmogFR {
            get {
                return ResourceManager.GetString("pCASmogFR", resourceCulture);
            }
        }
        
        public static string pCASmogFuelType {
            get {
                return ResourceManager.GetString("pCASmogFuelType", resourceCulture);
            }
        }
        
        public static string pCASmogFunctionTest {
            get {
                return ResourceManager.GetString("pCASmogFunctionTest", resourceCulture);
            }
        }
        
        public static string pCASmogGVWR {
            get {
                return ResourceManager.GetString("pCASmogGVWR", resourceCulture);
            }
        }
        
        public static string pCASmogIgTiming {
            get {
                return ResourceManager.GetString("pCASmogIgTiming", resourceCulture);
            }
        }
        
        public static string pCASmogLeg1 {
            get {
                return ResourceManager.GetString("pCASmogLeg1", resourceCulture);
            }
        }
        
        public static string pCASmogLeg2 {
            get {
                return ResourceManager.GetString("pCASmogLeg2", resourceCulture);
            }
        }
        
        public static string pCASmogNoticeToMotorists {
            get {
                return ResourceManager.GetString("pCASmogNoticeToMotorists", resourceCulture);
            }
        }
        
        public static string pCASmogNoticeToMotorists1 {
            get {
                return ResourceManager.GetString("pCASmogNoticeToMotorists1", resourceCulture);
            }
        }
        
        public static string pCASmogNoticeToMotorists10 {
            get {
                return ResourceManager.GetString("pCASmogNoticeToMotorists10", resourceCulture);
            }
        }
        
        public static string pCASmogNoticeToMotorists2 {
            get {
                return ResourceManager.GetString("pCASmogNoticeToMotorists2", resourceCulture);
            }
        }
        
        public static string pCASmogNoticeToMotorists3 {
            get {
                return ResourceManager.GetString("pCASmogNoticeToMotorists3", resourceCulture);
            }
        }
        
        public static string pCASmogNoticeToMotorists4 {
            get {
                return ResourceManager.GetString("pCASmogNoticeToMotorists4", resourceCulture);
            }
        }
        
        public static string pCASmogNoticeToMotorists5 {
            get {
                return ResourceManager.GetString("pCASmogNoticeToMotorists5", resourceCulture);
            }
        }
        
        public static string pCASmogNoticeToMotorists6 {
            get {
                return ResourceManager.GetString("pCASmogNoticeToMotorists6", resourceCulture);
            }
        }
        
        public static string pCASmogNoticeToMotorists7 {
            get {
                return ResourceManager.GetString("pCASmogNoticeToMotorists7", resourceCulture);
            }
        }
        
        public static string pCASmogNoticeToMotorists8 {
            get {
                return ResourceManager.GetString("pCASmogNoticeToMotorists8", resourceCulture);
            }
        }
        
        public static string pCASmogNoticeToMotorists9 {
            get {
                return ResourceManager.GetString("pCASmogNoticeToMotorists9", resourceCulture);
            }
        }
        
        public static string pCASmogO2 {
            get {
                return ResourceManager.GetString("pCASmogO2", resourceCulture);
            }
        }
        
        public static string pCASmogOC {
            get {
                return ResourceManager.GetString("pCASmogOC", resourceCulture);
            }
        }
        
        public static string pCASmogOtherEmComp {
            get {
                return ResourceManager.GetString("pCASmogOtherEmComp", resourceCulture);
            }
        }
        
        public static string pCASmogOutOfState {
            get {
                return ResourceManager.GetString("pCASmogOutOfState", resourceCulture);
            }
        }
        
        public static string pCASmogPCV {
            get {
                return ResourceManager.GetString("pCASmogPCV", resourceCulture);
            }
        }
        
        public static string pCASmogRenewal {
            get {
                return ResourceManager.GetString("pCASmogRenewal", resourceCulture);
            }
        }
        
        public static string pCASmogRepActCode {
            get {
                return ResourceManager.GetString("pCASmogRepActCode", resourceCulture);
            }
        }
        
        public static string pCASmogRepExceed {
            get {
                return ResourceManager.GetString("pCASmogRepExceed", resourceCulture);
            }
        }
        
        public static string pCASmogResults {
            get {
                return ResourceManager.GetString("pCASmogResults", resourceCulture);
            }
        }
        
        public static string pCASmogRetrofit {
            get {
                return ResourceManager.GetString("pCASmogRetrofit", resourceCulture);
            }
        }
        
        public static string pCASmogSPK {
            get {
                return ResourceManager.GetString("pCASmogSPK", resourceCulture);
            }
        }
        
        public static string pCASmogTAV {
            get {
                return ResourceManager.GetString("pCASmogTAV", resourceCulture);
            }
        }
        
        public static string pCASmogTestType {
            get {
                return ResourceManager.GetString("pCASmogTestType", resourceCulture);
            }
        }
        
        public static string pCASmogTrans {
            get {
                return ResourceManager.GetString("pCASmogTrans", resourceCulture);
            }
        }
        
        public static string pCASmogTransfer {
            get {
                return ResourceManager.GetString("pCASmogTransfer", resourceCulture);
            }
        }
        
        public static string pCASmogTWC {
            get {
                return ResourceManager.GetString("pCASmogTWC", resourceCulture);
            }
        }
        
        public static string pCASmogVacLines {
            get {
                return ResourceManager.GetString("pCASmogVacLines", resourceCulture);
            }
        }
        
        public static string pCASmogVehType {
            get {
                return ResourceManager.GetString("pCASmogVehType", resourceCulture);
            }
        }
        
        public static string pCASmogWaive1 {
            get {
                return ResourceManager.GetString("pCASmogWaive1", resourceCulture);
            }
        }
        
        public static string pCASmogWaive2 {
            get {
                return ResourceManager.GetString("pCASmogWaive2", resourceCulture);
            }
        }
        
        public static string pCASmogWaive3 {
            get {
                return ResourceManager.GetString("pCASmogWaive3", resourceCulture);
            }
        }
        
        public static string pCASmogWaive4 {
            get {
                return ResourceManager.GetString("pCASmogWaive4", resourceCulture);
            }
        }
        
        public static string pCASmogWaive5 {
            get {
                return ResourceManager.GetString("pCASmogWaive5", resourceCulture);
            }
        }
        
        public static string pCASmogWaive6 {
            get {
                return ResourceManager.GetString("pCASmogWaive6", resourceCulture);
            }
        }
        
        public static string pCASmogWaive7 {
            get {
                return ResourceManager.GetString("pCASmogWaive7", resourceCulture);
            }
        }
        
        public static string pCASmogWaive8 {
            get {
                return ResourceManager.GetString("pCASmogWaive8", resourceCulture);
            }
        }
        
        public static string pCatCount {
            get {
                return ResourceManager.GetString("pCatCount", resourceCulture);
            }
        }
        
        public static string pCategory {
            get {
                return ResourceManager.GetString("pCategory", resourceCulture);
            }
        }
        
        public static string pCategoryListTitle {
            get {
                return ResourceManager.GetString("pCategoryListTitle", resourceCulture);
            }
        }
        
        public static string pCC {
            get {
                return ResourceManager.GetString("pCC", resourceCulture);
            }
        }
        
        public static string pCCAndATMTotal {
            get {
                return ResourceManager.GetString("pCCAndATMTotal", resourceCulture);
            }
        }
        
        public static string pCCDisclaimer {
            get {
                return ResourceManager.GetString("pCCDisclaimer", resourceCulture);
            }
        }
        
        public static string pCCDisclaimer1 {
            get {
                return ResourceManager.GetString("pCCDisclaimer1", resourceCulture);
            }
        }
        
        public static string pCCDisclaimer2 {
            get {
                return ResourceManager.GetString("pCCDisclaimer2", resourceCulture);
            }
        }
        
        public static string pCell {
            get {
                return ResourceManager.GetString("pCell", resourceCulture);
            }
        }
        
        public static string pCellShort {
            get {
                return ResourceManager.GetString("pCellShort", resourceCulture);
            }
        }
        
        public static string pChange {
            get {
                return ResourceManager.GetString("pChange", resourceCulture);
            }
        }
        
        public static string pCheck {
            get {
                return ResourceManager.GetString("pCheck", resourceCulture);
            }
        }
        
        public static string pCheckNo {
            get {
                return ResourceManager.GetString("pCheckNo", resourceCulture);
            }
        }
        
        public static string pCheckNoColon {
            get {
                return ResourceManager.GetString("pCheckNoColon", resourceCulture);
            }
        }
        
        public static string pChecks {
            get {
                return ResourceManager.GetString("pChecks", resourceCulture);
            }
        }
        
        public static string pCID {
            get {
                return ResourceManager.GetString("pCID", resourceCulture);
            }
        }
        
        public static string pClosed {
            get {
                return ResourceManager.GetString("pClosed", resourceCulture);
            }
        }
        
        public static string pColor {
            get {
                return ResourceManager.GetString("pColor", resourceCulture);
            }
        }
        
        public static string pComm {
            get {
                return ResourceManager.GetString("pComm", resourceCulture);
            }
        }
        
        public static string pComments {
            get {
                return ResourceManager.GetString("pComments", resourceCulture);
            }
        }
        
        public static string pCone {
            get {
                return ResourceManager.GetString("pCone", resourceCulture);
            }
        }
        
        public static string pContactC {
            get {
                return ResourceManager.GetString("pContactC", resourceCulture);
            }
        }
        
        public static string pContactedBy {
            get {
                return ResourceManager.GetString("pContactedBy", resourceCulture);
            }
        }
        
        public static string pContOnNext {
            get {
                return ResourceManager.GetString("pContOnNext", resourceCulture);
            }
        }
        
        public static string pCore {
            get {
                return ResourceManager.GetString("pCore", resourceCulture);
            }
        }
        
        public static string pCoreValueDC {
            get {
                return ResourceManager.GetString("pCoreValueDC", resourceCulture);
            }
        }
        
        public static string pCost {
            get {
                return ResourceManager.GetString("pCost", resourceCulture);
            }
        }
        
        public static string pCostC {
            get {
                return ResourceManager.GetString("pCostC", resourceCulture);
            }
        }
        
        public static string pCostD {
            get {
                return ResourceManager.GetString("pCostD", resourceCulture);
            }
        }
        
        public static string pCostDC {
            get {
                return ResourceManager.GetString("pCostDC", resourceCulture);
            }
        }
        
        public static string pCount {
            get {
                return ResourceManager.GetString("pCount", resourceCulture);
            }
        }
        
        public static string pCountC {
            get {
                return ResourceManager.GetString("pCountC", resourceCulture);
            }
        }
        
        public static string pCountedBy {
            get {
                return ResourceManager.GetString("pCountedBy", resourceCulture);
            }
        }
        
        public static string pCredit {
            get {
                return ResourceManager.GetString("pCredit", resourceCulture);
            }
        }
        
        public static string pCreditMemoExport {
            get {
                return ResourceManager.GetString("pCreditMemoExport", resourceCulture);
            }
        }
        
        public static string pCreditMemoNo {
            get {
                return ResourceManager.GetString("pCreditMemoNo", resourceCulture);
            }
        }
        
        public static string pCreditMemoPreExport {
            get {
                return ResourceManager.GetString("pCreditMemoPreExport", resourceCulture);
            }
        }
        
        public static string pCTListTitle {
            get {
                return ResourceManager.GetString("pCTListTitle", resourceCulture);
            }
        }
        
        public static string pCTNo {
            get {
                return ResourceManager.GetString("pCTNo", resourceCulture);
            }
        }
        
        public static string pCurBalDC {
            get {
                return ResourceManager.GetString("pCurBalDC", resourceCulture);
            }
        }
        
        public static string pCust {
            get {
                return ResourceManager.GetString("pCust", resourceCulture);
            }
        }
        
        public static string pCustC {
            get {
                return ResourceManager.GetString("pCustC", resourceCulture);
            }
        }
        
        public static string pCustEmailList {
            get {
                return ResourceManager.GetString("pCustEmailList", resourceCulture);
            }
        }
        
        public static string pCustExport {
            get {
                return ResourceManager.GetString("pCustExport", resourceCulture);
            }
        }
        
        public static string pCustList {
            get {
                return ResourceManager.GetString("pCustList", resourceCulture);
            }
        }
        
        public static string pCustMarketing {
            get {
                return ResourceManager.GetString("pCustMarketing", resourceCulture);
            }
        }
        
        public static string pCustMarketListDet {
            get {
                return ResourceManager.GetString("pCustMarketListDet", resourceCulture);
            }
        }
        
        public static string pCustMarketListSumm {
            get {
                return ResourceManager.GetString("pCustMarketListSumm", resourceCulture);
            }
        }
        
        public static string pCustPhoneList {
            get {
                return ResourceManager.GetString("pCustPhoneList", resourceCulture);
            }
        }
        
        public static string pCustReferral {
            get {
                return ResourceManager.GetString("pCustReferral", resourceCulture);
            }
        }
        
        public static string pCustReferralListDet {
            get {
                return ResourceManager.GetString("pCustReferralListDet", resourceCulture);
            }
        }
        
        public static string pCustReferralListSumm {
            get {
                return ResourceManager.GetString("pCustReferralListSumm", resourceCulture);
            }
        }
        
        public static string pCustSignature {
            get {
                return ResourceManager.GetString("pCustSignature", resourceCulture);
            }
        }
        
        public static string pCustStatistics {
            get {
                return ResourceManager.GetString("pCustStatistics", resourceCulture);
            }
        }
        
        public static string pCustWait {
            get {
                return ResourceManager.GetString("pCustWait", resourceCulture);
            }
        }
        
        public static string pCustWhoRef {
            get {
                return ResourceManager.GetString("pCustWhoRef", resourceCulture);
            }
        }
        
        public static string pDailyCollections {
            get {
                return ResourceManager.GetString("pDailyCollections", resourceCulture);
            }
        }
        
        public static string pDailyMoSalesSumm {
            get {
                return ResourceManager.GetString("pDailyMoSalesSumm", resourceCulture);
            }
        }
        
        public static string pDailyReport {
            get {
                return ResourceManager.GetString("pDailyReport", resourceCulture);
            }
        }
        
        public static string pDailyReportMo {
            get {
                return ResourceManager.GetString("pDailyReportMo", resourceCulture);
            }
        }
        
        public static string pDailySalesDet {
            get {
                return ResourceManager.GetString("pDailySalesDet", resourceCulture);
            }
        }
        
        public static string pDailySalesSumm {
            get {
                return ResourceManager.GetString("pDailySalesSumm", resourceCulture);
            }
        }
        
        public static string pDash {
            get {
                return ResourceManager.GetString("pDash", resourceCulture);
            }
        }
        
        public static string pDate {
            get {
                return ResourceManager.GetString("pDate", resourceCulture);
            }
        }
        
        public static string pDateSpc {
            get {
                return ResourceManager.GetString("pDateSpc", resourceCulture);
            }
        }
        
        public static string pDealer {
            get {
                return ResourceManager.GetString("pDealer", resourceCulture);
            }
        }
        
        public static string pDealerDisc {
            get {
                return ResourceManager.GetString("pDealerDisc", resourceCulture);
            }
        }
        
        public static string pDebit {
            get {
                return ResourceManager.GetString("pDebit", resourceCulture);
            }
        }
        
        public static string pDec {
            get {
                return ResourceManager.GetString("pDec", resourceCulture);
            }
        }
        
        public static string pDeposit {
            get {
                return ResourceManager.GetString("pDeposit", resourceCulture);
            }
        }
        
        public static string pDesc {
            get {
                return ResourceManager.GetString("pDesc", resourceCulture);
            }
        }
        
        public static string pDescC {
            get {
                return ResourceManager.GetString("pDescC", resourceCulture);
            }
        }
        
        public static string pDescCap {
            get {
                return ResourceManager.GetString("pDescCap", resourceCulture);
            }
        }
        
        public static string pDet {
            get {
                return ResourceManager.GetString("pDet", resourceCulture);
            }
        }
        
        public static string pDicount {
            get {
                return ResourceManager.GetString("pDicount", resourceCulture);
            }
        }
        
        public static string pDimes {
            get {
                return ResourceManager.GetString("pDimes", resourceCulture);
            }
        }
        
        public static string pDiscD {
            get {
                return ResourceManager.GetString("pDiscD", resourceCulture);
            }
        }
        
        public static string pDiscount {
            get {
                return ResourceManager.GetString("pDiscount", resourceCulture);
            }
        }
        
        public static string pDiscountCap {
            get {
                return ResourceManager.GetString("pDiscountCap", resourceCulture);
            }
        }
        
        public static string pDiscountD {
            get {
                return ResourceManager.GetString("pDiscountD", resourceCulture);
            }
        }
        
        public static string pDiscountP {
            get {
                return ResourceManager.GetString("pDiscountP", resourceCulture);
            }
        }
        
        public static string pDiscounts {
            get {
                return ResourceManager.GetString("pDiscounts", resourceCulture);
            }
        }
        
        public static string pDiscountTax {
            get {
                return ResourceManager.GetString("pDiscountTax", resourceCulture);
            }
        }
        
        public static string pDiscP {
            get {
                return ResourceManager.GetString("pDiscP", resourceCulture);
            }
        }
        
        public static string pDisocuntCS {
            get {
                return ResourceManager.GetString("pDisocuntCS", resourceCulture);
            }
        }
        
        public static string pDispFeeCS {
            get {
                return ResourceManager.GetString("pDispFeeCS", resourceCulture);
            }
        }
        
        public static string pDisposalFee {
            get {
                return ResourceManager.GetString("pDisposalFee", resourceCulture);
            }
        }
        
        public static string pDistrict {
            get {
                return ResourceManager.GetString("pDistrict", resourceCulture);
            }
        }
        
        public static string pDollarColon {
            get {
                return ResourceManager.GetString("pDollarColon", resourceCulture);
            }
        }
        
        public static string pDollars {
            get {
                return ResourceManager.GetString("pDollars", resourceCulture);
            }
        }
        
        public static string pDollarSign {
            get {
                return ResourceManager.GetString("pDollarSign", resourceCulture);
            }
        }
        
        public static string pDone {
            get {
                return ResourceManager.GetString("pDone", resourceCulture);
            }
        }
        
        public static string pDrawerBalSheet {
            get {
                return ResourceManager.GetString("pDrawerBalSheet", resourceCulture);
            }
        }
        
        public static string pDrawerClose {
            get {
                return ResourceManager.GetString("pDrawerClose", resourceCulture);
            }
        }
        
        public static string pDrawerOpen {
            get {
                return ResourceManager.GetString("pDrawerOpen", resourceCulture);
            }
        }
        
        public static string pDspFee {
            get {
                return ResourceManager.GetString("pDspFee", resourceCulture);
            }
        }
        
        public static string pDueC {
            get {
                return ResourceManager.GetString("pDueC", resourceCulture);
            }
        }
        
        public static string pEach {
            get {
                return ResourceManager.GetString("pEach", resourceCulture);
            }
        }
        
        public static string pEachCapD {
            get {
                return ResourceManager.GetString("pEachCapD", resourceCulture);
            }
        }
        
        public static string pELR {
            get {
                return ResourceManager.GetString("pELR", resourceCulture);
            }
        }
        
        public static string pELRDCS {
            get {
                return ResourceManager.GetString("pELRDCS", resourceCulture);
            }
        }
        
        public static string pEmailC {
            get {
                return ResourceManager.GetString("pEmailC", resourceCulture);
            }
        }
        
        public static string pEmailPDFBody {
            get {
                return ResourceManager.GetString("pEmailPDFBody", resourceCulture);
            }
        }
        
        public static string pEmp {
            get {
                return ResourceManager.GetString("pEmp", resourceCulture);
            }
        }
        
        public static string pEmpC {
            get {
                return ResourceManager.GetString("pEmpC", resourceCulture);
            }
        }
        
        public static string pEmpCode {
            get {
                return ResourceManager.GetString("pEmpCode", resourceCulture);
            }
        }
        
        public static string pEmpCount {
            get {
                return ResourceManager.GetString("pEmpCount", resourceCulture);
            }
        }
        
        public static string pEmpListTitle {
            get {
                return ResourceManager.GetString("pEmpListTitle", resourceCulture);
            }
        }
        
        public static string pEmpListTitleDet {
            get {
                return ResourceManager.GetString("pEmpListTitleDet", resourceCulture);
            }
        }
        
        public static string pEmpName {
            get {
                return ResourceManager.GetString("pEmpName", resourceCulture);
            }
        }
        
        public static string pEmpPayType {
            get {
                return ResourceManager.GetString("pEmpPayType", resourceCulture);
            }
        }
        
        public static string pEmpRateType {
            get {
                return ResourceManager.GetString("pEmpRateType", resourceCulture);
            }
        }
        
        public static string pEmpty {
            get {
                return ResourceManager.GetString("pEmpty", resourceCulture);
            }
        }
        
        public static string pEndDate {
            get {
                return ResourceManager.GetString("pEndDate", resourceCulture);
            }
        }
        
        public static string pEndTime {
            get {
                return ResourceManager.GetString("pEndTime", resourceCulture);
            }
        }
        
        public static string pEngine {
            get {
                return ResourceManager.GetString("pEngine", resourceCulture);
            }
        }
        
        public static string pEstimateNo {
            get {
                return ResourceManager.GetString("pEstimateNo", resourceCulture);
            }
        }
        
        public static string pEstimateNoC {
            get {
                return ResourceManager.GetString("pEstimateNoC", resourceCulture);
            }
        }
        
        public static string pEstListTitle {
            get {
                return ResourceManager.GetString("pEstListTitle", resourceCulture);
            }
        }
        
        public static string pEstNo {
            get {
                return ResourceManager.GetString("pEstNo", resourceCulture);
            }
        }
        
        public static string pEstNoC {
            get {
                return ResourceManager.GetString("pEstNoC", resourceCulture);
            }
        }
        
        public static string pEstOther {
            get {
                return ResourceManager.GetString("pEstOther", resourceCulture);
            }
        }
        
        public static string pEstParts {
            get {
                return ResourceManager.GetString("pEstParts", resourceCulture);
            }
        }
        
        public static string pEstPartsEtc {
            get {
                return ResourceManager.GetString("pEstPartsEtc", resourceCulture);
            }
        }
        
        public static string pEstPay {
            get {
                return ResourceManager.GetString("pEstPay", resourceCulture);
            }
        }
        
        public static string pEstProblem {
            get {
                return ResourceManager.GetString("pEstProblem", resourceCulture);
            }
        }
        
        public static string pEstTax {
            get {
                return ResourceManager.GetString("pEstTax", resourceCulture);
            }
        }
        
        public static string pEstTotal {
            get {
                return ResourceManager.GetString("pEstTotal", resourceCulture);
            }
        }
        
        public static string pExp {
            get {
                return ResourceManager.GetString("pExp", resourceCulture);
            }
        }
        
        public static string pExportBatchNo {
            get {
                return ResourceManager.GetString("pExportBatchNo", resourceCulture);
            }
        }
        
        public static string pExportDate {
            get {
                return ResourceManager.GetString("pExportDate", resourceCulture);
            }
        }
        
        public static string pExt {
            get {
                return ResourceManager.GetString("pExt", resourceCulture);
            }
        }
        
        public static string pFax {
            get {
                return ResourceManager.GetString("pFax", resourceCulture);
            }
        }
        
        public static string pFaxC {
            get {
                return ResourceManager.GetString("pFaxC", resourceCulture);
            }
        }
        
        public static string pFCS {
            get {
                return ResourceManager.GetString("pFCS", resourceCulture);
            }
        }
        
        public static string pFeb {
            get {
                return ResourceManager.GetString("pFeb", resourceCulture);
            }
        }
        
        public static string pFedExciseTax {
            get {
                return ResourceManager.GetString("pFedExciseTax", resourceCulture);
            }
        }
        
        public static string pFET {
            get {
                return ResourceManager.GetString("pFET", resourceCulture);
            }
        }
        
        public static string pFETCS {
            get {
                return ResourceManager.GetString("pFETCS", resourceCulture);
            }
        }
        
        public static string pFETDollar {
            get {
                return ResourceManager.GetString("pFETDollar", resourceCulture);
            }
        }
        
        public static string pFifty {
            get {
                return ResourceManager.GetString("pFifty", resourceCulture);
            }
        }
        
        public static string pFive {
            get {
                return ResourceManager.GetString("pFive", resourceCulture);
            }
        }
        
        public static string pFixed {
            get {
                return ResourceManager.GetString("pFixed", resourceCulture);
            }
        }
        
        public static string pFixedParens {
            get {
                return ResourceManager.GetString("pFixedParens", resourceCulture);
            }
        }
        
        public static string pFlorida1 {
            get {
                return ResourceManager.GetString("pFlorida1", resourceCulture);
            }
        }
        
        public static string pFlorida21 {
            get {
                return ResourceManager.GetString("pFlorida21", resourceCulture);
            }
        }
        
        public static string pFlorida22A {
            get {
                return ResourceManager.GetString("pFlorida22A", resourceCulture);
            }
        }
        
        public static string pFlorida22B {
            get {
                return ResourceManager.GetString("pFlorida22B", resourceCulture);
            }
        }
        
        public static string pFlorida23 {
            get {
                return ResourceManager.GetString("pFlorida23", resourceCulture);
            }
        }
        
        public static string pFlorida3 {
            get {
                return ResourceManager.GetString("pFlorida3", resourceCulture);
            }
        }
        
        public static string pFloridaA {
            get {
                return ResourceManager.GetString("pFloridaA", resourceCulture);
            }
        }
        
        public static string pFloridaB {
            get {
                return ResourceManager.GetString("pFloridaB", resourceCulture);
            }
        }
        
        public static string pFloridaC {
            get {
                return ResourceManager.GetString("pFloridaC", resourceCulture);
            }
        }
        
        public static string pFloridaDate {
            get {
                return ResourceManager.GetString("pFloridaDate", resourceCulture);
            }
        }
        
        public static string pFloridaDisc1 {
            get {
                return ResourceManager.GetString("pFloridaDisc1", resourceCulture);
            }
        }
        
        public static string pFloridaDisc2 {
            get {
                return ResourceManager.GetString("pFloridaDisc2", resourceCulture);
            }
        }
        
        public static string pFloridaDisc3 {
            get {
                return ResourceManager.GetString("pFloridaDisc3", resourceCulture);
            }
        }
        
        public static string pFloridaLine {
            get {
                return ResourceManager.GetString("pFloridaLine", resourceCulture);
            }
        }
        
        public static string pFluid {
            get {
                return ResourceManager.GetString("pFluid", resourceCulture);
            }
        }
        
        public static string pFluidCap {
            get {
                return ResourceManager.GetString("pFluidCap", resourceCulture);
            }
        }
        
        public static string pFluids {
            get {
                return ResourceManager.GetString("pFluids", resourceCulture);
            }
        }
        
        public static string pFluidsAdded {
            get {
                return ResourceManager.GetString("pFluidsAdded", resourceCulture);
            }
        }
        
        public static string pFluidsAddedCont {
            get {
                return ResourceManager.GetString("pFluidsAddedCont", resourceCulture);
            }
        }
        
        public static string pFluidSalesByMan {
            get {
                return ResourceManager.GetString("pFluidSalesByMan", resourceCulture);
            }
        }
        
        public static string pFluidSalesByTitle {
            get {
                return ResourceManager.GetString("pFluidSalesByTitle", resourceCulture);
            }
        }
        
        public static string pFluidsAtOrBelow {
            get {
                return ResourceManager.GetString("pFluidsAtOrBelow", resourceCulture);
            }
        }
        
        public static string pFluidsBelow {
            get {
                return ResourceManager.GetString("pFluidsBelow", resourceCulture);
            }
        }
        
        public static string pFluidsByLoc {
            get {
                return ResourceManager.GetString("pFluidsByLoc", resourceCulture);
            }
        }
        
        public static string pFluidsByMan {
            get {
                return ResourceManager.GetString("pFluidsByMan", resourceCulture);
            }
        }
        
        public static string pFluidsByTitle {
            get {
                return ResourceManager.GetString("pFluidsByTitle", resourceCulture);
            }
        }
        
        public static string pFluidsCap {
            get {
                return ResourceManager.GetString("pFluidsCap", resourceCulture);
            }
        }
        
        public static string pFluidsD {
            get {
                return ResourceManager.GetString("pFluidsD", resourceCulture);
            }
        }
        
        public static string pFluidsNeverSold {
            get {
                return ResourceManager.GetString("pFluidsNeverSold", resourceCulture);
            }
        }
        
        public static string pFluidsSoldDate {
            get {
                return ResourceManager.GetString("pFluidsSoldDate", resourceCulture);
            }
        }
        
        public static string pFluidsSoldTitle {
            get {
                return ResourceManager.GetString("pFluidsSoldTitle", resourceCulture);
            }
        }
        
        public static string pFollowUp {
            get {
                return ResourceManager.GetString("pFollowUp", resourceCulture);
            }
        }
        
        public static string pFull {
            get {
                return ResourceManager.GetString("pFull", resourceCulture);
            }
        }
        
        public static string pGoal {
            get {
                return ResourceManager.GetString("pGoal", resourceCulture);
            }
        }
        
        public static string pGP {
            get {
                return ResourceManager.GetString("pGP", resourceCulture);
            }
        }
        
        public static string pGPC {
            get {
                return ResourceManager.GetString("pGPC", resourceCulture);
            }
        }
        
        public static string pGPDetails {
            get {
                return ResourceManager.GetString("pGPDetails", resourceCulture);
            }
        }
        
        public static string pGPMinusSublet {
            get {
                return ResourceManager.GetString("pGPMinusSublet", resourceCulture);
            }
        }
        
        public static string pGPMinusSubletTire {
            get {
                return ResourceManager.GetString("pGPMinusSubletTire", resourceCulture);
            }
        }
        
        public static string pGPMinusTires {
            get {
                return ResourceManager.GetString("pGPMinusTires", resourceCulture);
            }
        }
        
        public static string pGPP {
            get {
                return ResourceManager.GetString("pGPP", resourceCulture);
            }
        }
        
        public static string pGrand {
            get {
                return ResourceManager.GetString("pGrand", resourceCulture);
            }
        }
        
        public static string pGrandTotal {
            get {
                return ResourceManager.GetString("pGrandTotal", resourceCulture);
            }
        }
        
        public static string pGrandTotalC {
            get {
                return ResourceManager.GetString("pGrandTotalC", resourceCulture);
            }
        }
        
        public static string pGrandTotalDC {
            get {
                return ResourceManager.GetString("pGrandTotalDC", resourceCulture);
            }
        }
        
        public static string pGrossProfit {
            get {
                return ResourceManager.GetString("pGrossProfit", resourceCulture);
            }
        }
        
        public static string pGroupCount {
            get {
                return ResourceManager.GetString("pGroupCount", resourceCulture);
            }
        }
        
        public static string pGTotal {
            get {
                return ResourceManager.GetString("pGTotal", resourceCulture);
            }
        }
        
        public static string pGTotalD {
            get {
                return ResourceManager.GetString("pGTotalD", resourceCulture);
            }
        }
        
        public static string pGTotalDC {
            get {
                return ResourceManager.GetString("pGTotalDC", resourceCulture);
            }
        }
        
        public static string pHand {
            get {
                return ResourceManager.GetString("pHand", resourceCulture);
            }
        }
        
        public static string pHaz {
            get {
                return ResourceManager.GetString("pHaz", resourceCulture);
            }
        }
        
        public static string pHazardWaste {
            get {
                return ResourceManager.GetString("pHazardWaste", resourceCulture);
            }
        }
        
        public static string pHazCS {
            get {
                return ResourceManager.GetString("pHazCS", resourceCulture);
            }
        }
        
        public static string pHazMPP {
            get {
                return ResourceManager.GetString("pHazMPP", resourceCulture);
            }
        }
        
        public static string pHazP {
            get {
                return ResourceManager.GetString("pHazP", resourceCulture);
            }
        }
        
        public static string pHazPC {
            get {
                return ResourceManager.GetString("pHazPC", resourceCulture);
            }
        }
        
        public static string pHazWaste {
            get {
                return ResourceManager.GetString("pHazWaste", resourceCulture);
            }
        }
        
        public static string pHazWasteDC {
            get {
                return ResourceManager.GetString("pHazWasteDC", resourceCulture);
            }
        }
        
        public static string pHCS {
            get {
                return ResourceManager.GetString("pHCS", resourceCulture);
            }
        }
        
        public static string pHide {
            get {
                return ResourceManager.GetString("pHide", resourceCulture);
            }
        }
        
        public static string pHire {
            get {
                return ResourceManager.GetString("pHire", resourceCulture);
            }
        }
        
        public static string pHoliday {
            get {
                return ResourceManager.GetString("pHoliday", resourceCulture);
            }
        }
        
        public static string pHolidayCount {
            get {
                return ResourceManager.GetString("pHolidayCount", resourceCulture);
            }
        }
        
        public static string pHolidayTitle {
            get {
                return ResourceManager.GetString("pHolidayTitle", resourceCulture);
            }
        }
        
        public static string pHomePhone {
            get {
                return ResourceManager.GetString("pHomePhone", resourceCulture);
            }
        }
        
        public static string pHomePhoneC {
            get {
                return ResourceManager.GetString("pHomePhoneC", resourceCulture);
            }
        }
        
        public static string pHomeShort {
            get {
                return ResourceManager.GetString("pHomeShort", resourceCulture);
            }
        }
        
        public static string pHourly {
            get {
                return ResourceManager.GetString("pHourly", resourceCulture);
            }
        }
        
        public static string pHours {
            get {
                return ResourceManager.GetString("pHours", resourceCulture);
            }
        }
        
        public static string pHoursBilled {
            get {
                return ResourceManager.GetString("pHoursBilled", resourceCulture);
            }
        }
        
        public static string pHoursCount {
            get {
                return ResourceManager.GetString("pHoursCount", resourceCulture);
            }
        }
        
        public static string pHrEmpDet {
            get {
                return ResourceManager.GetString("pHrEmpDet", resourceCulture);
            }
        }
        
        public static string pHrEmpSumm {
            get {
                return ResourceManager.GetString("pHrEmpSumm", resourceCulture);
            }
        }
        
        public static string pHrRate {
            get {
                return ResourceManager.GetString("pHrRate", resourceCulture);
            }
        }
        
        public static string pHrsBilled {
            get {
                return ResourceManager.GetString("pHrsBilled", resourceCulture);
            }
        }
        
        public static string pHrsCap {
            get {
                return ResourceManager.GetString("pHrsCap", resourceCulture);
            }
        }
        
        public static string pHrsPerRO {
            get {
                return ResourceManager.GetString("pHrsPerRO", resourceCulture);
            }
        }
        
        public static string pHrsQty {
            get {
                return ResourceManager.GetString("pHrsQty", resourceCulture);
            }
        }
        
        public static string pHrsSRO {
            get {
                return ResourceManager.GetString("pHrsSRO", resourceCulture);
            }
        }
        
        public static string pHrsWorked {
            get {
                return ResourceManager.GetString("pHrsWorked", resourceCulture);
            }
        }
        
        public static string pHrsWorkedCap {
            get {
                return ResourceManager.GetString("pHrsWorkedCap", resourceCulture);
            }
        }
        
        public static string pHundered {
            get {
                return ResourceManager.GetString("pHundered", resourceCulture);
            }
        }
        
        public static string pID {
            get {
                return ResourceManager.GetString("pID", resourceCulture);
            }
        }
        
        public static string pIncluded {
            get {
                return ResourceManager.GetString("pIncluded", resourceCulture);
            }
        }
        
        public static string pIncOfOrigEst {
            get {
                return ResourceManager.GetString("pIncOfOrigEst", resourceCulture);
            }
        }
        
        public static string pInfinity {
            get {
                return ResourceManager.GetString("pInfinity", resourceCulture);
            }
        }
        
        public static string pInformationC {
            get {
                return ResourceManager.GetString("pInformationC", resourceCulture);
            }
        }
        
        public static string pInsp32 {
            get {
                return ResourceManager.GetString("pInsp32", resourceCulture);
            }
        }
        
        public static string pInsp32nds {
            get {
                return ResourceManager.GetString("pInsp32nds", resourceCulture);
            }
        }
        
        public static string pInspBodyDamage {
            get {
                return ResourceManager.GetString("pInspBodyDamage", resourceCulture);
            }
        }
        
        public static string pInspBrake {
            get {
                return ResourceManager.GetString("pInspBrake", resourceCulture);
            }
        }
        
        public static string pInspBrakeCheck {
            get {
                return ResourceManager.GetString("pInspBrakeCheck", resourceCulture);
            }
        }
        
        public static string pInspBy {
            get {
                return ResourceManager.GetString("pInspBy", resourceCulture);
            }
        }
        
        public static string pInspCheckedOK {
            get {
                return ResourceManager.GetString("pInspCheckedOK", resourceCulture);
            }
        }
        
        public static string pInspComments {
            get {
                return ResourceManager.GetString("pInspComments", resourceCulture);
            }
        }
        
        public static string pInspCoolant {
            get {
                return ResourceManager.GetString("pInspCoolant", resourceCulture);
            }
        }
        
        public static string pInspCustAckBodyDamage {
            get {
                return ResourceManager.GetString("pInspCustAckBodyDamage", resourceCulture);
            }
        }
        
        public static string pInspDiff {
            get {
                return ResourceManager.GetString("pInspDiff", resourceCulture);
            }
        }
        
        public static string pInspection {
            get {
                return ResourceManager.GetString("pInspection", resourceCulture);
            }
        }
        
        public static string pInspFluidsCheck {
            get {
                return ResourceManager.GetString("pInspFluidsCheck", resourceCulture);
            }
        }
        
        public static string pInspFuture {
            get {
                return ResourceManager.GetString("pInspFuture", resourceCulture);
            }
        }
        
        public static string pInspImmediate1 {
            get {
                return ResourceManager.GetString("pInspImmediate1", resourceCulture);
            }
        }
        
        public static string pInspImmediate2 {
            get {
                return ResourceManager.GetString("pInspImmediate2", resourceCulture);
            }
        }
        
        public static string pInspLevel {
            get {
                return ResourceManager.GetString("pInspLevel", resourceCulture);
            }
        }
        
        public static string pInspLF {
            get {
                return ResourceManager.GetString("pInspLF", resourceCulture);
            }
        }
        
        public static string pInspLR {
            get {
                return ResourceManager.GetString("pInspLR", resourceCulture);
            }
        }
        
        public static string pInspNotes {
            get {
                return ResourceManager.GetString("pInspNotes", resourceCulture);
            }
        }
        
        public static string pInspOil {
            get {
                return ResourceManager.GetString("pInspOil", resourceCulture);
            }
        }
        
        public static string pInspPadShoe {
            get {
                return ResourceManager.GetString("pInspPadShoe", resourceCulture);
            }
        }
        
        public static string pInspPSI {
            get {
                return ResourceManager.GetString("pInspPSI", resourceCulture);
            }
        }
        
        public static string pInspPwrSteer {
            get {
                return ResourceManager.GetString("pInspPwrSteer", resourceCulture);
            }
        }
        
        public static string pInspRF {
            get {
                return ResourceManager.GetString("pInspRF", resourceCulture);
            }
        }
        
        public static string pInspRotorDrum {
            get {
                return ResourceManager.GetString("pInspRotorDrum", resourceCulture);
            }
        }
        
        public static string pInspRR {
            get {
                return ResourceManager.GetString("pInspRR", resourceCulture);
            }
        }
        
        public static string pInspSpare {
            get {
                return ResourceManager.GetString("pInspSpare", resourceCulture);
            }
        }
        
        public static string pInspTireCheck {
            get {
                return ResourceManager.GetString("pInspTireCheck", resourceCulture);
            }
        }
        
        public static string pInspTrans {
            get {
                return ResourceManager.GetString("pInspTrans", resourceCulture);
            }
        }
        
        public static string pInspWear {
            get {
                return ResourceManager.GetString("pInspWear", resourceCulture);
            }
        }
        
        public static string pInspWiper {
            get {
                return ResourceManager.GetString("pInspWiper", resourceCulture);
            }
        }
        
        public static string pInternal {
            get {
                return ResourceManager.GetString("pInternal", resourceCulture);
            }
        }
        
        public static string pInv {
            get {
                return ResourceManager.GetString("pInv", resourceCulture);
            }
        }
        
        public static string pInvAmountDC {
            get {
                return ResourceManager.GetString("pInvAmountDC", resourceCulture);
            }
        }
        
        public static string pInvDate {
            get {
                return ResourceManager.GetString("pInvDate", resourceCulture);
            }
        }
        
        public static string pInvNo {
            get {
                return ResourceManager.GetString("pInvNo", resourceCulture);
            }
        }
        
        public static string pInvNoC {
            get {
                return ResourceManager.GetString("pInvNoC", resourceCulture);
            }
        }
        
        public static string pInvoice {
            get {
                return ResourceManager.GetString("pInvoice", resourceCulture);
            }
        }
        
        public static string pInvParts {
            get {
                return ResourceManager.GetString("pInvParts", resourceCulture);
            }
        }
        
        public static string pInvTires {
            get {
                return ResourceManager.GetString("pInvTires", resourceCulture);
            }
        }
        
        public static string pItem {
            get {
                return ResourceManager.GetString("pItem", resourceCulture);
            }
        }
        
        public static string pItemAmt {
            get {
                return ResourceManager.GetString("pItemAmt", resourceCulture);
            }
        }
        
        public static string pItemCatCount {
            get {
                return ResourceManager.GetString("pItemCatCount", resourceCulture);
            }
        }
        
        public static string pItemCatTitle {
            get {
                return ResourceManager.GetString("pItemCatTitle", resourceCulture);
            }
        }
        
        public static string pItemType {
            get {
                return ResourceManager.GetString("pItemType", resourceCulture);
            }
        }
        
        public static string pJan {
            get {
                return ResourceManager.GetString("pJan", resourceCulture);
            }
        }
        
        public static string pJobCompleted {
            get {
                return ResourceManager.GetString("pJobCompleted", resourceCulture);
            }
        }
        
        public static string pJobCompletedCont {
            get {
                return ResourceManager.GetString("pJobCompletedCont", resourceCulture);
            }
        }
        
        public static string pJul {
            get {
                return ResourceManager.GetString("pJul", resourceCulture);
            }
        }
        
        public static string pJun {
            get {
                return ResourceManager.GetString("pJun", resourceCulture);
            }
        }
        
        public static string pKeepTires {
            get {
                return ResourceManager.GetString("pKeepTires", resourceCulture);
            }
        }
        
        public static string pLabor {
            get {
                return ResourceManager.GetString("pLabor", resourceCulture);
            }
        }
        
        public static string pLaborCap {
            get {
                return ResourceManager.GetString("pLaborCap", resourceCulture);
            }
        }
        
        public static string pLaborCompDate {
            get {
                return ResourceManager.GetString("pLaborCompDate", resourceCulture);
            }
        }
        
        public static string pLaborCompleted {
            get {
                return ResourceManager.GetString("pLaborCompleted", resourceCulture);
            }
        }
        
        public static string pLaborCompletedCont {
            get {
                return ResourceManager.GetString("pLaborCompletedCont", resourceCulture);
            }
        }
        
        public static string pLaborCompTitle {
            get {
                return ResourceManager.GetString("pLaborCompTitle", resourceCulture);
            }
        }
        
        public static string pLaborCount {
            get {
                return ResourceManager.GetString("pLaborCount", resourceCulture);
            }
        }
        
        public static string pLaborD {
            get {
                return ResourceManager.GetString("pLaborD", resourceCulture);
            }
        }
        
        public static string pLaborGroup {
            get {
                return ResourceManager.GetString("pLaborGroup", resourceCulture);
            }
        }
        
        public static string pLaborHxCount {
            get {
                return ResourceManager.GetString("pLaborHxCount", resourceCulture);
            }
        }
        
        public static string pLaborItem {
            get {
                return ResourceManager.GetString("pLaborItem", resourceCulture);
            }
        }
        
        public static string pLaborItems {
            get {
                return ResourceManager.GetString("pLaborItems", resourceCulture);
            }
        }
        
        public static string pLaborKit {
            get {
                return ResourceManager.GetString("pLaborKit", resourceCulture);
            }
        }
        
        public static string pLaborKitGroup {
            get {
                return ResourceManager.GetString("pLaborKitGroup", resourceCulture);
            }
        }
        
        public static string pLaborKitTitle {
            get {
                return ResourceManager.GetString("pLaborKitTitle", resourceCulture);
            }
        }
        
        public static string pLaborRate {
            get {
                return ResourceManager.GetString("pLaborRate", resourceCulture);
            }
        }
        
        public static string pLaborTax {
            get {
                return ResourceManager.GetString("pLaborTax", resourceCulture);
            }
        }
        
        public static string pLaborType1 {
            get {
                return ResourceManager.GetString("pLaborType1", resourceCulture);
            }
        }
        
        public static string pLaborType2 {
            get {
                return ResourceManager.GetString("pLaborType2", resourceCulture);
            }
        }
        
        public static string pLaborType3 {
            get {
                return ResourceManager.GetString("pLaborType3", resourceCulture);
            }
        }
        
        public static string pLaborType4 {
            get {
                return ResourceManager.GetString("pLaborType4", resourceCulture);
            }
        }
        
        public static string pLaborType5 {
            get {
                return ResourceManager.GetString("pLaborType5", resourceCulture);
            }
        }
        
        public static string pLaborType6 {
            get {
                return ResourceManager.GetString("pLaborType6", resourceCulture);
            }
        }
        
        public static string pLastServ {
            get {
                return ResourceManager.GetString("pLastServ", resourceCulture);
            }
        }
        
        public static string pLastSold {
            get {
                return ResourceManager.GetString("pLastSold", resourceCulture);
            }
        }
        
        public static string pLastYear {
            get {
                return ResourceManager.GetString("pLastYear", resourceCulture);
            }
        }
        
        public static string pLCS {
            get {
                return ResourceManager.GetString("pLCS", resourceCulture);
            }
        }
        
        public static string pLevel {
            get {
                return ResourceManager.GetString("pLevel", resourceCulture);
            }
        }
        
        public static string pLF {
            get {
                return ResourceManager.GetString("pLF", resourceCulture);
            }
        }
        
        public static string pLic {
            get {
                return ResourceManager.GetString("pLic", resourceCulture);
            }
        }
        
        public static string pLicC {
            get {
                return ResourceManager.GetString("pLicC", resourceCulture);
            }
        }
        
        public static string pListP {
            get {
                return ResourceManager.GetString("pListP", resourceCulture);
            }
        }
        
        public static string pLoc {
            get {
                return ResourceManager.GetString("pLoc", resourceCulture);
            }
        }
        
        public static string pLocked {
            get {
                return ResourceManager.GetString("pLocked", resourceCulture);
            }
        }
        
        public static string pLP {
            get {
                return ResourceManager.GetString("pLP", resourceCulture);
            }
        }
        
        public static string pLR {
            get {
                return ResourceManager.GetString("pLR", resourceCulture);
            }
        }
        
        public static string pLS {
            get {
                return ResourceManager.GetString("pLS", resourceCulture);
            }
        }
        
        public static string pMan {
            get {
                return ResourceManager.GetString("pMan", resourceCulture);
            }
        }
        
        public static string pMar {
            get {
                return ResourceManager.GetString("pMar", resourceCulture);
            }
        }
        
        public static string pMargin {
            get {
                return ResourceManager.GetString("pMargin", resourceCulture);
            }
        }
        
        public static string pMarketingCount {
            get {
                return ResourceManager.GetString("pMarketingCount", resourceCulture);
            }
        }
        
        public static string pMarketingListTitle {
            get {
                return ResourceManager.GetString("pMarketingListTitle", resourceCulture);
            }
        }
        
        public static string pMarkup {
            get {
                return ResourceManager.GetString("pMarkup", resourceCulture);
            }
        }
        
        public static string pMaxD {
            get {
                return ResourceManager.GetString("pMaxD", resourceCulture);
            }
        }
        
        public static string pMay {
            get {
                return ResourceManager.GetString("pMay", resourceCulture);
            }
        }
        
        public static string pMCS {
            get {
                return ResourceManager.GetString("pMCS", resourceCulture);
            }
        }
        
        public static string pMfgList {
            get {
                return ResourceManager.GetString("pMfgList", resourceCulture);
            }
        }
        
        public static string pMfgListC {
            get {
                return ResourceManager.GetString("pMfgListC", resourceCulture);
            }
        }
        
        public static string pMfgListD {
            get {
                return ResourceManager.GetString("pMfgListD", resourceCulture);
            }
        }
        
        public static string pMichiganHrs {
            get {
                return ResourceManager.GetString("pMichiganHrs", resourceCulture);
            }
        }
        
        public static string pMichiganLabor {
            get {
                return ResourceManager.GetString("pMichiganLabor", resourceCulture);
            }
        }
        
        public static string pMichiganPart {
            get {
                return ResourceManager.GetString("pMichiganPart", resourceCulture);
            }
        }
        
        public static string pMichiganTire {
            get {
                return ResourceManager.GetString("pMichiganTire", resourceCulture);
            }
        }
        
        public static string pMileage {
            get {
                return ResourceManager.GetString("pMileage", resourceCulture);
            }
        }
        
        public static string pMileageC {
            get {
                return ResourceManager.GetString("pMileageC", resourceCulture);
            }
        }
        
        public static string pMileageIn {
            get {
                return ResourceManager.GetString("pMileageIn", resourceCulture);
            }
        }
        
        public static string pMileageOut {
            get {
                return ResourceManager.GetString("pMileageOut", resourceCulture);
            }
        }
        
        public static string pMinD {
            get {
                return ResourceManager.GetString("pMinD", resourceCulture);
            }
        }
        
        public static string pMisc {
            get {
                return ResourceManager.GetString("pMisc", resourceCulture);
            }
        }
        
        public static string pMiscPart {
            get {
                return ResourceManager.GetString("pMiscPart", resourceCulture);
            }
        }
        
        public static string pMiscPartCount {
            get {
                return ResourceManager.GetString("pMiscPartCount", resourceCulture);
            }
        }
        
        public static string pMiscPartListTitle {
            get {
                return ResourceManager.GetString("pMiscPartListTitle", resourceCulture);
            }
        }
        
        public static string pMiscParts {
            get {
                return ResourceManager.GetString("pMiscParts", resourceCulture);
            }
        }
        
        public static string pMiscPartsC {
            get {
                return ResourceManager.GetString("pMiscPartsC", resourceCulture);
            }
        }
        
        public static string pMiscPartsCap {
            get {
                return ResourceManager.GetString("pMiscPartsCap", resourceCulture);
            }
        }
        
        public static string pMiscPartUsed {
            get {
                return ResourceManager.GetString("pMiscPartUsed", resourceCulture);
            }
        }
        
        public static string pMiscPartUsedCont {
            get {
                return ResourceManager.GetString("pMiscPartUsedCont", resourceCulture);
            }
        }
        
        public static string pMonthlyGoalsTitle {
            get {
                return ResourceManager.GetString("pMonthlyGoalsTitle", resourceCulture);
            }
        }
        
        public static string pMPP {
            get {
                return ResourceManager.GetString("pMPP", resourceCulture);
            }
        }
        
        public static string pMultiInvC {
            get {
                return ResourceManager.GetString("pMultiInvC", resourceCulture);
            }
        }
        
        public static string pNA {
            get {
                return ResourceManager.GetString("pNA", resourceCulture);
            }
        }
        
        public static string pName {
            get {
                return ResourceManager.GetString("pName", resourceCulture);
            }
        }
        
        public static string pNeeded {
            get {
                return ResourceManager.GetString("pNeeded", resourceCulture);
            }
        }
        
        public static string pNetIncome {
            get {
                return ResourceManager.GetString("pNetIncome", resourceCulture);
            }
        }
        
        public static string pNever {
            get {
                return ResourceManager.GetString("pNever", resourceCulture);
            }
        }
        
        public static string pNeverExport {
            get {
                return ResourceManager.GetString("pNeverExport", resourceCulture);
            }
        }
        
        public static string pNextService {
            get {
                return ResourceManager.GetString("pNextService", resourceCulture);
            }
        }
        
        public static string pNGP {
            get {
                return ResourceManager.GetString("pNGP", resourceCulture);
            }
        }
        
        public static string pNickels {
            get {
                return ResourceManager.GetString("pNickels", resourceCulture);
            }
        }
        
        public static string pNo {
            get {
                return ResourceManager.GetString("pNo", resourceCulture);
            }
        }
        
        public static string pNoCap {
            get {
                return ResourceManager.GetString("pNoCap", resourceCulture);
            }
        }
        
        public static string pNoCollections {
            get {
                return ResourceManager.GetString("pNoCollections", resourceCulture);
            }
        }
        
        public static string pNoLaborComp {
            get {
                return ResourceManager.GetString("pNoLaborComp", resourceCulture);
            }
        }
        
        public static string pNone {
            get {
                return ResourceManager.GetString("pNone", resourceCulture);
            }
        }
        
        public static string pNonStocked {
            get {
                return ResourceManager.GetString("pNonStocked", resourceCulture);
            }
        }
        
        public static string pNonTaxable {
            get {
                return ResourceManager.GetString("pNonTaxable", resourceCulture);
            }
        }
        
        public static string pNoSalaryData {
            get {
                return ResourceManager.GetString("pNoSalaryData", resourceCulture);
            }
        }
        
        public static string pNoSales {
            get {
                return ResourceManager.GetString("pNoSales", resourceCulture);
            }
        }
        
        public static string pNoServWriDet {
            get {
                return ResourceManager.GetString("pNoServWriDet", resourceCulture);
            }
        }
        
        public static string pNoTechLaborComp {
            get {
                return ResourceManager.GetString("pNoTechLaborComp", resourceCulture);
            }
        }
        
        public static string pNoTechPartInst {
            get {
                return ResourceManager.GetString("pNoTechPartInst", resourceCulture);
            }
        }
        
        public static string pNoTechTireInst {
            get {
                return ResourceManager.GetString("pNoTechTireInst", resourceCulture);
            }
        }
        
        public static string pNotes {
            get {
                return ResourceManager.GetString("pNotes", resourceCulture);
            }
        }
        
        public static string pNoTimeClockData {
            get {
                return ResourceManager.GetString("pNoTimeClockData", resourceCulture);
            }
        }
        
        public static string pNov {
            get {
                return ResourceManager.GetString("pNov", resourceCulture);
            }
        }
        
        public static string pNS {
            get {
                return ResourceManager.GetString("pNS", resourceCulture);
            }
        }
        
        public static string pNSMiles {
            get {
                return ResourceManager.GetString("pNSMiles", resourceCulture);
            }
        }
        
        public static string pNSMonths {
            get {
                return ResourceManager.GetString("pNSMonths", resourceCulture);
            }
        }
        
        public static string pNum {
            get {
                return ResourceManager.GetString("pNum", resourceCulture);
            }
        }
        
        public static string pOct {
            get {
                return ResourceManager.GetString("pOct", resourceCulture);
            }
        }
        
        public static string pOf {
            get {
                return ResourceManager.GetString("pOf", resourceCulture);
            }
        }
        
        public static string pOfEstNo {
            get {
                return ResourceManager.GetString("pOfEstNo", resourceCulture);
            }
        }
        
        public static string pOrderParts {
            get {
                return ResourceManager.GetString("pOrderParts", resourceCulture);
            }
        }
        
        public static string pOrderTires {
            get {
                return ResourceManager.GetString("pOrderTires", resourceCulture);
            }
        }
        
        public static string pOrigEst {
            get {
                return ResourceManager.GetString("pOrigEst", resourceCulture);
            }
        }
        
        public static string pOrigEstCap {
            get {
                return ResourceManager.GetString("pOrigEstCap", resourceCulture);
            }
        }
        
        public static string pOT {
            get {
                return ResourceManager.GetString("pOT", resourceCulture);
            }
        }
        
        public static string pOther {
            get {
                return ResourceManager.GetString("pOther", resourceCulture);
            }
        }
        
        public static string pOtherD {
            get {
                return ResourceManager.GetString("pOtherD", resourceCulture);
            }
        }
        
        public static string pOtherListTitle {
            get {
                return ResourceManager.GetString("pOtherListTitle", resourceCulture);
            }
        }
        
        public static string pOtrCS {
            get {
                return ResourceManager.GetString("pOtrCS", resourceCulture);
            }
        }
        
        public static string pOTWeek1 {
            get {
                return ResourceManager.GetString("pOTWeek1", resourceCulture);
            }
        }
        
        public static string pOTWeek2 {
            get {
                return ResourceManager.GetString("pOTWeek2", resourceCulture);
            }
        }
        
        public static string pOTWeek3 {
            get {
                return ResourceManager.GetString("pOTWeek3", resourceCulture);
            }
        }
        
        public static string pOverhead {
            get {
                return ResourceManager.GetString("pOverhead", resourceCulture);
            }
        }
        
        public static string pPace {
            get {
                return ResourceManager.GetString("pPace", resourceCulture);
            }
        }
        
        public static string pPage {
            get {
                return ResourceManager.GetString("pPage", resourceCulture);
            }
        }
        
        public static string pPart {
            get {
                return ResourceManager.GetString("pPart", resourceCulture);
            }
        }
        
        public static string pPartCap {
            get {
                return ResourceManager.GetString("pPartCap", resourceCulture);
            }
        }
        
        public static string pPartCoreCount {
            get {
                return ResourceManager.GetString("pPartCoreCount", resourceCulture);
            }
        }
        
        public static string pPartCoreListTitle {
            get {
                return ResourceManager.GetString("pPartCoreListTitle", resourceCulture);
            }
        }
        
        public static string pPartCoreRetList {
            get {
                return ResourceManager.GetString("pPartCoreRetList", resourceCulture);
            }
        }
        
        public static string pPartGroup {
            get {
                return ResourceManager.GetString("pPartGroup", resourceCulture);
            }
        }
        
        public static string pPartHxCount {
            get {
                return ResourceManager.GetString("pPartHxCount", resourceCulture);
            }
        }
        
        public static string pPartialPayment {
            get {
                return ResourceManager.GetString("pPartialPayment", resourceCulture);
            }
        }
        
        public static string pPartKit {
            get {
                return ResourceManager.GetString("pPartKit", resourceCulture);
            }
        }
        
        public static string pPartKitParts {
            get {
                return ResourceManager.GetString("pPartKitParts", resourceCulture);
            }
        }
        
        public static string pPartKits {
            get {
                return ResourceManager.GetString("pPartKits", resourceCulture);
            }
        }
        
        public static string pPartMatrix {
            get {
                return ResourceManager.GetString("pPartMatrix", resourceCulture);
            }
        }
        
        public static string pPartNo {
            get {
                return ResourceManager.GetString("pPartNo", resourceCulture);
            }
        }
        
        public static string pPartNoCap {
            get {
                return ResourceManager.GetString("pPartNoCap", resourceCulture);
            }
        }
        
        public static string pParts {
            get {
                return ResourceManager.GetString("pParts", resourceCulture);
            }
        }
        
        public static string pPartSalesByDesc {
            get {
                return ResourceManager.GetString("pPartSalesByDesc", resourceCulture);
            }
        }
        
        public static string pPartSalesByMan {
            get {
                return ResourceManager.GetString("pPartSalesByMan", resourceCulture);
            }
        }
        
        public static string pPartSalesByNo {
            get {
                return ResourceManager.GetString("pPartSalesByNo", resourceCulture);
            }
        }
        
        public static string pPartsAtOrBelow {
            get {
                return ResourceManager.GetString("pPartsAtOrBelow", resourceCulture);
            }
        }
        
        public static string pPartsBelow {
            get {
                return ResourceManager.GetString("pPartsBelow", resourceCulture);
            }
        }
        
        public static string pPartsByDesc {
            get {
                return ResourceManager.GetString("pPartsByDesc", resourceCulture);
            }
        }
        
        public static string pPartsByGroup {
            get {
                return ResourceManager.GetString("pPartsByGroup", resourceCulture);
            }
        }
        
        public static string pPartsByLoc {
            get {
                return ResourceManager.GetString("pPartsByLoc", resourceCulture);
            }
        }
        
        public static string pPartsByMan {
            get {
                return ResourceManager.GetString("pPartsByMan", resourceCulture);
            }
        }
        
        public static string pPartsByNo {
            get {
                return ResourceManager.GetString("pPartsByNo", resourceCulture);
            }
        }
        
        public static string pPartsD {
            get {
                return ResourceManager.GetString("pPartsD", resourceCulture);
            }
        }
        
        public static string pPartsIssued {
            get {
                return ResourceManager.GetString("pPartsIssued", resourceCulture);
            }
        }
        
        public static string pPartsIssuedCont {
            get {
                return ResourceManager.GetString("pPartsIssuedCont", resourceCulture);
            }
        }
        
        public static string pPartsNeverSold {
            get {
                return ResourceManager.GetString("pPartsNeverSold", resourceCulture);
            }
        }
        
        public static string pPartsSoldDate {
            get {
                return ResourceManager.GetString("pPartsSoldDate", resourceCulture);
            }
        }
        
        public static string pPartsSoldDesc {
            get {
                return ResourceManager.GetString("pPartsSoldDesc", resourceCulture);
            }
        }
        
        public static string pPartsSoldPartNo {
            get {
                return ResourceManager.GetString("pPartsSoldPartNo", resourceCulture);
            }
        }
        
        public static string pPayDate {
            get {
                return ResourceManager.GetString("pPayDate", resourceCulture);
            }
        }
        
        public static string pPayDetailExport {
            get {
                return ResourceManager.GetString("pPayDetailExport", resourceCulture);
            }
        }
        
        public static string pPaymentHx {
            get {
                return ResourceManager.GetString("pPaymentHx", resourceCulture);
            }
        }
        
        public static string pPaymentReceipt {
            get {
                return ResourceManager.GetString("pPaymentReceipt", resourceCulture);
            }
        }
        
        public static string pPayMethodC {
            get {
                return ResourceManager.GetString("pPayMethodC", resourceCulture);
            }
        }
        
        public static string pPayMethodCount {
            get {
                return ResourceManager.GetString("pPayMethodCount", resourceCulture);
            }
        }
        
        public static string pPayMethodTitle {
            get {
                return ResourceManager.GetString("pPayMethodTitle", resourceCulture);
            }
        }
        
        public static string pPayouts {
            get {
                return ResourceManager.GetString("pPayouts", resourceCulture);
            }
        }
        
        public static string pPayRateD {
            get {
                return ResourceManager.GetString("pPayRateD", resourceCulture);
            }
        }
        
        public static string pPayroll {
            get {
                return ResourceManager.GetString("pPayroll", resourceCulture);
            }
        }
        
        public static string pPayTo {
            get {
                return ResourceManager.GetString("pPayTo", resourceCulture);
            }
        }
        
        public static string pPayType {
            get {
                return ResourceManager.GetString("pPayType", resourceCulture);
            }
        }
        
        public static string pPCS {
            get {
                return ResourceManager.GetString("pPCS", resourceCulture);
            }
        }
        
        public static string pPendingRetListTitle {
            get {
                return ResourceManager.GetString("pPendingRetListTitle", resourceCulture);
            }
        }
        
        public static string pPendingReturnCount {
            get {
                return ResourceManager.GetString("pPendingReturnCount", resourceCulture);
            }
        }
        
        public static string pPennies {
            get {
                return ResourceManager.GetString("pPennies", resourceCulture);
            }
        }
        
        public static string pPercent {
            get {
                return ResourceManager.GetString("pPercent", resourceCulture);
            }
        }
        
        public static string pPercentSign {
            get {
                return ResourceManager.GetString("pPercentSign", resourceCulture);
            }
        }
        
        public static string pPhoneC {
            get {
                return ResourceManager.GetString("pPhoneC", resourceCulture);
            }
        }
        
        public static string pPoint {
            get {
                return ResourceManager.GetString("pPoint", resourceCulture);
            }
        }
        
        public static string pPONo {
            get {
                return ResourceManager.GetString("pPONo", resourceCulture);
            }
        }
        
        public static string pPreparedBy {
            get {
                return ResourceManager.GetString("pPreparedBy", resourceCulture);
            }
        }
        
        public static string pPrevCT {
            get {
                return ResourceManager.GetString("pPrevCT", resourceCulture);
            }
        }
        
        public static string pPrevOfEst {
            get {
                return ResourceManager.GetString("pPrevOfEst", resourceCulture);
            }
        }
        
        public static string pPriceD {
            get {
                return ResourceManager.GetString("pPriceD", resourceCulture);
            }
        }
        
        public static string pPriceLevel {
            get {
                return ResourceManager.GetString("pPriceLevel", resourceCulture);
            }
        }
        
        public static string pProdDate {
            get {
                return ResourceManager.GetString("pProdDate", resourceCulture);
            }
        }
        
        public static string pProfit {
            get {
                return ResourceManager.GetString("pProfit", resourceCulture);
            }
        }
        
        public static string pQty {
            get {
                return ResourceManager.GetString("pQty", resourceCulture);
            }
        }
        
        public static string pQtyCap {
            get {
                return ResourceManager.GetString("pQtyCap", resourceCulture);
            }
        }
        
        public static string pQtyOn {
            get {
                return ResourceManager.GetString("pQtyOn", resourceCulture);
            }
        }
        
        public static string pQuantity {
            get {
                return ResourceManager.GetString("pQuantity", resourceCulture);
            }
        }
        
        public static string pQuarters {
            get {
                return ResourceManager.GetString("pQuarters", resourceCulture);
            }
        }
        
        public static string pQuestionCount {
            get {
                return ResourceManager.GetString("pQuestionCount", resourceCulture);
            }
        }
        
        public static string pQuestionListTitle {
            get {
                return ResourceManager.GetString("pQuestionListTitle", resourceCulture);
            }
        }
        
        public static string pQuickEst {
            get {
                return ResourceManager.GetString("pQuickEst", resourceCulture);
            }
        }
        
        public static string pRate {
            get {
                return ResourceManager.GetString("pRate", resourceCulture);
            }
        }
        
        public static string pRateD {
            get {
                return ResourceManager.GetString("pRateD", resourceCulture);
            }
        }
        
        public static string pRateEachCap {
            get {
                return ResourceManager.GetString("pRateEachCap", resourceCulture);
            }
        }
        
        public static string pRdHaz {
            get {
                return ResourceManager.GetString("pRdHaz", resourceCulture);
            }
        }
        
        public static string pRdHazC {
            get {
                return ResourceManager.GetString("pRdHazC", resourceCulture);
            }
        }
        
        public static string pRdHazCS {
            get {
                return ResourceManager.GetString("pRdHazCS", resourceCulture);
            }
        }
        
        public static string pRdHz {
            get {
                return ResourceManager.GetString("pRdHz", resourceCulture);
            }
        }
        
        public static string pReason {
            get {
                return ResourceManager.GetString("pReason", resourceCulture);
            }
        }
        
        public static string pReasonC {
            get {
                return ResourceManager.GetString("pReasonC", resourceCulture);
            }
        }
        
        public static string pRecC {
            get {
                return ResourceManager.GetString("pRecC", resourceCulture);
            }
        }
        
        public static string pRecDateC {
            get {
                return ResourceManager.GetString("pRecDateC", resourceCulture);
            }
        }
        
        public static string pRecurring {
            get {
                return ResourceManager.GetString("pRecurring", resourceCulture);
            }
        }
        
        public static string pReferred {
            get {
                return ResourceManager.GetString("pReferred", resourceCulture);
            }
        }
        
        public static string pRelease {
            get {
                return ResourceManager.GetString("pRelease", resourceCulture);
            }
        }
        
        public static string pRemaining {
            get {
                return ResourceManager.GetString("pRemaining", resourceCulture);
            }
        }
        
        public static string pRemBalanceDC {
            get {
                return ResourceManager.GetString("pRemBalanceDC", resourceCulture);
            }
        }
        
        public static string pReminderListTitle {
            get {
                return ResourceManager.GetString("pReminderListTitle", resourceCulture);
            }
        }
        
        public static string pReorder {
            get {
                return ResourceManager.GetString("pReorder", resourceCulture);
            }
        }
        
        public static string pRetail {
            get {
                return ResourceManager.GetString("pRetail", resourceCulture);
            }
        }
        
        public static string pRetailD {
            get {
                return ResourceManager.GetString("pRetailD", resourceCulture);
            }
        }
        
        public static string pRetailP {
            get {
                return ResourceManager.GetString("pRetailP", resourceCulture);
            }
        }
        
        public static string pRetFluid {
            get {
                return ResourceManager.GetString("pRetFluid", resourceCulture);
            }
        }
        
        public static string pRetPart {
            get {
                return ResourceManager.GetString("pRetPart", resourceCulture);
            }
        }
        
        public static string pRetPartCore {
            get {
                return ResourceManager.GetString("pRetPartCore", resourceCulture);
            }
        }
        
        public static string pRetSublet {
            get {
                return ResourceManager.GetString("pRetSublet", resourceCulture);
            }
        }
        
        public static string pRetTire {
            get {
                return ResourceManager.GetString("pRetTire", resourceCulture);
            }
        }
        
        public static string pRevAmount {
            get {
                return ResourceManager.GetString("pRevAmount", resourceCulture);
            }
        }
        
        public static string pRevAmountCap {
            get {
                return ResourceManager.GetString("pRevAmountCap", resourceCulture);
            }
        }
        
        public static string pRevisionFor {
            get {
                return ResourceManager.GetString("pRevisionFor", resourceCulture);
            }
        }
        
        public static string pRF {
            get {
                return ResourceManager.GetString("pRF", resourceCulture);
            }
        }
        
        public static string pROCount {
            get {
                return ResourceManager.GetString("pROCount", resourceCulture);
            }
        }
        
        public static string pROd {
            get {
                return ResourceManager.GetString("pROd", resourceCulture);
            }
        }
        
        public static string pRODetailExport {
            get {
                return ResourceManager.GetString("pRODetailExport", resourceCulture);
            }
        }
        
        public static string pRODetails {
            get {
                return ResourceManager.GetString("pRODetails", resourceCulture);
            }
        }
        
        public static string pROListTitle {
            get {
                return ResourceManager.GetString("pROListTitle", resourceCulture);
            }
        }
        
        public static string pRONo {
            get {
                return ResourceManager.GetString("pRONo", resourceCulture);
            }
        }
        
        public static string pROw {
            get {
                return ResourceManager.GetString("pROw", resourceCulture);
            }
        }
        
        public static string pROWarranty {
            get {
                return ResourceManager.GetString("pROWarranty", resourceCulture);
            }
        }
        
        public static string pRR {
            get {
                return ResourceManager.GetString("pRR", resourceCulture);
            }
        }
        
        public static string pSalaryCount {
            get {
                return ResourceManager.GetString("pSalaryCount", resourceCulture);
            }
        }
        
        public static string pSalaryEmpDet {
            get {
                return ResourceManager.GetString("pSalaryEmpDet", resourceCulture);
            }
        }
        
        public static string pSalaryEmpSumm {
            get {
                return ResourceManager.GetString("pSalaryEmpSumm", resourceCulture);
            }
        }
        
        public static string pSales {
            get {
                return ResourceManager.GetString("pSales", resourceCulture);
            }
        }
        
        public static string pSalesD {
            get {
                return ResourceManager.GetString("pSalesD", resourceCulture);
            }
        }
        
        public static string pSalesHistoryDet {
            get {
                return ResourceManager.GetString("pSalesHistoryDet", resourceCulture);
            }
        }
        
        public static string pSalesHistoryDetComeback {
            get {
                return ResourceManager.GetString("pSalesHistoryDetComeback", resourceCulture);
            }
        }
        
        public static string pSalesHistoryDetWar {
            get {
                return ResourceManager.GetString("pSalesHistoryDetWar", resourceCulture);
            }
        }
        
        public static string pSalesHistoryShort {
            get {
                return ResourceManager.GetString("pSalesHistoryShort", resourceCulture);
            }
        }
        
        public static string pSalesHistorySumm {
            get {
                return ResourceManager.GetString("pSalesHistorySumm", resourceCulture);
            }
        }
        
        public static string pSalesHistorySummComeback {
            get {
                return ResourceManager.GetString("pSalesHistorySummComeback", resourceCulture);
            }
        }
        
        public static string pSalesHistorySummWar {
            get {
                return ResourceManager.GetString("pSalesHistorySummWar", resourceCulture);
            }
        }
        
        public static string pSalesHxCount {
            get {
                return ResourceManager.GetString("pSalesHxCount", resourceCulture);
            }
        }
        
        public static string pSalesHxDay {
            get {
                return ResourceManager.GetString("pSalesHxDay", resourceCulture);
            }
        }
        
        public static string pSalesHxDet {
            get {
                return ResourceManager.GetString("pSalesHxDet", resourceCulture);
            }
        }
        
        public static string pSalesHxLegend1 {
            get {
                return ResourceManager.GetString("pSalesHxLegend1", resourceCulture);
            }
        }
        
        public static string pSalesHxLegend2 {
            get {
                return ResourceManager.GetString("pSalesHxLegend2", resourceCulture);
            }
        }
        
        public static string pSalesHxMo {
            get {
                return ResourceManager.GetString("pSalesHxMo", resourceCulture);
            }
        }
        
        public static string pSalesHxWk {
            get {
                return ResourceManager.GetString("pSalesHxWk", resourceCulture);
            }
        }
        
        public static string pSalesWIPDet {
            get {
                return ResourceManager.GetString("pSalesWIPDet", resourceCulture);
            }
        }
        
        public static string pSalesWIPShort {
            get {
                return ResourceManager.GetString("pSalesWIPShort", resourceCulture);
            }
        }
        
        public static string pSalesWIPSumm {
            get {
                return ResourceManager.GetString("pSalesWIPSumm", resourceCulture);
            }
        }
        
        public static string pScanned {
            get {
                return ResourceManager.GetString("pScanned", resourceCulture);
            }
        }
        
        public static string pSchedCount {
            get {
                return ResourceManager.GetString("pSchedCount", resourceCulture);
            }
        }
        
        public static string pScheduleTitle {
            get {
                return ResourceManager.GetString("pScheduleTitle", resourceCulture);
            }
        }
        
        public static string pScore {
            get {
                return ResourceManager.GetString("pScore", resourceCulture);
            }
        }
        
        public static string pSCS {
            get {
                return ResourceManager.GetString("pSCS", resourceCulture);
            }
        }
        
        public static string pSep {
            get {
                return ResourceManager.GetString("pSep", resourceCulture);
            }
        }
        
        public static string pServRec {
            get {
                return ResourceManager.GetString("pServRec", resourceCulture);
            }
        }
        
        public static string pServWri {
            get {
                return ResourceManager.GetString("pServWri", resourceCulture);
            }
        }
        
        public static string pServWriC {
            get {
                return ResourceManager.GetString("pServWriC", resourceCulture);
            }
        }
        
        public static string pServWriCount {
            get {
                return ResourceManager.GetString("pServWriCount", resourceCulture);
            }
        }
        
        public static string pServWriDet {
            get {
                return ResourceManager.GetString("pServWriDet", resourceCulture);
            }
        }
        
        public static string pServWriHxCommDet {
            get {
                return ResourceManager.GetString("pServWriHxCommDet", resourceCulture);
            }
        }
        
        public static string pServWriHxCommSumm {
            get {
                return ResourceManager.GetString("pServWriHxCommSumm", resourceCulture);
            }
        }
        
        public static string pServWriHxCount {
            get {
                return ResourceManager.GetString("pServWriHxCount", resourceCulture);
            }
        }
        
        public static string pServWriHxDet {
            get {
                return ResourceManager.GetString("pServWriHxDet", resourceCulture);
            }
        }
        
        public static string pServWriHxSumm {
            get {
                return ResourceManager.GetString("pServWriHxSumm", resourceCulture);
            }
        }
        
        public static string pServWrisDet {
            get {
                return ResourceManager.GetString("pServWrisDet", resourceCulture);
            }
        }
        
        public static string pServWrisSumm {
            get {
                return ResourceManager.GetString("pServWrisSumm", resourceCulture);
            }
        }
        
        public static string pServWriWIPCommDet {
            get {
                return ResourceManager.GetString("pServWriWIPCommDet", resourceCulture);
            }
        }
        
        public static string pServWriWIPCommSumm {
            get {
                return ResourceManager.GetString("pServWriWIPCommSumm", resourceCulture);
            }
        }
        
        public static string pServWriWIPDet {
            get {
                return ResourceManager.GetString("pServWriWIPDet", resourceCulture);
            }
        }
        
        public static string pServWriWIPSumm {
            get {
                return ResourceManager.GetString("pServWriWIPSumm", resourceCulture);
            }
        }
        
        public static string pShop {
            get {
                return ResourceManager.GetString("pShop", resourceCulture);
            }
        }
        
        public static string pShopCS {
            get {
                return ResourceManager.GetString("pShopCS", resourceCulture);
            }
        }
        
        public static string pShopP {
            get {
                return ResourceManager.GetString("pShopP", resourceCulture);
            }
        }
        
        public static string pShopSupp {
            get {
                return ResourceManager.GetString("pShopSupp", resourceCulture);
            }
        }
        
        public static string pShortName {
            get {
                return ResourceManager.GetString("pShortName", resourceCulture);
            }
        }
        
        public static string pShouldBe {
            get {
                return ResourceManager.GetString("pShouldBe", resourceCulture);
            }
        }
        
        public static string pSidewalls {
            get {
                return ResourceManager.GetString("pSidewalls", resourceCulture);
            }
        }
        
        public static string pSignature {
            get {
                return ResourceManager.GetString("pSignature", resourceCulture);
            }
        }
        
        public static string pSIGNED {
            get {
                return ResourceManager.GetString("pSIGNED", resourceCulture);
            }
        }
        
        public static string pSingle {
            get {
                return ResourceManager.GetString("pSingle", resourceCulture);
            }
        }
        
        public static string pSize {
            get {
                return ResourceManager.GetString("pSize", resourceCulture);
            }
        }
        
        public static string pSizeCap {
            get {
                return ResourceManager.GetString("pSizeCap", resourceCulture);
            }
        }
        
        public static string pSkillLevel {
            get {
                return ResourceManager.GetString("pSkillLevel", resourceCulture);
            }
        }
        
        public static string pSpare {
            get {
                return ResourceManager.GetString("pSpare", resourceCulture);
            }
        }
        
        public static string pSpiff {
            get {
                return ResourceManager.GetString("pSpiff", resourceCulture);
            }
        }
        
        public static string pSpiffs {
            get {
                return ResourceManager.GetString("pSpiffs", resourceCulture);
            }
        }
        
        public static string pSpiffsCount {
            get {
                return ResourceManager.GetString("pSpiffsCount", resourceCulture);
            }
        }
        
        public static string pSpl {
            get {
                return ResourceManager.GetString("pSpl", resourceCulture);
            }
        }
        
        public static string pSplit {
            get {
                return ResourceManager.GetString("pSplit", resourceCulture);
            }
        }
        
        public static string pSplitPay {
            get {
                return ResourceManager.GetString("pSplitPay", resourceCulture);
            }
        }
        
        public static string pSplitPaySumm {
            get {
                return ResourceManager.GetString("pSplitPaySumm", resourceCulture);
            }
        }
        
        public static string pStartDate {
            get {
                return ResourceManager.GetString("pStartDate", resourceCulture);
            }
        }
        
        public static string pStartTime {
            get {
                return ResourceManager.GetString("pStartTime", resourceCulture);
            }
        }
        
        public static string pStatement {
            get {
                return ResourceManager.GetString("pStatement", resourceCulture);
            }
        }
        
        public static string pStatsDaily {
            get {
                return ResourceManager.GetString("pStatsDaily", resourceCulture);
            }
        }
        
        public static string pStatsPace {
            get {
                return ResourceManager.GetString("pStatsPace", resourceCulture);
            }
        }
        
        public static string pStatsStoreDev {
            get {
                return ResourceManager.GetString("pStatsStoreDev", resourceCulture);
            }
        }
        
        public static string pStatsStoreDevPercent {
            get {
                return ResourceManager.GetString("pStatsStoreDevPercent", resourceCulture);
            }
        }
        
        public static string pStatsStoreStats {
            get {
                return ResourceManager.GetString("pStatsStoreStats", resourceCulture);
            }
        }
        
        public static string pStatsSumm {
            get {
                return ResourceManager.GetString("pStatsSumm", resourceCulture);
            }
        }
        
        public static string pStatsSWStats {
            get {
                return ResourceManager.GetString("pStatsSWStats", resourceCulture);
            }
        }
        
        public static string pStatsTotals {
            get {
                return ResourceManager.GetString("pStatsTotals", resourceCulture);
            }
        }
        
        public static string pStatus {
            get {
                return ResourceManager.GetString("pStatus", resourceCulture);
            }
        }
        
        public static string pStDispCS {
            get {
                return ResourceManager.GetString("pStDispCS", resourceCulture);
            }
        }
        
        public static string pStDispFee {
            get {
                return ResourceManager.GetString("pStDispFee", resourceCulture);
            }
        }
        
        public static string pStDsp {
            get {
                return ResourceManager.GetString("pStDsp", resourceCulture);
            }
        }
        
        public static string pStock {
            get {
                return ResourceManager.GetString("pStock", resourceCulture);
            }
        }
        
        public static string pStocked {
            get {
                return ResourceManager.GetString("pStocked", resourceCulture);
            }
        }
        
        public static string pStocking {
            get {
                return ResourceManager.GetString("pStocking", resourceCulture);
            }
        }
        
        public static string pStore {
            get {
                return ResourceManager.GetString("pStore", resourceCulture);
            }
        }
        
        public static string pStoreCount {
            get {
                return ResourceManager.GetString("pStoreCount", resourceCulture);
            }
        }
        
        public static string pSublet {
            get {
                return ResourceManager.GetString("pSublet", resourceCulture);
            }
        }
        
        public static string pSubletCompDate {
            get {
                return ResourceManager.GetString("pSubletCompDate", resourceCulture);
            }
        }
        
        public static string pSubletCompTitle {
            get {
                return ResourceManager.GetString("pSubletCompTitle", resourceCulture);
            }
        }
        
        public static string pSubletCount {
            get {
                return ResourceManager.GetString("pSubletCount", resourceCulture);
            }
        }
        
        public static string pSubletD {
            get {
                return ResourceManager.GetString("pSubletD", resourceCulture);
            }
        }
        
        public static string pSubletLabor {
            get {
                return ResourceManager.GetString("pSubletLabor", resourceCulture);
            }
        }
        
        public static string pSubletLaborCap {
            get {
                return ResourceManager.GetString("pSubletLaborCap", resourceCulture);
            }
        }
        
        public static string pSubletLaborCharged {
            get {
                return ResourceManager.GetString("pSubletLaborCharged", resourceCulture);
            }
        }
        
        public static string pSubletLaborChargedCont {
            get {
                return ResourceManager.GetString("pSubletLaborChargedCont", resourceCulture);
            }
        }
        
        public static string pSubletListTitle {
            get {
                return ResourceManager.GetString("pSubletListTitle", resourceCulture);
            }
        }
        
        public static string pSubletTireP {
            get {
                return ResourceManager.GetString("pSubletTireP", resourceCulture);
            }
        }
        
        public static string pSubtotal {
            get {
                return ResourceManager.GetString("pSubtotal", resourceCulture);
            }
        }
        
        public static string pSubtotalCap {
            get {
                return ResourceManager.GetString("pSubtotalCap", resourceCulture);
            }
        }
        
        public static string pSubtotalD {
            get {
                return ResourceManager.GetString("pSubtotalD", resourceCulture);
            }
        }
        
        public static string pSupp {
            get {
                return ResourceManager.GetString("pSupp", resourceCulture);
            }
        }
        
        public static string pSuppExport {
            get {
                return ResourceManager.GetString("pSuppExport", resourceCulture);
            }
        }
        
        public static string pSuppInvoiceExport {
            get {
                return ResourceManager.GetString("pSuppInvoiceExport", resourceCulture);
            }
        }
        
        public static string pSuppInvoicePreExport {
            get {
                return ResourceManager.GetString("pSuppInvoicePreExport", resourceCulture);
            }
        }
        
        public static string pSupplier {
            get {
                return ResourceManager.GetString("pSupplier", resourceCulture);
            }
        }
        
        public static string pSupplierC {
            get {
                return ResourceManager.GetString("pSupplierC", resourceCulture);
            }
        }
        
        public static string pSupplierCap {
            get {
                return ResourceManager.GetString("pSupplierCap", resourceCulture);
            }
        }
        
        public static string pSuppPhone {
            get {
                return ResourceManager.GetString("pSuppPhone", resourceCulture);
            }
        }
        
        public static string pTax {
            get {
                return ResourceManager.GetString("pTax", resourceCulture);
            }
        }
        
        public static string pTaxable {
            get {
                return ResourceManager.GetString("pTaxable", resourceCulture);
            }
        }
        
        public static string pTaxableDiscount {
            get {
                return ResourceManager.GetString("pTaxableDiscount", resourceCulture);
            }
        }
        
        public static string pTaxC {
            get {
                return ResourceManager.GetString("pTaxC", resourceCulture);
            }
        }
        
        public static string pTaxCap {
            get {
                return ResourceManager.GetString("pTaxCap", resourceCulture);
            }
        }
        
        public static string pTaxCapEst {
            get {
                return ResourceManager.GetString("pTaxCapEst", resourceCulture);
            }
        }
        
        public static string pTaxD {
            get {
                return ResourceManager.GetString("pTaxD", resourceCulture);
            }
        }
        
        public static string pTaxDetailTitle {
            get {
                return ResourceManager.GetString("pTaxDetailTitle", resourceCulture);
            }
        }
        
        public static string pTaxDisc {
            get {
                return ResourceManager.GetString("pTaxDisc", resourceCulture);
            }
        }
        
        public static string pTaxDiscountDollar {
            get {
                return ResourceManager.GetString("pTaxDiscountDollar", resourceCulture);
            }
        }
        
        public static string pTaxLegend {
            get {
                return ResourceManager.GetString("pTaxLegend", resourceCulture);
            }
        }
        
        public static string pTaxRate {
            get {
                return ResourceManager.GetString("pTaxRate", resourceCulture);
            }
        }
        
        public static string pTCS {
            get {
                return ResourceManager.GetString("pTCS", resourceCulture);
            }
        }
        
        public static string pTech {
            get {
                return ResourceManager.GetString("pTech", resourceCulture);
            }
        }
        
        public static string pTechCap {
            get {
                return ResourceManager.GetString("pTechCap", resourceCulture);
            }
        }
        
        public static string pTechHrs {
            get {
                return ResourceManager.GetString("pTechHrs", resourceCulture);
            }
        }
        
        public static string pTechHxLaborCommDet {
            get {
                return ResourceManager.GetString("pTechHxLaborCommDet", resourceCulture);
            }
        }
        
        public static string pTechHxLaborCommSumm {
            get {
                return ResourceManager.GetString("pTechHxLaborCommSumm", resourceCulture);
            }
        }
        
        public static string pTechHxLaborDet {
            get {
                return ResourceManager.GetString("pTechHxLaborDet", resourceCulture);
            }
        }
        
        public static string pTechHxLaborGPDet {
            get {
                return ResourceManager.GetString("pTechHxLaborGPDet", resourceCulture);
            }
        }
        
        public static string pTechHxLaborGPSumm {
            get {
                return ResourceManager.GetString("pTechHxLaborGPSumm", resourceCulture);
            }
        }
        
        public static string pTechHxLaborSumm {
            get {
                return ResourceManager.GetString("pTechHxLaborSumm", resourceCulture);
            }
        }
        
        public static string pTechHxLaborWIPCommDet {
            get {
                return ResourceManager.GetString("pTechHxLaborWIPCommDet", resourceCulture);
            }
        }
        
        public static string pTechHxLaborWIPCommSumm {
            get {
                return ResourceManager.GetString("pTechHxLaborWIPCommSumm", resourceCulture);
            }
        }
        
        public static string pTechHxLaborWIPDet {
            get {
                return ResourceManager.GetString("pTechHxLaborWIPDet", resourceCulture);
            }
        }
        
        public static string pTechHxLaborWIPGPDet {
            get {
                return ResourceManager.GetString("pTechHxLaborWIPGPDet", resourceCulture);
            }
        }
        
        public static string pTechHxLaborWIPGPSumm {
            get {
                return ResourceManager.GetString("pTechHxLaborWIPGPSumm", resourceCulture);
            }
        }
        
        public static string pTechHxLaborWIPSumm {
            get {
                return ResourceManager.GetString("pTechHxLaborWIPSumm", resourceCulture);
            }
        }
        
        public static string pTechHxPartCommDet {
            get {
                return ResourceManager.GetString("pTechHxPartCommDet", resourceCulture);
            }
        }
        
        public static string pTechHxPartCommSumm {
            get {
                return ResourceManager.GetString("pTechHxPartCommSumm", resourceCulture);
            }
        }
        
        public static string pTechHxPartCommWIPDet {
            get {
                return ResourceManager.GetString("pTechHxPartCommWIPDet", resourceCulture);
            }
        }
        
        public static string pTechHxPartCommWIPSumm {
            get {
                return ResourceManager.GetString("pTechHxPartCommWIPSumm", resourceCulture);
            }
        }
        
        public static string pTechHxPartDet {
            get {
                return ResourceManager.GetString("pTechHxPartDet", resourceCulture);
            }
        }
        
        public static string pTechHxPartSumm {
            get {
                return ResourceManager.GetString("pTechHxPartSumm", resourceCulture);
            }
        }
        
        public static string pTechHxPartWIPDet {
            get {
                return ResourceManager.GetString("pTechHxPartWIPDet", resourceCulture);
            }
        }
        
        public static string pTechHxPartWIPSumm {
            get {
                return ResourceManager.GetString("pTechHxPartWIPSumm", resourceCulture);
            }
        }
        
        public static string pTechHxTireCommDet {
            get {
                return ResourceManager.GetString("pTechHxTireCommDet", resourceCulture);
            }
        }
        
        public static string pTechHxTireCommSumm {
            get {
                return ResourceManager.GetString("pTechHxTireCommSumm", resourceCulture);
            }
        }
        
        public static string pTechHxTireCommWIPDet {
            get {
                return ResourceManager.GetString("pTechHxTireCommWIPDet", resourceCulture);
            }
        }
        
        public static string pTechHxTireCommWIPSumm {
            get {
                return ResourceManager.GetString("pTechHxTireCommWIPSumm", resourceCulture);
            }
        }
        
        public static string pTechHxTireDet {
            get {
                return ResourceManager.GetString("pTechHxTireDet", resourceCulture);
            }
        }
        
        public static string pTechHxTireSumm {
            get {
                return ResourceManager.GetString("pTechHxTireSumm", resourceCulture);
            }
        }
        
        public static string pTechHxTireWIPDet {
            get {
                return ResourceManager.GetString("pTechHxTireWIPDet", resourceCulture);
            }
        }
        
        public static string pTechHxTireWIPSumm {
            get {
                return ResourceManager.GetString("pTechHxTireWIPSumm", resourceCulture);
            }
        }
        
        public static string pTechLaborComp {
            get {
                return ResourceManager.GetString("pTechLaborComp", resourceCulture);
            }
        }
        
        public static string pTechList {
            get {
                return ResourceManager.GetString("pTechList", resourceCulture);
            }
        }
        
        public static string pTechnician {
            get {
                return ResourceManager.GetString("pTechnician", resourceCulture);
            }
        }
        
        public static string pTechnicianC {
            get {
                return ResourceManager.GetString("pTechnicianC", resourceCulture);
            }
        }
        
        public static string pTechniciansDet {
            get {
                return ResourceManager.GetString("pTechniciansDet", resourceCulture);
            }
        }
        
        public static string pTechniciansSumm {
            get {
                return ResourceManager.GetString("pTechniciansSumm", resourceCulture);
            }
        }
        
        public static string pTechPartInst {
            get {
                return ResourceManager.GetString("pTechPartInst", resourceCulture);
            }
        }
        
        public static string pTechTireInst {
            get {
                return ResourceManager.GetString("pTechTireInst", resourceCulture);
            }
        }
        
        public static string pTechWorksheet {
            get {
                return ResourceManager.GetString("pTechWorksheet", resourceCulture);
            }
        }
        
        public static string pTen {
            get {
                return ResourceManager.GetString("pTen", resourceCulture);
            }
        }
        
        public static string pThisMo {
            get {
                return ResourceManager.GetString("pThisMo", resourceCulture);
            }
        }
        
        public static string pTicket {
            get {
                return ResourceManager.GetString("pTicket", resourceCulture);
            }
        }
        
        public static string pTime {
            get {
                return ResourceManager.GetString("pTime", resourceCulture);
            }
        }
        
        public static string pTimeC {
            get {
                return ResourceManager.GetString("pTimeC", resourceCulture);
            }
        }
        
        public static string pTimeClockCount {
            get {
                return ResourceManager.GetString("pTimeClockCount", resourceCulture);
            }
        }
        
        public static string pTimeClockROTitleDet {
            get {
                return ResourceManager.GetString("pTimeClockROTitleDet", resourceCulture);
            }
        }
        
        public static string pTimeClockROTitleSumm {
            get {
                return ResourceManager.GetString("pTimeClockROTitleSumm", resourceCulture);
            }
        }
        
        public static string pTimeClockTitleDet {
            get {
                return ResourceManager.GetString("pTimeClockTitleDet", resourceCulture);
            }
        }
        
        public static string pTimeClockTitleSumm {
            get {
                return ResourceManager.GetString("pTimeClockTitleSumm", resourceCulture);
            }
        }
        
        public static string pTimeIn {
            get {
                return ResourceManager.GetString("pTimeIn", resourceCulture);
            }
        }
        
        public static string pTimeOut {
            get {
                return ResourceManager.GetString("pTimeOut", resourceCulture);
            }
        }
        
        public static string pTire {
            get {
                return ResourceManager.GetString("pTire", resourceCulture);
            }
        }
        
        public static string pTireCap {
            get {
                return ResourceManager.GetString("pTireCap", resourceCulture);
            }
        }
        
        public static string pTireCount {
            get {
                return ResourceManager.GetString("pTireCount", resourceCulture);
            }
        }
        
        public static string pTireEst {
            get {
                return ResourceManager.GetString("pTireEst", resourceCulture);
            }
        }
        
        public static string pTireEstArtNo {
            get {
                return ResourceManager.GetString("pTireEstArtNo", resourceCulture);
            }
        }
        
        public static string pTireEstMan {
            get {
                return ResourceManager.GetString("pTireEstMan", resourceCulture);
            }
        }
        
        public static string pTireEstSize {
            get {
                return ResourceManager.GetString("pTireEstSize", resourceCulture);
            }
        }
        
        public static string pTireEstType {
            get {
                return ResourceManager.GetString("pTireEstType", resourceCulture);
            }
        }
        
        public static string pTireEstWhere {
            get {
                return ResourceManager.GetString("pTireEstWhere", resourceCulture);
            }
        }
        
        public static string pTireGroup {
            get {
                return ResourceManager.GetString("pTireGroup", resourceCulture);
            }
        }
        
        public static string pTireHxCount {
            get {
                return ResourceManager.GetString("pTireHxCount", resourceCulture);
            }
        }
        
        public static string pTireMatrix {
            get {
                return ResourceManager.GetString("pTireMatrix", resourceCulture);
            }
        }
        
        public static string pTirePressureAdjTo {
            get {
                return ResourceManager.GetString("pTirePressureAdjTo", resourceCulture);
            }
        }
        
        public static string pTirePressureDeclined {
            get {
                return ResourceManager.GetString("pTirePressureDeclined", resourceCulture);
            }
        }
        
        public static string pTirePressureGVWR {
            get {
                return ResourceManager.GetString("pTirePressureGVWR", resourceCulture);
            }
        }
        
        public static string pTirePressureIn {
            get {
                return ResourceManager.GetString("pTirePressureIn", resourceCulture);
            }
        }
        
        public static string pTirePressureNitrogen {
            get {
                return ResourceManager.GetString("pTirePressureNitrogen", resourceCulture);
            }
        }
        
        public static string pTirePressureNotCompleted {
            get {
                return ResourceManager.GetString("pTirePressureNotCompleted", resourceCulture);
            }
        }
        
        public static string pTirePressurePSI {
            get {
                return ResourceManager.GetString("pTirePressurePSI", resourceCulture);
            }
        }
        
        public static string pTirePressureSpec {
            get {
                return ResourceManager.GetString("pTirePressureSpec", resourceCulture);
            }
        }
        
        public static string pTirePressureTires1 {
            get {
                return ResourceManager.GetString("pTirePressureTires1", resourceCulture);
            }
        }
        
        public static string pTirePressureTires2 {
            get {
                return ResourceManager.GetString("pTirePressureTires2", resourceCulture);
            }
        }
        
        public static string pTirePressureUnsafe {
            get {
                return ResourceManager.GetString("pTirePressureUnsafe", resourceCulture);
            }
        }
        
        public static string pTires {
            get {
                return ResourceManager.GetString("pTires", resourceCulture);
            }
        }
        
        public static string pTireSalesByArtNo {
            get {
                return ResourceManager.GetString("pTireSalesByArtNo", resourceCulture);
            }
        }
        
        public static string pTireSalesByMan {
            get {
                return ResourceManager.GetString("pTireSalesByMan", resourceCulture);
            }
        }
        
        public static string pTireSalesBySize {
            get {
                return ResourceManager.GetString("pTireSalesBySize", resourceCulture);
            }
        }
        
        public static string pTireSalesByType {
            get {
                return ResourceManager.GetString("pTireSalesByType", resourceCulture);
            }
        }
        
        public static string pTiresAtOrBelow {
            get {
                return ResourceManager.GetString("pTiresAtOrBelow", resourceCulture);
            }
        }
        
        public static string pTiresBelow {
            get {
                return ResourceManager.GetString("pTiresBelow", resourceCulture);
            }
        }
        
        public static string pTiresByArtNo {
            get {
                return ResourceManager.GetString("pTiresByArtNo", resourceCulture);
            }
        }
        
        public static string pTiresByGroup {
            get {
                return ResourceManager.GetString("pTiresByGroup", resourceCulture);
            }
        }
        
        public static string pTiresByLoc {
            get {
                return ResourceManager.GetString("pTiresByLoc", resourceCulture);
            }
        }
        
        public static string pTiresByMan {
            get {
                return ResourceManager.GetString("pTiresByMan", resourceCulture);
            }
        }
        
        public static string pTiresBySize {
            get {
                return ResourceManager.GetString("pTiresBySize", resourceCulture);
            }
        }
        
        public static string pTiresByType {
            get {
                return ResourceManager.GetString("pTiresByType", resourceCulture);
            }
        }
        
        public static string pTiresD {
            get {
                return ResourceManager.GetString("pTiresD", resourceCulture);
            }
        }
        
        public static string pTiresIssued {
            get {
                return ResourceManager.GetString("pTiresIssued", resourceCulture);
            }
        }
        
        public static string pTiresIssuedCont {
            get {
                return ResourceManager.GetString("pTiresIssuedCont", resourceCulture);
            }
        }
        
        public static string pTireSizeCap {
            get {
                return ResourceManager.GetString("pTireSizeCap", resourceCulture);
            }
        }
        
        public static string pTiresNeverSold {
            get {
                return ResourceManager.GetString("pTiresNeverSold", resourceCulture);
            }
        }
        
        public static string pTiresSoldArtNo {
            get {
                return ResourceManager.GetString("pTiresSoldArtNo", resourceCulture);
            }
        }
        
        public static string pTiresSoldDate {
            get {
                return ResourceManager.GetString("pTiresSoldDate", resourceCulture);
            }
        }
        
        public static string pTiresSoldSize {
            get {
                return ResourceManager.GetString("pTiresSoldSize", resourceCulture);
            }
        }
        
        public static string pTiresSoldType {
            get {
                return ResourceManager.GetString("pTiresSoldType", resourceCulture);
            }
        }
        
        public static string pTitle {
            get {
                return ResourceManager.GetString("pTitle", resourceCulture);
            }
        }
        
        public static string pTitleCap {
            get {
                return ResourceManager.GetString("pTitleCap", resourceCulture);
            }
        }
        
        public static string pTo {
            get {
                return ResourceManager.GetString("pTo", resourceCulture);
            }
        }
        
        public static string pTotal {
            get {
                return ResourceManager.GetString("pTotal", resourceCulture);
            }
        }
        
        public static string pTotalARDC {
            get {
                return ResourceManager.GetString("pTotalARDC", resourceCulture);
            }
        }
        
        public static string pTotalC {
            get {
                return ResourceManager.GetString("pTotalC", resourceCulture);
            }
        }
        
        public static string pTotalCAP {
            get {
                return ResourceManager.GetString("pTotalCAP", resourceCulture);
            }
        }
        
        public static string pTotalCapD {
            get {
                return ResourceManager.GetString("pTotalCapD", resourceCulture);
            }
        }
        
        public static string pTotalCollectedDC {
            get {
                return ResourceManager.GetString("pTotalCollectedDC", resourceCulture);
            }
        }
        
        public static string pTotalCS {
            get {
                return ResourceManager.GetString("pTotalCS", resourceCulture);
            }
        }
        
        public static string pTotalD {
            get {
                return ResourceManager.GetString("pTotalD", resourceCulture);
            }
        }
        
        public static string pTotalDC {
            get {
                return ResourceManager.GetString("pTotalDC", resourceCulture);
            }
        }
        
        public static string pTotalDispFee {
            get {
                return ResourceManager.GetString("pTotalDispFee", resourceCulture);
            }
        }
        
        public static string pTotalFET {
            get {
                return ResourceManager.GetString("pTotalFET", resourceCulture);
            }
        }
        
        public static string pTotalFluids {
            get {
                return ResourceManager.GetString("pTotalFluids", resourceCulture);
            }
        }
        
        public static string pTotalGoals {
            get {
                return ResourceManager.GetString("pTotalGoals", resourceCulture);
            }
        }
        
        public static string pTotalGP {
            get {
                return ResourceManager.GetString("pTotalGP", resourceCulture);
            }
        }
        
        public static string pTotalHazWaste {
            get {
                return ResourceManager.GetString("pTotalHazWaste", resourceCulture);
            }
        }
        
        public static string pTotalIncDiscounts {
            get {
                return ResourceManager.GetString("pTotalIncDiscounts", resourceCulture);
            }
        }
        
        public static string pTotalIncomeDC {
            get {
                return ResourceManager.GetString("pTotalIncomeDC", resourceCulture);
            }
        }
        
        public static string pTotalLabor {
            get {
                return ResourceManager.GetString("pTotalLabor", resourceCulture);
            }
        }
        
        public static string pTotalMarket {
            get {
                return ResourceManager.GetString("pTotalMarket", resourceCulture);
            }
        }
        
        public static string pTotalMP {
            get {
                return ResourceManager.GetString("pTotalMP", resourceCulture);
            }
        }
        
        public static string pTotalParts {
            get {
                return ResourceManager.GetString("pTotalParts", resourceCulture);
            }
        }
        
        public static string pTotalRdHaz {
            get {
                return ResourceManager.GetString("pTotalRdHaz", resourceCulture);
            }
        }
        
        public static string pTotalSales {
            get {
                return ResourceManager.GetString("pTotalSales", resourceCulture);
            }
        }
        
        public static string pTotalSalesDC {
            get {
                return ResourceManager.GetString("pTotalSalesDC", resourceCulture);
            }
        }
        
        public static string pTotalsC {
            get {
                return ResourceManager.GetString("pTotalsC", resourceCulture);
            }
        }
        
        public static string pTotalsCD {
            get {
                return ResourceManager.GetString("pTotalsCD", resourceCulture);
            }
        }
        
        public static string pTotalsCostDC {
            get {
                return ResourceManager.GetString("pTotalsCostDC", resourceCulture);
            }
        }
        
        public static string pTotalsDC {
            get {
                return ResourceManager.GetString("pTotalsDC", resourceCulture);
            }
        }
        
        public static string pTotalsFor {
            get {
                return ResourceManager.GetString("pTotalsFor", resourceCulture);
            }
        }
        
        public static string pTotalsRetailDC {
            get {
                return ResourceManager.GetString("pTotalsRetailDC", resourceCulture);
            }
        }
        
        public static string pTotalStDisp {
            get {
                return ResourceManager.GetString("pTotalStDisp", resourceCulture);
            }
        }
        
        public static string pTotalStore1 {
            get {
                return ResourceManager.GetString("pTotalStore1", resourceCulture);
            }
        }
        
        public static string pTotalStore2 {
            get {
                return ResourceManager.GetString("pTotalStore2", resourceCulture);
            }
        }
        
        public static string pTotalSublet {
            get {
                return ResourceManager.GetString("pTotalSublet", resourceCulture);
            }
        }
        
        public static string pTotalTax {
            get {
                return ResourceManager.GetString("pTotalTax", resourceCulture);
            }
        }
        
        public static string pTotalTaxDCS {
            get {
                return ResourceManager.GetString("pTotalTaxDCS", resourceCulture);
            }
        }
        
        public static string pTotalTires {
            get {
                return ResourceManager.GetString("pTotalTires", resourceCulture);
            }
        }
        
        public static string pTwenty {
            get {
                return ResourceManager.GetString("pTwenty", resourceCulture);
            }
        }
        
        public static string pType {
            get {
                return ResourceManager.GetString("pType", resourceCulture);
            }
        }
        
        public static string pTypeCap {
            get {
                return ResourceManager.GetString("pTypeCap", resourceCulture);
            }
        }
        
        public static string pUnassignedCap {
            get {
                return ResourceManager.GetString("pUnassignedCap", resourceCulture);
            }
        }
        
        public static string pUpdated {
            get {
                return ResourceManager.GetString("pUpdated", resourceCulture);
            }
        }
        
        public static string pUpdatedC {
            get {
                return ResourceManager.GetString("pUpdatedC", resourceCulture);
            }
        }
        
        public static string pValves {
            get {
                return ResourceManager.GetString("pValves", resourceCulture);
            }
        }
        
        public static string pVar1 {
            get {
                return ResourceManager.GetString("pVar1", resourceCulture);
            }
        }
        
        public static string pVar2 {
            get {
                return ResourceManager.GetString("pVar2", resourceCulture);
            }
        }
        
        public static string pVar3 {
            get {
                return ResourceManager.GetString("pVar3", resourceCulture);
            }
        }
        
        public static string pVar4 {
            get {
                return ResourceManager.GetString("pVar4", resourceCulture);
            }
        }
        
        public static string pVar5 {
            get {
                return ResourceManager.GetString("pVar5", resourceCulture);
            }
        }
        
        public static string pVeh {
            get {
                return ResourceManager.GetString("pVeh", resourceCulture);
            }
        }
        
        public static string pVehC {
            get {
                return ResourceManager.GetString("pVehC", resourceCulture);
            }
        }
        
        public static string pVehicleLaborHx {
            get {
                return ResourceManager.GetString("pVehicleLaborHx", resourceCulture);
            }
        }
        
        public static string pVIN {
            get {
                return ResourceManager.GetString("pVIN", resourceCulture);
            }
        }
        
        public static string pVisits {
            get {
                return ResourceManager.GetString("pVisits", resourceCulture);
            }
        }
        
        public static string pVoidedPay {
            get {
                return ResourceManager.GetString("pVoidedPay", resourceCulture);
            }
        }
        
        public static string pVoidedTrans {
            get {
                return ResourceManager.GetString("pVoidedTrans", resourceCulture);
            }
        }
        
        public static string pWarranty {
            get {
                return ResourceManager.GetString("pWarranty", resourceCulture);
            }
        }
        
        public static string pWarrantyCS {
            get {
                return ResourceManager.GetString("pWarrantyCS", resourceCulture);
            }
        }
        
        public static string pWis1 {
            get {
                return ResourceManager.GetString("pWis1", resourceCulture);
            }
        }
        
        public static string pWis2 {
            get {
                return ResourceManager.GetString("pWis2", resourceCulture);
            }
        }
        
        public static string pWis3 {
            get {
                return ResourceManager.GetString("pWis3", resourceCulture);
            }
        }
        
        public static string pWisA {
            get {
                return ResourceManager.GetString("pWisA", resourceCulture);
            }
        }
        
        public static string pWisB {
            get {
                return ResourceManager.GetString("pWisB", resourceCulture);
            }
        }
        
        public static string pWisC {
            get {
                return ResourceManager.GetString("pWisC", resourceCulture);
            }
        }
        
        public static string pWiscDisc1 {
            get {
                return ResourceManager.GetString("pWiscDisc1", resourceCulture);
            }
        }
        
        public static string pWiscDisc2 {
            get {
                return ResourceManager.GetString("pWiscDisc2", resourceCulture);
            }
        }
        
        public static string pWisNoContact {
            get {
                return ResourceManager.GetString("pWisNoContact", resourceCulture);
            }
        }
        
        public static string pWorked {
            get {
                return ResourceManager.GetString("pWorked", resourceCulture);
            }
        }
        
        public static string pWorkPhoneC {
            get {
                return ResourceManager.GetString("pWorkPhoneC", resourceCulture);
            }
        }
        
        public static string pYes {
            get {
                return ResourceManager.GetString("pYes", resourceCulture);
            }
        }
        
        public static string pYesCap {
            get {
                return ResourceManager.GetString("pYesCap", resourceCulture);
            }
        }
        
        public static string sSplitServWri {
            get {
                return ResourceManager.GetString("sSplitServWri", resourceCulture);
            }
        }
        
        public static string sSplitServWriOG {
            get {
                return ResourceManager.GetString("sSplitServWriOG", resourceCulture);
            }
        }
        
        public static string sSplitTech {
            get {
                return ResourceManager.GetString("sSplitTech", resourceCulture);
            }
        }
    }
}
