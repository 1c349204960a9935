namespace rw.dll.Properties
{
    public partial class Resources {

        public static string marketDupLaborCap {
            get {
                return ResourceManager.GetString("marketDupLaborCap", resourceCulture);
            }
        }

        public static string marketEdit {
            get {
                return ResourceManager.GetString("marketEdit", resourceCulture);
            }
        }

        public static string marketEditHP {
            get {
                return ResourceManager.GetString("marketEditHP", resourceCulture);
            }
        }

        public static string marketEndDate {
            get {
                return ResourceManager.GetString("marketEndDate", resourceCulture);
            }
        }

        public static string marketLocked {
            get {
                return ResourceManager.GetString("marketLocked", resourceCulture);
            }
        }

        public static string marketLockedCap {
            get {
                return ResourceManager.GetString("marketLockedCap", resourceCulture);
            }
        }

        public static string marketMaxLabor {
            get {
                return ResourceManager.GetString("marketMaxLabor", resourceCulture);
            }
        }

        public static string marketMaxLaborCap {
            get {
                return ResourceManager.GetString("marketMaxLaborCap", resourceCulture);
            }
        }

        public static string marketNew {
            get {
                return ResourceManager.GetString("marketNew", resourceCulture);
            }
        }

        public static string marketQuote {
            get {
                return ResourceManager.GetString("marketQuote", resourceCulture);
            }
        }

        public static string marketReqStore {
            get {
                return ResourceManager.GetString("marketReqStore", resourceCulture);
            }
        }

        public static string marketReqTitle {
            get {
                return ResourceManager.GetString("marketReqTitle", resourceCulture);
            }
        }

        public static string marketSecAddRemoveLabor {
            get {
                return ResourceManager.GetString("marketSecAddRemoveLabor", resourceCulture);
            }
        }

        public static string marketSecDel {
            get {
                return ResourceManager.GetString("marketSecDel", resourceCulture);
            }
        }

        public static string marketSecExpired {
            get {
                return ResourceManager.GetString("marketSecExpired", resourceCulture);
            }
        }

        public static string marketSecInactive {
            get {
                return ResourceManager.GetString("marketSecInactive", resourceCulture);
            }
        }

        public static string marketSecNoAccess {
            get {
                return ResourceManager.GetString("marketSecNoAccess", resourceCulture);
            }
        }

        public static string marketSecNoNew {
            get {
                return ResourceManager.GetString("marketSecNoNew", resourceCulture);
            }
        }

        public static string marketSecShowCost {
            get {
                return ResourceManager.GetString("marketSecShowCost", resourceCulture);
            }
        }

        public static string marketSelHP {
            get {
                return ResourceManager.GetString("marketSelHP", resourceCulture);
            }
        }

        public static string marketSSSavedSuccess {
            get {
                return ResourceManager.GetString("marketSSSavedSuccess", resourceCulture);
            }
        }

        public static string marketStartDate {
            get {
                return ResourceManager.GetString("marketStartDate", resourceCulture);
            }
        }

        public static string marketTotalCS {
            get {
                return ResourceManager.GetString("marketTotalCS", resourceCulture);
            }
        }

        public static string markupAllLoc {
            get {
                return ResourceManager.GetString("markupAllLoc", resourceCulture);
            }
        }

        public static string markupHP {
            get {
                return ResourceManager.GetString("markupHP", resourceCulture);
            }
        }

        public static string markupKeepMarginAmp {
            get {
                return ResourceManager.GetString("markupKeepMarginAmp", resourceCulture);
            }
        }

        public static string markupKeepMarginFluid {
            get {
                return ResourceManager.GetString("markupKeepMarginFluid", resourceCulture);
            }
        }

        public static string markupKeepMarginPart {
            get {
                return ResourceManager.GetString("markupKeepMarginPart", resourceCulture);
            }
        }

        public static string markupKeepMarginTire {
            get {
                return ResourceManager.GetString("markupKeepMarginTire", resourceCulture);
            }
        }

        public static string markupKeepMarkupAmp {
            get {
                return ResourceManager.GetString("markupKeepMarkupAmp", resourceCulture);
            }
        }

        public static string markupKeepMarkupFluid {
            get {
                return ResourceManager.GetString("markupKeepMarkupFluid", resourceCulture);
            }
        }

        public static string markupKeepMarkupPart {
            get {
                return ResourceManager.GetString("markupKeepMarkupPart", resourceCulture);
            }
        }

        public static string markupKeepMarkupTire {
            get {
                return ResourceManager.GetString("markupKeepMarkupTire", resourceCulture);
            }
        }

        public static string markupSSSavedSuccess {
            get {
                return ResourceManager.GetString("markupSSSavedSuccess", resourceCulture);
            }
        }

        public static string matrixAllLocPartMatrix {
            get {
                return ResourceManager.GetString("matrixAllLocPartMatrix", resourceCulture);
            }
        }

        public static string matrixAllLocTireMatrix {
            get {
                return ResourceManager.GetString("matrixAllLocTireMatrix", resourceCulture);
            }
        }

        public static string matrixHrs0 {
            get {
                return ResourceManager.GetString("matrixHrs0", resourceCulture);
            }
        }

        public static string matrixHrs1 {
            get {
                return ResourceManager.GetString("matrixHrs1", resourceCulture);
            }
        }

        public static string matrixHrs2 {
            get {
                return ResourceManager.GetString("matrixHrs2", resourceCulture);
            }
        }

        public static string matrixHrs3 {
            get {
                return ResourceManager.GetString("matrixHrs3", resourceCulture);
            }
        }

        public static string matrixHrs4 {
            get {
                return ResourceManager.GetString("matrixHrs4", resourceCulture);
            }
        }

        public static string matrixHrs5 {
            get {
                return ResourceManager.GetString("matrixHrs5", resourceCulture);
            }
        }

        public static string matrixHrs6 {
            get {
                return ResourceManager.GetString("matrixHrs6", resourceCulture);
            }
        }

        public static string matrixHrs7 {
            get {
                return ResourceManager.GetString("matrixHrs7", resourceCulture);
            }
        }

        public static string matrixHrs8 {
            get {
                return ResourceManager.GetString("matrixHrs8", resourceCulture);
            }
        }

        public static string matrixHrs9 {
            get {
                return ResourceManager.GetString("matrixHrs9", resourceCulture);
            }
        }

        public static string matrixImportSuccess {
            get {
                return ResourceManager.GetString("matrixImportSuccess", resourceCulture);
            }
        }

        public static string matrixLaborSSSavedSuccess {
            get {
                return ResourceManager.GetString("matrixLaborSSSavedSuccess", resourceCulture);
            }
        }

        public static string matrixMargin {
            get {
                return ResourceManager.GetString("matrixMargin", resourceCulture);
            }
        }

        public static string matrixSSPartMatrixSavedSuccess {
            get {
                return ResourceManager.GetString("matrixSSPartMatrixSavedSuccess", resourceCulture);
            }
        }

        public static string matrixSSTireMatrixSavedSuccess {
            get {
                return ResourceManager.GetString("matrixSSTireMatrixSavedSuccess", resourceCulture);
            }
        }

        public static string matrixTireMatrix {
            get {
                return ResourceManager.GetString("matrixTireMatrix", resourceCulture);
            }
        }

        public static string matrixTitlePart {
            get {
                return ResourceManager.GetString("matrixTitlePart", resourceCulture);
            }
        }

        public static string matrixTitleTire {
            get {
                return ResourceManager.GetString("matrixTitleTire", resourceCulture);
            }
        }

        public static string mdiCloseDay {
            get {
                return ResourceManager.GetString("mdiCloseDay", resourceCulture);
            }
        }

        public static string mdiCloseDayCap {
            get {
                return ResourceManager.GetString("mdiCloseDayCap", resourceCulture);
            }
        }

        public static string mdiContentUpdateComplete {
            get {
                return ResourceManager.GetString("mdiContentUpdateComplete", resourceCulture);
            }
        }

        public static string mdiContentUpdateCompleteCap {
            get {
                return ResourceManager.GetString("mdiContentUpdateCompleteCap", resourceCulture);
            }
        }

        public static string mdiContentUpdateFound {
            get {
                return ResourceManager.GetString("mdiContentUpdateFound", resourceCulture);
            }
        }

        public static string mdiContentUpdateFoundCap {
            get {
                return ResourceManager.GetString("mdiContentUpdateFoundCap", resourceCulture);
            }
        }

        public static string mdiDeposit {
            get {
                return ResourceManager.GetString("mdiDeposit", resourceCulture);
            }
        }

        public static string mdiDownloadContent {
            get {
                return ResourceManager.GetString("mdiDownloadContent", resourceCulture);
            }
        }

        public static string mdiDownloadContentUnzip {
            get {
                return ResourceManager.GetString("mdiDownloadContentUnzip", resourceCulture);
            }
        }

        public static string mdiSecBackup {
            get {
                return ResourceManager.GetString("mdiSecBackup", resourceCulture);
            }
        }

        public static string mdiSecBackupAdv {
            get {
                return ResourceManager.GetString("mdiSecBackupAdv", resourceCulture);
            }
        }

        public static string mdiSecOpen {
            get {
                return ResourceManager.GetString("mdiSecOpen", resourceCulture);
            }
        }

        public static string mdiSecRestore {
            get {
                return ResourceManager.GetString("mdiSecRestore", resourceCulture);
            }
        }

        public static string mdiUploadBackup {
            get {
                return ResourceManager.GetString("mdiUploadBackup", resourceCulture);
            }
        }

        public static string mdiUploadBackupCap {
            get {
                return ResourceManager.GetString("mdiUploadBackupCap", resourceCulture);
            }
        }

        public static string mdiUploadBackupStat {
            get {
                return ResourceManager.GetString("mdiUploadBackupStat", resourceCulture);
            }
        }

        public static string mdiUploadBackupSuccess {
            get {
                return ResourceManager.GetString("mdiUploadBackupSuccess", resourceCulture);
            }
        }

        public static string mdiUploadCarFaxStat {
            get {
                return ResourceManager.GetString("mdiUploadCarFaxStat", resourceCulture);
            }
        }

        public static string mdiUploadCustLinkStat {
            get {
                return ResourceManager.GetString("mdiUploadCustLinkStat", resourceCulture);
            }
        }

        public static string mechNetCreateSuccess {
            get {
                return ResourceManager.GetString("mechNetCreateSuccess", resourceCulture);
            }
        }

        public static string mechNetNoData {
            get {
                return ResourceManager.GetString("mechNetNoData", resourceCulture);
            }
        }

        public static string mechNetNoDataCap {
            get {
                return ResourceManager.GetString("mechNetNoDataCap", resourceCulture);
            }
        }

        public static string mechNetSecSend {
            get {
                return ResourceManager.GetString("mechNetSecSend", resourceCulture);
            }
        }

        public static string mechNetSend {
            get {
                return ResourceManager.GetString("mechNetSend", resourceCulture);
            }
        }

        public static string mechNetSendCap {
            get {
                return ResourceManager.GetString("mechNetSendCap", resourceCulture);
            }
        }

        public static string merchPartCreditCard {
            get {
                return ResourceManager.GetString("merchPartCreditCard", resourceCulture);
            }
        }

        public static string merchPartCreditCardNoTx {
            get {
                return ResourceManager.GetString("merchPartCreditCardNoTx", resourceCulture);
            }
        }

        public static string merchPartnersCreditAppHP {
            get {
                return ResourceManager.GetString("merchPartnersCreditAppHP", resourceCulture);
            }
        }

        public static string merchPartnersCreditHP {
            get {
                return ResourceManager.GetString("merchPartnersCreditHP", resourceCulture);
            }
        }

        public static string merchPartnersGiftCardHP {
            get {
                return ResourceManager.GetString("merchPartnersGiftCardHP", resourceCulture);
            }
        }

        public static string merchPartSecAdd {
            get {
                return ResourceManager.GetString("merchPartSecAdd", resourceCulture);
            }
        }

        public static string merchPartSecCreditApp {
            get {
                return ResourceManager.GetString("merchPartSecCreditApp", resourceCulture);
            }
        }

        public static string merchPartSecDeactivate {
            get {
                return ResourceManager.GetString("merchPartSecDeactivate", resourceCulture);
            }
        }

        public static string merchPartSecIssue {
            get {
                return ResourceManager.GetString("merchPartSecIssue", resourceCulture);
            }
        }

        public static string miscAccess {
            get {
                return ResourceManager.GetString("miscAccess", resourceCulture);
            }
        }

        public static string miscAllLoc {
            get {
                return ResourceManager.GetString("miscAllLoc", resourceCulture);
            }
        }

        public static string miscFinished {
            get {
                return ResourceManager.GetString("miscFinished", resourceCulture);
            }
        }

        public static string miscHelpLocal {
            get {
                return ResourceManager.GetString("miscHelpLocal", resourceCulture);
            }
        }

        public static string miscHelpWeb {
            get {
                return ResourceManager.GetString("miscHelpWeb", resourceCulture);
            }
        }

        public static string miscImagePath {
            get {
                return ResourceManager.GetString("miscImagePath", resourceCulture);
            }
        }

        public static string miscImpExpPath {
            get {
                return ResourceManager.GetString("miscImpExpPath", resourceCulture);
            }
        }

        public static string miscPaidInFull {
            get {
                return ResourceManager.GetString("miscPaidInFull", resourceCulture);
            }
        }

        public static string miscPaymentMade {
            get {
                return ResourceManager.GetString("miscPaymentMade", resourceCulture);
            }
        }

        public static string miscSQLServer {
            get {
                return ResourceManager.GetString("miscSQLServer", resourceCulture);
            }
        }

        public static string miscSSSavedSuccess {
            get {
                return ResourceManager.GetString("miscSSSavedSuccess", resourceCulture);
            }
        }

        public static string miscVINCarFax {
            get {
                return ResourceManager.GetString("miscVINCarFax", resourceCulture);
            }
        }

        public static string miscVINCarQuest {
            get {
                return ResourceManager.GetString("miscVINCarQuest", resourceCulture);
            }
        }

        public static string miscVINNHTSA {
            get {
                return ResourceManager.GetString("miscVINNHTSA", resourceCulture);
            }
        }

        public static string miscVINSDR {
            get {
                return ResourceManager.GetString("miscVINSDR", resourceCulture);
            }
        }

        public static string miscVINSDRWeb {
            get {
                return ResourceManager.GetString("miscVINSDRWeb", resourceCulture);
            }
        }

        public static string mlUsersHP {
            get {
                return ResourceManager.GetString("mlUsersHP", resourceCulture);
            }
        }

        public static string mpAttach {
            get {
                return ResourceManager.GetString("mpAttach", resourceCulture);
            }
        }

        public static string mpCharged {
            get {
                return ResourceManager.GetString("mpCharged", resourceCulture);
            }
        }

        public static string mpCountC {
            get {
                return ResourceManager.GetString("mpCountC", resourceCulture);
            }
        }

        public static string mpCountPKC {
            get {
                return ResourceManager.GetString("mpCountPKC", resourceCulture);
            }
        }

        public static string mpEdit {
            get {
                return ResourceManager.GetString("mpEdit", resourceCulture);
            }
        }

        public static string mpEditMiscPartPK {
            get {
                return ResourceManager.GetString("mpEditMiscPartPK", resourceCulture);
            }
        }

        public static string mpHPEditMiscPart {
            get {
                return ResourceManager.GetString("mpHPEditMiscPart", resourceCulture);
            }
        }

        public static string mpHPSelMiscPart {
            get {
                return ResourceManager.GetString("mpHPSelMiscPart", resourceCulture);
            }
        }

        public static string mpLocked {
            get {
                return ResourceManager.GetString("mpLocked", resourceCulture);
            }
        }

        public static string mpLockedCap {
            get {
                return ResourceManager.GetString("mpLockedCap", resourceCulture);
            }
        }

        public static string mpMsgDup {
            get {
                return ResourceManager.GetString("mpMsgDup", resourceCulture);
            }
        }

        public static string mpMsgOnPartKitDel {
            get {
                return ResourceManager.GetString("mpMsgOnPartKitDel", resourceCulture);
            }
        }

        public static string mpMsgQuoteInTitle {
            get {
                return ResourceManager.GetString("mpMsgQuoteInTitle", resourceCulture);
            }
        }

        public static string mpMsgReqTitle {
            get {
                return ResourceManager.GetString("mpMsgReqTitle", resourceCulture);
            }
        }

        public static string mpNew {
            get {
                return ResourceManager.GetString("mpNew", resourceCulture);
            }
        }

        public static string mpSecDel {
            get {
                return ResourceManager.GetString("mpSecDel", resourceCulture);
            }
        }

        public static string mpSecNoAccess {
            get {
                return ResourceManager.GetString("mpSecNoAccess", resourceCulture);
            }
        }

        public static string mpSecNoNew {
            get {
                return ResourceManager.GetString("mpSecNoNew", resourceCulture);
            }
        }

        public static string mpSSSavedSuccess {
            get {
                return ResourceManager.GetString("mpSSSavedSuccess", resourceCulture);
            }
        }

        public static string mpTotalCS {
            get {
                return ResourceManager.GetString("mpTotalCS", resourceCulture);
            }
        }

        public static string mpUpdateOGMiscPart {
            get {
                return ResourceManager.GetString("mpUpdateOGMiscPart", resourceCulture);
            }
        }

        public static string mpUpdateOGMiscPartCap {
            get {
                return ResourceManager.GetString("mpUpdateOGMiscPartCap", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap msg_new16 {
            get {
                object obj = ResourceManager.GetObject("msg_new16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap msg_none16 {
            get {
                object obj = ResourceManager.GetObject("msg_none16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string msgAddToCreditMemo {
            get {
                return ResourceManager.GetString("msgAddToCreditMemo", resourceCulture);
            }
        }

        public static string msgAddToCreditMemoCap {
            get {
                return ResourceManager.GetString("msgAddToCreditMemoCap", resourceCulture);
            }
        }

        public static string msgAllLocDR {
            get {
                return ResourceManager.GetString("msgAllLocDR", resourceCulture);
            }
        }

        public static string msgAssigned {
            get {
                return ResourceManager.GetString("msgAssigned", resourceCulture);
            }
        }

        public static string msgBackup {
            get {
                return ResourceManager.GetString("msgBackup", resourceCulture);
            }
        }

        public static string msgBackupCap {
            get {
                return ResourceManager.GetString("msgBackupCap", resourceCulture);
            }
        }

        public static string msgCancelCharge {
            get {
                return ResourceManager.GetString("msgCancelCharge", resourceCulture);
            }
        }

        public static string msgCancelChargeCap {
            get {
                return ResourceManager.GetString("msgCancelChargeCap", resourceCulture);
            }
        }

        public static string msgCantChangeNotifiedEOrder {
            get {
                return ResourceManager.GetString("msgCantChangeNotifiedEOrder", resourceCulture);
            }
        }

        public static string msgCantChangeNotifiedEOrderCap {
            get {
                return ResourceManager.GetString("msgCantChangeNotifiedEOrderCap", resourceCulture);
            }
        }

        public static string msgCantDelete {
            get {
                return ResourceManager.GetString("msgCantDelete", resourceCulture);
            }
        }

        public static string msgCantMergDiffSupp {
            get {
                return ResourceManager.GetString("msgCantMergDiffSupp", resourceCulture);
            }
        }

        public static string msgCantMergDiffSuppCap {
            get {
                return ResourceManager.GetString("msgCantMergDiffSuppCap", resourceCulture);
            }
        }

        public static string msgCantOpenMLCap {
            get {
                return ResourceManager.GetString("msgCantOpenMLCap", resourceCulture);
            }
        }

        public static string msgChargePartKit {
            get {
                return ResourceManager.GetString("msgChargePartKit", resourceCulture);
            }
        }

        public static string msgChargePartKitCap {
            get {
                return ResourceManager.GetString("msgChargePartKitCap", resourceCulture);
            }
        }

        public static string msgComplete {
            get {
                return ResourceManager.GetString("msgComplete", resourceCulture);
            }
        }

        public static string msgCTExists1 {
            get {
                return ResourceManager.GetString("msgCTExists1", resourceCulture);
            }
        }

        public static string msgCTExists2 {
            get {
                return ResourceManager.GetString("msgCTExists2", resourceCulture);
            }
        }

        public static string msgCTExistsCap {
            get {
                return ResourceManager.GetString("msgCTExistsCap", resourceCulture);
            }
        }

        public static string msgDelEst {
            get {
                return ResourceManager.GetString("msgDelEst", resourceCulture);
            }
        }

        public static string msgDelEstCat {
            get {
                return ResourceManager.GetString("msgDelEstCat", resourceCulture);
            }
        }

        public static string msgDelete {
            get {
                return ResourceManager.GetString("msgDelete", resourceCulture);
            }
        }

        public static string msgDeleteAllMsg {
            get {
                return ResourceManager.GetString("msgDeleteAllMsg", resourceCulture);
            }
        }

        public static string msgDeleteCap {
            get {
                return ResourceManager.GetString("msgDeleteCap", resourceCulture);
            }
        }

        public static string msgDeleteMLData {
            get {
                return ResourceManager.GetString("msgDeleteMLData", resourceCulture);
            }
        }

        public static string msgDeleteMLDataAllRows {
            get {
                return ResourceManager.GetString("msgDeleteMLDataAllRows", resourceCulture);
            }
        }

        public static string msgDeleteMLDataCap {
            get {
                return ResourceManager.GetString("msgDeleteMLDataCap", resourceCulture);
            }
        }

        public static string msgDeleteMsg {
            get {
                return ResourceManager.GetString("msgDeleteMsg", resourceCulture);
            }
        }

        public static string msgDelPartCoreInfo {
            get {
                return ResourceManager.GetString("msgDelPartCoreInfo", resourceCulture);
            }
        }

        public static string msgDelPartCoreInfoCap {
            get {
                return ResourceManager.GetString("msgDelPartCoreInfoCap", resourceCulture);
            }
        }

        public static string msgDelPKItems {
            get {
                return ResourceManager.GetString("msgDelPKItems", resourceCulture);
            }
        }

        public static string msgDelPKItemsCap {
            get {
                return ResourceManager.GetString("msgDelPKItemsCap", resourceCulture);
            }
        }

        public static string msgDelPO {
            get {
                return ResourceManager.GetString("msgDelPO", resourceCulture);
            }
        }

        public static string msgDelPOAssc {
            get {
                return ResourceManager.GetString("msgDelPOAssc", resourceCulture);
            }
        }

        public static string msgDelTireItems {
            get {
                return ResourceManager.GetString("msgDelTireItems", resourceCulture);
            }
        }

        public static string msgDelTireItemsCap {
            get {
                return ResourceManager.GetString("msgDelTireItemsCap", resourceCulture);
            }
        }

        public static string msgDupQuickEst {
            get {
                return ResourceManager.GetString("msgDupQuickEst", resourceCulture);
            }
        }

        public static string msgDupQuickEstCap {
            get {
                return ResourceManager.GetString("msgDupQuickEstCap", resourceCulture);
            }
        }

        public static string msgDupQuickEstFluid {
            get {
                return ResourceManager.GetString("msgDupQuickEstFluid", resourceCulture);
            }
        }

        public static string msgDupQuickEstMP {
            get {
                return ResourceManager.GetString("msgDupQuickEstMP", resourceCulture);
            }
        }

        public static string msgDupQuickEstQty {
            get {
                return ResourceManager.GetString("msgDupQuickEstQty", resourceCulture);
            }
        }

        public static string msgDupQuickEstQtyWeb {
            get {
                return ResourceManager.GetString("msgDupQuickEstQtyWeb", resourceCulture);
            }
        }

        public static string msgEmailEstSuccess {
            get {
                return ResourceManager.GetString("msgEmailEstSuccess", resourceCulture);
            }
        }

        public static string msgEmailInvoiceSuccess {
            get {
                return ResourceManager.GetString("msgEmailInvoiceSuccess", resourceCulture);
            }
        }

        public static string msgEmailPaySuccess {
            get {
                return ResourceManager.GetString("msgEmailPaySuccess", resourceCulture);
            }
        }

        public static string msgEmailRevSuccess {
            get {
                return ResourceManager.GetString("msgEmailRevSuccess", resourceCulture);
            }
        }

        public static string msgEmailSuccessCap {
            get {
                return ResourceManager.GetString("msgEmailSuccessCap", resourceCulture);
            }
        }

        public static string msgEnterNo {
            get {
                return ResourceManager.GetString("msgEnterNo", resourceCulture);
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

        public static string msgInstalled {
            get {
                return ResourceManager.GetString("msgInstalled", resourceCulture);
            }
        }

        public static string msgInvalidData {
            get {
                return ResourceManager.GetString("msgInvalidData", resourceCulture);
            }
        }

        public static string msgInvalidLastSoldDate {
            get {
                return ResourceManager.GetString("msgInvalidLastSoldDate", resourceCulture);
            }
        }

        public static string msgInvalidStatus {
            get {
                return ResourceManager.GetString("msgInvalidStatus", resourceCulture);
            }
        }

        public static string msgInvPass {
            get {
                return ResourceManager.GetString("msgInvPass", resourceCulture);
            }
        }

        public static string msgInvPassCap {
            get {
                return ResourceManager.GetString("msgInvPassCap", resourceCulture);
            }
        }

        public static string msgItemBackOrder {
            get {
                return ResourceManager.GetString("msgItemBackOrder", resourceCulture);
            }
        }

        public static string msgItemDone {
            get {
                return ResourceManager.GetString("msgItemDone", resourceCulture);
            }
        }

        public static string msgItemNotOrdered {
            get {
                return ResourceManager.GetString("msgItemNotOrdered", resourceCulture);
            }
        }

        public static string msgItemNotRec {
            get {
                return ResourceManager.GetString("msgItemNotRec", resourceCulture);
            }
        }

        public static string msgItemOnOrder {
            get {
                return ResourceManager.GetString("msgItemOnOrder", resourceCulture);
            }
        }

        public static string msgItemOnRO1 {
            get {
                return ResourceManager.GetString("msgItemOnRO1", resourceCulture);
            }
        }

        public static string msgItemOnRO2 {
            get {
                return ResourceManager.GetString("msgItemOnRO2", resourceCulture);
            }
        }

        public static string msgItemOnRO2Web {
            get {
                return ResourceManager.GetString("msgItemOnRO2Web", resourceCulture);
            }
        }

        public static string msgItemOnRO3 {
            get {
                return ResourceManager.GetString("msgItemOnRO3", resourceCulture);
            }
        }

        public static string msgItemOnROFluid {
            get {
                return ResourceManager.GetString("msgItemOnROFluid", resourceCulture);
            }
        }

        public static string msgItemOnROFluidCap {
            get {
                return ResourceManager.GetString("msgItemOnROFluidCap", resourceCulture);
            }
        }

        public static string msgItemOnROFluidQty {
            get {
                return ResourceManager.GetString("msgItemOnROFluidQty", resourceCulture);
            }
        }

        public static string msgItemOnROLabor {
            get {
                return ResourceManager.GetString("msgItemOnROLabor", resourceCulture);
            }
        }

        public static string msgItemOnROLaborCap {
            get {
                return ResourceManager.GetString("msgItemOnROLaborCap", resourceCulture);
            }
        }

        public static string msgItemOnROLineItem {
            get {
                return ResourceManager.GetString("msgItemOnROLineItem", resourceCulture);
            }
        }

        public static string msgItemOnROMiscPart {
            get {
                return ResourceManager.GetString("msgItemOnROMiscPart", resourceCulture);
            }
        }

        public static string msgItemOnROMiscPartCap {
            get {
                return ResourceManager.GetString("msgItemOnROMiscPartCap", resourceCulture);
            }
        }

        public static string msgItemOnROPart {
            get {
                return ResourceManager.GetString("msgItemOnROPart", resourceCulture);
            }
        }

        public static string msgItemOnROPartCap {
            get {
                return ResourceManager.GetString("msgItemOnROPartCap", resourceCulture);
            }
        }

        public static string msgItemOnROQuickEst {
            get {
                return ResourceManager.GetString("msgItemOnROQuickEst", resourceCulture);
            }
        }

        public static string msgItemOnRORev {
            get {
                return ResourceManager.GetString("msgItemOnRORev", resourceCulture);
            }
        }

        public static string msgItemOnROSublet {
            get {
                return ResourceManager.GetString("msgItemOnROSublet", resourceCulture);
            }
        }

        public static string msgItemOnROSubletCap {
            get {
                return ResourceManager.GetString("msgItemOnROSubletCap", resourceCulture);
            }
        }

        public static string msgItemOnROTire {
            get {
                return ResourceManager.GetString("msgItemOnROTire", resourceCulture);
            }
        }

        public static string msgItemOnROTireCap {
            get {
                return ResourceManager.GetString("msgItemOnROTireCap", resourceCulture);
            }
        }

        public static string msgItemOnROWO {
            get {
                return ResourceManager.GetString("msgItemOnROWO", resourceCulture);
            }
        }

        public static string msgItemRec {
            get {
                return ResourceManager.GetString("msgItemRec", resourceCulture);
            }
        }

        public static string msgItemRet {
            get {
                return ResourceManager.GetString("msgItemRet", resourceCulture);
            }
        }

        public static string msgItemToNew {
            get {
                return ResourceManager.GetString("msgItemToNew", resourceCulture);
            }
        }

        public static string msgLevel1Req {
            get {
                return ResourceManager.GetString("msgLevel1Req", resourceCulture);
            }
        }

        public static string msgLevel2Req {
            get {
                return ResourceManager.GetString("msgLevel2Req", resourceCulture);
            }
        }

        public static string msgLevel3Req {
            get {
                return ResourceManager.GetString("msgLevel3Req", resourceCulture);
            }
        }

        public static string msgMiscPartOnRO1 {
            get {
                return ResourceManager.GetString("msgMiscPartOnRO1", resourceCulture);
            }
        }

        public static string msgMiscPartOnRO2 {
            get {
                return ResourceManager.GetString("msgMiscPartOnRO2", resourceCulture);
            }
        }

        public static string msgNoCarFaxData {
            get {
                return ResourceManager.GetString("msgNoCarFaxData", resourceCulture);
            }
        }

        public static string msgNoCarFaxDataCap {
            get {
                return ResourceManager.GetString("msgNoCarFaxDataCap", resourceCulture);
            }
        }

        public static string msgNoDiskSpaceBackup {
            get {
                return ResourceManager.GetString("msgNoDiskSpaceBackup", resourceCulture);
            }
        }

        public static string msgNoDiskSpaceCap {
            get {
                return ResourceManager.GetString("msgNoDiskSpaceCap", resourceCulture);
            }
        }

        public static string msgNoExportCap {
            get {
                return ResourceManager.GetString("msgNoExportCap", resourceCulture);
            }
        }

        public static string msgNoExportCredit {
            get {
                return ResourceManager.GetString("msgNoExportCredit", resourceCulture);
            }
        }
    }
}
