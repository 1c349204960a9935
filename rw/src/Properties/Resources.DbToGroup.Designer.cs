namespace rw.dll.Properties {
    public partial class Resources {
        public static string dbInvalidSelectCap {
            get {
                return ResourceManager.GetString("dbInvalidSelectCap", resourceCulture);
            }
        }
        public static string dbInvalidSQL {
            get {
                return ResourceManager.GetString("dbInvalidSQL", resourceCulture);
            }
        }
        public static string dbInvalidSQLCap {
            get {
                return ResourceManager.GetString("dbInvalidSQLCap", resourceCulture);
            }
        }
        public static string dbNodbCap {
            get {
                return ResourceManager.GetString("dbNodbCap", resourceCulture);
            }
        }
        public static string dbNodbExport {
            get {
                return ResourceManager.GetString("dbNodbExport", resourceCulture);
            }
        }
        public static string dbOpenConvert {
            get {
                return ResourceManager.GetString("dbOpenConvert", resourceCulture);
            }
        }
        public static string dbOpenConvertCap {
            get {
                return ResourceManager.GetString("dbOpenConvertCap", resourceCulture);
            }
        }
        public static string dbOpenConvertSuccess {
            get {
                return ResourceManager.GetString("dbOpenConvertSuccess", resourceCulture);
            }
        }
        public static string dbOpenHP {
            get {
                return ResourceManager.GetString("dbOpenHP", resourceCulture);
            }
        }
        public static string dbOpenSecExpolore {
            get {
                return ResourceManager.GetString("dbOpenSecExpolore", resourceCulture);
            }
        }
        public static string dbRepairDB {
            get {
                return ResourceManager.GetString("dbRepairDB", resourceCulture);
            }
        }
        public static string dbRepairHP {
            get {
                return ResourceManager.GetString("dbRepairHP", resourceCulture);
            }
        }
        public static string dbRestoreAlreadyExist {
            get {
                return ResourceManager.GetString("dbRestoreAlreadyExist", resourceCulture);
            }
        }
        public static string dbRestoreAlreadyExistCap {
            get {
                return ResourceManager.GetString("dbRestoreAlreadyExistCap", resourceCulture);
            }
        }
        public static string dbRestoreDirInvalid {
            get {
                return ResourceManager.GetString("dbRestoreDirInvalid", resourceCulture);
            }
        }
        public static string dbRestoreDirInvalidCap {
            get {
                return ResourceManager.GetString("dbRestoreDirInvalidCap", resourceCulture);
            }
        }
        public static string dbRestoreFilename {
            get {
                return ResourceManager.GetString("dbRestoreFilename", resourceCulture);
            }
        }
        public static string dbRestoreHP {
            get {
                return ResourceManager.GetString("dbRestoreHP", resourceCulture);
            }
        }
        public static string dbRestoreNoDNName {
            get {
                return ResourceManager.GetString("dbRestoreNoDNName", resourceCulture);
            }
        }
        public static string dbRestoreNoDNNameCap {
            get {
                return ResourceManager.GetString("dbRestoreNoDNNameCap", resourceCulture);
            }
        }
        public static string dbRestoreNoInstance {
            get {
                return ResourceManager.GetString("dbRestoreNoInstance", resourceCulture);
            }
        }
        public static string dbRestoreNoInstanceCap {
            get {
                return ResourceManager.GetString("dbRestoreNoInstanceCap", resourceCulture);
            }
        }
        public static string dbRestoreNoPass {
            get {
                return ResourceManager.GetString("dbRestoreNoPass", resourceCulture);
            }
        }
        public static string dbRestoreNoUser {
            get {
                return ResourceManager.GetString("dbRestoreNoUser", resourceCulture);
            }
        }
        public static string dbRestorePath {
            get {
                return ResourceManager.GetString("dbRestorePath", resourceCulture);
            }
        }
        public static string dbRestoreSuccess {
            get {
                return ResourceManager.GetString("dbRestoreSuccess", resourceCulture);
            }
        }
        public static string dbRW4 {
            get {
                return ResourceManager.GetString("dbRW4", resourceCulture);
            }
        }
        public static string dbRW45 {
            get {
                return ResourceManager.GetString("dbRW45", resourceCulture);
            }
        }
        public static string dbRW5 {
            get {
                return ResourceManager.GetString("dbRW5", resourceCulture);
            }
        }
        public static string dbSecViewExe {
            get {
                return ResourceManager.GetString("dbSecViewExe", resourceCulture);
            }
        }
        public static string dbSQLSuccess {
            get {
                return ResourceManager.GetString("dbSQLSuccess", resourceCulture);
            }
        }
        public static string dbSQLSuccessCap {
            get {
                return ResourceManager.GetString("dbSQLSuccessCap", resourceCulture);
            }
        }
        public static string dbSQLViewExeHP {
            get {
                return ResourceManager.GetString("dbSQLViewExeHP", resourceCulture);
            }
        }
        public static string dbTestFailDest {
            get {
                return ResourceManager.GetString("dbTestFailDest", resourceCulture);
            }
        }
        public static string dbTestFailDestPic {
            get {
                return ResourceManager.GetString("dbTestFailDestPic", resourceCulture);
            }
        }
        public static string dbTestFailHx {
            get {
                return ResourceManager.GetString("dbTestFailHx", resourceCulture);
            }
        }
        public static string dbTestFailImg {
            get {
                return ResourceManager.GetString("dbTestFailImg", resourceCulture);
            }
        }
        public static string dbTestFailImport {
            get {
                return ResourceManager.GetString("dbTestFailImport", resourceCulture);
            }
        }
        public static string dbTestFailMain {
            get {
                return ResourceManager.GetString("dbTestFailMain", resourceCulture);
            }
        }
        public static string dbTestFailMsg {
            get {
                return ResourceManager.GetString("dbTestFailMsg", resourceCulture);
            }
        }
        public static string dbTestFailSource {
            get {
                return ResourceManager.GetString("dbTestFailSource", resourceCulture);
            }
        }
        public static string dbTestSuccess {
            get {
                return ResourceManager.GetString("dbTestSuccess", resourceCulture);
            }
        }
        public static string dbTestSuccessSQL {
            get {
                return ResourceManager.GetString("dbTestSuccessSQL", resourceCulture);
            }
        }
        public static string dbViewExeTotalCS {
            get {
                return ResourceManager.GetString("dbViewExeTotalCS", resourceCulture);
            }
        }
        public static string defAllLoc {
            get {
                return ResourceManager.GetString("defAllLoc", resourceCulture);
            }
        }
        public static string defCash {
            get {
                return ResourceManager.GetString("defCash", resourceCulture);
            }
        }
        public static string defCT {
            get {
                return ResourceManager.GetString("defCT", resourceCulture);
            }
        }
        public static string defEst {
            get {
                return ResourceManager.GetString("defEst", resourceCulture);
            }
        }
        public static string defHP {
            get {
                return ResourceManager.GetString("defHP", resourceCulture);
            }
        }
        public static string defRO {
            get {
                return ResourceManager.GetString("defRO", resourceCulture);
            }
        }
        public static string defSaveAllVars1 {
            get {
                return ResourceManager.GetString("defSaveAllVars1", resourceCulture);
            }
        }
        public static string defSaveAllVars2 {
            get {
                return ResourceManager.GetString("defSaveAllVars2", resourceCulture);
            }
        }
        public static string defSaveAllVarsCap {
            get {
                return ResourceManager.GetString("defSaveAllVarsCap", resourceCulture);
            }
        }
        public static string defSSSavedSuccess {
            get {
                return ResourceManager.GetString("defSSSavedSuccess", resourceCulture);
            }
        }
        public static string defTireEstimate {
            get {
                return ResourceManager.GetString("defTireEstimate", resourceCulture);
            }
        }
        public static string dfCreateSuccess {
            get {
                return ResourceManager.GetString("dfCreateSuccess", resourceCulture);
            }
        }
        public static string dfCreateXML {
            get {
                return ResourceManager.GetString("dfCreateXML", resourceCulture);
            }
        }
        public static string dfNoUploader {
            get {
                return ResourceManager.GetString("dfNoUploader", resourceCulture);
            }
        }
        public static string dfNoUploaderCap {
            get {
                return ResourceManager.GetString("dfNoUploaderCap", resourceCulture);
            }
        }
        public static string dfReadCust {
            get {
                return ResourceManager.GetString("dfReadCust", resourceCulture);
            }
        }
        public static string dfReadRO {
            get {
                return ResourceManager.GetString("dfReadRO", resourceCulture);
            }
        }
        public static string dfReadSched {
            get {
                return ResourceManager.GetString("dfReadSched", resourceCulture);
            }
        }
        public static string dfReadServRem {
            get {
                return ResourceManager.GetString("dfReadServRem", resourceCulture);
            }
        }
        public static string dfSecSend {
            get {
                return ResourceManager.GetString("dfSecSend", resourceCulture);
            }
        }
        public static string dfSend {
            get {
                return ResourceManager.GetString("dfSend", resourceCulture);
            }
        }
        public static string dfSendCap {
            get {
                return ResourceManager.GetString("dfSendCap", resourceCulture);
            }
        }
        public static string dstError {
            get {
                return ResourceManager.GetString("dstError", resourceCulture);
            }
        }
        public static string dstHP {
            get {
                return ResourceManager.GetString("dstHP", resourceCulture);
            }
        }
        public static string dstNothingSelected {
            get {
                return ResourceManager.GetString("dstNothingSelected", resourceCulture);
            }
        }
        public static string dstNothingSelectedCap {
            get {
                return ResourceManager.GetString("dstNothingSelectedCap", resourceCulture);
            }
        }
        public static string editInvCMDate {
            get {
                return ResourceManager.GetString("editInvCMDate", resourceCulture);
            }
        }
        public static string editInvCMNo {
            get {
                return ResourceManager.GetString("editInvCMNo", resourceCulture);
            }
        }
        public static string editInvCreditTotal {
            get {
                return ResourceManager.GetString("editInvCreditTotal", resourceCulture);
            }
        }
        public static string eLibSelectHP {
            get {
                return ResourceManager.GetString("eLibSelectHP", resourceCulture);
            }
        }
        public static string eLibSettingsHP {
            get {
                return ResourceManager.GetString("eLibSettingsHP", resourceCulture);
            }
        }
        public static string eLibSSSavedSuccess {
            get {
                return ResourceManager.GetString("eLibSSSavedSuccess", resourceCulture);
            }
        }
        public static string emailHP {
            get {
                return ResourceManager.GetString("emailHP", resourceCulture);
            }
        }
        public static string empAccess0 {
            get {
                return ResourceManager.GetString("empAccess0", resourceCulture);
            }
        }
        public static string empAccess1 {
            get {
                return ResourceManager.GetString("empAccess1", resourceCulture);
            }
        }
        public static string empAccess2 {
            get {
                return ResourceManager.GetString("empAccess2", resourceCulture);
            }
        }
        public static string empAccess3 {
            get {
                return ResourceManager.GetString("empAccess3", resourceCulture);
            }
        }
        public static string empAccess4 {
            get {
                return ResourceManager.GetString("empAccess4", resourceCulture);
            }
        }
        public static string empAccess5 {
            get {
                return ResourceManager.GetString("empAccess5", resourceCulture);
            }
        }
        public static string empDaily {
            get {
                return ResourceManager.GetString("empDaily", resourceCulture);
            }
        }
        public static string empDupEmp {
            get {
                return ResourceManager.GetString("empDupEmp", resourceCulture);
            }
        }
        public static string empDupEmpCode {
            get {
                return ResourceManager.GetString("empDupEmpCode", resourceCulture);
            }
        }
        public static string empDupPass {
            get {
                return ResourceManager.GetString("empDupPass", resourceCulture);
            }
        }
        public static string empEdit {
            get {
                return ResourceManager.GetString("empEdit", resourceCulture);
            }
        }
        public static string empEditHP {
            get {
                return ResourceManager.GetString("empEditHP", resourceCulture);
            }
        }
        public static string empHourly {
            get {
                return ResourceManager.GetString("empHourly", resourceCulture);
            }
        }
        public static string empHrsBilled {
            get {
                return ResourceManager.GetString("empHrsBilled", resourceCulture);
            }
        }
        public static string empHrsWorked {
            get {
                return ResourceManager.GetString("empHrsWorked", resourceCulture);
            }
        }
        public static string empInvalidHire {
            get {
                return ResourceManager.GetString("empInvalidHire", resourceCulture);
            }
        }
        public static string empInvalidRelease {
            get {
                return ResourceManager.GetString("empInvalidRelease", resourceCulture);
            }
        }
        public static string empNew {
            get {
                return ResourceManager.GetString("empNew", resourceCulture);
            }
        }
        public static string empOnActiveRO {
            get {
                return ResourceManager.GetString("empOnActiveRO", resourceCulture);
            }
        }
        public static string empOnActiveROCap {
            get {
                return ResourceManager.GetString("empOnActiveROCap", resourceCulture);
            }
        }
        public static string empPasswordAstk {
            get {
                return ResourceManager.GetString("empPasswordAstk", resourceCulture);
            }
        }
        public static string empPrintEmpList {
            get {
                return ResourceManager.GetString("empPrintEmpList", resourceCulture);
            }
        }
        public static string empPrintEmpListCap {
            get {
                return ResourceManager.GetString("empPrintEmpListCap", resourceCulture);
            }
        }
        public static string empQuarterly {
            get {
                return ResourceManager.GetString("empQuarterly", resourceCulture);
            }
        }
        public static string empQuoteInEmpCode {
            get {
                return ResourceManager.GetString("empQuoteInEmpCode", resourceCulture);
            }
        }
        public static string empQuoteInFirst {
            get {
                return ResourceManager.GetString("empQuoteInFirst", resourceCulture);
            }
        }
        public static string empQuoteInLast {
            get {
                return ResourceManager.GetString("empQuoteInLast", resourceCulture);
            }
        }
        public static string empQuoteInPassword {
            get {
                return ResourceManager.GetString("empQuoteInPassword", resourceCulture);
            }
        }
        public static string empReq {
            get {
                return ResourceManager.GetString("empReq", resourceCulture);
            }
        }
        public static string empReqCap {
            get {
                return ResourceManager.GetString("empReqCap", resourceCulture);
            }
        }
        public static string empReqEmpCode {
            get {
                return ResourceManager.GetString("empReqEmpCode", resourceCulture);
            }
        }
        public static string empReqPass {
            get {
                return ResourceManager.GetString("empReqPass", resourceCulture);
            }
        }
        public static string empReqStore {
            get {
                return ResourceManager.GetString("empReqStore", resourceCulture);
            }
        }
        public static string empSecDel {
            get {
                return ResourceManager.GetString("empSecDel", resourceCulture);
            }
        }
        public static string empSecNoAccess {
            get {
                return ResourceManager.GetString("empSecNoAccess", resourceCulture);
            }
        }
        public static string empSecNoAccessEmp {
            get {
                return ResourceManager.GetString("empSecNoAccessEmp", resourceCulture);
            }
        }
        public static string empSecNoNew {
            get {
                return ResourceManager.GetString("empSecNoNew", resourceCulture);
            }
        }
        public static string empSelHP {
            get {
                return ResourceManager.GetString("empSelHP", resourceCulture);
            }
        }
        public static string empSSSavedSuccess {
            get {
                return ResourceManager.GetString("empSSSavedSuccess", resourceCulture);
            }
        }
        public static string empTotalCS {
            get {
                return ResourceManager.GetString("empTotalCS", resourceCulture);
            }
        }
        public static string empYearly {
            get {
                return ResourceManager.GetString("empYearly", resourceCulture);
            }
        }
        public static string eOrderCostGreater {
            get {
                return ResourceManager.GetString("eOrderCostGreater", resourceCulture);
            }
        }
        public static string eOrderCostGreaterCap {
            get {
                return ResourceManager.GetString("eOrderCostGreaterCap", resourceCulture);
            }
        }
        public static string eOrderEditCost {
            get {
                return ResourceManager.GetString("eOrderEditCost", resourceCulture);
            }
        }
        public static string eOrderErrorCap {
            get {
                return ResourceManager.GetString("eOrderErrorCap", resourceCulture);
            }
        }
        public static string eOrderHPCompare {
            get {
                return ResourceManager.GetString("eOrderHPCompare", resourceCulture);
            }
        }
        public static string eOrderHPSearch {
            get {
                return ResourceManager.GetString("eOrderHPSearch", resourceCulture);
            }
        }
        public static string eOrderInvHP {
            get {
                return ResourceManager.GetString("eOrderInvHP", resourceCulture);
            }
        }
        public static string eOrderMulti {
            get {
                return ResourceManager.GetString("eOrderMulti", resourceCulture);
            }
        }
        public static string eOrderNoPartNo {
            get {
                return ResourceManager.GetString("eOrderNoPartNo", resourceCulture);
            }
        }
        public static string eOrderNoPartNoCap {
            get {
                return ResourceManager.GetString("eOrderNoPartNoCap", resourceCulture);
            }
        }
        public static string eOrderSearch {
            get {
                return ResourceManager.GetString("eOrderSearch", resourceCulture);
            }
        }
        public static string ePartError {
            get {
                return ResourceManager.GetString("ePartError", resourceCulture);
            }
        }
        public static string ePartHP {
            get {
                return ResourceManager.GetString("ePartHP", resourceCulture);
            }
        }
        public static string ePartNoneSelected {
            get {
                return ResourceManager.GetString("ePartNoneSelected", resourceCulture);
            }
        }
        public static string ePartNoneSelectedCap {
            get {
                return ResourceManager.GetString("ePartNoneSelectedCap", resourceCulture);
            }
        }
        public static string ePartOrder {
            get {
                return ResourceManager.GetString("ePartOrder", resourceCulture);
            }
        }
        public static string expDay {
            get {
                return ResourceManager.GetString("expDay", resourceCulture);
            }
        }
        public static string expDays {
            get {
                return ResourceManager.GetString("expDays", resourceCulture);
            }
        }
        public static string expExitAmp {
            get {
                return ResourceManager.GetString("expExitAmp", resourceCulture);
            }
        }
        public static string expExpiredCap {
            get {
                return ResourceManager.GetString("expExpiredCap", resourceCulture);
            }
        }
        public static string expInvalidRenewalCode {
            get {
                return ResourceManager.GetString("expInvalidRenewalCode", resourceCulture);
            }
        }
        public static string expInvalidRenewalCodeCap {
            get {
                return ResourceManager.GetString("expInvalidRenewalCodeCap", resourceCulture);
            }
        }
        public static string expToday {
            get {
                return ResourceManager.GetString("expToday", resourceCulture);
            }
        }
        public static string expTodayCap {
            get {
                return ResourceManager.GetString("expTodayCap", resourceCulture);
            }
        }
        public static string finishHP {
            get {
                return ResourceManager.GetString("finishHP", resourceCulture);
            }
        }
        public static string fleetFluidMargin {
            get {
                return ResourceManager.GetString("fleetFluidMargin", resourceCulture);
            }
        }
        public static string fleetPartMargin {
            get {
                return ResourceManager.GetString("fleetPartMargin", resourceCulture);
            }
        }
        public static string fleetTireMargin {
            get {
                return ResourceManager.GetString("fleetTireMargin", resourceCulture);
            }
        }
        public static string fluidCantOpenML {
            get {
                return ResourceManager.GetString("fluidCantOpenML", resourceCulture);
            }
        }
        public static string fluidClickNew {
            get {
                return ResourceManager.GetString("fluidClickNew", resourceCulture);
            }
        }
        public static string fluidCountC {
            get {
                return ResourceManager.GetString("fluidCountC", resourceCulture);
            }
        }
        public static string fluidCountPKC {
            get {
                return ResourceManager.GetString("fluidCountPKC", resourceCulture);
            }
        }
        public static string fluidDel {
            get {
                return ResourceManager.GetString("fluidDel", resourceCulture);
            }
        }
        public static string fluidEdit {
            get {
                return ResourceManager.GetString("fluidEdit", resourceCulture);
            }
        }
        public static string fluidEditFluidPK {
            get {
                return ResourceManager.GetString("fluidEditFluidPK", resourceCulture);
            }
        }
        public static string fluidLocked {
            get {
                return ResourceManager.GetString("fluidLocked", resourceCulture);
            }
        }
        public static string fluidLockedCap {
            get {
                return ResourceManager.GetString("fluidLockedCap", resourceCulture);
            }
        }
        public static string fluidMsgAllLoc {
            get {
                return ResourceManager.GetString("fluidMsgAllLoc", resourceCulture);
            }
        }
        public static string fluidMsgDup {
            get {
                return ResourceManager.GetString("fluidMsgDup", resourceCulture);
            }
        }
        public static string fluidMsgOnOrderDel {
            get {
                return ResourceManager.GetString("fluidMsgOnOrderDel", resourceCulture);
            }
        }
        public static string fluidMsgOnPartKitDel {
            get {
                return ResourceManager.GetString("fluidMsgOnPartKitDel", resourceCulture);
            }
        }
        public static string fluidMsgQuoteInMan {
            get {
                return ResourceManager.GetString("fluidMsgQuoteInMan", resourceCulture);
            }
        }
        public static string fluidMsgQuoteInTitle {
            get {
                return ResourceManager.GetString("fluidMsgQuoteInTitle", resourceCulture);
            }
        }
        public static string fluidMsgReqTitle {
            get {
                return ResourceManager.GetString("fluidMsgReqTitle", resourceCulture);
            }
        }
        public static string fluidNew {
            get {
                return ResourceManager.GetString("fluidNew", resourceCulture);
            }
        }
        public static string fluidNoData {
            get {
                return ResourceManager.GetString("fluidNoData", resourceCulture);
            }
        }
        public static string fluidNoZero {
            get {
                return ResourceManager.GetString("fluidNoZero", resourceCulture);
            }
        }
        public static string fluidSecAllLoc {
            get {
                return ResourceManager.GetString("fluidSecAllLoc", resourceCulture);
            }
        }
        public static string fluidSecDel {
            get {
                return ResourceManager.GetString("fluidSecDel", resourceCulture);
            }
        }
        public static string fluidSecNoAccess {
            get {
                return ResourceManager.GetString("fluidSecNoAccess", resourceCulture);
            }
        }
        public static string fluidSecNoNew {
            get {
                return ResourceManager.GetString("fluidSecNoNew", resourceCulture);
            }
        }
        public static string fluidSecSupp {
            get {
                return ResourceManager.GetString("fluidSecSupp", resourceCulture);
            }
        }
        public static string fluidSecViewCost {
            get {
                return ResourceManager.GetString("fluidSecViewCost", resourceCulture);
            }
        }
        public static string fluidSelHP {
            get {
                return ResourceManager.GetString("fluidSelHP", resourceCulture);
            }
        }
        public static string fluidSelOrderHP {
            get {
                return ResourceManager.GetString("fluidSelOrderHP", resourceCulture);
            }
        }
        public static string fluidSelPKHolderHP {
            get {
                return ResourceManager.GetString("fluidSelPKHolderHP", resourceCulture);
            }
        }
        public static string fluidsNone {
            get {
                return ResourceManager.GetString("fluidsNone", resourceCulture);
            }
        }
        public static string fluidsSecNoAccess {
            get {
                return ResourceManager.GetString("fluidsSecNoAccess", resourceCulture);
            }
        }
        public static string fluidSSRetSuccess {
            get {
                return ResourceManager.GetString("fluidSSRetSuccess", resourceCulture);
            }
        }
        public static string fluidSSSavedSuccess {
            get {
                return ResourceManager.GetString("fluidSSSavedSuccess", resourceCulture);
            }
        }
        public static string fluidTotalCS {
            get {
                return ResourceManager.GetString("fluidTotalCS", resourceCulture);
            }
        }
        public static string fluidUnitCL {
            get {
                return ResourceManager.GetString("fluidUnitCL", resourceCulture);
            }
        }
        public static string fluidUnitFlOz {
            get {
                return ResourceManager.GetString("fluidUnitFlOz", resourceCulture);
            }
        }
        public static string fluidUnitGal {
            get {
                return ResourceManager.GetString("fluidUnitGal", resourceCulture);
            }
        }
        public static string fluidUnitL {
            get {
                return ResourceManager.GetString("fluidUnitL", resourceCulture);
            }
        }
        public static string fluidUnitML {
            get {
                return ResourceManager.GetString("fluidUnitML", resourceCulture);
            }
        }
        public static string fluidUnitPint {
            get {
                return ResourceManager.GetString("fluidUnitPint", resourceCulture);
            }
        }
        public static string fluidUnitQt {
            get {
                return ResourceManager.GetString("fluidUnitQt", resourceCulture);
            }
        }
        public static string fluidUpdateOG {
            get {
                return ResourceManager.GetString("fluidUpdateOG", resourceCulture);
            }
        }
        public static string fluidUpdateOGCap {
            get {
                return ResourceManager.GetString("fluidUpdateOGCap", resourceCulture);
            }
        }
        public static string fluidUpdateOGFluid {
            get {
                return ResourceManager.GetString("fluidUpdateOGFluid", resourceCulture);
            }
        }
        public static string fluidUpdateOGFluidCap {
            get {
                return ResourceManager.GetString("fluidUpdateOGFluidCap", resourceCulture);
            }
        }
        public static string followUpSecNoAccess {
            get {
                return ResourceManager.GetString("followUpSecNoAccess", resourceCulture);
            }
        }
        public static string gMsgNoCOAiif {
            get {
                return ResourceManager.GetString("gMsgNoCOAiif", resourceCulture);
            }
        }
        public static string gMsgNoCOAiifCap {
            get {
                return ResourceManager.GetString("gMsgNoCOAiifCap", resourceCulture);
            }
        }
        public static string goalsAddNewYear {
            get {
                return ResourceManager.GetString("goalsAddNewYear", resourceCulture);
            }
        }
        public static string goalsAddNewYearCap {
            get {
                return ResourceManager.GetString("goalsAddNewYearCap", resourceCulture);
            }
        }
        public static string goalsCopy {
            get {
                return ResourceManager.GetString("goalsCopy", resourceCulture);
            }
        }
        public static string goalsCopyCap {
            get {
                return ResourceManager.GetString("goalsCopyCap", resourceCulture);
            }
        }
        public static string goalsCopyLastYear {
            get {
                return ResourceManager.GetString("goalsCopyLastYear", resourceCulture);
            }
        }
        public static string goalsCopyLastYearCap {
            get {
                return ResourceManager.GetString("goalsCopyLastYearCap", resourceCulture);
            }
        }
        public static string goalsHP {
            get {
                return ResourceManager.GetString("goalsHP", resourceCulture);
            }
        }
        public static string goalsMoveYear {
            get {
                return ResourceManager.GetString("goalsMoveYear", resourceCulture);
            }
        }
        public static string goalsMoveYearCap {
            get {
                return ResourceManager.GetString("goalsMoveYearCap", resourceCulture);
            }
        }
        public static string goalsSecCopyMo {
            get {
                return ResourceManager.GetString("goalsSecCopyMo", resourceCulture);
            }
        }
        public static string goalsSecCopyYear {
            get {
                return ResourceManager.GetString("goalsSecCopyYear", resourceCulture);
            }
        }
        public static string goalsSecExcel {
            get {
                return ResourceManager.GetString("goalsSecExcel", resourceCulture);
            }
        }
        public static string goalsSSMonthlyGoalsSavedSuccess {
            get {
                return ResourceManager.GetString("goalsSSMonthlyGoalsSavedSuccess", resourceCulture);
            }
        }
        public static string groupEditHP {
            get {
                return ResourceManager.GetString("groupEditHP", resourceCulture);
            }
        }
        public static string groupLocked {
            get {
                return ResourceManager.GetString("groupLocked", resourceCulture);
            }
        }
        public static string groupLockedCap {
            get {
                return ResourceManager.GetString("groupLockedCap", resourceCulture);
            }
        }
        public static string groupNew {
            get {
                return ResourceManager.GetString("groupNew", resourceCulture);
            }
        }
        public static string groupNoGroup {
            get {
                return ResourceManager.GetString("groupNoGroup", resourceCulture);
            }
        }
        public static string groupNoGroupEdit {
            get {
                return ResourceManager.GetString("groupNoGroupEdit", resourceCulture);
            }
        }
        public static string groupNoGroupEditCap {
            get {
                return ResourceManager.GetString("groupNoGroupEditCap", resourceCulture);
            }
        }
        public static string groupSecDel {
            get {
                return ResourceManager.GetString("groupSecDel", resourceCulture);
            }
        }
        public static string groupSecEdit {
            get {
                return ResourceManager.GetString("groupSecEdit", resourceCulture);
            }
        }
        public static string groupSecNoNew {
            get {
                return ResourceManager.GetString("groupSecNoNew", resourceCulture);
            }
        }
        public static string groupSelEditHP {
            get {
                return ResourceManager.GetString("groupSelEditHP", resourceCulture);
            }
        }
        public static string groupSelHP {
            get {
                return ResourceManager.GetString("groupSelHP", resourceCulture);
            }
        }
        public static string groupsSecNoAccess {
            get {
                return ResourceManager.GetString("groupsSecNoAccess", resourceCulture);
            }
        }
        public static string groupTotalCS {
            get {
                return ResourceManager.GetString("groupTotalCS", resourceCulture);
            }
        }
        public static string grpAddLaborToLib {
            get {
                return ResourceManager.GetString("grpAddLaborToLib", resourceCulture);
            }
        }
        public static string grpAddPartToInv {
            get {
                return ResourceManager.GetString("grpAddPartToInv", resourceCulture);
            }
        }
        public static string grpAddTireToInv {
            get {
                return ResourceManager.GetString("grpAddTireToInv", resourceCulture);
            }
        }
        public static string grpAttachLToLK {
            get {
                return ResourceManager.GetString("grpAttachLToLK", resourceCulture);
            }
        }
        public static string grpChargeLabor {
            get {
                return ResourceManager.GetString("grpChargeLabor", resourceCulture);
            }
        }
        public static string grpChargeLK {
            get {
                return ResourceManager.GetString("grpChargeLK", resourceCulture);
            }
        }
        public static string grpChargePart {
            get {
                return ResourceManager.GetString("grpChargePart", resourceCulture);
            }
        }
        public static string grpChargePK {
            get {
                return ResourceManager.GetString("grpChargePK", resourceCulture);
            }
        }
        public static string grpDupLaborGroup {
            get {
                return ResourceManager.GetString("grpDupLaborGroup", resourceCulture);
            }
        }
        public static string grpDupLKGroup {
            get {
                return ResourceManager.GetString("grpDupLKGroup", resourceCulture);
            }
        }
        public static string grpDupPartGroup {
            get {
                return ResourceManager.GetString("grpDupPartGroup", resourceCulture);
            }
        }
        public static string grpDupPKGroup {
            get {
                return ResourceManager.GetString("grpDupPKGroup", resourceCulture);
            }
        }
        public static string grpDupTireGroup {
            get {
                return ResourceManager.GetString("grpDupTireGroup", resourceCulture);
            }
        }
        public static string grpEdit {
            get {
                return ResourceManager.GetString("grpEdit", resourceCulture);
            }
        }
        public static string grpEditGroups {
            get {
                return ResourceManager.GetString("grpEditGroups", resourceCulture);
            }
        }
        public static string grpGroup {
            get {
                return ResourceManager.GetString("grpGroup", resourceCulture);
            }
        }
        public static string grpLaborGroup {
            get {
                return ResourceManager.GetString("grpLaborGroup", resourceCulture);
            }
        }
        public static string grpLaborGroups {
            get {
                return ResourceManager.GetString("grpLaborGroups", resourceCulture);
            }
        }
        public static string grpLaborKitGroup {
            get {
                return ResourceManager.GetString("grpLaborKitGroup", resourceCulture);
            }
        }
        public static string grpLaborKitGroups {
            get {
                return ResourceManager.GetString("grpLaborKitGroups", resourceCulture);
            }
        }
        public static string grpLaborToQuickEst {
            get {
                return ResourceManager.GetString("grpLaborToQuickEst", resourceCulture);
            }
        }
        public static string grpLaborToRev {
            get {
                return ResourceManager.GetString("grpLaborToRev", resourceCulture);
            }
        }
    }
}
