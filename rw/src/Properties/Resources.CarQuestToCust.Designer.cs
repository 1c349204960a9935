namespace rw.dll.Properties {
    public partial class Resources {
        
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
        public static string cashCloseDay {
            get {
                return ResourceManager.GetString("cashCloseDay", resourceCulture);
            }
        }
        public static string cashDeposit {
            get {
                return ResourceManager.GetString("cashDeposit", resourceCulture);
            }
        }
        public static string cashierAmtPaid {
            get {
                return ResourceManager.GetString("cashierAmtPaid", resourceCulture);
            }
        }
        public static string cashierAmtTendered {
            get {
                return ResourceManager.GetString("cashierAmtTendered", resourceCulture);
            }
        }
        public static string cashierApprovalCS {
            get {
                return ResourceManager.GetString("cashierApprovalCS", resourceCulture);
            }
        }
        public static string cashierCCPartial1 {
            get {
                return ResourceManager.GetString("cashierCCPartial1", resourceCulture);
            }
        }
        public static string cashierCCPartial2 {
            get {
                return ResourceManager.GetString("cashierCCPartial2", resourceCulture);
            }
        }
        public static string cashierCCPartialCap {
            get {
                return ResourceManager.GetString("cashierCCPartialCap", resourceCulture);
            }
        }
        public static string cashierCCVoid {
            get {
                return ResourceManager.GetString("cashierCCVoid", resourceCulture);
            }
        }
        public static string cashierCCVoidCap {
            get {
                return ResourceManager.GetString("cashierCCVoidCap", resourceCulture);
            }
        }
        public static string cashierCheckAcct {
            get {
                return ResourceManager.GetString("cashierCheckAcct", resourceCulture);
            }
        }
        public static string cashierCheckInfo {
            get {
                return ResourceManager.GetString("cashierCheckInfo", resourceCulture);
            }
        }
        public static string cashierCheckTx {
            get {
                return ResourceManager.GetString("cashierCheckTx", resourceCulture);
            }
        }
        public static string cashierClickCollectCC {
            get {
                return ResourceManager.GetString("cashierClickCollectCC", resourceCulture);
            }
        }
        public static string cashierClickCollectCheck {
            get {
                return ResourceManager.GetString("cashierClickCollectCheck", resourceCulture);
            }
        }
        public static string cashierHP {
            get {
                return ResourceManager.GetString("cashierHP", resourceCulture);
            }
        }
        public static string cashierHxHP {
            get {
                return ResourceManager.GetString("cashierHxHP", resourceCulture);
            }
        }
        public static string cashierInfo {
            get {
                return ResourceManager.GetString("cashierInfo", resourceCulture);
            }
        }
        public static string cashierInvoiceReq {
            get {
                return ResourceManager.GetString("cashierInvoiceReq", resourceCulture);
            }
        }
        public static string cashierInvoiceReqCap {
            get {
                return ResourceManager.GetString("cashierInvoiceReqCap", resourceCulture);
            }
        }
        public static string cashierMultiHP {
            get {
                return ResourceManager.GetString("cashierMultiHP", resourceCulture);
            }
        }
        public static string cashierPaperless {
            get {
                return ResourceManager.GetString("cashierPaperless", resourceCulture);
            }
        }
        public static string cashierPaperlessCap {
            get {
                return ResourceManager.GetString("cashierPaperlessCap", resourceCulture);
            }
        }
        public static string cashierPayNonZero {
            get {
                return ResourceManager.GetString("cashierPayNonZero", resourceCulture);
            }
        }
        public static string cashierPayMethodReq {
            get {
                return ResourceManager.GetString("cashierPayMethodReq", resourceCulture);
            }
        }
        public static string cashierPayMethodReqCap {
            get {
                return ResourceManager.GetString("cashierPayMethodReqCap", resourceCulture);
            }
        }
        public static string cashierPayNonZeroCap {
            get {
                return ResourceManager.GetString("cashierPayNonZeroCap", resourceCulture);
            }
        }
        public static string cashierPrintCCReceipt {
            get {
                return ResourceManager.GetString("cashierPrintCCReceipt", resourceCulture);
            }
        }
        public static string cashierPrintCCReceiptCap {
            get {
                return ResourceManager.GetString("cashierPrintCCReceiptCap", resourceCulture);
            }
        }
        public static string cashierReqEmp {
            get {
                return ResourceManager.GetString("cashierReqEmp", resourceCulture);
            }
        }
        public static string cashierReqEmpCap {
            get {
                return ResourceManager.GetString("cashierReqEmpCap", resourceCulture);
            }
        }
        public static string cashierSecDelToken {
            get {
                return ResourceManager.GetString("cashierSecDelToken", resourceCulture);
            }
        }
        public static string cashierSecNoAccess {
            get {
                return ResourceManager.GetString("cashierSecNoAccess", resourceCulture);
            }
        }
        public static string cashNoZero {
            get {
                return ResourceManager.GetString("cashNoZero", resourceCulture);
            }
        }
        public static string cashPaidOut {
            get {
                return ResourceManager.GetString("cashPaidOut", resourceCulture);
            }
        }
        public static string cashPayIn {
            get {
                return ResourceManager.GetString("cashPayIn", resourceCulture);
            }
        }
        public static string cashPayment {
            get {
                return ResourceManager.GetString("cashPayment", resourceCulture);
            }
        }
        public static string cashPayOut {
            get {
                return ResourceManager.GetString("cashPayOut", resourceCulture);
            }
        }
        public static string cashPettyCash {
            get {
                return ResourceManager.GetString("cashPettyCash", resourceCulture);
            }
        }
        public static string cashReqNotes {
            get {
                return ResourceManager.GetString("cashReqNotes", resourceCulture);
            }
        }
        public static string cashSecNoAccess {
            get {
                return ResourceManager.GetString("cashSecNoAccess", resourceCulture);
            }
        }
        public static string cashSecNoNew {
            get {
                return ResourceManager.GetString("cashSecNoNew", resourceCulture);
            }
        }
        public static string cashSSTransSavedSuccess {
            get {
                return ResourceManager.GetString("cashSSTransSavedSuccess", resourceCulture);
            }
        }
        public static string cashTansEditHP {
            get {
                return ResourceManager.GetString("cashTansEditHP", resourceCulture);
            }
        }
        public static string cashTansSelHP {
            get {
                return ResourceManager.GetString("cashTansSelHP", resourceCulture);
            }
        }
        public static string cashTendered {
            get {
                return ResourceManager.GetString("cashTendered", resourceCulture);
            }
        }
        public static string cashTotalCS {
            get {
                return ResourceManager.GetString("cashTotalCS", resourceCulture);
            }
        }
        public static string cashTransCloseDayTitle {
            get {
                return ResourceManager.GetString("cashTransCloseDayTitle", resourceCulture);
            }
        }
        public static string catDup {
            get {
                return ResourceManager.GetString("catDup", resourceCulture);
            }
        }
        public static string catEdit {
            get {
                return ResourceManager.GetString("catEdit", resourceCulture);
            }
        }
        public static string catNew {
            get {
                return ResourceManager.GetString("catNew", resourceCulture);
            }
        }
        public static string catQuestionsExist {
            get {
                return ResourceManager.GetString("catQuestionsExist", resourceCulture);
            }
        }
        public static string catQuote {
            get {
                return ResourceManager.GetString("catQuote", resourceCulture);
            }
        }
        public static string catReq {
            get {
                return ResourceManager.GetString("catReq", resourceCulture);
            }
        }
        public static string catSecDel {
            get {
                return ResourceManager.GetString("catSecDel", resourceCulture);
            }
        }
        public static string catSecEdit {
            get {
                return ResourceManager.GetString("catSecEdit", resourceCulture);
            }
        }
        public static string catSecNoNew {
            get {
                return ResourceManager.GetString("catSecNoNew", resourceCulture);
            }
        }
        public static string catSSOrderSavedSuccess {
            get {
                return ResourceManager.GetString("catSSOrderSavedSuccess", resourceCulture);
            }
        }
        public static string catSSSavedSuccess {
            get {
                return ResourceManager.GetString("catSSSavedSuccess", resourceCulture);
            }
        }
        public static string chargeFluidAttach {
            get {
                return ResourceManager.GetString("chargeFluidAttach", resourceCulture);
            }
        }
        public static string chargeFluidCharge {
            get {
                return ResourceManager.GetString("chargeFluidCharge", resourceCulture);
            }
        }
        public static string chargeFluidChargeFluids {
            get {
                return ResourceManager.GetString("chargeFluidChargeFluids", resourceCulture);
            }
        }
        public static string chargeFMPAttachFluidHP {
            get {
                return ResourceManager.GetString("chargeFMPAttachFluidHP", resourceCulture);
            }
        }
        public static string chargeFMPAttachFluidToPartKit {
            get {
                return ResourceManager.GetString("chargeFMPAttachFluidToPartKit", resourceCulture);
            }
        }
        public static string chargeFMPAttachMiscPartHP {
            get {
                return ResourceManager.GetString("chargeFMPAttachMiscPartHP", resourceCulture);
            }
        }
        public static string chargeFMPAttachMPToPartKit {
            get {
                return ResourceManager.GetString("chargeFMPAttachMPToPartKit", resourceCulture);
            }
        }
        public static string chargeFMPFluid {
            get {
                return ResourceManager.GetString("chargeFMPFluid", resourceCulture);
            }
        }
        public static string chargeFMPFluidHP {
            get {
                return ResourceManager.GetString("chargeFMPFluidHP", resourceCulture);
            }
        }
        public static string chargeFMPMiscPart {
            get {
                return ResourceManager.GetString("chargeFMPMiscPart", resourceCulture);
            }
        }
        public static string chargeFMPMiscPartHP {
            get {
                return ResourceManager.GetString("chargeFMPMiscPartHP", resourceCulture);
            }
        }
        public static string chargeFMPSSFluid {
            get {
                return ResourceManager.GetString("chargeFMPSSFluid", resourceCulture);
            }
        }
        public static string chargeFMPSSMiscPart {
            get {
                return ResourceManager.GetString("chargeFMPSSMiscPart", resourceCulture);
            }
        }
        public static string chargeLaborHP {
            get {
                return ResourceManager.GetString("chargeLaborHP", resourceCulture);
            }
        }
        public static string chargeLaborNew {
            get {
                return ResourceManager.GetString("chargeLaborNew", resourceCulture);
            }
        }
        public static string chargeLaborsSSSuccess {
            get {
                return ResourceManager.GetString("chargeLaborsSSSuccess", resourceCulture);
            }
        }
        public static string chargeLaborSSSuccess {
            get {
                return ResourceManager.GetString("chargeLaborSSSuccess", resourceCulture);
            }
        }
        public static string chargeLaborSSSuccessAdd {
            get {
                return ResourceManager.GetString("chargeLaborSSSuccessAdd", resourceCulture);
            }
        }
        public static string chargeLaborSSSuccessUpdate {
            get {
                return ResourceManager.GetString("chargeLaborSSSuccessUpdate", resourceCulture);
            }
        }
        public static string chargeLaborUpdate {
            get {
                return ResourceManager.GetString("chargeLaborUpdate", resourceCulture);
            }
        }
        public static string chargeLaborUpdateAmp {
            get {
                return ResourceManager.GetString("chargeLaborUpdateAmp", resourceCulture);
            }
        }
        public static string chargeMPAttach {
            get {
                return ResourceManager.GetString("chargeMPAttach", resourceCulture);
            }
        }
        public static string chargeMPCharge {
            get {
                return ResourceManager.GetString("chargeMPCharge", resourceCulture);
            }
        }
        public static string chargeMPChargeCap {
            get {
                return ResourceManager.GetString("chargeMPChargeCap", resourceCulture);
            }
        }
        public static string chargePartHP {
            get {
                return ResourceManager.GetString("chargePartHP", resourceCulture);
            }
        }
        public static string chargePartIncPartCore {
            get {
                return ResourceManager.GetString("chargePartIncPartCore", resourceCulture);
            }
        }
        public static string chargePartNew {
            get {
                return ResourceManager.GetString("chargePartNew", resourceCulture);
            }
        }
        public static string chargePartNotEnough {
            get {
                return ResourceManager.GetString("chargePartNotEnough", resourceCulture);
            }
        }
        public static string chargePartNotEnoughCap {
            get {
                return ResourceManager.GetString("chargePartNotEnoughCap", resourceCulture);
            }
        }
        public static string chargePartSSSuccess {
            get {
                return ResourceManager.GetString("chargePartSSSuccess", resourceCulture);
            }
        }
        public static string chargePartSSSuccessAdd {
            get {
                return ResourceManager.GetString("chargePartSSSuccessAdd", resourceCulture);
            }
        }
        public static string chargePartSSSuccessOrder {
            get {
                return ResourceManager.GetString("chargePartSSSuccessOrder", resourceCulture);
            }
        }
        public static string chargePartSSSuccessOrderAdd {
            get {
                return ResourceManager.GetString("chargePartSSSuccessOrderAdd", resourceCulture);
            }
        }
        public static string chargePartSSSuccessOrderUpdate {
            get {
                return ResourceManager.GetString("chargePartSSSuccessOrderUpdate", resourceCulture);
            }
        }
        public static string chargePartSSSuccessUpdate {
            get {
                return ResourceManager.GetString("chargePartSSSuccessUpdate", resourceCulture);
            }
        }
        public static string chargePartUpdate {
            get {
                return ResourceManager.GetString("chargePartUpdate", resourceCulture);
            }
        }
        public static string chartHP {
            get {
                return ResourceManager.GetString("chartHP", resourceCulture);
            }
        }
        public static string closeDaySec {
            get {
                return ResourceManager.GetString("closeDaySec", resourceCulture);
            }
        }
        public static string cNone {
            get {
                return ResourceManager.GetString("cNone", resourceCulture);
            }
        }
        public static string coAllLoc {
            get {
                return ResourceManager.GetString("coAllLoc", resourceCulture);
            }
        }
        public static string coHP {
            get {
                return ResourceManager.GetString("coHP", resourceCulture);
            }
        }
        public static string coLogo {
            get {
                return ResourceManager.GetString("coLogo", resourceCulture);
            }
        }
        public static string coLogoRemove {
            get {
                return ResourceManager.GetString("coLogoRemove", resourceCulture);
            }
        }
        public static string colorAllLoc {
            get {
                return ResourceManager.GetString("colorAllLoc", resourceCulture);
            }
        }
        public static string colorHP {
            get {
                return ResourceManager.GetString("colorHP", resourceCulture);
            }
        }
        public static string colorSSSavedSuccess {
            get {
                return ResourceManager.GetString("colorSSSavedSuccess", resourceCulture);
            }
        }
        public static string coMsgNoUploadFile {
            get {
                return ResourceManager.GetString("coMsgNoUploadFile", resourceCulture);
            }
        }
        public static string coMsgNoUploadFileCap {
            get {
                return ResourceManager.GetString("coMsgNoUploadFileCap", resourceCulture);
            }
        }
        public static string convertBackupExists {
            get {
                return ResourceManager.GetString("convertBackupExists", resourceCulture);
            }
        }
        public static string convertBackupExistsCap {
            get {
                return ResourceManager.GetString("convertBackupExistsCap", resourceCulture);
            }
        }
        public static string copyArchiveAmp {
            get {
                return ResourceManager.GetString("copyArchiveAmp", resourceCulture);
            }
        }
        public static string copyArchiveData {
            get {
                return ResourceManager.GetString("copyArchiveData", resourceCulture);
            }
        }
        public static string copyArchNoDate {
            get {
                return ResourceManager.GetString("copyArchNoDate", resourceCulture);
            }
        }
        public static string copyArchNoDateCap {
            get {
                return ResourceManager.GetString("copyArchNoDateCap", resourceCulture);
            }
        }
        public static string copyDBSec {
            get {
                return ResourceManager.GetString("copyDBSec", resourceCulture);
            }
        }
        public static string copyDelDBData {
            get {
                return ResourceManager.GetString("copyDelDBData", resourceCulture);
            }
        }
        public static string copyDelDBDataCap {
            get {
                return ResourceManager.GetString("copyDelDBDataCap", resourceCulture);
            }
        }
        public static string copyImportAmp {
            get {
                return ResourceManager.GetString("copyImportAmp", resourceCulture);
            }
        }
        public static string copyImportCoExists {
            get {
                return ResourceManager.GetString("copyImportCoExists", resourceCulture);
            }
        }
        public static string copyImportCoExistsCap {
            get {
                return ResourceManager.GetString("copyImportCoExistsCap", resourceCulture);
            }
        }
        public static string copyImportData {
            get {
                return ResourceManager.GetString("copyImportData", resourceCulture);
            }
        }
        public static string copyImportSource {
            get {
                return ResourceManager.GetString("copyImportSource", resourceCulture);
            }
        }
        public static string coreChargeCore {
            get {
                return ResourceManager.GetString("coreChargeCore", resourceCulture);
            }
        }
        public static string coreCreditCore {
            get {
                return ResourceManager.GetString("coreCreditCore", resourceCulture);
            }
        }
        public static string coreEdit {
            get {
                return ResourceManager.GetString("coreEdit", resourceCulture);
            }
        }
        public static string coreEditHP {
            get {
                return ResourceManager.GetString("coreEditHP", resourceCulture);
            }
        }
        public static string coreNew {
            get {
                return ResourceManager.GetString("coreNew", resourceCulture);
            }
        }
        public static string coreRetCore {
            get {
                return ResourceManager.GetString("coreRetCore", resourceCulture);
            }
        }
        public static string coreRetCoreCap {
            get {
                return ResourceManager.GetString("coreRetCoreCap", resourceCulture);
            }
        }
        public static string coreRetPending {
            get {
                return ResourceManager.GetString("coreRetPending", resourceCulture);
            }
        }
        public static string coreRetPendingCap {
            get {
                return ResourceManager.GetString("coreRetPendingCap", resourceCulture);
            }
        }
        public static string coreSecDel {
            get {
                return ResourceManager.GetString("coreSecDel", resourceCulture);
            }
        }
        public static string coreSecNoAccess {
            get {
                return ResourceManager.GetString("coreSecNoAccess", resourceCulture);
            }
        }
        public static string coreSecNoNew {
            get {
                return ResourceManager.GetString("coreSecNoNew", resourceCulture);
            }
        }
        public static string coreSecRet {
            get {
                return ResourceManager.GetString("coreSecRet", resourceCulture);
            }
        }
        public static string coreSecRetP {
            get {
                return ResourceManager.GetString("coreSecRetP", resourceCulture);
            }
        }
        public static string coreSelHP {
            get {
                return ResourceManager.GetString("coreSelHP", resourceCulture);
            }
        }
        public static string coreSSRetSuccess {
            get {
                return ResourceManager.GetString("coreSSRetSuccess", resourceCulture);
            }
        }
        public static string coreSSSavedSuccess {
            get {
                return ResourceManager.GetString("coreSSSavedSuccess", resourceCulture);
            }
        }
        public static string coreTotalCS {
            get {
                return ResourceManager.GetString("coreTotalCS", resourceCulture);
            }
        }
        public static string coreValueAst {
            get {
                return ResourceManager.GetString("coreValueAst", resourceCulture);
            }
        }
        public static string coreValueCap {
            get {
                return ResourceManager.GetString("coreValueCap", resourceCulture);
            }
        }
        public static string corpOther {
            get {
                return ResourceManager.GetString("corpOther", resourceCulture);
            }
        }
        public static string corpOtherCap {
            get {
                return ResourceManager.GetString("corpOtherCap", resourceCulture);
            }
        }
        public static string corpSSSavedSuccess {
            get {
                return ResourceManager.GetString("corpSSSavedSuccess", resourceCulture);
            }
        }
        public static string coSSSavedSuccess {
            get {
                return ResourceManager.GetString("coSSSavedSuccess", resourceCulture);
            }
        }
        public static string creditMemo {
            get {
                return ResourceManager.GetString("creditMemo", resourceCulture);
            }
        }
        public static string creditMemoDash {
            get {
                return ResourceManager.GetString("creditMemoDash", resourceCulture);
            }
        }
        public static string creditMemoNo {
            get {
                return ResourceManager.GetString("creditMemoNo", resourceCulture);
            }
        }
        public static string creditSelSecNoAccess {
            get {
                return ResourceManager.GetString("creditSelSecNoAccess", resourceCulture);
            }
        }
        public static string creditTotalCS {
            get {
                return ResourceManager.GetString("creditTotalCS", resourceCulture);
            }
        }
        public static string crmAllLoc {
            get {
                return ResourceManager.GetString("crmAllLoc", resourceCulture);
            }
        }
        public static string crmSettingsHP {
            get {
                return ResourceManager.GetString("crmSettingsHP", resourceCulture);
            }
        }
        public static string crmSSSavedSuccess {
            get {
                return ResourceManager.GetString("crmSSSavedSuccess", resourceCulture);
            }
        }
        public static string custActiveRO {
            get {
                return ResourceManager.GetString("custActiveRO", resourceCulture);
            }
        }
        public static string custCantMergeCust {
            get {
                return ResourceManager.GetString("custCantMergeCust", resourceCulture);
            }
        }
        public static string custCantMergeCustCap {
            get {
                return ResourceManager.GetString("custCantMergeCustCap", resourceCulture);
            }
        }
        public static string custCantMergeWithVehExist {
            get {
                return ResourceManager.GetString("custCantMergeWithVehExist", resourceCulture);
            }
        }
        public static string custCantSellVeh {
            get {
                return ResourceManager.GetString("custCantSellVeh", resourceCulture);
            }
        }
        public static string custCantSellVehCap {
            get {
                return ResourceManager.GetString("custCantSellVehCap", resourceCulture);
            }
        }
        public static string custCantTransferHx {
            get {
                return ResourceManager.GetString("custCantTransferHx", resourceCulture);
            }
        }
        public static string custCantTransferHxCap {
            get {
                return ResourceManager.GetString("custCantTransferHxCap", resourceCulture);
            }
        }
        public static string custCantVoidCCTrans {
            get {
                return ResourceManager.GetString("custCantVoidCCTrans", resourceCulture);
            }
        }
        public static string custCantVoidCCTransCap {
            get {
                return ResourceManager.GetString("custCantVoidCCTransCap", resourceCulture);
            }
        }
        public static string custCash {
            get {
                return ResourceManager.GetString("custCash", resourceCulture);
            }
        }
        public static string custCashier {
            get {
                return ResourceManager.GetString("custCashier", resourceCulture);
            }
        }
        public static string custCashTicket {
            get {
                return ResourceManager.GetString("custCashTicket", resourceCulture);
            }
        }
        public static string custChangeLocHP {
            get {
                return ResourceManager.GetString("custChangeLocHP", resourceCulture);
            }
        }
        public static string custChangeLocSame {
            get {
                return ResourceManager.GetString("custChangeLocSame", resourceCulture);
            }
        }
        public static string custChangeLocSameCap {
            get {
                return ResourceManager.GetString("custChangeLocSameCap", resourceCulture);
            }
        }
        public static string custCreditLimitCap {
            get {
                return ResourceManager.GetString("custCreditLimitCap", resourceCulture);
            }
        }
        public static string custCreditLimitCust {
            get {
                return ResourceManager.GetString("custCreditLimitCust", resourceCulture);
            }
        }
        public static string custCustHistory {
            get {
                return ResourceManager.GetString("custCustHistory", resourceCulture);
            }
        }
        public static string custDelCashTicket {
            get {
                return ResourceManager.GetString("custDelCashTicket", resourceCulture);
            }
        }
        public static string custDontContact {
            get {
                return ResourceManager.GetString("custDontContact", resourceCulture);
            }
        }
        public static string custDup {
            get {
                return ResourceManager.GetString("custDup", resourceCulture);
            }
        }
        public static string custEdit {
            get {
                return ResourceManager.GetString("custEdit", resourceCulture);
            }
        }
        public static string custEditHP {
            get {
                return ResourceManager.GetString("custEditHP", resourceCulture);
            }
        }
        public static string custEditHxHP {
            get {
                return ResourceManager.GetString("custEditHxHP", resourceCulture);
            }
        }
        public static string custEditVehHP {
            get {
                return ResourceManager.GetString("custEditVehHP", resourceCulture);
            }
        }
        public static string custFleet {
            get {
                return ResourceManager.GetString("custFleet", resourceCulture);
            }
        }
        public static string custFleetAmp {
            get {
                return ResourceManager.GetString("custFleetAmp", resourceCulture);
            }
        }
    }
}
