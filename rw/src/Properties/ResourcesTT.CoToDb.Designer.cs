namespace rw.dll.Properties {
    public partial class ResourcesTT {
        
        public static string ttCoState {
            get {
                return ResourceManager.GetString("ttCoState", resourceCulture);
            }
        }
        
        public static string ttCoStoreName {
            get {
                return ResourceManager.GetString("ttCoStoreName", resourceCulture);
            }
        }
        
        public static string ttCoSun {
            get {
                return ResourceManager.GetString("ttCoSun", resourceCulture);
            }
        }
        
        public static string ttCoTimeZone {
            get {
                return ResourceManager.GetString("ttCoTimeZone", resourceCulture);
            }
        }
        
        public static string ttCoTop {
            get {
                return ResourceManager.GetString("ttCoTop", resourceCulture);
            }
        }
        
        public static string ttCoUpload {
            get {
                return ResourceManager.GetString("ttCoUpload", resourceCulture);
            }
        }
        
        public static string ttCoUseCorp {
            get {
                return ResourceManager.GetString("ttCoUseCorp", resourceCulture);
            }
        }
        
        public static string ttCoZip {
            get {
                return ResourceManager.GetString("ttCoZip", resourceCulture);
            }
        }
        
        public static string ttCreateBarcodes {
            get {
                return ResourceManager.GetString("ttCreateBarcodes", resourceCulture);
            }
        }
        
        public static string ttCRMCLAccount {
            get {
                return ResourceManager.GetString("ttCRMCLAccount", resourceCulture);
            }
        }
        
        public static string ttCRMCLDay {
            get {
                return ResourceManager.GetString("ttCRMCLDay", resourceCulture);
            }
        }
        
        public static string ttCRMCLDisk {
            get {
                return ResourceManager.GetString("ttCRMCLDisk", resourceCulture);
            }
        }
        
        public static string ttCRMCLEmail {
            get {
                return ResourceManager.GetString("ttCRMCLEmail", resourceCulture);
            }
        }
        
        public static string ttCRMCLEnable {
            get {
                return ResourceManager.GetString("ttCRMCLEnable", resourceCulture);
            }
        }
        
        public static string ttCRMCLFTP {
            get {
                return ResourceManager.GetString("ttCRMCLFTP", resourceCulture);
            }
        }
        
        public static string ttCRMCLFTPPass {
            get {
                return ResourceManager.GetString("ttCRMCLFTPPass", resourceCulture);
            }
        }
        
        public static string ttCRMCLFTPUser {
            get {
                return ResourceManager.GetString("ttCRMCLFTPUser", resourceCulture);
            }
        }
        
        public static string ttCRMClose {
            get {
                return ResourceManager.GetString("ttCRMClose", resourceCulture);
            }
        }
        
        public static string ttCRMCLPromptOnExit {
            get {
                return ResourceManager.GetString("ttCRMCLPromptOnExit", resourceCulture);
            }
        }
        
        public static string ttCRMCLSend {
            get {
                return ResourceManager.GetString("ttCRMCLSend", resourceCulture);
            }
        }
        
        public static string ttCRMDFEnable {
            get {
                return ResourceManager.GetString("ttCRMDFEnable", resourceCulture);
            }
        }
        
        public static string ttCRMDFPromptOnExit {
            get {
                return ResourceManager.GetString("ttCRMDFPromptOnExit", resourceCulture);
            }
        }
        
        public static string ttCRMDFSend {
            get {
                return ResourceManager.GetString("ttCRMDFSend", resourceCulture);
            }
        }
        
        public static string ttCRMDFServRemData {
            get {
                return ResourceManager.GetString("ttCRMDFServRemData", resourceCulture);
            }
        }
        
        public static string ttCRMMechNetSend {
            get {
                return ResourceManager.GetString("ttCRMMechNetSend", resourceCulture);
            }
        }
        
        public static string ttCRMSave {
            get {
                return ResourceManager.GetString("ttCRMSave", resourceCulture);
            }
        }
        
        public static string ttCTList {
            get {
                return ResourceManager.GetString("ttCTList", resourceCulture);
            }
        }
        
        public static string ttCust {
            get {
                return ResourceManager.GetString("ttCust", resourceCulture);
            }
        }
        
        public static string ttCust0To30 {
            get {
                return ResourceManager.GetString("ttCust0To30", resourceCulture);
            }
        }
        
        public static string ttCust31To60 {
            get {
                return ResourceManager.GetString("ttCust31To60", resourceCulture);
            }
        }
        
        public static string ttCust61To90 {
            get {
                return ResourceManager.GetString("ttCust61To90", resourceCulture);
            }
        }
        
        public static string ttCustAcctClose {
            get {
                return ResourceManager.GetString("ttCustAcctClose", resourceCulture);
            }
        }
        
        public static string ttCustAcctCode {
            get {
                return ResourceManager.GetString("ttCustAcctCode", resourceCulture);
            }
        }
        
        public static string ttCustAcctCodeLL {
            get {
                return ResourceManager.GetString("ttCustAcctCodeLL", resourceCulture);
            }
        }
        
        public static string ttCustActive {
            get {
                return ResourceManager.GetString("ttCustActive", resourceCulture);
            }
        }
        
        public static string ttCustAdd1 {
            get {
                return ResourceManager.GetString("ttCustAdd1", resourceCulture);
            }
        }
        
        public static string ttCustAdd2 {
            get {
                return ResourceManager.GetString("ttCustAdd2", resourceCulture);
            }
        }
        
        public static string ttCustAddVeh {
            get {
                return ResourceManager.GetString("ttCustAddVeh", resourceCulture);
            }
        }
        
        public static string ttCustAllDates {
            get {
                return ResourceManager.GetString("ttCustAllDates", resourceCulture);
            }
        }
        
        public static string ttCustAllLoc {
            get {
                return ResourceManager.GetString("ttCustAllLoc", resourceCulture);
            }
        }
        
        public static string ttCustAlt {
            get {
                return ResourceManager.GetString("ttCustAlt", resourceCulture);
            }
        }
        
        public static string ttCustBalance {
            get {
                return ResourceManager.GetString("ttCustBalance", resourceCulture);
            }
        }
        
        public static string ttCustBegBal {
            get {
                return ResourceManager.GetString("ttCustBegBal", resourceCulture);
            }
        }
        
        public static string ttCustBoth {
            get {
                return ResourceManager.GetString("ttCustBoth", resourceCulture);
            }
        }
        
        public static string ttCustCashier {
            get {
                return ResourceManager.GetString("ttCustCashier", resourceCulture);
            }
        }
        
        public static string ttCustCell {
            get {
                return ResourceManager.GetString("ttCustCell", resourceCulture);
            }
        }
        
        public static string ttCustChangeLoc {
            get {
                return ResourceManager.GetString("ttCustChangeLoc", resourceCulture);
            }
        }
        
        public static string ttCustChangeLocChange {
            get {
                return ResourceManager.GetString("ttCustChangeLocChange", resourceCulture);
            }
        }
        
        public static string ttCustChangeLocClose {
            get {
                return ResourceManager.GetString("ttCustChangeLocClose", resourceCulture);
            }
        }
        
        public static string ttCustChangeLocCurrent {
            get {
                return ResourceManager.GetString("ttCustChangeLocCurrent", resourceCulture);
            }
        }
        
        public static string ttCustChangeLocNew {
            get {
                return ResourceManager.GetString("ttCustChangeLocNew", resourceCulture);
            }
        }
        
        public static string ttCustChargeOnly {
            get {
                return ResourceManager.GetString("ttCustChargeOnly", resourceCulture);
            }
        }
        
        public static string ttCustCity {
            get {
                return ResourceManager.GetString("ttCustCity", resourceCulture);
            }
        }
        
        public static string ttCustCloseEdit {
            get {
                return ResourceManager.GetString("ttCustCloseEdit", resourceCulture);
            }
        }
        
        public static string ttCustCo {
            get {
                return ResourceManager.GetString("ttCustCo", resourceCulture);
            }
        }
        
        public static string ttCustCoName {
            get {
                return ResourceManager.GetString("ttCustCoName", resourceCulture);
            }
        }
        
        public static string ttCustContactType {
            get {
                return ResourceManager.GetString("ttCustContactType", resourceCulture);
            }
        }
        
        public static string ttCustCountry {
            get {
                return ResourceManager.GetString("ttCustCountry", resourceCulture);
            }
        }
        
        public static string ttCustCredit {
            get {
                return ResourceManager.GetString("ttCustCredit", resourceCulture);
            }
        }
        
        public static string ttCustCreditApp {
            get {
                return ResourceManager.GetString("ttCustCreditApp", resourceCulture);
            }
        }
        
        public static string ttCustDelete {
            get {
                return ResourceManager.GetString("ttCustDelete", resourceCulture);
            }
        }
        
        public static string ttCustDelVeh {
            get {
                return ResourceManager.GetString("ttCustDelVeh", resourceCulture);
            }
        }
        
        public static string ttCustEdit {
            get {
                return ResourceManager.GetString("ttCustEdit", resourceCulture);
            }
        }
        
        public static string ttCustEditBal {
            get {
                return ResourceManager.GetString("ttCustEditBal", resourceCulture);
            }
        }
        
        public static string ttCustEditSched {
            get {
                return ResourceManager.GetString("ttCustEditSched", resourceCulture);
            }
        }
        
        public static string ttCustEditVeh {
            get {
                return ResourceManager.GetString("ttCustEditVeh", resourceCulture);
            }
        }
        
        public static string ttCustEmail {
            get {
                return ResourceManager.GetString("ttCustEmail", resourceCulture);
            }
        }
        
        public static string ttCustEmailLink {
            get {
                return ResourceManager.GetString("ttCustEmailLink", resourceCulture);
            }
        }
        
        public static string ttCustEnd {
            get {
                return ResourceManager.GetString("ttCustEnd", resourceCulture);
            }
        }
        
        public static string ttCustEndBal {
            get {
                return ResourceManager.GetString("ttCustEndBal", resourceCulture);
            }
        }
        
        public static string ttCustExt {
            get {
                return ResourceManager.GetString("ttCustExt", resourceCulture);
            }
        }
        
        public static string ttCustFax {
            get {
                return ResourceManager.GetString("ttCustFax", resourceCulture);
            }
        }
        
        public static string ttCustFirst {
            get {
                return ResourceManager.GetString("ttCustFirst", resourceCulture);
            }
        }
        
        public static string ttCustFirstLast {
            get {
                return ResourceManager.GetString("ttCustFirstLast", resourceCulture);
            }
        }
        
        public static string ttCustFleet {
            get {
                return ResourceManager.GetString("ttCustFleet", resourceCulture);
            }
        }
        
        public static string ttCustFleetLink {
            get {
                return ResourceManager.GetString("ttCustFleetLink", resourceCulture);
            }
        }
        
        public static string ttCustGiftCard {
            get {
                return ResourceManager.GetString("ttCustGiftCard", resourceCulture);
            }
        }
        
        public static string ttCustHome {
            get {
                return ResourceManager.GetString("ttCustHome", resourceCulture);
            }
        }
        
        public static string ttCustInactive {
            get {
                return ResourceManager.GetString("ttCustInactive", resourceCulture);
            }
        }
        
        public static string ttCustIntClose {
            get {
                return ResourceManager.GetString("ttCustIntClose", resourceCulture);
            }
        }
        
        public static string ttCustIntComm {
            get {
                return ResourceManager.GetString("ttCustIntComm", resourceCulture);
            }
        }
        
        public static string ttCustLast {
            get {
                return ResourceManager.GetString("ttCustLast", resourceCulture);
            }
        }
        
        public static string ttCustLastFirst {
            get {
                return ResourceManager.GetString("ttCustLastFirst", resourceCulture);
            }
        }
        
        public static string ttCustMarket {
            get {
                return ResourceManager.GetString("ttCustMarket", resourceCulture);
            }
        }
        
        public static string ttCustMerge {
            get {
                return ResourceManager.GetString("ttCustMerge", resourceCulture);
            }
        }
        
        public static string ttCustMid {
            get {
                return ResourceManager.GetString("ttCustMid", resourceCulture);
            }
        }
        
        public static string ttCustNew {
            get {
                return ResourceManager.GetString("ttCustNew", resourceCulture);
            }
        }
        
        public static string ttCustNext {
            get {
                return ResourceManager.GetString("ttCustNext", resourceCulture);
            }
        }
        
        public static string ttCustNotes {
            get {
                return ResourceManager.GetString("ttCustNotes", resourceCulture);
            }
        }
        
        public static string ttCustOpen {
            get {
                return ResourceManager.GetString("ttCustOpen", resourceCulture);
            }
        }
        
        public static string ttCustOpenHx {
            get {
                return ResourceManager.GetString("ttCustOpenHx", resourceCulture);
            }
        }
        
        public static string ttCustOver90 {
            get {
                return ResourceManager.GetString("ttCustOver90", resourceCulture);
            }
        }
        
        public static string ttCustPayOnly {
            get {
                return ResourceManager.GetString("ttCustPayOnly", resourceCulture);
            }
        }
        
        public static string ttCustPrev {
            get {
                return ResourceManager.GetString("ttCustPrev", resourceCulture);
            }
        }
        
        public static string ttCustPrice {
            get {
                return ResourceManager.GetString("ttCustPrice", resourceCulture);
            }
        }
        
        public static string ttCustPrintAllStat {
            get {
                return ResourceManager.GetString("ttCustPrintAllStat", resourceCulture);
            }
        }
        
        public static string ttCustPrintAR {
            get {
                return ResourceManager.GetString("ttCustPrintAR", resourceCulture);
            }
        }
        
        public static string ttCustPrintLabel {
            get {
                return ResourceManager.GetString("ttCustPrintLabel", resourceCulture);
            }
        }
        
        public static string ttCustPrintNonZero {
            get {
                return ResourceManager.GetString("ttCustPrintNonZero", resourceCulture);
            }
        }
        
        public static string ttCustPrintStat {
            get {
                return ResourceManager.GetString("ttCustPrintStat", resourceCulture);
            }
        }
        
        public static string ttCustPrintTrans {
            get {
                return ResourceManager.GetString("ttCustPrintTrans", resourceCulture);
            }
        }
        
        public static string ttCustRange {
            get {
                return ResourceManager.GetString("ttCustRange", resourceCulture);
            }
        }
        
        public static string ttCustRefer {
            get {
                return ResourceManager.GetString("ttCustRefer", resourceCulture);
            }
        }
        
        public static string ttCustReports {
            get {
                return ResourceManager.GetString("ttCustReports", resourceCulture);
            }
        }
        
        public static string ttCustSal {
            get {
                return ResourceManager.GetString("ttCustSal", resourceCulture);
            }
        }
        
        public static string ttCustSave {
            get {
                return ResourceManager.GetString("ttCustSave", resourceCulture);
            }
        }
        
        public static string ttCustSearch {
            get {
                return ResourceManager.GetString("ttCustSearch", resourceCulture);
            }
        }
        
        public static string ttCustSelAllLoc {
            get {
                return ResourceManager.GetString("ttCustSelAllLoc", resourceCulture);
            }
        }
        
        public static string ttCustSelClose {
            get {
                return ResourceManager.GetString("ttCustSelClose", resourceCulture);
            }
        }
        
        public static string ttCustSelMerge {
            get {
                return ResourceManager.GetString("ttCustSelMerge", resourceCulture);
            }
        }
        
        public static string ttCustSelOrder {
            get {
                return ResourceManager.GetString("ttCustSelOrder", resourceCulture);
            }
        }
        
        public static string ttCustSelSched {
            get {
                return ResourceManager.GetString("ttCustSelSched", resourceCulture);
            }
        }
        
        public static string ttCustSendToAcct {
            get {
                return ResourceManager.GetString("ttCustSendToAcct", resourceCulture);
            }
        }
        
        public static string ttCustShip {
            get {
                return ResourceManager.GetString("ttCustShip", resourceCulture);
            }
        }
        
        public static string ttCustShipAdd1 {
            get {
                return ResourceManager.GetString("ttCustShipAdd1", resourceCulture);
            }
        }
        
        public static string ttCustShipAdd2 {
            get {
                return ResourceManager.GetString("ttCustShipAdd2", resourceCulture);
            }
        }
        
        public static string ttCustShipCity {
            get {
                return ResourceManager.GetString("ttCustShipCity", resourceCulture);
            }
        }
        
        public static string ttCustShipClose {
            get {
                return ResourceManager.GetString("ttCustShipClose", resourceCulture);
            }
        }
        
        public static string ttCustShipCo {
            get {
                return ResourceManager.GetString("ttCustShipCo", resourceCulture);
            }
        }
        
        public static string ttCustShipCountry {
            get {
                return ResourceManager.GetString("ttCustShipCountry", resourceCulture);
            }
        }
        
        public static string ttCustShipName {
            get {
                return ResourceManager.GetString("ttCustShipName", resourceCulture);
            }
        }
        
        public static string ttCustShipPhone {
            get {
                return ResourceManager.GetString("ttCustShipPhone", resourceCulture);
            }
        }
        
        public static string ttCustShipPrint {
            get {
                return ResourceManager.GetString("ttCustShipPrint", resourceCulture);
            }
        }
        
        public static string ttCustShipSameAs {
            get {
                return ResourceManager.GetString("ttCustShipSameAs", resourceCulture);
            }
        }
        
        public static string ttCustShipState {
            get {
                return ResourceManager.GetString("ttCustShipState", resourceCulture);
            }
        }
        
        public static string ttCustShipZip {
            get {
                return ResourceManager.GetString("ttCustShipZip", resourceCulture);
            }
        }
        
        public static string ttCustShowAll {
            get {
                return ResourceManager.GetString("ttCustShowAll", resourceCulture);
            }
        }
        
        public static string ttCustSMS {
            get {
                return ResourceManager.GetString("ttCustSMS", resourceCulture);
            }
        }
        
        public static string ttCustStart {
            get {
                return ResourceManager.GetString("ttCustStart", resourceCulture);
            }
        }
        
        public static string ttCustStartRO {
            get {
                return ResourceManager.GetString("ttCustStartRO", resourceCulture);
            }
        }
        
        public static string ttCustStat {
            get {
                return ResourceManager.GetString("ttCustStat", resourceCulture);
            }
        }
        
        public static string ttCustState {
            get {
                return ResourceManager.GetString("ttCustState", resourceCulture);
            }
        }
        
        public static string ttCustTax {
            get {
                return ResourceManager.GetString("ttCustTax", resourceCulture);
            }
        }
        
        public static string ttCustTaxNo {
            get {
                return ResourceManager.GetString("ttCustTaxNo", resourceCulture);
            }
        }
        
        public static string ttCustTotalCharge {
            get {
                return ResourceManager.GetString("ttCustTotalCharge", resourceCulture);
            }
        }
        
        public static string ttCustTotalPay {
            get {
                return ResourceManager.GetString("ttCustTotalPay", resourceCulture);
            }
        }
        
        public static string ttCustUnselect {
            get {
                return ResourceManager.GetString("ttCustUnselect", resourceCulture);
            }
        }
        
        public static string ttCustUseCoName {
            get {
                return ResourceManager.GetString("ttCustUseCoName", resourceCulture);
            }
        }
        
        public static string ttCustVar1 {
            get {
                return ResourceManager.GetString("ttCustVar1", resourceCulture);
            }
        }
        
        public static string ttCustVar1Cap {
            get {
                return ResourceManager.GetString("ttCustVar1Cap", resourceCulture);
            }
        }
        
        public static string ttCustVar2 {
            get {
                return ResourceManager.GetString("ttCustVar2", resourceCulture);
            }
        }
        
        public static string ttCustVar2Cap {
            get {
                return ResourceManager.GetString("ttCustVar2Cap", resourceCulture);
            }
        }
        
        public static string ttCustVehHx {
            get {
                return ResourceManager.GetString("ttCustVehHx", resourceCulture);
            }
        }
        
        public static string ttCustVehInactive {
            get {
                return ResourceManager.GetString("ttCustVehInactive", resourceCulture);
            }
        }
        
        public static string ttCustVehReports {
            get {
                return ResourceManager.GetString("ttCustVehReports", resourceCulture);
            }
        }
        
        public static string ttCustVehSearch {
            get {
                return ResourceManager.GetString("ttCustVehSearch", resourceCulture);
            }
        }
        
        public static string ttCustVoid {
            get {
                return ResourceManager.GetString("ttCustVoid", resourceCulture);
            }
        }
        
        public static string ttCustWork {
            get {
                return ResourceManager.GetString("ttCustWork", resourceCulture);
            }
        }
        
        public static string ttCustZero {
            get {
                return ResourceManager.GetString("ttCustZero", resourceCulture);
            }
        }
        
        public static string ttCustZip {
            get {
                return ResourceManager.GetString("ttCustZip", resourceCulture);
            }
        }
        
        public static string ttDateRangeChoose {
            get {
                return ResourceManager.GetString("ttDateRangeChoose", resourceCulture);
            }
        }
        
        public static string ttDateRangeClose {
            get {
                return ResourceManager.GetString("ttDateRangeClose", resourceCulture);
            }
        }
        
        public static string ttDateRangeEnd {
            get {
                return ResourceManager.GetString("ttDateRangeEnd", resourceCulture);
            }
        }
        
        public static string ttDateRangeLastMo {
            get {
                return ResourceManager.GetString("ttDateRangeLastMo", resourceCulture);
            }
        }
        
        public static string ttDateRangeLastQtr {
            get {
                return ResourceManager.GetString("ttDateRangeLastQtr", resourceCulture);
            }
        }
        
        public static string ttDateRangeLastWeek {
            get {
                return ResourceManager.GetString("ttDateRangeLastWeek", resourceCulture);
            }
        }
        
        public static string ttDateRangeLastYear {
            get {
                return ResourceManager.GetString("ttDateRangeLastYear", resourceCulture);
            }
        }
        
        public static string ttDateRangeOK {
            get {
                return ResourceManager.GetString("ttDateRangeOK", resourceCulture);
            }
        }
        
        public static string ttDateRangeStart {
            get {
                return ResourceManager.GetString("ttDateRangeStart", resourceCulture);
            }
        }
        
        public static string ttDateRangeThisMo {
            get {
                return ResourceManager.GetString("ttDateRangeThisMo", resourceCulture);
            }
        }
        
        public static string ttDateRangeThisQtr {
            get {
                return ResourceManager.GetString("ttDateRangeThisQtr", resourceCulture);
            }
        }
        
        public static string ttDateRangeThisWeek {
            get {
                return ResourceManager.GetString("ttDateRangeThisWeek", resourceCulture);
            }
        }
        
        public static string ttDateRangeThisYear {
            get {
                return ResourceManager.GetString("ttDateRangeThisYear", resourceCulture);
            }
        }
        
        public static string ttDateRangeToday {
            get {
                return ResourceManager.GetString("ttDateRangeToday", resourceCulture);
            }
        }
        
        public static string ttDateRangeYesterday {
            get {
                return ResourceManager.GetString("ttDateRangeYesterday", resourceCulture);
            }
        }
        
        public static string ttDBArchive {
            get {
                return ResourceManager.GetString("ttDBArchive", resourceCulture);
            }
        }
        
        public static string ttDBArchiveAccess {
            get {
                return ResourceManager.GetString("ttDBArchiveAccess", resourceCulture);
            }
        }
        
        public static string ttDBArchiveBrowse {
            get {
                return ResourceManager.GetString("ttDBArchiveBrowse", resourceCulture);
            }
        }
        
        public static string ttDBArchiveClose {
            get {
                return ResourceManager.GetString("ttDBArchiveClose", resourceCulture);
            }
        }
        
        public static string ttDBArchiveDataFolder {
            get {
                return ResourceManager.GetString("ttDBArchiveDataFolder", resourceCulture);
            }
        }
        
        public static string ttDBArchiveDate {
            get {
                return ResourceManager.GetString("ttDBArchiveDate", resourceCulture);
            }
        }
        
        public static string ttDBArchiveSQL {
            get {
                return ResourceManager.GetString("ttDBArchiveSQL", resourceCulture);
            }
        }
        
        public static string ttDBArchiveTest {
            get {
                return ResourceManager.GetString("ttDBArchiveTest", resourceCulture);
            }
        }
        
        public static string ttDBAttach {
            get {
                return ResourceManager.GetString("ttDBAttach", resourceCulture);
            }
        }
        
        public static string ttDBAttachBrowse {
            get {
                return ResourceManager.GetString("ttDBAttachBrowse", resourceCulture);
            }
        }
        
        public static string ttDBAttachClose {
            get {
                return ResourceManager.GetString("ttDBAttachClose", resourceCulture);
            }
        }
        
        public static string ttDBAttachDataFolder {
            get {
                return ResourceManager.GetString("ttDBAttachDataFolder", resourceCulture);
            }
        }
        
        public static string ttDBAttachInstance {
            get {
                return ResourceManager.GetString("ttDBAttachInstance", resourceCulture);
            }
        }
        
        public static string ttDBAttachPass {
            get {
                return ResourceManager.GetString("ttDBAttachPass", resourceCulture);
            }
        }
        
        public static string ttDBAttachSQLAuth {
            get {
                return ResourceManager.GetString("ttDBAttachSQLAuth", resourceCulture);
            }
        }
        
        public static string ttDBAttachUser {
            get {
                return ResourceManager.GetString("ttDBAttachUser", resourceCulture);
            }
        }
        
        public static string ttDBBackup {
            get {
                return ResourceManager.GetString("ttDBBackup", resourceCulture);
            }
        }
        
        public static string ttDBBackupAdv {
            get {
                return ResourceManager.GetString("ttDBBackupAdv", resourceCulture);
            }
        }
        
        public static string ttDBBackupBrowse {
            get {
                return ResourceManager.GetString("ttDBBackupBrowse", resourceCulture);
            }
        }
        
        public static string ttDBBackupBrowseMap {
            get {
                return ResourceManager.GetString("ttDBBackupBrowseMap", resourceCulture);
            }
        }
        
        public static string ttDBBackupClose {
            get {
                return ResourceManager.GetString("ttDBBackupClose", resourceCulture);
            }
        }
        
        public static string ttDBBackupHide {
            get {
                return ResourceManager.GetString("ttDBBackupHide", resourceCulture);
            }
        }
        
        public static string ttDBBackupMap {
            get {
                return ResourceManager.GetString("ttDBBackupMap", resourceCulture);
            }
        }
        
        public static string ttDBBackupPath {
            get {
                return ResourceManager.GetString("ttDBBackupPath", resourceCulture);
            }
        }
        
        public static string ttDBBackupServerLit {
            get {
                return ResourceManager.GetString("ttDBBackupServerLit", resourceCulture);
            }
        }
        
        public static string ttDBBackupShrink {
            get {
                return ResourceManager.GetString("ttDBBackupShrink", resourceCulture);
            }
        }
        
        public static string ttDBBackupUpload {
            get {
                return ResourceManager.GetString("ttDBBackupUpload", resourceCulture);
            }
        }
        
        public static string ttDBCopy {
            get {
                return ResourceManager.GetString("ttDBCopy", resourceCulture);
            }
        }
        
        public static string ttDBCopyAccess {
            get {
                return ResourceManager.GetString("ttDBCopyAccess", resourceCulture);
            }
        }
        
        public static string ttDBCopyBrowse {
            get {
                return ResourceManager.GetString("ttDBCopyBrowse", resourceCulture);
            }
        }
        
        public static string ttDBCopyClose {
            get {
                return ResourceManager.GetString("ttDBCopyClose", resourceCulture);
            }
        }
        
        public static string ttDBCopyDataFolder {
            get {
                return ResourceManager.GetString("ttDBCopyDataFolder", resourceCulture);
            }
        }
        
        public static string ttDBCopydb {
            get {
                return ResourceManager.GetString("ttDBCopydb", resourceCulture);
            }
        }
        
        public static string ttDBCopyInstance {
            get {
                return ResourceManager.GetString("ttDBCopyInstance", resourceCulture);
            }
        }
        
        public static string ttDBCopyPass {
            get {
                return ResourceManager.GetString("ttDBCopyPass", resourceCulture);
            }
        }
        
        public static string ttDBCopySQL {
            get {
                return ResourceManager.GetString("ttDBCopySQL", resourceCulture);
            }
        }
        
        public static string ttDBCopySQLAuth {
            get {
                return ResourceManager.GetString("ttDBCopySQLAuth", resourceCulture);
            }
        }
        
        public static string ttDBCopyTest {
            get {
                return ResourceManager.GetString("ttDBCopyTest", resourceCulture);
            }
        }
        
        public static string ttDBCopyUser {
            get {
                return ResourceManager.GetString("ttDBCopyUser", resourceCulture);
            }
        }
        
        public static string ttDBDetailClose {
            get {
                return ResourceManager.GetString("ttDBDetailClose", resourceCulture);
            }
        }
        
        public static string ttDBImport {
            get {
                return ResourceManager.GetString("ttDBImport", resourceCulture);
            }
        }
        
        public static string ttDBImportBrowse {
            get {
                return ResourceManager.GetString("ttDBImportBrowse", resourceCulture);
            }
        }
        
        public static string ttDBImportClose {
            get {
                return ResourceManager.GetString("ttDBImportClose", resourceCulture);
            }
        }
        
        public static string ttDBImportFile {
            get {
                return ResourceManager.GetString("ttDBImportFile", resourceCulture);
            }
        }
        
        public static string ttDBOpen {
            get {
                return ResourceManager.GetString("ttDBOpen", resourceCulture);
            }
        }
        
        public static string ttDBOpenAccess {
            get {
                return ResourceManager.GetString("ttDBOpenAccess", resourceCulture);
            }
        }
        
        public static string ttDBOpenAttach {
            get {
                return ResourceManager.GetString("ttDBOpenAttach", resourceCulture);
            }
        }
        
        public static string ttDBOpenBrowse {
            get {
                return ResourceManager.GetString("ttDBOpenBrowse", resourceCulture);
            }
        }
        
        public static string ttDBOpenClose {
            get {
                return ResourceManager.GetString("ttDBOpenClose", resourceCulture);
            }
        }
        
        public static string ttDBOpenCnnStr {
            get {
                return ResourceManager.GetString("ttDBOpenCnnStr", resourceCulture);
            }
        }
        
        public static string ttDBOpenDataFolder {
            get {
                return ResourceManager.GetString("ttDBOpenDataFolder", resourceCulture);
            }
        }
        
        public static string ttDBOpendb {
            get {
                return ResourceManager.GetString("ttDBOpendb", resourceCulture);
            }
        }
        
        public static string ttDBOpenDBName {
            get {
                return ResourceManager.GetString("ttDBOpenDBName", resourceCulture);
            }
        }
        
        public static string ttDBOpenInstance {
            get {
                return ResourceManager.GetString("ttDBOpenInstance", resourceCulture);
            }
        }
        
        public static string ttDBOpenLiveSupport {
            get {
                return ResourceManager.GetString("ttDBOpenLiveSupport", resourceCulture);
            }
        }
        
        public static string ttDBOpenPass {
            get {
                return ResourceManager.GetString("ttDBOpenPass", resourceCulture);
            }
        }
        
        public static string ttDBOpenRepair {
            get {
                return ResourceManager.GetString("ttDBOpenRepair", resourceCulture);
            }
        }
        
        public static string ttDBOpenRestore {
            get {
                return ResourceManager.GetString("ttDBOpenRestore", resourceCulture);
            }
        }
        
        public static string ttDBOpenSQL {
            get {
                return ResourceManager.GetString("ttDBOpenSQL", resourceCulture);
            }
        }
        
        public static string ttDBOpenSQLAuth {
            get {
                return ResourceManager.GetString("ttDBOpenSQLAuth", resourceCulture);
            }
        }
        
        public static string ttDBOpenTest {
            get {
                return ResourceManager.GetString("ttDBOpenTest", resourceCulture);
            }
        }
        
        public static string ttDBOpenUser {
            get {
                return ResourceManager.GetString("ttDBOpenUser", resourceCulture);
            }
        }
        
        public static string ttDBRepair {
            get {
                return ResourceManager.GetString("ttDBRepair", resourceCulture);
            }
        }
        
        public static string ttDBRepairBrowse {
            get {
                return ResourceManager.GetString("ttDBRepairBrowse", resourceCulture);
            }
        }
        
        public static string ttDBRepairClose {
            get {
                return ResourceManager.GetString("ttDBRepairClose", resourceCulture);
            }
        }
        
        public static string ttDBRepairDB {
            get {
                return ResourceManager.GetString("ttDBRepairDB", resourceCulture);
            }
        }
        
        public static string ttDBRepairHx {
            get {
                return ResourceManager.GetString("ttDBRepairHx", resourceCulture);
            }
        }
        
        public static string ttDBRepairImg {
            get {
                return ResourceManager.GetString("ttDBRepairImg", resourceCulture);
            }
        }
        
        public static string ttDBRepairMain {
            get {
                return ResourceManager.GetString("ttDBRepairMain", resourceCulture);
            }
        }
        
        public static string ttDBRepairMsg {
            get {
                return ResourceManager.GetString("ttDBRepairMsg", resourceCulture);
            }
        }
        
        public static string ttDBRestore {
            get {
                return ResourceManager.GetString("ttDBRestore", resourceCulture);
            }
        }
    }
}
