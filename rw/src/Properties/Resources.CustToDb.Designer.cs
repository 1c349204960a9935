namespace rw.dll.Properties {
    public partial class Resources {
        
        public static string custGlobalChange {
            get {
                return ResourceManager.GetString("custGlobalChange", resourceCulture);
            }
        }
        
        public static string custGlobalChangeCap {
            get {
                return ResourceManager.GetString("custGlobalChangeCap", resourceCulture);
            }
        }
        
        public static string custGlobalChangeSuccess {
            get {
                return ResourceManager.GetString("custGlobalChangeSuccess", resourceCulture);
            }
        }
        
        public static string custGlobalChangeSuccessCap {
            get {
                return ResourceManager.GetString("custGlobalChangeSuccessCap", resourceCulture);
            }
        }
        
        public static string custLinkEmailSuccess {
            get {
                return ResourceManager.GetString("custLinkEmailSuccess", resourceCulture);
            }
        }
        
        public static string custLinkFileCreateSuccess {
            get {
                return ResourceManager.GetString("custLinkFileCreateSuccess", resourceCulture);
            }
        }
        
        public static string custLinkFTPSuccess {
            get {
                return ResourceManager.GetString("custLinkFTPSuccess", resourceCulture);
            }
        }
        
        public static string custLinkNoData {
            get {
                return ResourceManager.GetString("custLinkNoData", resourceCulture);
            }
        }
        
        public static string custLinkNoDataCap {
            get {
                return ResourceManager.GetString("custLinkNoDataCap", resourceCulture);
            }
        }
        
        public static string custLinkSecSend {
            get {
                return ResourceManager.GetString("custLinkSecSend", resourceCulture);
            }
        }
        
        public static string custLinkSend {
            get {
                return ResourceManager.GetString("custLinkSend", resourceCulture);
            }
        }
        
        public static string custLinkSendCap {
            get {
                return ResourceManager.GetString("custLinkSendCap", resourceCulture);
            }
        }
        
        public static string custMerge1 {
            get {
                return ResourceManager.GetString("custMerge1", resourceCulture);
            }
        }
        
        public static string custMerge2 {
            get {
                return ResourceManager.GetString("custMerge2", resourceCulture);
            }
        }
        
        public static string custMergeCap {
            get {
                return ResourceManager.GetString("custMergeCap", resourceCulture);
            }
        }
        
        public static string custMergeCust {
            get {
                return ResourceManager.GetString("custMergeCust", resourceCulture);
            }
        }
        
        public static string custMergeVeh {
            get {
                return ResourceManager.GetString("custMergeVeh", resourceCulture);
            }
        }
        
        public static string custMoveHx {
            get {
                return ResourceManager.GetString("custMoveHx", resourceCulture);
            }
        }
        
        public static string custMsgNoOpenUnfinished {
            get {
                return ResourceManager.GetString("custMsgNoOpenUnfinished", resourceCulture);
            }
        }
        
        public static string custMsgNoOpenUnfinishedCap {
            get {
                return ResourceManager.GetString("custMsgNoOpenUnfinishedCap", resourceCulture);
            }
        }
        
        public static string custNew {
            get {
                return ResourceManager.GetString("custNew", resourceCulture);
            }
        }
        
        public static string custNoARData {
            get {
                return ResourceManager.GetString("custNoARData", resourceCulture);
            }
        }
        
        public static string custNoARDataCap {
            get {
                return ResourceManager.GetString("custNoARDataCap", resourceCulture);
            }
        }
        
        public static string custNoCashier {
            get {
                return ResourceManager.GetString("custNoCashier", resourceCulture);
            }
        }
        
        public static string custNoMarket {
            get {
                return ResourceManager.GetString("custNoMarket", resourceCulture);
            }
        }
        
        public static string custNoMarketCap {
            get {
                return ResourceManager.GetString("custNoMarketCap", resourceCulture);
            }
        }
        
        public static string custNone {
            get {
                return ResourceManager.GetString("custNone", resourceCulture);
            }
        }
        
        public static string custNoStat {
            get {
                return ResourceManager.GetString("custNoStat", resourceCulture);
            }
        }
        
        public static string custNoStatCap {
            get {
                return ResourceManager.GetString("custNoStatCap", resourceCulture);
            }
        }
        
        public static string custNoVehSelected {
            get {
                return ResourceManager.GetString("custNoVehSelected", resourceCulture);
            }
        }
        
        public static string custNoVehSelectedCap {
            get {
                return ResourceManager.GetString("custNoVehSelectedCap", resourceCulture);
            }
        }
        
        public static string custOrderFor {
            get {
                return ResourceManager.GetString("custOrderFor", resourceCulture);
            }
        }
        
        public static string custPayMultiDifference {
            get {
                return ResourceManager.GetString("custPayMultiDifference", resourceCulture);
            }
        }
        
        public static string custPrintAllStat {
            get {
                return ResourceManager.GetString("custPrintAllStat", resourceCulture);
            }
        }
        
        public static string custPrintAllStatCap {
            get {
                return ResourceManager.GetString("custPrintAllStatCap", resourceCulture);
            }
        }
        
        public static string custPrintAllStatRange {
            get {
                return ResourceManager.GetString("custPrintAllStatRange", resourceCulture);
            }
        }
        
        public static string custPromptEmail {
            get {
                return ResourceManager.GetString("custPromptEmail", resourceCulture);
            }
        }
        
        public static string custPromptEmailCap {
            get {
                return ResourceManager.GetString("custPromptEmailCap", resourceCulture);
            }
        }
        
        public static string custQuickEst {
            get {
                return ResourceManager.GetString("custQuickEst", resourceCulture);
            }
        }
        
        public static string custRef {
            get {
                return ResourceManager.GetString("custRef", resourceCulture);
            }
        }
        
        public static string custReferAmp {
            get {
                return ResourceManager.GetString("custReferAmp", resourceCulture);
            }
        }
        
        public static string custReferCust {
            get {
                return ResourceManager.GetString("custReferCust", resourceCulture);
            }
        }
        
        public static string custRegular {
            get {
                return ResourceManager.GetString("custRegular", resourceCulture);
            }
        }
        
        public static string custReqCo {
            get {
                return ResourceManager.GetString("custReqCo", resourceCulture);
            }
        }
        
        public static string custScan {
            get {
                return ResourceManager.GetString("custScan", resourceCulture);
            }
        }
        
        public static string custSched {
            get {
                return ResourceManager.GetString("custSched", resourceCulture);
            }
        }
        
        public static string custSecBegBalance {
            get {
                return ResourceManager.GetString("custSecBegBalance", resourceCulture);
            }
        }
        
        public static string custSecCashier {
            get {
                return ResourceManager.GetString("custSecCashier", resourceCulture);
            }
        }
        
        public static string custSecDel {
            get {
                return ResourceManager.GetString("custSecDel", resourceCulture);
            }
        }
        
        public static string custSecInternalComments {
            get {
                return ResourceManager.GetString("custSecInternalComments", resourceCulture);
            }
        }
        
        public static string custSecMerge {
            get {
                return ResourceManager.GetString("custSecMerge", resourceCulture);
            }
        }
        
        public static string custSecNoAccess {
            get {
                return ResourceManager.GetString("custSecNoAccess", resourceCulture);
            }
        }
        
        public static string custSecNoNew {
            get {
                return ResourceManager.GetString("custSecNoNew", resourceCulture);
            }
        }
        
        public static string custSelHP {
            get {
                return ResourceManager.GetString("custSelHP", resourceCulture);
            }
        }
        
        public static string custSellAmp {
            get {
                return ResourceManager.GetString("custSellAmp", resourceCulture);
            }
        }
        
        public static string custSellVeh {
            get {
                return ResourceManager.GetString("custSellVeh", resourceCulture);
            }
        }
        
        public static string custShowAllCust {
            get {
                return ResourceManager.GetString("custShowAllCust", resourceCulture);
            }
        }
        
        public static string custShowNonZero {
            get {
                return ResourceManager.GetString("custShowNonZero", resourceCulture);
            }
        }
        
        public static string custSpecial {
            get {
                return ResourceManager.GetString("custSpecial", resourceCulture);
            }
        }
        
        public static string custSSDeleteVehSuccess {
            get {
                return ResourceManager.GetString("custSSDeleteVehSuccess", resourceCulture);
            }
        }
        
        public static string custSSMergeSuccess {
            get {
                return ResourceManager.GetString("custSSMergeSuccess", resourceCulture);
            }
        }
        
        public static string custSSSavedSuccess {
            get {
                return ResourceManager.GetString("custSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string custSSSentToAcct {
            get {
                return ResourceManager.GetString("custSSSentToAcct", resourceCulture);
            }
        }
        
        public static string custStartCT {
            get {
                return ResourceManager.GetString("custStartCT", resourceCulture);
            }
        }
        
        public static string custStartEst {
            get {
                return ResourceManager.GetString("custStartEst", resourceCulture);
            }
        }
        
        public static string custStartRO {
            get {
                return ResourceManager.GetString("custStartRO", resourceCulture);
            }
        }
        
        public static string custStartSched {
            get {
                return ResourceManager.GetString("custStartSched", resourceCulture);
            }
        }
        
        public static string custStartTireEst {
            get {
                return ResourceManager.GetString("custStartTireEst", resourceCulture);
            }
        }
        
        public static string custTicket {
            get {
                return ResourceManager.GetString("custTicket", resourceCulture);
            }
        }
        
        public static string custTotalCS {
            get {
                return ResourceManager.GetString("custTotalCS", resourceCulture);
            }
        }
        
        public static string custTransferHx {
            get {
                return ResourceManager.GetString("custTransferHx", resourceCulture);
            }
        }
        
        public static string custTransferVehHx {
            get {
                return ResourceManager.GetString("custTransferVehHx", resourceCulture);
            }
        }
        
        public static string custVehExist {
            get {
                return ResourceManager.GetString("custVehExist", resourceCulture);
            }
        }
        
        public static string custVehHxExist {
            get {
                return ResourceManager.GetString("custVehHxExist", resourceCulture);
            }
        }
        
        public static string dailyReportsMoSec {
            get {
                return ResourceManager.GetString("dailyReportsMoSec", resourceCulture);
            }
        }
        
        public static string dailyReportsSec {
            get {
                return ResourceManager.GetString("dailyReportsSec", resourceCulture);
            }
        }
        
        public static string dailySecAR {
            get {
                return ResourceManager.GetString("dailySecAR", resourceCulture);
            }
        }
        
        public static string dailySecCashier {
            get {
                return ResourceManager.GetString("dailySecCashier", resourceCulture);
            }
        }
        
        public static string dailySecCollect {
            get {
                return ResourceManager.GetString("dailySecCollect", resourceCulture);
            }
        }
        
        public static string dailySecLaborComp {
            get {
                return ResourceManager.GetString("dailySecLaborComp", resourceCulture);
            }
        }
        
        public static string dailySecSales {
            get {
                return ResourceManager.GetString("dailySecSales", resourceCulture);
            }
        }
        
        public static string dailySecServWri {
            get {
                return ResourceManager.GetString("dailySecServWri", resourceCulture);
            }
        }
        
        public static string dailySecTechLabor {
            get {
                return ResourceManager.GetString("dailySecTechLabor", resourceCulture);
            }
        }
        
        public static string dailySecTechParts {
            get {
                return ResourceManager.GetString("dailySecTechParts", resourceCulture);
            }
        }
        
        public static string dailySecTechTires {
            get {
                return ResourceManager.GetString("dailySecTechTires", resourceCulture);
            }
        }
        
        public static string dateRangeHP {
            get {
                return ResourceManager.GetString("dateRangeHP", resourceCulture);
            }
        }
        
        public static string dayFri {
            get {
                return ResourceManager.GetString("dayFri", resourceCulture);
            }
        }
        
        public static string dayMon {
            get {
                return ResourceManager.GetString("dayMon", resourceCulture);
            }
        }
        
        public static string daySat {
            get {
                return ResourceManager.GetString("daySat", resourceCulture);
            }
        }
        
        public static string daySun {
            get {
                return ResourceManager.GetString("daySun", resourceCulture);
            }
        }
        
        public static string dayThu {
            get {
                return ResourceManager.GetString("dayThu", resourceCulture);
            }
        }
        
        public static string dayTue {
            get {
                return ResourceManager.GetString("dayTue", resourceCulture);
            }
        }
        
        public static string dayWed {
            get {
                return ResourceManager.GetString("dayWed", resourceCulture);
            }
        }
        
        public static string dbArchHP {
            get {
                return ResourceManager.GetString("dbArchHP", resourceCulture);
            }
        }
        
        public static string dbArchSuccess {
            get {
                return ResourceManager.GetString("dbArchSuccess", resourceCulture);
            }
        }
        
        public static string dbAttachHP {
            get {
                return ResourceManager.GetString("dbAttachHP", resourceCulture);
            }
        }
        
        public static string dbAttachSuccess {
            get {
                return ResourceManager.GetString("dbAttachSuccess", resourceCulture);
            }
        }
        
        public static string dbBackDirInvalid {
            get {
                return ResourceManager.GetString("dbBackDirInvalid", resourceCulture);
            }
        }
        
        public static string dbBackDirInvalid2 {
            get {
                return ResourceManager.GetString("dbBackDirInvalid2", resourceCulture);
            }
        }
        
        public static string dbBackDirInvalidCap {
            get {
                return ResourceManager.GetString("dbBackDirInvalidCap", resourceCulture);
            }
        }
        
        public static string dbBackupHP {
            get {
                return ResourceManager.GetString("dbBackupHP", resourceCulture);
            }
        }
        
        public static string dbBackupOver {
            get {
                return ResourceManager.GetString("dbBackupOver", resourceCulture);
            }
        }
        
        public static string dbBackupOverCap {
            get {
                return ResourceManager.GetString("dbBackupOverCap", resourceCulture);
            }
        }
        
        public static string dbBackupSuccess {
            get {
                return ResourceManager.GetString("dbBackupSuccess", resourceCulture);
            }
        }
        
        public static string dbBrowseBackup {
            get {
                return ResourceManager.GetString("dbBrowseBackup", resourceCulture);
            }
        }
        
        public static string dbBrowseDestAccess {
            get {
                return ResourceManager.GetString("dbBrowseDestAccess", resourceCulture);
            }
        }
        
        public static string dbBrowseImport {
            get {
                return ResourceManager.GetString("dbBrowseImport", resourceCulture);
            }
        }
        
        public static string dbBrowseOpen {
            get {
                return ResourceManager.GetString("dbBrowseOpen", resourceCulture);
            }
        }
        
        public static string dbCopyArchTot {
            get {
                return ResourceManager.GetString("dbCopyArchTot", resourceCulture);
            }
        }
        
        public static string dbCopydb {
            get {
                return ResourceManager.GetString("dbCopydb", resourceCulture);
            }
        }
        
        public static string dbCopydbCap {
            get {
                return ResourceManager.GetString("dbCopydbCap", resourceCulture);
            }
        }
        
        public static string dbCopyHP {
            get {
                return ResourceManager.GetString("dbCopyHP", resourceCulture);
            }
        }
        
        public static string dbCopyMovedb {
            get {
                return ResourceManager.GetString("dbCopyMovedb", resourceCulture);
            }
        }
        
        public static string dbCopyMovedbCap {
            get {
                return ResourceManager.GetString("dbCopyMovedbCap", resourceCulture);
            }
        }
        
        public static string dbCopyNodb {
            get {
                return ResourceManager.GetString("dbCopyNodb", resourceCulture);
            }
        }
        
        public static string dbCopyNodbCap {
            get {
                return ResourceManager.GetString("dbCopyNodbCap", resourceCulture);
            }
        }
        
        public static string dbCopyNoInstance {
            get {
                return ResourceManager.GetString("dbCopyNoInstance", resourceCulture);
            }
        }
        
        public static string dbCopyNoInstanceCap {
            get {
                return ResourceManager.GetString("dbCopyNoInstanceCap", resourceCulture);
            }
        }
        
        public static string dbCopyOverwriteSource {
            get {
                return ResourceManager.GetString("dbCopyOverwriteSource", resourceCulture);
            }
        }
        
        public static string dbCopyOverwriteSourceCap {
            get {
                return ResourceManager.GetString("dbCopyOverwriteSourceCap", resourceCulture);
            }
        }
        
        public static string dbCopySuccess {
            get {
                return ResourceManager.GetString("dbCopySuccess", resourceCulture);
            }
        }
        
        public static string dbCR {
            get {
                return ResourceManager.GetString("dbCR", resourceCulture);
            }
        }
        
        public static string dbCRCap {
            get {
                return ResourceManager.GetString("dbCRCap", resourceCulture);
            }
        }
        
        public static string dbCRSuccess {
            get {
                return ResourceManager.GetString("dbCRSuccess", resourceCulture);
            }
        }
        
        public static string dbDetailAcct {
            get {
                return ResourceManager.GetString("dbDetailAcct", resourceCulture);
            }
        }
        
        public static string dbDetailAudioVisual {
            get {
                return ResourceManager.GetString("dbDetailAudioVisual", resourceCulture);
            }
        }
        
        public static string dbDetailBackup {
            get {
                return ResourceManager.GetString("dbDetailBackup", resourceCulture);
            }
        }
        
        public static string dbDetailBackupDB {
            get {
                return ResourceManager.GetString("dbDetailBackupDB", resourceCulture);
            }
        }
        
        public static string dbDetailBackupFolder {
            get {
                return ResourceManager.GetString("dbDetailBackupFolder", resourceCulture);
            }
        }
        
        public static string dbDetailBackupHxDB {
            get {
                return ResourceManager.GetString("dbDetailBackupHxDB", resourceCulture);
            }
        }
        
        public static string dbDetailBackupImgDB {
            get {
                return ResourceManager.GetString("dbDetailBackupImgDB", resourceCulture);
            }
        }
        
        public static string dbDetailBackupMsgDB {
            get {
                return ResourceManager.GetString("dbDetailBackupMsgDB", resourceCulture);
            }
        }
        
        public static string dbDetailCashTrans {
            get {
                return ResourceManager.GetString("dbDetailCashTrans", resourceCulture);
            }
        }
        
        public static string dbDetailCo {
            get {
                return ResourceManager.GetString("dbDetailCo", resourceCulture);
            }
        }
        
        public static string dbDetailColor {
            get {
                return ResourceManager.GetString("dbDetailColor", resourceCulture);
            }
        }
        
        public static string dbDetailCorp {
            get {
                return ResourceManager.GetString("dbDetailCorp", resourceCulture);
            }
        }
        
        public static string dbDetailCredit {
            get {
                return ResourceManager.GetString("dbDetailCredit", resourceCulture);
            }
        }
        
        public static string dbDetailCRM {
            get {
                return ResourceManager.GetString("dbDetailCRM", resourceCulture);
            }
        }
        
        public static string dbDetailCust {
            get {
                return ResourceManager.GetString("dbDetailCust", resourceCulture);
            }
        }
        
        public static string dbDetailDBFolder {
            get {
                return ResourceManager.GetString("dbDetailDBFolder", resourceCulture);
            }
        }
        
        public static string dbDetailDBVer {
            get {
                return ResourceManager.GetString("dbDetailDBVer", resourceCulture);
            }
        }
        
        public static string dbDetailDef {
            get {
                return ResourceManager.GetString("dbDetailDef", resourceCulture);
            }
        }
        
        public static string dbDetailDR {
            get {
                return ResourceManager.GetString("dbDetailDR", resourceCulture);
            }
        }
        
        public static string dbDetailEmp {
            get {
                return ResourceManager.GetString("dbDetailEmp", resourceCulture);
            }
        }
        
        public static string dbDetailEpicor {
            get {
                return ResourceManager.GetString("dbDetailEpicor", resourceCulture);
            }
        }
        
        public static string dbDetailExeFolder {
            get {
                return ResourceManager.GetString("dbDetailExeFolder", resourceCulture);
            }
        }
        
        public static string dbDetailFileLoc {
            get {
                return ResourceManager.GetString("dbDetailFileLoc", resourceCulture);
            }
        }
        
        public static string dbDetailFluid {
            get {
                return ResourceManager.GetString("dbDetailFluid", resourceCulture);
            }
        }
        
        public static string dbDetailFluidStat {
            get {
                return ResourceManager.GetString("dbDetailFluidStat", resourceCulture);
            }
        }
        
        public static string dbDetailGoals {
            get {
                return ResourceManager.GetString("dbDetailGoals", resourceCulture);
            }
        }
        
        public static string dbDetailGroup {
            get {
                return ResourceManager.GetString("dbDetailGroup", resourceCulture);
            }
        }
        
        public static string dbDetailHoliday {
            get {
                return ResourceManager.GetString("dbDetailHoliday", resourceCulture);
            }
        }
        
        public static string dbDetailHxDB {
            get {
                return ResourceManager.GetString("dbDetailHxDB", resourceCulture);
            }
        }
        
        public static string dbDetailHxList {
            get {
                return ResourceManager.GetString("dbDetailHxList", resourceCulture);
            }
        }
        
        public static string dbDetailHxLog {
            get {
                return ResourceManager.GetString("dbDetailHxLog", resourceCulture);
            }
        }
        
        public static string dbDetailImages {
            get {
                return ResourceManager.GetString("dbDetailImages", resourceCulture);
            }
        }
        
        public static string dbDetailImgDB {
            get {
                return ResourceManager.GetString("dbDetailImgDB", resourceCulture);
            }
        }
        
        public static string dbDetailImgLog {
            get {
                return ResourceManager.GetString("dbDetailImgLog", resourceCulture);
            }
        }
        
        public static string dbDetailInspectCat {
            get {
                return ResourceManager.GetString("dbDetailInspectCat", resourceCulture);
            }
        }
        
        public static string dbDetailInspectQst {
            get {
                return ResourceManager.GetString("dbDetailInspectQst", resourceCulture);
            }
        }
        
        public static string dbDetailInv {
            get {
                return ResourceManager.GetString("dbDetailInv", resourceCulture);
            }
        }
        
        public static string dbDetailInvPic {
            get {
                return ResourceManager.GetString("dbDetailInvPic", resourceCulture);
            }
        }
        
        public static string dbDetailItemCat {
            get {
                return ResourceManager.GetString("dbDetailItemCat", resourceCulture);
            }
        }
        
        public static string dbDetailLabor {
            get {
                return ResourceManager.GetString("dbDetailLabor", resourceCulture);
            }
        }
        
        public static string dbDetailLaborKit {
            get {
                return ResourceManager.GetString("dbDetailLaborKit", resourceCulture);
            }
        }
        
        public static string dbDetailLic {
            get {
                return ResourceManager.GetString("dbDetailLic", resourceCulture);
            }
        }
        
        public static string dbDetailLinks {
            get {
                return ResourceManager.GetString("dbDetailLinks", resourceCulture);
            }
        }
        
        public static string dbDetailLKL {
            get {
                return ResourceManager.GetString("dbDetailLKL", resourceCulture);
            }
        }
        
        public static string dbDetailLM {
            get {
                return ResourceManager.GetString("dbDetailLM", resourceCulture);
            }
        }
        
        public static string dbDetailMainArchDB {
            get {
                return ResourceManager.GetString("dbDetailMainArchDB", resourceCulture);
            }
        }
        
        public static string dbDetailMainArchLog {
            get {
                return ResourceManager.GetString("dbDetailMainArchLog", resourceCulture);
            }
        }
        
        public static string dbDetailMainDB {
            get {
                return ResourceManager.GetString("dbDetailMainDB", resourceCulture);
            }
        }
        
        public static string dbDetailMainLog {
            get {
                return ResourceManager.GetString("dbDetailMainLog", resourceCulture);
            }
        }
        
        public static string dbDetailMarket {
            get {
                return ResourceManager.GetString("dbDetailMarket", resourceCulture);
            }
        }
        
        public static string dbDetailMarkup {
            get {
                return ResourceManager.GetString("dbDetailMarkup", resourceCulture);
            }
        }
        
        public static string dbDetailMisc {
            get {
                return ResourceManager.GetString("dbDetailMisc", resourceCulture);
            }
        }
        
        public static string dbDetailMiscPart {
            get {
                return ResourceManager.GetString("dbDetailMiscPart", resourceCulture);
            }
        }
        
        public static string dbDetailMsg {
            get {
                return ResourceManager.GetString("dbDetailMsg", resourceCulture);
            }
        }
        
        public static string dbDetailMsgDB {
            get {
                return ResourceManager.GetString("dbDetailMsgDB", resourceCulture);
            }
        }
        
        public static string dbDetailMsgLog {
            get {
                return ResourceManager.GetString("dbDetailMsgLog", resourceCulture);
            }
        }
        
        public static string dbDetailOpt {
            get {
                return ResourceManager.GetString("dbDetailOpt", resourceCulture);
            }
        }
        
        public static string dbDetailOptRO {
            get {
                return ResourceManager.GetString("dbDetailOptRO", resourceCulture);
            }
        }
        
        public static string dbDetailOptSI {
            get {
                return ResourceManager.GetString("dbDetailOptSI", resourceCulture);
            }
        }
        
        public static string dbDetailOrder {
            get {
                return ResourceManager.GetString("dbDetailOrder", resourceCulture);
            }
        }
        
        public static string dbDetailPart {
            get {
                return ResourceManager.GetString("dbDetailPart", resourceCulture);
            }
        }
        
        public static string dbDetailPartCore {
            get {
                return ResourceManager.GetString("dbDetailPartCore", resourceCulture);
            }
        }
        
        public static string dbDetailPartInter {
            get {
                return ResourceManager.GetString("dbDetailPartInter", resourceCulture);
            }
        }
        
        public static string dbDetailPartKit {
            get {
                return ResourceManager.GetString("dbDetailPartKit", resourceCulture);
            }
        }
        
        public static string dbDetailPartStat {
            get {
                return ResourceManager.GetString("dbDetailPartStat", resourceCulture);
            }
        }
        
        public static string dbDetailPay {
            get {
                return ResourceManager.GetString("dbDetailPay", resourceCulture);
            }
        }
        
        public static string dbDetailPayMethod {
            get {
                return ResourceManager.GetString("dbDetailPayMethod", resourceCulture);
            }
        }
        
        public static string dbDetailPDF {
            get {
                return ResourceManager.GetString("dbDetailPDF", resourceCulture);
            }
        }
        
        public static string dbDetailPKL {
            get {
                return ResourceManager.GetString("dbDetailPKL", resourceCulture);
            }
        }
        
        public static string dbDetailPKP {
            get {
                return ResourceManager.GetString("dbDetailPKP", resourceCulture);
            }
        }
        
        public static string dbDetailPM {
            get {
                return ResourceManager.GetString("dbDetailPM", resourceCulture);
            }
        }
        
        public static string dbDetailPO {
            get {
                return ResourceManager.GetString("dbDetailPO", resourceCulture);
            }
        }
        
        public static string dbDetailPrice {
            get {
                return ResourceManager.GetString("dbDetailPrice", resourceCulture);
            }
        }
        
        public static string dbDetailPrint {
            get {
                return ResourceManager.GetString("dbDetailPrint", resourceCulture);
            }
        }
        
        public static string dbDetailRevise {
            get {
                return ResourceManager.GetString("dbDetailRevise", resourceCulture);
            }
        }
        
        public static string dbDetailROLine {
            get {
                return ResourceManager.GetString("dbDetailROLine", resourceCulture);
            }
        }
        
        public static string dbDetailROList {
            get {
                return ResourceManager.GetString("dbDetailROList", resourceCulture);
            }
        }
        
        public static string dbDetailROListDet {
            get {
                return ResourceManager.GetString("dbDetailROListDet", resourceCulture);
            }
        }
        
        public static string dbDetailROPic {
            get {
                return ResourceManager.GetString("dbDetailROPic", resourceCulture);
            }
        }
        
        public static string dbDetailRpt {
            get {
                return ResourceManager.GetString("dbDetailRpt", resourceCulture);
            }
        }
        
        public static string dbDetailRptCat {
            get {
                return ResourceManager.GetString("dbDetailRptCat", resourceCulture);
            }
        }
        
        public static string dbDetailSched {
            get {
                return ResourceManager.GetString("dbDetailSched", resourceCulture);
            }
        }
        
        public static string dbDetailSec {
            get {
                return ResourceManager.GetString("dbDetailSec", resourceCulture);
            }
        }
        
        public static string dbDetailServRemLabor {
            get {
                return ResourceManager.GetString("dbDetailServRemLabor", resourceCulture);
            }
        }
        
        public static string dbDetailServRemTemp {
            get {
                return ResourceManager.GetString("dbDetailServRemTemp", resourceCulture);
            }
        }
        
        public static string dbDetailSig {
            get {
                return ResourceManager.GetString("dbDetailSig", resourceCulture);
            }
        }
        
        public static string dbDetailSizeCount {
            get {
                return ResourceManager.GetString("dbDetailSizeCount", resourceCulture);
            }
        }
        
        public static string dbDetailSMS {
            get {
                return ResourceManager.GetString("dbDetailSMS", resourceCulture);
            }
        }
        
        public static string dbDetailSpellCheck {
            get {
                return ResourceManager.GetString("dbDetailSpellCheck", resourceCulture);
            }
        }
        
        public static string dbDetailStatsStore {
            get {
                return ResourceManager.GetString("dbDetailStatsStore", resourceCulture);
            }
        }
        
        public static string dbDetailStatsSW {
            get {
                return ResourceManager.GetString("dbDetailStatsSW", resourceCulture);
            }
        }
        
        public static string dbDetailStoreSalesHx {
            get {
                return ResourceManager.GetString("dbDetailStoreSalesHx", resourceCulture);
            }
        }
        
        public static string dbDetailSublet {
            get {
                return ResourceManager.GetString("dbDetailSublet", resourceCulture);
            }
        }
        
        public static string dbDetailSubletStat {
            get {
                return ResourceManager.GetString("dbDetailSubletStat", resourceCulture);
            }
        }
        
        public static string dbDetailSupp {
            get {
                return ResourceManager.GetString("dbDetailSupp", resourceCulture);
            }
        }
        
        public static string dbDetailSuppHxList {
            get {
                return ResourceManager.GetString("dbDetailSuppHxList", resourceCulture);
            }
        }
        
        public static string dbDetailSuppPay {
            get {
                return ResourceManager.GetString("dbDetailSuppPay", resourceCulture);
            }
        }
        
        public static string dbDetailSuppStat {
            get {
                return ResourceManager.GetString("dbDetailSuppStat", resourceCulture);
            }
        }
        
        public static string dbDetailTax {
            get {
                return ResourceManager.GetString("dbDetailTax", resourceCulture);
            }
        }
        
        public static string dbDetailTimeClock {
            get {
                return ResourceManager.GetString("dbDetailTimeClock", resourceCulture);
            }
        }
        
        public static string dbDetailTire {
            get {
                return ResourceManager.GetString("dbDetailTire", resourceCulture);
            }
        }
        
        public static string dbDetailTireEstSet {
            get {
                return ResourceManager.GetString("dbDetailTireEstSet", resourceCulture);
            }
        }
        
        public static string dbDetailTireMatrix {
            get {
                return ResourceManager.GetString("dbDetailTireMatrix", resourceCulture);
            }
        }
        
        public static string dbDetailTireStat {
            get {
                return ResourceManager.GetString("dbDetailTireStat", resourceCulture);
            }
        }
        
        public static string dbDetailVar {
            get {
                return ResourceManager.GetString("dbDetailVar", resourceCulture);
            }
        }
        
        public static string dbDetailVeh {
            get {
                return ResourceManager.GetString("dbDetailVeh", resourceCulture);
            }
        }
        
        public static string dbDetailVehDet {
            get {
                return ResourceManager.GetString("dbDetailVehDet", resourceCulture);
            }
        }
        
        public static string dbDetailVehPhoto {
            get {
                return ResourceManager.GetString("dbDetailVehPhoto", resourceCulture);
            }
        }
        
        public static string dbDetailVehPic {
            get {
                return ResourceManager.GetString("dbDetailVehPic", resourceCulture);
            }
        }
        
        public static string dbDetailWeb {
            get {
                return ResourceManager.GetString("dbDetailWeb", resourceCulture);
            }
        }
        
        public static string dbFail {
            get {
                return ResourceManager.GetString("dbFail", resourceCulture);
            }
        }
        
        public static string dbImportHP {
            get {
                return ResourceManager.GetString("dbImportHP", resourceCulture);
            }
        }
        
        public static string dbImportNoFile {
            get {
                return ResourceManager.GetString("dbImportNoFile", resourceCulture);
            }
        }
        
        public static string dbImportNoFileCap {
            get {
                return ResourceManager.GetString("dbImportNoFileCap", resourceCulture);
            }
        }
        
        public static string dbImportRW45Success1 {
            get {
                return ResourceManager.GetString("dbImportRW45Success1", resourceCulture);
            }
        }
        
        public static string dbImportRW45Success2 {
            get {
                return ResourceManager.GetString("dbImportRW45Success2", resourceCulture);
            }
        }
        
        public static string dbImportSuccess {
            get {
                return ResourceManager.GetString("dbImportSuccess", resourceCulture);
            }
        }
        
        public static string dbInvalidSelect {
            get {
                return ResourceManager.GetString("dbInvalidSelect", resourceCulture);
            }
        }
    }
}
