namespace rw.dll.Properties {
    public partial class ResourcesTT {
        
        public static string ttMiscAlldataUser {
            get {
                return ResourceManager.GetString("ttMiscAlldataUser", resourceCulture);
            }
        }
        
        public static string ttMiscAlldataWeb {
            get {
                return ResourceManager.GetString("ttMiscAlldataWeb", resourceCulture);
            }
        }
        
        public static string ttMiscAuthentication {
            get {
                return ResourceManager.GetString("ttMiscAuthentication", resourceCulture);
            }
        }
        
        public static string ttMiscBottom {
            get {
                return ResourceManager.GetString("ttMiscBottom", resourceCulture);
            }
        }
        
        public static string ttMiscBrowseImage {
            get {
                return ResourceManager.GetString("ttMiscBrowseImage", resourceCulture);
            }
        }
        
        public static string ttMiscBrowseImpExp {
            get {
                return ResourceManager.GetString("ttMiscBrowseImpExp", resourceCulture);
            }
        }
        
        public static string ttMiscCarFax {
            get {
                return ResourceManager.GetString("ttMiscCarFax", resourceCulture);
            }
        }
        
        public static string ttMiscCCCo {
            get {
                return ResourceManager.GetString("ttMiscCCCo", resourceCulture);
            }
        }
        
        public static string ttMiscCCID {
            get {
                return ResourceManager.GetString("ttMiscCCID", resourceCulture);
            }
        }
        
        public static string ttMiscCCSubID {
            get {
                return ResourceManager.GetString("ttMiscCCSubID", resourceCulture);
            }
        }
        
        public static string ttMiscCheckGuarantee {
            get {
                return ResourceManager.GetString("ttMiscCheckGuarantee", resourceCulture);
            }
        }
        
        public static string ttMiscCheckThresh {
            get {
                return ResourceManager.GetString("ttMiscCheckThresh", resourceCulture);
            }
        }
        
        public static string ttMiscClose {
            get {
                return ResourceManager.GetString("ttMiscClose", resourceCulture);
            }
        }
        
        public static string ttMiscConfigure {
            get {
                return ResourceManager.GetString("ttMiscConfigure", resourceCulture);
            }
        }
        
        public static string ttMiscCreditAppCode {
            get {
                return ResourceManager.GetString("ttMiscCreditAppCode", resourceCulture);
            }
        }
        
        public static string ttMiscCreditAppShow {
            get {
                return ResourceManager.GetString("ttMiscCreditAppShow", resourceCulture);
            }
        }
        
        public static string ttMiscCreditAppTitle {
            get {
                return ResourceManager.GetString("ttMiscCreditAppTitle", resourceCulture);
            }
        }
        
        public static string ttMiscCTNo {
            get {
                return ResourceManager.GetString("ttMiscCTNo", resourceCulture);
            }
        }
        
        public static string ttMiscDate {
            get {
                return ResourceManager.GetString("ttMiscDate", resourceCulture);
            }
        }
        
        public static string ttMiscDuration {
            get {
                return ResourceManager.GetString("ttMiscDuration", resourceCulture);
            }
        }
        
        public static string ttMiscEmailPass {
            get {
                return ResourceManager.GetString("ttMiscEmailPass", resourceCulture);
            }
        }
        
        public static string ttMiscEmailUser {
            get {
                return ResourceManager.GetString("ttMiscEmailUser", resourceCulture);
            }
        }
        
        public static string ttMiscEpicorLabors {
            get {
                return ResourceManager.GetString("ttMiscEpicorLabors", resourceCulture);
            }
        }
        
        public static string ttMiscEpicorPass {
            get {
                return ResourceManager.GetString("ttMiscEpicorPass", resourceCulture);
            }
        }
        
        public static string ttMiscEpicorUser {
            get {
                return ResourceManager.GetString("ttMiscEpicorUser", resourceCulture);
            }
        }
        
        public static string ttMiscEstNo {
            get {
                return ResourceManager.GetString("ttMiscEstNo", resourceCulture);
            }
        }
        
        public static string ttMiscGiftCard {
            get {
                return ResourceManager.GetString("ttMiscGiftCard", resourceCulture);
            }
        }
        
        public static string ttMiscHelp {
            get {
                return ResourceManager.GetString("ttMiscHelp", resourceCulture);
            }
        }
        
        public static string ttMiscImagingPath {
            get {
                return ResourceManager.GetString("ttMiscImagingPath", resourceCulture);
            }
        }
        
        public static string ttMiscImpExpPath {
            get {
                return ResourceManager.GetString("ttMiscImpExpPath", resourceCulture);
            }
        }
        
        public static string ttMiscInspectAdminPass {
            get {
                return ResourceManager.GetString("ttMiscInspectAdminPass", resourceCulture);
            }
        }
        
        public static string ttMiscInspectClose {
            get {
                return ResourceManager.GetString("ttMiscInspectClose", resourceCulture);
            }
        }
        
        public static string ttMiscInspectPass {
            get {
                return ResourceManager.GetString("ttMiscInspectPass", resourceCulture);
            }
        }
        
        public static string ttMiscInspectSave {
            get {
                return ResourceManager.GetString("ttMiscInspectSave", resourceCulture);
            }
        }
        
        public static string ttMiscInspectUser {
            get {
                return ResourceManager.GetString("ttMiscInspectUser", resourceCulture);
            }
        }
        
        public static string ttMiscLaborType {
            get {
                return ResourceManager.GetString("ttMiscLaborType", resourceCulture);
            }
        }
        
        public static string ttMiscMyCarFax {
            get {
                return ResourceManager.GetString("ttMiscMyCarFax", resourceCulture);
            }
        }
        
        public static string ttMiscNI {
            get {
                return ResourceManager.GetString("ttMiscNI", resourceCulture);
            }
        }
        
        public static string ttMiscPaperless {
            get {
                return ResourceManager.GetString("ttMiscPaperless", resourceCulture);
            }
        }
        
        public static string ttMiscPart {
            get {
                return ResourceManager.GetString("ttMiscPart", resourceCulture);
            }
        }
        
        public static string ttMiscPayPeriod {
            get {
                return ResourceManager.GetString("ttMiscPayPeriod", resourceCulture);
            }
        }
        
        public static string ttMiscPayrollCo {
            get {
                return ResourceManager.GetString("ttMiscPayrollCo", resourceCulture);
            }
        }
        
        public static string ttMiscPayrollCoCode {
            get {
                return ResourceManager.GetString("ttMiscPayrollCoCode", resourceCulture);
            }
        }
        
        public static string ttMiscPayrollCode {
            get {
                return ResourceManager.GetString("ttMiscPayrollCode", resourceCulture);
            }
        }
        
        public static string ttMiscPayrollDate {
            get {
                return ResourceManager.GetString("ttMiscPayrollDate", resourceCulture);
            }
        }
        
        public static string ttMiscPayrollHome {
            get {
                return ResourceManager.GetString("ttMiscPayrollHome", resourceCulture);
            }
        }
        
        public static string ttMiscPayrollOTStart {
            get {
                return ResourceManager.GetString("ttMiscPayrollOTStart", resourceCulture);
            }
        }
        
        public static string ttMiscPayrollOvertime {
            get {
                return ResourceManager.GetString("ttMiscPayrollOvertime", resourceCulture);
            }
        }
        
        public static string ttMiscPhone {
            get {
                return ResourceManager.GetString("ttMiscPhone", resourceCulture);
            }
        }
        
        public static string ttMiscPLClose {
            get {
                return ResourceManager.GetString("ttMiscPLClose", resourceCulture);
            }
        }
        
        public static string ttMiscPLSave {
            get {
                return ResourceManager.GetString("ttMiscPLSave", resourceCulture);
            }
        }
        
        public static string ttMiscPLShowPasswords {
            get {
                return ResourceManager.GetString("ttMiscPLShowPasswords", resourceCulture);
            }
        }
        
        public static string ttMiscPodiumLoc {
            get {
                return ResourceManager.GetString("ttMiscPodiumLoc", resourceCulture);
            }
        }
        
        public static string ttMiscPodiumToken {
            get {
                return ResourceManager.GetString("ttMiscPodiumToken", resourceCulture);
            }
        }
        
        public static string ttMiscPort {
            get {
                return ResourceManager.GetString("ttMiscPort", resourceCulture);
            }
        }
        
        public static string ttMiscRealTimeAvg {
            get {
                return ResourceManager.GetString("ttMiscRealTimeAvg", resourceCulture);
            }
        }
        
        public static string ttMiscRealTimeHigh {
            get {
                return ResourceManager.GetString("ttMiscRealTimeHigh", resourceCulture);
            }
        }
        
        public static string ttMiscRealTimeLow {
            get {
                return ResourceManager.GetString("ttMiscRealTimeLow", resourceCulture);
            }
        }
        
        public static string ttMiscRecLock {
            get {
                return ResourceManager.GetString("ttMiscRecLock", resourceCulture);
            }
        }
        
        public static string ttMiscROComplete {
            get {
                return ResourceManager.GetString("ttMiscROComplete", resourceCulture);
            }
        }
        
        public static string ttMiscRONo {
            get {
                return ResourceManager.GetString("ttMiscRONo", resourceCulture);
            }
        }
        
        public static string ttMiscSave {
            get {
                return ResourceManager.GetString("ttMiscSave", resourceCulture);
            }
        }
        
        public static string ttMiscSig {
            get {
                return ResourceManager.GetString("ttMiscSig", resourceCulture);
            }
        }
        
        public static string ttMiscSigLCD {
            get {
                return ResourceManager.GetString("ttMiscSigLCD", resourceCulture);
            }
        }
        
        public static string ttMiscSMTP {
            get {
                return ResourceManager.GetString("ttMiscSMTP", resourceCulture);
            }
        }
        
        public static string ttMiscSSL {
            get {
                return ResourceManager.GetString("ttMiscSSL", resourceCulture);
            }
        }
        
        public static string ttMiscStatsAllLoc {
            get {
                return ResourceManager.GetString("ttMiscStatsAllLoc", resourceCulture);
            }
        }
        
        public static string ttMiscSupportPass {
            get {
                return ResourceManager.GetString("ttMiscSupportPass", resourceCulture);
            }
        }
        
        public static string ttMiscSupportUser {
            get {
                return ResourceManager.GetString("ttMiscSupportUser", resourceCulture);
            }
        }
        
        public static string ttMiscTireConnectPass {
            get {
                return ResourceManager.GetString("ttMiscTireConnectPass", resourceCulture);
            }
        }
        
        public static string ttMiscTireConnectUser {
            get {
                return ResourceManager.GetString("ttMiscTireConnectUser", resourceCulture);
            }
        }
        
        public static string ttMiscTop {
            get {
                return ResourceManager.GetString("ttMiscTop", resourceCulture);
            }
        }
        
        public static string ttMiscTwilioAcctID {
            get {
                return ResourceManager.GetString("ttMiscTwilioAcctID", resourceCulture);
            }
        }
        
        public static string ttMiscTwilioNo {
            get {
                return ResourceManager.GetString("ttMiscTwilioNo", resourceCulture);
            }
        }
        
        public static string ttMiscTwilioToken {
            get {
                return ResourceManager.GetString("ttMiscTwilioToken", resourceCulture);
            }
        }
        
        public static string ttMiscUseAlldata {
            get {
                return ResourceManager.GetString("ttMiscUseAlldata", resourceCulture);
            }
        }
        
        public static string ttMiscUseEpicor {
            get {
                return ResourceManager.GetString("ttMiscUseEpicor", resourceCulture);
            }
        }
        
        public static string ttMiscUseMsg {
            get {
                return ResourceManager.GetString("ttMiscUseMsg", resourceCulture);
            }
        }
        
        public static string ttMiscUsePodium {
            get {
                return ResourceManager.GetString("ttMiscUsePodium", resourceCulture);
            }
        }
        
        public static string ttMiscUseRealTime {
            get {
                return ResourceManager.GetString("ttMiscUseRealTime", resourceCulture);
            }
        }
        
        public static string ttMiscUseTireConnect {
            get {
                return ResourceManager.GetString("ttMiscUseTireConnect", resourceCulture);
            }
        }
        
        public static string ttMiscVINDecode {
            get {
                return ResourceManager.GetString("ttMiscVINDecode", resourceCulture);
            }
        }
        
        public static string ttMiscZip {
            get {
                return ResourceManager.GetString("ttMiscZip", resourceCulture);
            }
        }
        
        public static string ttMLAdd {
            get {
                return ResourceManager.GetString("ttMLAdd", resourceCulture);
            }
        }
        
        public static string ttMLAddRow {
            get {
                return ResourceManager.GetString("ttMLAddRow", resourceCulture);
            }
        }
        
        public static string ttMLBasedOn {
            get {
                return ResourceManager.GetString("ttMLBasedOn", resourceCulture);
            }
        }
        
        public static string ttMLDel {
            get {
                return ResourceManager.GetString("ttMLDel", resourceCulture);
            }
        }
        
        public static string ttMLSave {
            get {
                return ResourceManager.GetString("ttMLSave", resourceCulture);
            }
        }
        
        public static string ttMLUsersClose {
            get {
                return ResourceManager.GetString("ttMLUsersClose", resourceCulture);
            }
        }
        
        public static string ttMLUsersSave {
            get {
                return ResourceManager.GetString("ttMLUsersSave", resourceCulture);
            }
        }
        
        public static string ttMLUsersUsers {
            get {
                return ResourceManager.GetString("ttMLUsersUsers", resourceCulture);
            }
        }
        
        public static string ttMoveTop {
            get {
                return ResourceManager.GetString("ttMoveTop", resourceCulture);
            }
        }
        
        public static string ttMPCreditClose {
            get {
                return ResourceManager.GetString("ttMPCreditClose", resourceCulture);
            }
        }
        
        public static string ttMPCreditOK {
            get {
                return ResourceManager.GetString("ttMPCreditOK", resourceCulture);
            }
        }
        
        public static string ttMPCreditSkip {
            get {
                return ResourceManager.GetString("ttMPCreditSkip", resourceCulture);
            }
        }
        
        public static string ttMPDelete {
            get {
                return ResourceManager.GetString("ttMPDelete", resourceCulture);
            }
        }
        
        public static string ttMPEditClose {
            get {
                return ResourceManager.GetString("ttMPEditClose", resourceCulture);
            }
        }
        
        public static string ttMPEditCost {
            get {
                return ResourceManager.GetString("ttMPEditCost", resourceCulture);
            }
        }
        
        public static string ttMPEditLocked {
            get {
                return ResourceManager.GetString("ttMPEditLocked", resourceCulture);
            }
        }
        
        public static string ttMPEditMarkup {
            get {
                return ResourceManager.GetString("ttMPEditMarkup", resourceCulture);
            }
        }
        
        public static string ttMPEditNext {
            get {
                return ResourceManager.GetString("ttMPEditNext", resourceCulture);
            }
        }
        
        public static string ttMPEditPrev {
            get {
                return ResourceManager.GetString("ttMPEditPrev", resourceCulture);
            }
        }
        
        public static string ttMPEditRetail {
            get {
                return ResourceManager.GetString("ttMPEditRetail", resourceCulture);
            }
        }
        
        public static string ttMPEditSave {
            get {
                return ResourceManager.GetString("ttMPEditSave", resourceCulture);
            }
        }
        
        public static string ttMPEditTitle {
            get {
                return ResourceManager.GetString("ttMPEditTitle", resourceCulture);
            }
        }
        
        public static string ttMPNew {
            get {
                return ResourceManager.GetString("ttMPNew", resourceCulture);
            }
        }
        
        public static string ttMsg {
            get {
                return ResourceManager.GetString("ttMsg", resourceCulture);
            }
        }
        
        public static string ttMsgAllLoc {
            get {
                return ResourceManager.GetString("ttMsgAllLoc", resourceCulture);
            }
        }
        
        public static string ttMsgDel {
            get {
                return ResourceManager.GetString("ttMsgDel", resourceCulture);
            }
        }
        
        public static string ttMsgEditClose {
            get {
                return ResourceManager.GetString("ttMsgEditClose", resourceCulture);
            }
        }
        
        public static string ttMsgFrom {
            get {
                return ResourceManager.GetString("ttMsgFrom", resourceCulture);
            }
        }
        
        public static string ttMsgMsg {
            get {
                return ResourceManager.GetString("ttMsgMsg", resourceCulture);
            }
        }
        
        public static string ttMsgOpen {
            get {
                return ResourceManager.GetString("ttMsgOpen", resourceCulture);
            }
        }
        
        public static string ttMsgSelClose {
            get {
                return ResourceManager.GetString("ttMsgSelClose", resourceCulture);
            }
        }
        
        public static string ttMsgSend {
            get {
                return ResourceManager.GetString("ttMsgSend", resourceCulture);
            }
        }
        
        public static string ttMsgTo {
            get {
                return ResourceManager.GetString("ttMsgTo", resourceCulture);
            }
        }
        
        public static string ttMUClose {
            get {
                return ResourceManager.GetString("ttMUClose", resourceCulture);
            }
        }
        
        public static string ttMUDispFee {
            get {
                return ResourceManager.GetString("ttMUDispFee", resourceCulture);
            }
        }
        
        public static string ttMUDispFeeKM {
            get {
                return ResourceManager.GetString("ttMUDispFeeKM", resourceCulture);
            }
        }
        
        public static string ttMUFET {
            get {
                return ResourceManager.GetString("ttMUFET", resourceCulture);
            }
        }
        
        public static string ttMUFETKM {
            get {
                return ResourceManager.GetString("ttMUFETKM", resourceCulture);
            }
        }
        
        public static string ttMUFluidKeep {
            get {
                return ResourceManager.GetString("ttMUFluidKeep", resourceCulture);
            }
        }
        
        public static string ttMUFluidLevel1 {
            get {
                return ResourceManager.GetString("ttMUFluidLevel1", resourceCulture);
            }
        }
        
        public static string ttMUFluidLevel2 {
            get {
                return ResourceManager.GetString("ttMUFluidLevel2", resourceCulture);
            }
        }
        
        public static string ttMUFluidLevel3 {
            get {
                return ResourceManager.GetString("ttMUFluidLevel3", resourceCulture);
            }
        }
        
        public static string ttMUFluidList {
            get {
                return ResourceManager.GetString("ttMUFluidList", resourceCulture);
            }
        }
        
        public static string ttMUFluidRetail {
            get {
                return ResourceManager.GetString("ttMUFluidRetail", resourceCulture);
            }
        }
        
        public static string ttMUFluids {
            get {
                return ResourceManager.GetString("ttMUFluids", resourceCulture);
            }
        }
        
        public static string ttMUFluidsKM {
            get {
                return ResourceManager.GetString("ttMUFluidsKM", resourceCulture);
            }
        }
        
        public static string ttMUHazWaste {
            get {
                return ResourceManager.GetString("ttMUHazWaste", resourceCulture);
            }
        }
        
        public static string ttMUHazWasteKM {
            get {
                return ResourceManager.GetString("ttMUHazWasteKM", resourceCulture);
            }
        }
        
        public static string ttMULaborMatrix {
            get {
                return ResourceManager.GetString("ttMULaborMatrix", resourceCulture);
            }
        }
        
        public static string ttMULaborMatrixC {
            get {
                return ResourceManager.GetString("ttMULaborMatrixC", resourceCulture);
            }
        }
        
        public static string ttMUMiscPart {
            get {
                return ResourceManager.GetString("ttMUMiscPart", resourceCulture);
            }
        }
        
        public static string ttMUMiscPartKM {
            get {
                return ResourceManager.GetString("ttMUMiscPartKM", resourceCulture);
            }
        }
        
        public static string ttMUPartKeep {
            get {
                return ResourceManager.GetString("ttMUPartKeep", resourceCulture);
            }
        }
        
        public static string ttMUPartLevel1 {
            get {
                return ResourceManager.GetString("ttMUPartLevel1", resourceCulture);
            }
        }
        
        public static string ttMUPartLevel1KM {
            get {
                return ResourceManager.GetString("ttMUPartLevel1KM", resourceCulture);
            }
        }
        
        public static string ttMUPartLevel2 {
            get {
                return ResourceManager.GetString("ttMUPartLevel2", resourceCulture);
            }
        }
        
        public static string ttMUPartLevel2KM {
            get {
                return ResourceManager.GetString("ttMUPartLevel2KM", resourceCulture);
            }
        }
        
        public static string ttMUPartLevel3 {
            get {
                return ResourceManager.GetString("ttMUPartLevel3", resourceCulture);
            }
        }
        
        public static string ttMUPartLevel3KM {
            get {
                return ResourceManager.GetString("ttMUPartLevel3KM", resourceCulture);
            }
        }
        
        public static string ttMUPartList {
            get {
                return ResourceManager.GetString("ttMUPartList", resourceCulture);
            }
        }
        
        public static string ttMUPartListKM {
            get {
                return ResourceManager.GetString("ttMUPartListKM", resourceCulture);
            }
        }
        
        public static string ttMUPartMatrix {
            get {
                return ResourceManager.GetString("ttMUPartMatrix", resourceCulture);
            }
        }
        
        public static string ttMUPartMatrixC {
            get {
                return ResourceManager.GetString("ttMUPartMatrixC", resourceCulture);
            }
        }
        
        public static string ttMUPartRetail {
            get {
                return ResourceManager.GetString("ttMUPartRetail", resourceCulture);
            }
        }
        
        public static string ttMUPartRetailKM {
            get {
                return ResourceManager.GetString("ttMUPartRetailKM", resourceCulture);
            }
        }
        
        public static string ttMURdHaz {
            get {
                return ResourceManager.GetString("ttMURdHaz", resourceCulture);
            }
        }
        
        public static string ttMURdHazKM {
            get {
                return ResourceManager.GetString("ttMURdHazKM", resourceCulture);
            }
        }
        
        public static string ttMUSave {
            get {
                return ResourceManager.GetString("ttMUSave", resourceCulture);
            }
        }
        
        public static string ttMUStDisp {
            get {
                return ResourceManager.GetString("ttMUStDisp", resourceCulture);
            }
        }
        
        public static string ttMUStDispKM {
            get {
                return ResourceManager.GetString("ttMUStDispKM", resourceCulture);
            }
        }
        
        public static string ttMUSublet {
            get {
                return ResourceManager.GetString("ttMUSublet", resourceCulture);
            }
        }
        
        public static string ttMUSubletKM {
            get {
                return ResourceManager.GetString("ttMUSubletKM", resourceCulture);
            }
        }
        
        public static string ttMUTireKeep {
            get {
                return ResourceManager.GetString("ttMUTireKeep", resourceCulture);
            }
        }
        
        public static string ttMUTireLevel1 {
            get {
                return ResourceManager.GetString("ttMUTireLevel1", resourceCulture);
            }
        }
        
        public static string ttMUTireLevel1KM {
            get {
                return ResourceManager.GetString("ttMUTireLevel1KM", resourceCulture);
            }
        }
        
        public static string ttMUTireLevel2 {
            get {
                return ResourceManager.GetString("ttMUTireLevel2", resourceCulture);
            }
        }
        
        public static string ttMUTireLevel2KM {
            get {
                return ResourceManager.GetString("ttMUTireLevel2KM", resourceCulture);
            }
        }
        
        public static string ttMUTireLevel3 {
            get {
                return ResourceManager.GetString("ttMUTireLevel3", resourceCulture);
            }
        }
        
        public static string ttMUTireLevel3KM {
            get {
                return ResourceManager.GetString("ttMUTireLevel3KM", resourceCulture);
            }
        }
        
        public static string ttMUTireList {
            get {
                return ResourceManager.GetString("ttMUTireList", resourceCulture);
            }
        }
        
        public static string ttMUTireListKM {
            get {
                return ResourceManager.GetString("ttMUTireListKM", resourceCulture);
            }
        }
        
        public static string ttMUTireMatrix {
            get {
                return ResourceManager.GetString("ttMUTireMatrix", resourceCulture);
            }
        }
        
        public static string ttMUTireMatrixC {
            get {
                return ResourceManager.GetString("ttMUTireMatrixC", resourceCulture);
            }
        }
        
        public static string ttMUTireRetail {
            get {
                return ResourceManager.GetString("ttMUTireRetail", resourceCulture);
            }
        }
        
        public static string ttMUTireRetailKM {
            get {
                return ResourceManager.GetString("ttMUTireRetailKM", resourceCulture);
            }
        }
        
        public static string ttMUTireVar {
            get {
                return ResourceManager.GetString("ttMUTireVar", resourceCulture);
            }
        }
        
        public static string ttMUTireVarKM {
            get {
                return ResourceManager.GetString("ttMUTireVarKM", resourceCulture);
            }
        }
        
        public static string ttMUUseMargins {
            get {
                return ResourceManager.GetString("ttMUUseMargins", resourceCulture);
            }
        }
        
        public static string ttMUUseMarkups {
            get {
                return ResourceManager.GetString("ttMUUseMarkups", resourceCulture);
            }
        }
        
        public static string ttMUVar1 {
            get {
                return ResourceManager.GetString("ttMUVar1", resourceCulture);
            }
        }
        
        public static string ttMUVar1KM {
            get {
                return ResourceManager.GetString("ttMUVar1KM", resourceCulture);
            }
        }
        
        public static string ttMUVar2 {
            get {
                return ResourceManager.GetString("ttMUVar2", resourceCulture);
            }
        }
        
        public static string ttMUVar2KM {
            get {
                return ResourceManager.GetString("ttMUVar2KM", resourceCulture);
            }
        }
        
        public static string ttMUVar3 {
            get {
                return ResourceManager.GetString("ttMUVar3", resourceCulture);
            }
        }
        
        public static string ttMUVar3KM {
            get {
                return ResourceManager.GetString("ttMUVar3KM", resourceCulture);
            }
        }
        
        public static string ttMUVar4 {
            get {
                return ResourceManager.GetString("ttMUVar4", resourceCulture);
            }
        }
        
        public static string ttMUVar4KM {
            get {
                return ResourceManager.GetString("ttMUVar4KM", resourceCulture);
            }
        }
        
        public static string ttMUVar5 {
            get {
                return ResourceManager.GetString("ttMUVar5", resourceCulture);
            }
        }
        
        public static string ttMUVar5KM {
            get {
                return ResourceManager.GetString("ttMUVar5KM", resourceCulture);
            }
        }
        
        public static string ttNAPABack {
            get {
                return ResourceManager.GetString("ttNAPABack", resourceCulture);
            }
        }
        
        public static string ttNoRangeClose {
            get {
                return ResourceManager.GetString("ttNoRangeClose", resourceCulture);
            }
        }
        
        public static string ttNoRangeEnd {
            get {
                return ResourceManager.GetString("ttNoRangeEnd", resourceCulture);
            }
        }
        
        public static string ttNoRangeOK {
            get {
                return ResourceManager.GetString("ttNoRangeOK", resourceCulture);
            }
        }
        
        public static string ttNoRangeStart {
            get {
                return ResourceManager.GetString("ttNoRangeStart", resourceCulture);
            }
        }
        
        public static string ttOilBM {
            get {
                return ResourceManager.GetString("ttOilBM", resourceCulture);
            }
        }
        
        public static string ttOilClose {
            get {
                return ResourceManager.GetString("ttOilClose", resourceCulture);
            }
        }
        
        public static string ttOilHeight {
            get {
                return ResourceManager.GetString("ttOilHeight", resourceCulture);
            }
        }
        
        public static string ttOilLM {
            get {
                return ResourceManager.GetString("ttOilLM", resourceCulture);
            }
        }
        
        public static string ttOilMsg {
            get {
                return ResourceManager.GetString("ttOilMsg", resourceCulture);
            }
        }
        
        public static string ttOilPreview {
            get {
                return ResourceManager.GetString("ttOilPreview", resourceCulture);
            }
        }
        
        public static string ttOilPrinter {
            get {
                return ResourceManager.GetString("ttOilPrinter", resourceCulture);
            }
        }
        
        public static string ttOilRM {
            get {
                return ResourceManager.GetString("ttOilRM", resourceCulture);
            }
        }
        
        public static string ttOilSave {
            get {
                return ResourceManager.GetString("ttOilSave", resourceCulture);
            }
        }
        
        public static string ttOilTemplate {
            get {
                return ResourceManager.GetString("ttOilTemplate", resourceCulture);
            }
        }
        
        public static string ttOilTM {
            get {
                return ResourceManager.GetString("ttOilTM", resourceCulture);
            }
        }
        
        public static string ttOilWidth {
            get {
                return ResourceManager.GetString("ttOilWidth", resourceCulture);
            }
        }
        
        public static string ttOptAAIAVeh {
            get {
                return ResourceManager.GetString("ttOptAAIAVeh", resourceCulture);
            }
        }
        
        public static string ttOptAlertIncOfOrigEst {
            get {
                return ResourceManager.GetString("ttOptAlertIncOfOrigEst", resourceCulture);
            }
        }
        
        public static string ttOptAllowEOrderDelete {
            get {
                return ResourceManager.GetString("ttOptAllowEOrderDelete", resourceCulture);
            }
        }
        
        public static string ttOptAllowEOrderEdit {
            get {
                return ResourceManager.GetString("ttOptAllowEOrderEdit", resourceCulture);
            }
        }
        
        public static string ttOptAllowInvEdit {
            get {
                return ResourceManager.GetString("ttOptAllowInvEdit", resourceCulture);
            }
        }
        
        public static string ttOptAllRegions {
            get {
                return ResourceManager.GetString("ttOptAllRegions", resourceCulture);
            }
        }
        
        public static string ttOptAPInspect {
            get {
                return ResourceManager.GetString("ttOptAPInspect", resourceCulture);
            }
        }
        
        public static string ttOptAPTech {
            get {
                return ResourceManager.GetString("ttOptAPTech", resourceCulture);
            }
        }
        
        public static string ttOptAutoCloseCo {
            get {
                return ResourceManager.GetString("ttOptAutoCloseCo", resourceCulture);
            }
        }
        
        public static string ttOptAutoCloseCust {
            get {
                return ResourceManager.GetString("ttOptAutoCloseCust", resourceCulture);
            }
        }
        
        public static string ttOptAutoCloseLib {
            get {
                return ResourceManager.GetString("ttOptAutoCloseLib", resourceCulture);
            }
        }
        
        public static string ttOptAutoCloseRO {
            get {
                return ResourceManager.GetString("ttOptAutoCloseRO", resourceCulture);
            }
        }
        
        public static string ttOptAutoCloseSet {
            get {
                return ResourceManager.GetString("ttOptAutoCloseSet", resourceCulture);
            }
        }
        
        public static string ttOptAutoCloseSupp {
            get {
                return ResourceManager.GetString("ttOptAutoCloseSupp", resourceCulture);
            }
        }
        
        public static string ttOptCalcEstOther {
            get {
                return ResourceManager.GetString("ttOptCalcEstOther", resourceCulture);
            }
        }
        
        public static string ttOptCalcHazWasteCost {
            get {
                return ResourceManager.GetString("ttOptCalcHazWasteCost", resourceCulture);
            }
        }
        
        public static string ttOptCalcMPCost {
            get {
                return ResourceManager.GetString("ttOptCalcMPCost", resourceCulture);
            }
        }
        
        public static string ttOptCalcOverhead {
            get {
                return ResourceManager.GetString("ttOptCalcOverhead", resourceCulture);
            }
        }
        
        public static string ttOptCalcTaxOnEst {
            get {
                return ResourceManager.GetString("ttOptCalcTaxOnEst", resourceCulture);
            }
        }
        
        public static string ttOptClose {
            get {
                return ResourceManager.GetString("ttOptClose", resourceCulture);
            }
        }
        
        public static string ttOptClosedSat {
            get {
                return ResourceManager.GetString("ttOptClosedSat", resourceCulture);
            }
        }
        
        public static string ttOptClosedSun {
            get {
                return ResourceManager.GetString("ttOptClosedSun", resourceCulture);
            }
        }
        
        public static string ttOptCollectAfterFinish {
            get {
                return ResourceManager.GetString("ttOptCollectAfterFinish", resourceCulture);
            }
        }
        
        public static string ttOptCreditLimitCust {
            get {
                return ResourceManager.GetString("ttOptCreditLimitCust", resourceCulture);
            }
        }
        
        public static string ttOptCreditLimitFleet {
            get {
                return ResourceManager.GetString("ttOptCreditLimitFleet", resourceCulture);
            }
        }
        
        public static string ttOptDefAddInvFluid {
            get {
                return ResourceManager.GetString("ttOptDefAddInvFluid", resourceCulture);
            }
        }
        
        public static string ttOptDefAddInvPart {
            get {
                return ResourceManager.GetString("ttOptDefAddInvPart", resourceCulture);
            }
        }
        
        public static string ttOptDefAddInvSublet {
            get {
                return ResourceManager.GetString("ttOptDefAddInvSublet", resourceCulture);
            }
        }
        
        public static string ttOptDefAddInvTire {
            get {
                return ResourceManager.GetString("ttOptDefAddInvTire", resourceCulture);
            }
        }
        
        public static string ttOptDefAllLibLabor {
            get {
                return ResourceManager.GetString("ttOptDefAllLibLabor", resourceCulture);
            }
        }
    }
}
