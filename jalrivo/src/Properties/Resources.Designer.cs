namespace jalrivo.dll.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("jalrivo.dll.Properties.Resources", typeof(Resources).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap add16 {
            get {
                object obj = ResourceManager.GetObject("add16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap arrow32 {
            get {
                object obj = ResourceManager.GetObject("arrow32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string carFaxSDRDisclaimer {
            get {
                return ResourceManager.GetString("carFaxSDRDisclaimer", resourceCulture);
            }
        }
        
        public static string carFaxSDRDisclaimerCap {
            get {
                return ResourceManager.GetString("carFaxSDRDisclaimerCap", resourceCulture);
            }
        }
        
        public static string carQuestCategory {
            get {
                return ResourceManager.GetString("carQuestCategory", resourceCulture);
            }
        }
        
        public static string carQuestCharge {
            get {
                return ResourceManager.GetString("carQuestCharge", resourceCulture);
            }
        }
        
        public static string carQuestCombo {
            get {
                return ResourceManager.GetString("carQuestCombo", resourceCulture);
            }
        }
        
        public static string carQuestComponent {
            get {
                return ResourceManager.GetString("carQuestComponent", resourceCulture);
            }
        }
        
        public static string carQuestDC {
            get {
                return ResourceManager.GetString("carQuestDC", resourceCulture);
            }
        }
        
        public static string carQuestDescription {
            get {
                return ResourceManager.GetString("carQuestDescription", resourceCulture);
            }
        }
        
        public static string carQuestFrontPSI {
            get {
                return ResourceManager.GetString("carQuestFrontPSI", resourceCulture);
            }
        }
        
        public static string carQuestFtLbs {
            get {
                return ResourceManager.GetString("carQuestFtLbs", resourceCulture);
            }
        }
        
        public static string carQuestHPArticle {
            get {
                return ResourceManager.GetString("carQuestHPArticle", resourceCulture);
            }
        }
        
        public static string carQuestHPDiagrams {
            get {
                return ResourceManager.GetString("carQuestHPDiagrams", resourceCulture);
            }
        }
        
        public static string carQuestHPFluids {
            get {
                return ResourceManager.GetString("carQuestHPFluids", resourceCulture);
            }
        }
        
        public static string carQuestHPJob {
            get {
                return ResourceManager.GetString("carQuestHPJob", resourceCulture);
            }
        }
        
        public static string carQuestHPLabor {
            get {
                return ResourceManager.GetString("carQuestHPLabor", resourceCulture);
            }
        }
        
        public static string carQuestHPNAParts {
            get {
                return ResourceManager.GetString("carQuestHPNAParts", resourceCulture);
            }
        }
        
        public static string carQuestHPParts {
            get {
                return ResourceManager.GetString("carQuestHPParts", resourceCulture);
            }
        }
        
        public static string carQuestHPRecall {
            get {
                return ResourceManager.GetString("carQuestHPRecall", resourceCulture);
            }
        }
        
        public static string carQuestHPService {
            get {
                return ResourceManager.GetString("carQuestHPService", resourceCulture);
            }
        }
        
        public static string carQuestHPTires {
            get {
                return ResourceManager.GetString("carQuestHPTires", resourceCulture);
            }
        }
        
        public static string carQuestHPTSB {
            get {
                return ResourceManager.GetString("carQuestHPTSB", resourceCulture);
            }
        }
        
        public static string carQuestHPWeb {
            get {
                return ResourceManager.GetString("carQuestHPWeb", resourceCulture);
            }
        }
        
        public static string carQuestJobArticles {
            get {
                return ResourceManager.GetString("carQuestJobArticles", resourceCulture);
            }
        }
        
        public static string carQuestJobDiagrams {
            get {
                return ResourceManager.GetString("carQuestJobDiagrams", resourceCulture);
            }
        }
        
        public static string carQuestJobFluids {
            get {
                return ResourceManager.GetString("carQuestJobFluids", resourceCulture);
            }
        }
        
        public static string carQuestJobLabor {
            get {
                return ResourceManager.GetString("carQuestJobLabor", resourceCulture);
            }
        }
        
        public static string carQuestJobParts {
            get {
                return ResourceManager.GetString("carQuestJobParts", resourceCulture);
            }
        }
        
        public static string carQuestJobRecall {
            get {
                return ResourceManager.GetString("carQuestJobRecall", resourceCulture);
            }
        }
        
        public static string carQuestJobTires {
            get {
                return ResourceManager.GetString("carQuestJobTires", resourceCulture);
            }
        }
        
        public static string carQuestJobTSB {
            get {
                return ResourceManager.GetString("carQuestJobTSB", resourceCulture);
            }
        }
        
        public static string carQuestLine {
            get {
                return ResourceManager.GetString("carQuestLine", resourceCulture);
            }
        }
        
        public static string carQuestLink {
            get {
                return ResourceManager.GetString("carQuestLink", resourceCulture);
            }
        }
        
        public static string carQuestLoad {
            get {
                return ResourceManager.GetString("carQuestLoad", resourceCulture);
            }
        }
        
        public static string carQuestMeasure {
            get {
                return ResourceManager.GetString("carQuestMeasure", resourceCulture);
            }
        }
        
        public static string carQuestMileage {
            get {
                return ResourceManager.GetString("carQuestMileage", resourceCulture);
            }
        }
        
        public static string carQuestNetwork {
            get {
                return ResourceManager.GetString("carQuestNetwork", resourceCulture);
            }
        }
        
        public static string carQuestNoArticle {
            get {
                return ResourceManager.GetString("carQuestNoArticle", resourceCulture);
            }
        }
        
        public static string carQuestNoFluids {
            get {
                return ResourceManager.GetString("carQuestNoFluids", resourceCulture);
            }
        }
        
        public static string carQuestNoLabor {
            get {
                return ResourceManager.GetString("carQuestNoLabor", resourceCulture);
            }
        }
        
        public static string carQuestNoService {
            get {
                return ResourceManager.GetString("carQuestNoService", resourceCulture);
            }
        }
        
        public static string carQuestNoSupp {
            get {
                return ResourceManager.GetString("carQuestNoSupp", resourceCulture);
            }
        }
        
        public static string carQuestNoSuppCap {
            get {
                return ResourceManager.GetString("carQuestNoSuppCap", resourceCulture);
            }
        }
        
        public static string carQuestNotes {
            get {
                return ResourceManager.GetString("carQuestNotes", resourceCulture);
            }
        }
        
        public static string carQuestNotesCS {
            get {
                return ResourceManager.GetString("carQuestNotesCS", resourceCulture);
            }
        }
        
        public static string carQuestNotesSCSCS {
            get {
                return ResourceManager.GetString("carQuestNotesSCSCS", resourceCulture);
            }
        }
        
        public static string carQuestNoTires {
            get {
                return ResourceManager.GetString("carQuestNoTires", resourceCulture);
            }
        }
        
        public static string carQuestOperation {
            get {
                return ResourceManager.GetString("carQuestOperation", resourceCulture);
            }
        }
        
        public static string carQuestPerCar {
            get {
                return ResourceManager.GetString("carQuestPerCar", resourceCulture);
            }
        }
        
        public static string carQuestPerCase {
            get {
                return ResourceManager.GetString("carQuestPerCase", resourceCulture);
            }
        }
        
        public static string carQuestPic {
            get {
                return ResourceManager.GetString("carQuestPic", resourceCulture);
            }
        }
        
        public static string carQuestPSI {
            get {
                return ResourceManager.GetString("carQuestPSI", resourceCulture);
            }
        }
        
        public static string carQuestPublished {
            get {
                return ResourceManager.GetString("carQuestPublished", resourceCulture);
            }
        }
        
        public static string carQuestRearPSI {
            get {
                return ResourceManager.GetString("carQuestRearPSI", resourceCulture);
            }
        }
        
        public static string carQuestSize {
            get {
                return ResourceManager.GetString("carQuestSize", resourceCulture);
            }
        }
        
        public static string carQuestSkillLevel {
            get {
                return ResourceManager.GetString("carQuestSkillLevel", resourceCulture);
            }
        }
        
        public static string carQuestSpec {
            get {
                return ResourceManager.GetString("carQuestSpec", resourceCulture);
            }
        }
        
        public static string carQuestSpeed {
            get {
                return ResourceManager.GetString("carQuestSpeed", resourceCulture);
            }
        }
        
        public static string carQuestStore {
            get {
                return ResourceManager.GetString("carQuestStore", resourceCulture);
            }
        }
        
        public static string carQuestTitle {
            get {
                return ResourceManager.GetString("carQuestTitle", resourceCulture);
            }
        }
        
        public static string carQuestTorque {
            get {
                return ResourceManager.GetString("carQuestTorque", resourceCulture);
            }
        }
        
        public static string carQuestWarranty {
            get {
                return ResourceManager.GetString("carQuestWarranty", resourceCulture);
            }
        }
        
        public static string cqError {
            get {
                return ResourceManager.GetString("cqError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap delete16 {
            get {
                object obj = ResourceManager.GetObject("delete16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string dstError {
            get {
                return ResourceManager.GetString("dstError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap edit32 {
            get {
                object obj = ResourceManager.GetObject("edit32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string eOrderErrorCap {
            get {
                return ResourceManager.GetString("eOrderErrorCap", resourceCulture);
            }
        }
        
        public static string ePartError {
            get {
                return ResourceManager.GetString("ePartError", resourceCulture);
            }
        }
        
        public static string epicorError {
            get {
                return ResourceManager.GetString("epicorError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap help16 {
            get {
                object obj = ResourceManager.GetObject("help16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string iapError {
            get {
                return ResourceManager.GetString("iapError", resourceCulture);
            }
        }
        
        public static string msgAAIAData {
            get {
                return ResourceManager.GetString("msgAAIAData", resourceCulture);
            }
        }
        
        public static string msgAspirationDup {
            get {
                return ResourceManager.GetString("msgAspirationDup", resourceCulture);
            }
        }
        
        public static string msgAspirationQuote {
            get {
                return ResourceManager.GetString("msgAspirationQuote", resourceCulture);
            }
        }
        
        public static string msgAspirationReq {
            get {
                return ResourceManager.GetString("msgAspirationReq", resourceCulture);
            }
        }
        
        public static string msgBrakeABSQuote {
            get {
                return ResourceManager.GetString("msgBrakeABSQuote", resourceCulture);
            }
        }
        
        public static string msgBrakeABSReq {
            get {
                return ResourceManager.GetString("msgBrakeABSReq", resourceCulture);
            }
        }
        
        public static string msgBrakeConfigDup {
            get {
                return ResourceManager.GetString("msgBrakeConfigDup", resourceCulture);
            }
        }
        
        public static string msgBrakeConfigFrontReq {
            get {
                return ResourceManager.GetString("msgBrakeConfigFrontReq", resourceCulture);
            }
        }
        
        public static string msgBrakeConfigRearReq {
            get {
                return ResourceManager.GetString("msgBrakeConfigRearReq", resourceCulture);
            }
        }
        
        public static string msgBrakeFrontQuote {
            get {
                return ResourceManager.GetString("msgBrakeFrontQuote", resourceCulture);
            }
        }
        
        public static string msgBrakeRearQuote {
            get {
                return ResourceManager.GetString("msgBrakeRearQuote", resourceCulture);
            }
        }
        
        public static string msgBrakeSystemQuote {
            get {
                return ResourceManager.GetString("msgBrakeSystemQuote", resourceCulture);
            }
        }
        
        public static string msgBrakeSystemReq {
            get {
                return ResourceManager.GetString("msgBrakeSystemReq", resourceCulture);
            }
        }
        
        public static string msgCountryCodeDup {
            get {
                return ResourceManager.GetString("msgCountryCodeDup", resourceCulture);
            }
        }
        
        public static string msgCountryCodeQuote {
            get {
                return ResourceManager.GetString("msgCountryCodeQuote", resourceCulture);
            }
        }
        
        public static string msgCountryCodeReq {
            get {
                return ResourceManager.GetString("msgCountryCodeReq", resourceCulture);
            }
        }
        
        public static string msgCountryDup {
            get {
                return ResourceManager.GetString("msgCountryDup", resourceCulture);
            }
        }
        
        public static string msgCountryQuote {
            get {
                return ResourceManager.GetString("msgCountryQuote", resourceCulture);
            }
        }
        
        public static string msgCountryReq {
            get {
                return ResourceManager.GetString("msgCountryReq", resourceCulture);
            }
        }
        
        public static string msgDelete {
            get {
                return ResourceManager.GetString("msgDelete", resourceCulture);
            }
        }
        
        public static string msgDeleteCap {
            get {
                return ResourceManager.GetString("msgDeleteCap", resourceCulture);
            }
        }
        
        public static string msgDriveTypeDup {
            get {
                return ResourceManager.GetString("msgDriveTypeDup", resourceCulture);
            }
        }
        
        public static string msgDriveTypeQuote {
            get {
                return ResourceManager.GetString("msgDriveTypeQuote", resourceCulture);
            }
        }
        
        public static string msgDriveTypeReq {
            get {
                return ResourceManager.GetString("msgDriveTypeReq", resourceCulture);
            }
        }
        
        public static string msgEndValid {
            get {
                return ResourceManager.GetString("msgEndValid", resourceCulture);
            }
        }
        
        public static string msgEOrderPartialSuccessCap {
            get {
                return ResourceManager.GetString("msgEOrderPartialSuccessCap", resourceCulture);
            }
        }
        
        public static string msgEOrderSuccess1 {
            get {
                return ResourceManager.GetString("msgEOrderSuccess1", resourceCulture);
            }
        }
        
        public static string msgEOrderSuccess2 {
            get {
                return ResourceManager.GetString("msgEOrderSuccess2", resourceCulture);
            }
        }
        
        public static string msgEOrderSuccess3 {
            get {
                return ResourceManager.GetString("msgEOrderSuccess3", resourceCulture);
            }
        }
        
        public static string msgEOrderSuccess4 {
            get {
                return ResourceManager.GetString("msgEOrderSuccess4", resourceCulture);
            }
        }
        
        public static string msgEOrderSuccess5 {
            get {
                return ResourceManager.GetString("msgEOrderSuccess5", resourceCulture);
            }
        }
        
        public static string msgEOrderSuccessCap {
            get {
                return ResourceManager.GetString("msgEOrderSuccessCap", resourceCulture);
            }
        }
        
        public static string msgEOrderSuccessNo {
            get {
                return ResourceManager.GetString("msgEOrderSuccessNo", resourceCulture);
            }
        }
        
        public static string msgEOrderSuccessNoCap {
            get {
                return ResourceManager.GetString("msgEOrderSuccessNoCap", resourceCulture);
            }
        }
        
        public static string msgFuelDup {
            get {
                return ResourceManager.GetString("msgFuelDup", resourceCulture);
            }
        }
        
        public static string msgFuelQuote {
            get {
                return ResourceManager.GetString("msgFuelQuote", resourceCulture);
            }
        }
        
        public static string msgFuelReq {
            get {
                return ResourceManager.GetString("msgFuelReq", resourceCulture);
            }
        }
        
        public static string msgIDDup {
            get {
                return ResourceManager.GetString("msgIDDup", resourceCulture);
            }
        }
        
        public static string msgIDReq {
            get {
                return ResourceManager.GetString("msgIDReq", resourceCulture);
            }
        }
        
        public static string msgIDReqNo {
            get {
                return ResourceManager.GetString("msgIDReqNo", resourceCulture);
            }
        }
        
        public static string msgIDReqNoZero {
            get {
                return ResourceManager.GetString("msgIDReqNoZero", resourceCulture);
            }
        }
        
        public static string msgIgnitionDup {
            get {
                return ResourceManager.GetString("msgIgnitionDup", resourceCulture);
            }
        }
        
        public static string msgIgnitionQuote {
            get {
                return ResourceManager.GetString("msgIgnitionQuote", resourceCulture);
            }
        }
        
        public static string msgIgnitionReq {
            get {
                return ResourceManager.GetString("msgIgnitionReq", resourceCulture);
            }
        }
        
        public static string msgImportError {
            get {
                return ResourceManager.GetString("msgImportError", resourceCulture);
            }
        }
        
        public static string msgImportSuccess {
            get {
                return ResourceManager.GetString("msgImportSuccess", resourceCulture);
            }
        }
        
        public static string msgInvalidCheckDigit {
            get {
                return ResourceManager.GetString("msgInvalidCheckDigit", resourceCulture);
            }
        }
        
        public static string msgInvalidData {
            get {
                return ResourceManager.GetString("msgInvalidData", resourceCulture);
            }
        }
        
        public static string msgInvalidI {
            get {
                return ResourceManager.GetString("msgInvalidI", resourceCulture);
            }
        }
        
        public static string msgInvalidO {
            get {
                return ResourceManager.GetString("msgInvalidO", resourceCulture);
            }
        }
        
        public static string msgInvalidQ {
            get {
                return ResourceManager.GetString("msgInvalidQ", resourceCulture);
            }
        }
        
        public static string msgInvalidVIN {
            get {
                return ResourceManager.GetString("msgInvalidVIN", resourceCulture);
            }
        }
        
        public static string msgMakeDup {
            get {
                return ResourceManager.GetString("msgMakeDup", resourceCulture);
            }
        }
        
        public static string msgMakeQuote {
            get {
                return ResourceManager.GetString("msgMakeQuote", resourceCulture);
            }
        }
        
        public static string msgMakeReq {
            get {
                return ResourceManager.GetString("msgMakeReq", resourceCulture);
            }
        }
        
        public static string msgNoAAIADatabase {
            get {
                return ResourceManager.GetString("msgNoAAIADatabase", resourceCulture);
            }
        }
        
        public static string msgQuickBooksClosed {
            get {
                return ResourceManager.GetString("msgQuickBooksClosed", resourceCulture);
            }
        }
        
        public static string msgQuickBooksClosedCap {
            get {
                return ResourceManager.GetString("msgQuickBooksClosedCap", resourceCulture);
            }
        }
        
        public static string msgQuickBooksDenied {
            get {
                return ResourceManager.GetString("msgQuickBooksDenied", resourceCulture);
            }
        }
        
        public static string msgQuickBooksDeniedCap {
            get {
                return ResourceManager.GetString("msgQuickBooksDeniedCap", resourceCulture);
            }
        }
        
        public static string msgQuickBooksNoAuth {
            get {
                return ResourceManager.GetString("msgQuickBooksNoAuth", resourceCulture);
            }
        }
        
        public static string msgSave {
            get {
                return ResourceManager.GetString("msgSave", resourceCulture);
            }
        }
        
        public static string msgSaveCap {
            get {
                return ResourceManager.GetString("msgSaveCap", resourceCulture);
            }
        }
        
        public static string msgSpringTypeConfigDup {
            get {
                return ResourceManager.GetString("msgSpringTypeConfigDup", resourceCulture);
            }
        }
        
        public static string msgSpringTypeFrontQuote {
            get {
                return ResourceManager.GetString("msgSpringTypeFrontQuote", resourceCulture);
            }
        }
        
        public static string msgSpringTypeFrontReq {
            get {
                return ResourceManager.GetString("msgSpringTypeFrontReq", resourceCulture);
            }
        }
        
        public static string msgSpringTypeRearQuote {
            get {
                return ResourceManager.GetString("msgSpringTypeRearQuote", resourceCulture);
            }
        }
        
        public static string msgSpringTypeRearReq {
            get {
                return ResourceManager.GetString("msgSpringTypeRearReq", resourceCulture);
            }
        }
        
        public static string msgStartValid {
            get {
                return ResourceManager.GetString("msgStartValid", resourceCulture);
            }
        }
        
        public static string msgSteeringConfigDup {
            get {
                return ResourceManager.GetString("msgSteeringConfigDup", resourceCulture);
            }
        }
        
        public static string msgSteeringSystemQuote {
            get {
                return ResourceManager.GetString("msgSteeringSystemQuote", resourceCulture);
            }
        }
        
        public static string msgSteeringSystemReq {
            get {
                return ResourceManager.GetString("msgSteeringSystemReq", resourceCulture);
            }
        }
        
        public static string msgSteeringTypeQuote {
            get {
                return ResourceManager.GetString("msgSteeringTypeQuote", resourceCulture);
            }
        }
        
        public static string msgSteeringTypeReq {
            get {
                return ResourceManager.GetString("msgSteeringTypeReq", resourceCulture);
            }
        }
        
        public static string msgVehTypeDup {
            get {
                return ResourceManager.GetString("msgVehTypeDup", resourceCulture);
            }
        }
        
        public static string msgVehTypeQuote {
            get {
                return ResourceManager.GetString("msgVehTypeQuote", resourceCulture);
            }
        }
        
        public static string msgVehTypeReq {
            get {
                return ResourceManager.GetString("msgVehTypeReq", resourceCulture);
            }
        }
        
        public static string msgVerValid {
            get {
                return ResourceManager.GetString("msgVerValid", resourceCulture);
            }
        }
        
        public static string msgWMIDup {
            get {
                return ResourceManager.GetString("msgWMIDup", resourceCulture);
            }
        }
        
        public static string msgWMIQuote {
            get {
                return ResourceManager.GetString("msgWMIQuote", resourceCulture);
            }
        }
        
        public static string msgWMIReq {
            get {
                return ResourceManager.GetString("msgWMIReq", resourceCulture);
            }
        }
        
        public static string msgYearDup {
            get {
                return ResourceManager.GetString("msgYearDup", resourceCulture);
            }
        }
        
        public static string msgYearReq {
            get {
                return ResourceManager.GetString("msgYearReq", resourceCulture);
            }
        }
        
        public static string msgYearReqNo {
            get {
                return ResourceManager.GetString("msgYearReqNo", resourceCulture);
            }
        }
        
        public static string msgYearReqNoZero {
            get {
                return ResourceManager.GetString("msgYearReqNoZero", resourceCulture);
            }
        }
        
        public static string napaError {
            get {
                return ResourceManager.GetString("napaError", resourceCulture);
            }
        }
        
        public static string nexpartError {
            get {
                return ResourceManager.GetString("nexpartError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap next16 {
            get {
                object obj = ResourceManager.GetObject("next16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string nhtsaImportError {
            get {
                return ResourceManager.GetString("nhtsaImportError", resourceCulture);
            }
        }
        
        public static string nhtsaImportSuccess {
            get {
                return ResourceManager.GetString("nhtsaImportSuccess", resourceCulture);
            }
        }
        
        public static string nhtsaNoImports {
            get {
                return ResourceManager.GetString("nhtsaNoImports", resourceCulture);
            }
        }
        
        public static string nhtsaRecallNotFound {
            get {
                return ResourceManager.GetString("nhtsaRecallNotFound", resourceCulture);
            }
        }
        
        public static string nhtsaTSBNotFound {
            get {
                return ResourceManager.GetString("nhtsaTSBNotFound", resourceCulture);
            }
        }
        
        public static string orderCoreC {
            get {
                return ResourceManager.GetString("orderCoreC", resourceCulture);
            }
        }
        
        public static string orderCostC {
            get {
                return ResourceManager.GetString("orderCostC", resourceCulture);
            }
        }
        
        public static string orderDescC {
            get {
                return ResourceManager.GetString("orderDescC", resourceCulture);
            }
        }
        
        public static string orderMfgC {
            get {
                return ResourceManager.GetString("orderMfgC", resourceCulture);
            }
        }
        
        public static string orderPartNoC {
            get {
                return ResourceManager.GetString("orderPartNoC", resourceCulture);
            }
        }
        
        public static string orderQtyFilledC {
            get {
                return ResourceManager.GetString("orderQtyFilledC", resourceCulture);
            }
        }
        
        public static string orderQtyOrderedC {
            get {
                return ResourceManager.GetString("orderQtyOrderedC", resourceCulture);
            }
        }
        
        public static string pAffected {
            get {
                return ResourceManager.GetString("pAffected", resourceCulture);
            }
        }
        
        public static string pBegDate {
            get {
                return ResourceManager.GetString("pBegDate", resourceCulture);
            }
        }
        
        public static string pBulDate {
            get {
                return ResourceManager.GetString("pBulDate", resourceCulture);
            }
        }
        
        public static string pComponent {
            get {
                return ResourceManager.GetString("pComponent", resourceCulture);
            }
        }
        
        public static string pConsequence {
            get {
                return ResourceManager.GetString("pConsequence", resourceCulture);
            }
        }
        
        public static string pContOnNext {
            get {
                return ResourceManager.GetString("pContOnNext", resourceCulture);
            }
        }
        
        public static string pCorrectiveAction {
            get {
                return ResourceManager.GetString("pCorrectiveAction", resourceCulture);
            }
        }
        
        public static string pDateAdded {
            get {
                return ResourceManager.GetString("pDateAdded", resourceCulture);
            }
        }
        
        public static string pDefect {
            get {
                return ResourceManager.GetString("pDefect", resourceCulture);
            }
        }
        
        public static string pDisclaimer1 {
            get {
                return ResourceManager.GetString("pDisclaimer1", resourceCulture);
            }
        }
        
        public static string pDisclaimer2 {
            get {
                return ResourceManager.GetString("pDisclaimer2", resourceCulture);
            }
        }
        
        public static string pEndDate {
            get {
                return ResourceManager.GetString("pEndDate", resourceCulture);
            }
        }
        
        public static string pFMVSS {
            get {
                return ResourceManager.GetString("pFMVSS", resourceCulture);
            }
        }
        
        public static string pInfluencedBy {
            get {
                return ResourceManager.GetString("pInfluencedBy", resourceCulture);
            }
        }
        
        public static string pMan {
            get {
                return ResourceManager.GetString("pMan", resourceCulture);
            }
        }
        
        public static string pManCampNo {
            get {
                return ResourceManager.GetString("pManCampNo", resourceCulture);
            }
        }
        
        public static string pManResp {
            get {
                return ResourceManager.GetString("pManResp", resourceCulture);
            }
        }
        
        public static string pNHTSACampNo {
            get {
                return ResourceManager.GetString("pNHTSACampNo", resourceCulture);
            }
        }
        
        public static string pNotified {
            get {
                return ResourceManager.GetString("pNotified", resourceCulture);
            }
        }
        
        public static string pOf {
            get {
                return ResourceManager.GetString("pOf", resourceCulture);
            }
        }
        
        public static string pPage {
            get {
                return ResourceManager.GetString("pPage", resourceCulture);
            }
        }
        
        public static string pRecallCount {
            get {
                return ResourceManager.GetString("pRecallCount", resourceCulture);
            }
        }
        
        public static string pRecallDate {
            get {
                return ResourceManager.GetString("pRecallDate", resourceCulture);
            }
        }
        
        public static string pRecallTitle {
            get {
                return ResourceManager.GetString("pRecallTitle", resourceCulture);
            }
        }
        
        public static string pRecallType {
            get {
                return ResourceManager.GetString("pRecallType", resourceCulture);
            }
        }
        
        public static string pRecordID {
            get {
                return ResourceManager.GetString("pRecordID", resourceCulture);
            }
        }
        
        public static string pRegPartNo {
            get {
                return ResourceManager.GetString("pRegPartNo", resourceCulture);
            }
        }
        
        public static string pReplBulNo {
            get {
                return ResourceManager.GetString("pReplBulNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap prev16 {
            get {
                object obj = ResourceManager.GetObject("prev16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap print32 {
            get {
                object obj = ResourceManager.GetObject("print32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string prodKeyAuto {
            get {
                return ResourceManager.GetString("prodKeyAuto", resourceCulture);
            }
        }
        
        public static string prodKeyBoat {
            get {
                return ResourceManager.GetString("prodKeyBoat", resourceCulture);
            }
        }
        
        public static string prodKeyMoto {
            get {
                return ResourceManager.GetString("prodKeyMoto", resourceCulture);
            }
        }
        
        public static string pSeqNo {
            get {
                return ResourceManager.GetString("pSeqNo", resourceCulture);
            }
        }
        
        public static string pServBulNo {
            get {
                return ResourceManager.GetString("pServBulNo", resourceCulture);
            }
        }
        
        public static string pSummary {
            get {
                return ResourceManager.GetString("pSummary", resourceCulture);
            }
        }
        
        public static string pTSBCount {
            get {
                return ResourceManager.GetString("pTSBCount", resourceCulture);
            }
        }
        
        public static string pTSBTitle {
            get {
                return ResourceManager.GetString("pTSBTitle", resourceCulture);
            }
        }
        
        public static string recallHP {
            get {
                return ResourceManager.GetString("recallHP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap reports32 {
            get {
                object obj = ResourceManager.GetObject("reports32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string s2ABS {
            get {
                return ResourceManager.GetString("s2ABS", resourceCulture);
            }
        }
        
        public static string s4ABS {
            get {
                return ResourceManager.GetString("s4ABS", resourceCulture);
            }
        }
        
        public static string s4WD {
            get {
                return ResourceManager.GetString("s4WD", resourceCulture);
            }
        }
        
        public static string sABS {
            get {
                return ResourceManager.GetString("sABS", resourceCulture);
            }
        }
        
        public static string sAir {
            get {
                return ResourceManager.GetString("sAir", resourceCulture);
            }
        }
        
        public static string sAspiration {
            get {
                return ResourceManager.GetString("sAspiration", resourceCulture);
            }
        }
        
        public static string sAspirationID {
            get {
                return ResourceManager.GetString("sAspirationID", resourceCulture);
            }
        }
        
        public static string sAuto {
            get {
                return ResourceManager.GetString("sAuto", resourceCulture);
            }
        }
        
        public static string sAutomatic {
            get {
                return ResourceManager.GetString("sAutomatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap save32 {
            get {
                object obj = ResourceManager.GetObject("save32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string sAWD {
            get {
                return ResourceManager.GetString("sAWD", resourceCulture);
            }
        }
        
        public static string sBed {
            get {
                return ResourceManager.GetString("sBed", resourceCulture);
            }
        }
        
        public static string sBoat {
            get {
                return ResourceManager.GetString("sBoat", resourceCulture);
            }
        }
        
        public static string sBody {
            get {
                return ResourceManager.GetString("sBody", resourceCulture);
            }
        }
        
        public static string sBrakeABS {
            get {
                return ResourceManager.GetString("sBrakeABS", resourceCulture);
            }
        }
        
        public static string sBrakeConfigID {
            get {
                return ResourceManager.GetString("sBrakeConfigID", resourceCulture);
            }
        }
        
        public static string sBrakeFront {
            get {
                return ResourceManager.GetString("sBrakeFront", resourceCulture);
            }
        }
        
        public static string sBrakeRear {
            get {
                return ResourceManager.GetString("sBrakeRear", resourceCulture);
            }
        }
        
        public static string sBrakes {
            get {
                return ResourceManager.GetString("sBrakes", resourceCulture);
            }
        }
        
        public static string sBrakeSystem {
            get {
                return ResourceManager.GetString("sBrakeSystem", resourceCulture);
            }
        }
        
        public static string sCarb {
            get {
                return ResourceManager.GetString("sCarb", resourceCulture);
            }
        }
        
        public static string sCm {
            get {
                return ResourceManager.GetString("sCm", resourceCulture);
            }
        }
        
        public static string sCode {
            get {
                return ResourceManager.GetString("sCode", resourceCulture);
            }
        }
        
        public static string sCoil {
            get {
                return ResourceManager.GetString("sCoil", resourceCulture);
            }
        }
        
        public static string sCountry {
            get {
                return ResourceManager.GetString("sCountry", resourceCulture);
            }
        }
        
        public static string sCountryID {
            get {
                return ResourceManager.GetString("sCountryID", resourceCulture);
            }
        }
        
        public static string sDate {
            get {
                return ResourceManager.GetString("sDate", resourceCulture);
            }
        }
        
        public static string sDesc {
            get {
                return ResourceManager.GetString("sDesc", resourceCulture);
            }
        }
        
        public static string sDisc {
            get {
                return ResourceManager.GetString("sDisc", resourceCulture);
            }
        }
        
        public static string sDriveType {
            get {
                return ResourceManager.GetString("sDriveType", resourceCulture);
            }
        }
        
        public static string sDriveTypeID {
            get {
                return ResourceManager.GetString("sDriveTypeID", resourceCulture);
            }
        }
        
        public static string sDrum {
            get {
                return ResourceManager.GetString("sDrum", resourceCulture);
            }
        }
        
        public static string sDS {
            get {
                return ResourceManager.GetString("sDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap search16 {
            get {
                object obj = ResourceManager.GetObject("search16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string sElectric {
            get {
                return ResourceManager.GetString("sElectric", resourceCulture);
            }
        }
        
        public static string sEndYear {
            get {
                return ResourceManager.GetString("sEndYear", resourceCulture);
            }
        }
        
        public static string sEngine {
            get {
                return ResourceManager.GetString("sEngine", resourceCulture);
            }
        }
        
        public static string sEstNo {
            get {
                return ResourceManager.GetString("sEstNo", resourceCulture);
            }
        }
        
        public static string sFactoryRecall {
            get {
                return ResourceManager.GetString("sFactoryRecall", resourceCulture);
            }
        }
        
        public static string sFI {
            get {
                return ResourceManager.GetString("sFI", resourceCulture);
            }
        }
        
        public static string sFlareside {
            get {
                return ResourceManager.GetString("sFlareside", resourceCulture);
            }
        }
        
        public static string sFleetside {
            get {
                return ResourceManager.GetString("sFleetside", resourceCulture);
            }
        }
        
        public static string sFront {
            get {
                return ResourceManager.GetString("sFront", resourceCulture);
            }
        }
        
        public static string sFrontC {
            get {
                return ResourceManager.GetString("sFrontC", resourceCulture);
            }
        }
        
        public static string sFuel {
            get {
                return ResourceManager.GetString("sFuel", resourceCulture);
            }
        }
        
        public static string sFuelID {
            get {
                return ResourceManager.GetString("sFuelID", resourceCulture);
            }
        }
        
        public static string sFWD {
            get {
                return ResourceManager.GetString("sFWD", resourceCulture);
            }
        }
        
        public static string sGear {
            get {
                return ResourceManager.GetString("sGear", resourceCulture);
            }
        }
        
        public static string sIgnition {
            get {
                return ResourceManager.GetString("sIgnition", resourceCulture);
            }
        }
        
        public static string sIgnitionID {
            get {
                return ResourceManager.GetString("sIgnitionID", resourceCulture);
            }
        }
        
        public static string sIn {
            get {
                return ResourceManager.GetString("sIn", resourceCulture);
            }
        }
        
        public static string sLeaf {
            get {
                return ResourceManager.GetString("sLeaf", resourceCulture);
            }
        }
        
        public static string sLiterS {
            get {
                return ResourceManager.GetString("sLiterS", resourceCulture);
            }
        }
        
        public static string sMake {
            get {
                return ResourceManager.GetString("sMake", resourceCulture);
            }
        }
        
        public static string sMakeID {
            get {
                return ResourceManager.GetString("sMakeID", resourceCulture);
            }
        }
        
        public static string sMan {
            get {
                return ResourceManager.GetString("sMan", resourceCulture);
            }
        }
        
        public static string sManual {
            get {
                return ResourceManager.GetString("sManual", resourceCulture);
            }
        }
        
        public static string sMfrBodyCode {
            get {
                return ResourceManager.GetString("sMfrBodyCode", resourceCulture);
            }
        }
        
        public static string sMfrC {
            get {
                return ResourceManager.GetString("sMfrC", resourceCulture);
            }
        }
        
        public static string sMfrCodeC {
            get {
                return ResourceManager.GetString("sMfrCodeC", resourceCulture);
            }
        }
        
        public static string sMileage {
            get {
                return ResourceManager.GetString("sMileage", resourceCulture);
            }
        }
        
        public static string sModel {
            get {
                return ResourceManager.GetString("sModel", resourceCulture);
            }
        }
        
        public static string sMoto {
            get {
                return ResourceManager.GetString("sMoto", resourceCulture);
            }
        }
        
        public static string sNA {
            get {
                return ResourceManager.GetString("sNA", resourceCulture);
            }
        }
        
        public static string sNoABS {
            get {
                return ResourceManager.GetString("sNoABS", resourceCulture);
            }
        }
        
        public static string sOf {
            get {
                return ResourceManager.GetString("sOf", resourceCulture);
            }
        }
        
        public static string sPartNo {
            get {
                return ResourceManager.GetString("sPartNo", resourceCulture);
            }
        }
        
        public static string sPower {
            get {
                return ResourceManager.GetString("sPower", resourceCulture);
            }
        }
        
        public static string sRack {
            get {
                return ResourceManager.GetString("sRack", resourceCulture);
            }
        }
        
        public static string sRear {
            get {
                return ResourceManager.GetString("sRear", resourceCulture);
            }
        }
        
        public static string sRearC {
            get {
                return ResourceManager.GetString("sRearC", resourceCulture);
            }
        }
        
        public static string sRecall {
            get {
                return ResourceManager.GetString("sRecall", resourceCulture);
            }
        }
        
        public static string sRecallData {
            get {
                return ResourceManager.GetString("sRecallData", resourceCulture);
            }
        }
        
        public static string sRepairWriter {
            get {
                return ResourceManager.GetString("sRepairWriter", resourceCulture);
            }
        }
        
        public static string sRubber {
            get {
                return ResourceManager.GetString("sRubber", resourceCulture);
            }
        }
        
        public static string sRWD {
            get {
                return ResourceManager.GetString("sRWD", resourceCulture);
            }
        }
        
        public static string sSelBody {
            get {
                return ResourceManager.GetString("sSelBody", resourceCulture);
            }
        }
        
        public static string sSelEngine {
            get {
                return ResourceManager.GetString("sSelEngine", resourceCulture);
            }
        }
        
        public static string sSelModel {
            get {
                return ResourceManager.GetString("sSelModel", resourceCulture);
            }
        }
        
        public static string sSelSubmodel {
            get {
                return ResourceManager.GetString("sSelSubmodel", resourceCulture);
            }
        }
        
        public static string sSpeed {
            get {
                return ResourceManager.GetString("sSpeed", resourceCulture);
            }
        }
        
        public static string sSpeedsC {
            get {
                return ResourceManager.GetString("sSpeedsC", resourceCulture);
            }
        }
        
        public static string sSpring {
            get {
                return ResourceManager.GetString("sSpring", resourceCulture);
            }
        }
        
        public static string sSpringTypeConfigID {
            get {
                return ResourceManager.GetString("sSpringTypeConfigID", resourceCulture);
            }
        }
        
        public static string sSpringTypeFront {
            get {
                return ResourceManager.GetString("sSpringTypeFront", resourceCulture);
            }
        }
        
        public static string sSpringTypeRear {
            get {
                return ResourceManager.GetString("sSpringTypeRear", resourceCulture);
            }
        }
        
        public static string sStandard {
            get {
                return ResourceManager.GetString("sStandard", resourceCulture);
            }
        }
        
        public static string sStartYear {
            get {
                return ResourceManager.GetString("sStartYear", resourceCulture);
            }
        }
        
        public static string sState {
            get {
                return ResourceManager.GetString("sState", resourceCulture);
            }
        }
        
        public static string sSteering {
            get {
                return ResourceManager.GetString("sSteering", resourceCulture);
            }
        }
        
        public static string sSteeringConfigID {
            get {
                return ResourceManager.GetString("sSteeringConfigID", resourceCulture);
            }
        }
        
        public static string sSteeringSystem {
            get {
                return ResourceManager.GetString("sSteeringSystem", resourceCulture);
            }
        }
        
        public static string sSteeringType {
            get {
                return ResourceManager.GetString("sSteeringType", resourceCulture);
            }
        }
        
        public static string sStepside {
            get {
                return ResourceManager.GetString("sStepside", resourceCulture);
            }
        }
        
        public static string sStyleside {
            get {
                return ResourceManager.GetString("sStyleside", resourceCulture);
            }
        }
        
        public static string sSubmodel {
            get {
                return ResourceManager.GetString("sSubmodel", resourceCulture);
            }
        }
        
        public static string sSystemC {
            get {
                return ResourceManager.GetString("sSystemC", resourceCulture);
            }
        }
        
        public static string sTorsion {
            get {
                return ResourceManager.GetString("sTorsion", resourceCulture);
            }
        }
        
        public static string sTorsionBar {
            get {
                return ResourceManager.GetString("sTorsionBar", resourceCulture);
            }
        }
        
        public static string sTrans {
            get {
                return ResourceManager.GetString("sTrans", resourceCulture);
            }
        }
        
        public static string sTransElec {
            get {
                return ResourceManager.GetString("sTransElec", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string String2 {
            get {
                return ResourceManager.GetString("String2", resourceCulture);
            }
        }
        
        public static string String3 {
            get {
                return ResourceManager.GetString("String3", resourceCulture);
            }
        }
        
        public static string sTSB {
            get {
                return ResourceManager.GetString("sTSB", resourceCulture);
            }
        }
        
        public static string sTSBDash {
            get {
                return ResourceManager.GetString("sTSBDash", resourceCulture);
            }
        }
        
        public static string sTSBData {
            get {
                return ResourceManager.GetString("sTSBData", resourceCulture);
            }
        }
        
        public static string sType {
            get {
                return ResourceManager.GetString("sType", resourceCulture);
            }
        }
        
        public static string sTypeC {
            get {
                return ResourceManager.GetString("sTypeC", resourceCulture);
            }
        }
        
        public static string sUK {
            get {
                return ResourceManager.GetString("sUK", resourceCulture);
            }
        }
        
        public static string sValidated {
            get {
                return ResourceManager.GetString("sValidated", resourceCulture);
            }
        }
        
        public static string sVehType {
            get {
                return ResourceManager.GetString("sVehType", resourceCulture);
            }
        }
        
        public static string sVehTypeID {
            get {
                return ResourceManager.GetString("sVehTypeID", resourceCulture);
            }
        }
        
        public static string sVINCode {
            get {
                return ResourceManager.GetString("sVINCode", resourceCulture);
            }
        }
        
        public static string sVINDecode {
            get {
                return ResourceManager.GetString("sVINDecode", resourceCulture);
            }
        }
        
        public static string sWheelBase {
            get {
                return ResourceManager.GetString("sWheelBase", resourceCulture);
            }
        }
        
        public static string sWMI {
            get {
                return ResourceManager.GetString("sWMI", resourceCulture);
            }
        }
        
        public static string sWMIID {
            get {
                return ResourceManager.GetString("sWMIID", resourceCulture);
            }
        }
        
        public static string sYear {
            get {
                return ResourceManager.GetString("sYear", resourceCulture);
            }
        }
        
        public static string tsbHP {
            get {
                return ResourceManager.GetString("tsbHP", resourceCulture);
            }
        }
        
        public static string ttAlldataWebBack {
            get {
                return ResourceManager.GetString("ttAlldataWebBack", resourceCulture);
            }
        }
        
        public static string ttAlldataWebPrint {
            get {
                return ResourceManager.GetString("ttAlldataWebPrint", resourceCulture);
            }
        }
        
        public static string ttHelp {
            get {
                return ResourceManager.GetString("ttHelp", resourceCulture);
            }
        }
        
        public static string ttMake {
            get {
                return ResourceManager.GetString("ttMake", resourceCulture);
            }
        }
        
        public static string ttModel {
            get {
                return ResourceManager.GetString("ttModel", resourceCulture);
            }
        }
        
        public static string ttRecallAffectedNo {
            get {
                return ResourceManager.GetString("ttRecallAffectedNo", resourceCulture);
            }
        }
        
        public static string ttRecallBegDate {
            get {
                return ResourceManager.GetString("ttRecallBegDate", resourceCulture);
            }
        }
        
        public static string ttRecallCampNo {
            get {
                return ResourceManager.GetString("ttRecallCampNo", resourceCulture);
            }
        }
        
        public static string ttRecallClose {
            get {
                return ResourceManager.GetString("ttRecallClose", resourceCulture);
            }
        }
        
        public static string ttRecallComp {
            get {
                return ResourceManager.GetString("ttRecallComp", resourceCulture);
            }
        }
        
        public static string ttRecallConsequence {
            get {
                return ResourceManager.GetString("ttRecallConsequence", resourceCulture);
            }
        }
        
        public static string ttRecallCorrect {
            get {
                return ResourceManager.GetString("ttRecallCorrect", resourceCulture);
            }
        }
        
        public static string ttRecallDate {
            get {
                return ResourceManager.GetString("ttRecallDate", resourceCulture);
            }
        }
        
        public static string ttRecallDateAdded {
            get {
                return ResourceManager.GetString("ttRecallDateAdded", resourceCulture);
            }
        }
        
        public static string ttRecallDefect {
            get {
                return ResourceManager.GetString("ttRecallDefect", resourceCulture);
            }
        }
        
        public static string ttRecallEndDate {
            get {
                return ResourceManager.GetString("ttRecallEndDate", resourceCulture);
            }
        }
        
        public static string ttRecallFMVSS {
            get {
                return ResourceManager.GetString("ttRecallFMVSS", resourceCulture);
            }
        }
        
        public static string ttRecallInfBy {
            get {
                return ResourceManager.GetString("ttRecallInfBy", resourceCulture);
            }
        }
        
        public static string ttRecallMan {
            get {
                return ResourceManager.GetString("ttRecallMan", resourceCulture);
            }
        }
        
        public static string ttRecallManCampNo {
            get {
                return ResourceManager.GetString("ttRecallManCampNo", resourceCulture);
            }
        }
        
        public static string ttRecallManResp {
            get {
                return ResourceManager.GetString("ttRecallManResp", resourceCulture);
            }
        }
        
        public static string ttRecallNext {
            get {
                return ResourceManager.GetString("ttRecallNext", resourceCulture);
            }
        }
        
        public static string ttRecallNotified {
            get {
                return ResourceManager.GetString("ttRecallNotified", resourceCulture);
            }
        }
        
        public static string ttRecallPartNo {
            get {
                return ResourceManager.GetString("ttRecallPartNo", resourceCulture);
            }
        }
        
        public static string ttRecallPrev {
            get {
                return ResourceManager.GetString("ttRecallPrev", resourceCulture);
            }
        }
        
        public static string ttRecallPrint {
            get {
                return ResourceManager.GetString("ttRecallPrint", resourceCulture);
            }
        }
        
        public static string ttRecallPrintAll {
            get {
                return ResourceManager.GetString("ttRecallPrintAll", resourceCulture);
            }
        }
        
        public static string ttRecallRecordNo {
            get {
                return ResourceManager.GetString("ttRecallRecordNo", resourceCulture);
            }
        }
        
        public static string ttRecallType {
            get {
                return ResourceManager.GetString("ttRecallType", resourceCulture);
            }
        }
        
        public static string ttSelectItem {
            get {
                return ResourceManager.GetString("ttSelectItem", resourceCulture);
            }
        }
        
        public static string ttSelectVINData {
            get {
                return ResourceManager.GetString("ttSelectVINData", resourceCulture);
            }
        }
        
        public static string ttTSBClose {
            get {
                return ResourceManager.GetString("ttTSBClose", resourceCulture);
            }
        }
        
        public static string ttTSBComp {
            get {
                return ResourceManager.GetString("ttTSBComp", resourceCulture);
            }
        }
        
        public static string ttTSBDate {
            get {
                return ResourceManager.GetString("ttTSBDate", resourceCulture);
            }
        }
        
        public static string ttTSBDateAdded {
            get {
                return ResourceManager.GetString("ttTSBDateAdded", resourceCulture);
            }
        }
        
        public static string ttTSBNext {
            get {
                return ResourceManager.GetString("ttTSBNext", resourceCulture);
            }
        }
        
        public static string ttTSBPrev {
            get {
                return ResourceManager.GetString("ttTSBPrev", resourceCulture);
            }
        }
        
        public static string ttTSBPrint {
            get {
                return ResourceManager.GetString("ttTSBPrint", resourceCulture);
            }
        }
        
        public static string ttTSBPrintAll {
            get {
                return ResourceManager.GetString("ttTSBPrintAll", resourceCulture);
            }
        }
        
        public static string ttTSBRepServBulNo {
            get {
                return ResourceManager.GetString("ttTSBRepServBulNo", resourceCulture);
            }
        }
        
        public static string ttTSBSeqNo {
            get {
                return ResourceManager.GetString("ttTSBSeqNo", resourceCulture);
            }
        }
        
        public static string ttTSBServBulNo {
            get {
                return ResourceManager.GetString("ttTSBServBulNo", resourceCulture);
            }
        }
        
        public static string ttTSBSummary {
            get {
                return ResourceManager.GetString("ttTSBSummary", resourceCulture);
            }
        }
        
        public static string ttVehAAIANo {
            get {
                return ResourceManager.GetString("ttVehAAIANo", resourceCulture);
            }
        }
        
        public static string ttVehBed {
            get {
                return ResourceManager.GetString("ttVehBed", resourceCulture);
            }
        }
        
        public static string ttVehBody {
            get {
                return ResourceManager.GetString("ttVehBody", resourceCulture);
            }
        }
        
        public static string ttVehBrakeABS {
            get {
                return ResourceManager.GetString("ttVehBrakeABS", resourceCulture);
            }
        }
        
        public static string ttVehBrakeFront {
            get {
                return ResourceManager.GetString("ttVehBrakeFront", resourceCulture);
            }
        }
        
        public static string ttVehBrakeRear {
            get {
                return ResourceManager.GetString("ttVehBrakeRear", resourceCulture);
            }
        }
        
        public static string ttVehBrakeSystem {
            get {
                return ResourceManager.GetString("ttVehBrakeSystem", resourceCulture);
            }
        }
        
        public static string ttVehCarFax {
            get {
                return ResourceManager.GetString("ttVehCarFax", resourceCulture);
            }
        }
        
        public static string ttVehCarQuest {
            get {
                return ResourceManager.GetString("ttVehCarQuest", resourceCulture);
            }
        }
        
        public static string ttVehClose {
            get {
                return ResourceManager.GetString("ttVehClose", resourceCulture);
            }
        }
        
        public static string ttVehConfigID {
            get {
                return ResourceManager.GetString("ttVehConfigID", resourceCulture);
            }
        }
        
        public static string ttVehDecode {
            get {
                return ResourceManager.GetString("ttVehDecode", resourceCulture);
            }
        }
        
        public static string ttVehDriveType {
            get {
                return ResourceManager.GetString("ttVehDriveType", resourceCulture);
            }
        }
        
        public static string ttVehEngine {
            get {
                return ResourceManager.GetString("ttVehEngine", resourceCulture);
            }
        }
        
        public static string ttVehLegacyAAIA {
            get {
                return ResourceManager.GetString("ttVehLegacyAAIA", resourceCulture);
            }
        }
        
        public static string ttVehLic {
            get {
                return ResourceManager.GetString("ttVehLic", resourceCulture);
            }
        }
        
        public static string ttVehMake {
            get {
                return ResourceManager.GetString("ttVehMake", resourceCulture);
            }
        }
        
        public static string ttVehMfr {
            get {
                return ResourceManager.GetString("ttVehMfr", resourceCulture);
            }
        }
        
        public static string ttVehMfrBodyCode {
            get {
                return ResourceManager.GetString("ttVehMfrBodyCode", resourceCulture);
            }
        }
        
        public static string ttVehMftCode {
            get {
                return ResourceManager.GetString("ttVehMftCode", resourceCulture);
            }
        }
        
        public static string ttVehModel {
            get {
                return ResourceManager.GetString("ttVehModel", resourceCulture);
            }
        }
        
        public static string ttVehOK {
            get {
                return ResourceManager.GetString("ttVehOK", resourceCulture);
            }
        }
        
        public static string ttVehProgType {
            get {
                return ResourceManager.GetString("ttVehProgType", resourceCulture);
            }
        }
        
        public static string ttVehQuickSelect {
            get {
                return ResourceManager.GetString("ttVehQuickSelect", resourceCulture);
            }
        }
        
        public static string ttVehSDR {
            get {
                return ResourceManager.GetString("ttVehSDR", resourceCulture);
            }
        }
        
        public static string ttVehSOC {
            get {
                return ResourceManager.GetString("ttVehSOC", resourceCulture);
            }
        }
        
        public static string ttVehSpringFront {
            get {
                return ResourceManager.GetString("ttVehSpringFront", resourceCulture);
            }
        }
        
        public static string ttVehSpringRear {
            get {
                return ResourceManager.GetString("ttVehSpringRear", resourceCulture);
            }
        }
        
        public static string ttVehSteeringSystem {
            get {
                return ResourceManager.GetString("ttVehSteeringSystem", resourceCulture);
            }
        }
        
        public static string ttVehSteeringType {
            get {
                return ResourceManager.GetString("ttVehSteeringType", resourceCulture);
            }
        }
        
        public static string ttVehSubmodel {
            get {
                return ResourceManager.GetString("ttVehSubmodel", resourceCulture);
            }
        }
        
        public static string ttVehTransSpeed {
            get {
                return ResourceManager.GetString("ttVehTransSpeed", resourceCulture);
            }
        }
        
        public static string ttVehTransType {
            get {
                return ResourceManager.GetString("ttVehTransType", resourceCulture);
            }
        }
        
        public static string ttVehVIN {
            get {
                return ResourceManager.GetString("ttVehVIN", resourceCulture);
            }
        }
        
        public static string ttVehVINBarcode {
            get {
                return ResourceManager.GetString("ttVehVINBarcode", resourceCulture);
            }
        }
        
        public static string ttVehWheelBase {
            get {
                return ResourceManager.GetString("ttVehWheelBase", resourceCulture);
            }
        }
        
        public static string ttVehYear {
            get {
                return ResourceManager.GetString("ttVehYear", resourceCulture);
            }
        }
        
        public static string ttWebBack {
            get {
                return ResourceManager.GetString("ttWebBack", resourceCulture);
            }
        }
        
        public static string ttWebOrder {
            get {
                return ResourceManager.GetString("ttWebOrder", resourceCulture);
            }
        }
        
        public static string ttWebTx {
            get {
                return ResourceManager.GetString("ttWebTx", resourceCulture);
            }
        }
        
        public static string ttYear {
            get {
                return ResourceManager.GetString("ttYear", resourceCulture);
            }
        }
    }
}
