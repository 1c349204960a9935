namespace rw.dll.Properties {
    public partial class Resources {
        
        public static string partUpdateOGPart {
            get {
                return ResourceManager.GetString("partUpdateOGPart", resourceCulture);
            }
        }
        
        public static string partUpdateOGPartCap {
            get {
                return ResourceManager.GetString("partUpdateOGPartCap", resourceCulture);
            }
        }
        
        public static string passCap {
            get {
                return ResourceManager.GetString("passCap", resourceCulture);
            }
        }
        
        public static string passEnter {
            get {
                return ResourceManager.GetString("passEnter", resourceCulture);
            }
        }
        
        public static string passInvPassAccess {
            get {
                return ResourceManager.GetString("passInvPassAccess", resourceCulture);
            }
        }
        
        public static string passwordHP {
            get {
                return ResourceManager.GetString("passwordHP", resourceCulture);
            }
        }
        
        public static string payMethodDup {
            get {
                return ResourceManager.GetString("payMethodDup", resourceCulture);
            }
        }
        
        public static string payMethodEdit {
            get {
                return ResourceManager.GetString("payMethodEdit", resourceCulture);
            }
        }
        
        public static string payMethodEditHP {
            get {
                return ResourceManager.GetString("payMethodEditHP", resourceCulture);
            }
        }
        
        public static string payMethodInternal {
            get {
                return ResourceManager.GetString("payMethodInternal", resourceCulture);
            }
        }
        
        public static string payMethodNew {
            get {
                return ResourceManager.GetString("payMethodNew", resourceCulture);
            }
        }
        
        public static string payMethodQuote {
            get {
                return ResourceManager.GetString("payMethodQuote", resourceCulture);
            }
        }
        
        public static string payMethodReq {
            get {
                return ResourceManager.GetString("payMethodReq", resourceCulture);
            }
        }
        
        public static string payMethodReqType {
            get {
                return ResourceManager.GetString("payMethodReqType", resourceCulture);
            }
        }
        
        public static string payMethodSecDel {
            get {
                return ResourceManager.GetString("payMethodSecDel", resourceCulture);
            }
        }
        
        public static string payMethodSecEdit {
            get {
                return ResourceManager.GetString("payMethodSecEdit", resourceCulture);
            }
        }
        
        public static string payMethodSecNoNew {
            get {
                return ResourceManager.GetString("payMethodSecNoNew", resourceCulture);
            }
        }
        
        public static string payMethodSelHP {
            get {
                return ResourceManager.GetString("payMethodSelHP", resourceCulture);
            }
        }
        
        public static string payMethodSSSavedSuccess {
            get {
                return ResourceManager.GetString("payMethodSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string payMethodTitle {
            get {
                return ResourceManager.GetString("payMethodTitle", resourceCulture);
            }
        }
        
        public static string payMethodTotalCS {
            get {
                return ResourceManager.GetString("payMethodTotalCS", resourceCulture);
            }
        }
        
        public static string payrollEmpTC {
            get {
                return ResourceManager.GetString("payrollEmpTC", resourceCulture);
            }
        }
        
        public static string payrollGuarantee {
            get {
                return ResourceManager.GetString("payrollGuarantee", resourceCulture);
            }
        }
        
        public static string payrollOvertime {
            get {
                return ResourceManager.GetString("payrollOvertime", resourceCulture);
            }
        }
        
        public static string payrollSWComm {
            get {
                return ResourceManager.GetString("payrollSWComm", resourceCulture);
            }
        }
        
        public static string payrollSWSpiff {
            get {
                return ResourceManager.GetString("payrollSWSpiff", resourceCulture);
            }
        }
        
        public static string payrollTechHrs {
            get {
                return ResourceManager.GetString("payrollTechHrs", resourceCulture);
            }
        }
        
        public static string payrollTechTC {
            get {
                return ResourceManager.GetString("payrollTechTC", resourceCulture);
            }
        }
        
        public static string paySSSavedSuccess {
            get {
                return ResourceManager.GetString("paySSSavedSuccess", resourceCulture);
            }
        }
        
        public static string paySSSentToAcct {
            get {
                return ResourceManager.GetString("paySSSentToAcct", resourceCulture);
            }
        }
        
        public static string pdfViewerNotFound {
            get {
                return ResourceManager.GetString("pdfViewerNotFound", resourceCulture);
            }
        }
        
        public static string pdfViewerNotFoundCap {
            get {
                return ResourceManager.GetString("pdfViewerNotFoundCap", resourceCulture);
            }
        }
        
        public static string pendingRetHP {
            get {
                return ResourceManager.GetString("pendingRetHP", resourceCulture);
            }
        }
        
        public static string pendingRetSecNoAccess {
            get {
                return ResourceManager.GetString("pendingRetSecNoAccess", resourceCulture);
            }
        }
        
        public static string pendingRetTotalCS {
            get {
                return ResourceManager.GetString("pendingRetTotalCS", resourceCulture);
            }
        }
        
        public static string pkCheckHP {
            get {
                return ResourceManager.GetString("pkCheckHP", resourceCulture);
            }
        }
        
        public static string pkClickNew {
            get {
                return ResourceManager.GetString("pkClickNew", resourceCulture);
            }
        }
        
        public static string pkDup {
            get {
                return ResourceManager.GetString("pkDup", resourceCulture);
            }
        }
        
        public static string pkEdit {
            get {
                return ResourceManager.GetString("pkEdit", resourceCulture);
            }
        }
        
        public static string pkHPCharge {
            get {
                return ResourceManager.GetString("pkHPCharge", resourceCulture);
            }
        }
        
        public static string pkHPPartKit {
            get {
                return ResourceManager.GetString("pkHPPartKit", resourceCulture);
            }
        }
        
        public static string pkHPPartKitInfo {
            get {
                return ResourceManager.GetString("pkHPPartKitInfo", resourceCulture);
            }
        }
        
        public static string pkLaborTitle {
            get {
                return ResourceManager.GetString("pkLaborTitle", resourceCulture);
            }
        }
        
        public static string pkLocked {
            get {
                return ResourceManager.GetString("pkLocked", resourceCulture);
            }
        }
        
        public static string pkLockedCap {
            get {
                return ResourceManager.GetString("pkLockedCap", resourceCulture);
            }
        }
        
        public static string pkMissing {
            get {
                return ResourceManager.GetString("pkMissing", resourceCulture);
            }
        }
        
        public static string pkNew {
            get {
                return ResourceManager.GetString("pkNew", resourceCulture);
            }
        }
        
        public static string pkNoData {
            get {
                return ResourceManager.GetString("pkNoData", resourceCulture);
            }
        }
        
        public static string pkPartKitInfo {
            get {
                return ResourceManager.GetString("pkPartKitInfo", resourceCulture);
            }
        }
        
        public static string pkQuoteInTitle {
            get {
                return ResourceManager.GetString("pkQuoteInTitle", resourceCulture);
            }
        }
        
        public static string pkReqTitle {
            get {
                return ResourceManager.GetString("pkReqTitle", resourceCulture);
            }
        }
        
        public static string pkSecAddRemoveQty {
            get {
                return ResourceManager.GetString("pkSecAddRemoveQty", resourceCulture);
            }
        }
        
        public static string pkSecDel {
            get {
                return ResourceManager.GetString("pkSecDel", resourceCulture);
            }
        }
        
        public static string pkSecNoAccess {
            get {
                return ResourceManager.GetString("pkSecNoAccess", resourceCulture);
            }
        }
        
        public static string pkSecNoNew {
            get {
                return ResourceManager.GetString("pkSecNoNew", resourceCulture);
            }
        }
        
        public static string pkShowAll {
            get {
                return ResourceManager.GetString("pkShowAll", resourceCulture);
            }
        }
        
        public static string pkShowGroups {
            get {
                return ResourceManager.GetString("pkShowGroups", resourceCulture);
            }
        }
        
        public static string pkSSSavedSuccess {
            get {
                return ResourceManager.GetString("pkSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string pkTotalCS {
            get {
                return ResourceManager.GetString("pkTotalCS", resourceCulture);
            }
        }
        
        public static string plAllLoc {
            get {
                return ResourceManager.GetString("plAllLoc", resourceCulture);
            }
        }
        
        public static string poCantDelComplete {
            get {
                return ResourceManager.GetString("poCantDelComplete", resourceCulture);
            }
        }
        
        public static string poCantDelNotified {
            get {
                return ResourceManager.GetString("poCantDelNotified", resourceCulture);
            }
        }
        
        public static string poChangeNo {
            get {
                return ResourceManager.GetString("poChangeNo", resourceCulture);
            }
        }
        
        public static string poChangeNoCap {
            get {
                return ResourceManager.GetString("poChangeNoCap", resourceCulture);
            }
        }
        
        public static string poChangeSupp {
            get {
                return ResourceManager.GetString("poChangeSupp", resourceCulture);
            }
        }
        
        public static string poChangeSuppCap {
            get {
                return ResourceManager.GetString("poChangeSuppCap", resourceCulture);
            }
        }
        
        public static string poDel {
            get {
                return ResourceManager.GetString("poDel", resourceCulture);
            }
        }
        
        public static string poDelItems {
            get {
                return ResourceManager.GetString("poDelItems", resourceCulture);
            }
        }
        
        public static string poEdit {
            get {
                return ResourceManager.GetString("poEdit", resourceCulture);
            }
        }
        
        public static string poNew {
            get {
                return ResourceManager.GetString("poNew", resourceCulture);
            }
        }
        
        public static string poNoChangeEOrder {
            get {
                return ResourceManager.GetString("poNoChangeEOrder", resourceCulture);
            }
        }
        
        public static string poNoChangeEOrderCap {
            get {
                return ResourceManager.GetString("poNoChangeEOrderCap", resourceCulture);
            }
        }
        
        public static string poNoDel1 {
            get {
                return ResourceManager.GetString("poNoDel1", resourceCulture);
            }
        }
        
        public static string poNoDel2 {
            get {
                return ResourceManager.GetString("poNoDel2", resourceCulture);
            }
        }
        
        public static string poSecDel {
            get {
                return ResourceManager.GetString("poSecDel", resourceCulture);
            }
        }
        
        public static string poSecNoAccess {
            get {
                return ResourceManager.GetString("poSecNoAccess", resourceCulture);
            }
        }
        
        public static string poSecNoNew {
            get {
                return ResourceManager.GetString("poSecNoNew", resourceCulture);
            }
        }
        
        public static string poSelHP {
            get {
                return ResourceManager.GetString("poSelHP", resourceCulture);
            }
        }
        
        public static string poSSDelPOSuccess {
            get {
                return ResourceManager.GetString("poSSDelPOSuccess", resourceCulture);
            }
        }
        
        public static string poTitle {
            get {
                return ResourceManager.GetString("poTitle", resourceCulture);
            }
        }
        
        public static string poTotalCS {
            get {
                return ResourceManager.GetString("poTotalCS", resourceCulture);
            }
        }
        
        public static string priceAllLocAvgLaborCost {
            get {
                return ResourceManager.GetString("priceAllLocAvgLaborCost", resourceCulture);
            }
        }
        
        public static string priceDealerNo {
            get {
                return ResourceManager.GetString("priceDealerNo", resourceCulture);
            }
        }
        
        public static string priceHP {
            get {
                return ResourceManager.GetString("priceHP", resourceCulture);
            }
        }
        
        public static string priceMan {
            get {
                return ResourceManager.GetString("priceMan", resourceCulture);
            }
        }
        
        public static string priceMiscPartTitle {
            get {
                return ResourceManager.GetString("priceMiscPartTitle", resourceCulture);
            }
        }
        
        public static string priceMsgAllLocLaborRates {
            get {
                return ResourceManager.GetString("priceMsgAllLocLaborRates", resourceCulture);
            }
        }
        
        public static string priceMsgAllLocPrice {
            get {
                return ResourceManager.GetString("priceMsgAllLocPrice", resourceCulture);
            }
        }
        
        public static string priceMsgLaborCostUpdateSuccess {
            get {
                return ResourceManager.GetString("priceMsgLaborCostUpdateSuccess", resourceCulture);
            }
        }
        
        public static string priceMsgLaborUpdate {
            get {
                return ResourceManager.GetString("priceMsgLaborUpdate", resourceCulture);
            }
        }
        
        public static string priceMsgLaborUpdateCap {
            get {
                return ResourceManager.GetString("priceMsgLaborUpdateCap", resourceCulture);
            }
        }
        
        public static string priceMsgLaborUpdateSuccess {
            get {
                return ResourceManager.GetString("priceMsgLaborUpdateSuccess", resourceCulture);
            }
        }
        
        public static string priceMsgUpdateLaborCost {
            get {
                return ResourceManager.GetString("priceMsgUpdateLaborCost", resourceCulture);
            }
        }
        
        public static string priceSecAvgLabor {
            get {
                return ResourceManager.GetString("priceSecAvgLabor", resourceCulture);
            }
        }
        
        public static string priceSecUpdateLabor {
            get {
                return ResourceManager.GetString("priceSecUpdateLabor", resourceCulture);
            }
        }
        
        public static string priceSSSavedSuccess {
            get {
                return ResourceManager.GetString("priceSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string priceSubletTitle {
            get {
                return ResourceManager.GetString("priceSubletTitle", resourceCulture);
            }
        }
        
        public static string priceUpdateLaborCostCap {
            get {
                return ResourceManager.GetString("priceUpdateLaborCostCap", resourceCulture);
            }
        }
        
        public static string priceUpdaterAllLoc {
            get {
                return ResourceManager.GetString("priceUpdaterAllLoc", resourceCulture);
            }
        }
        
        public static string priceUpdaterHP {
            get {
                return ResourceManager.GetString("priceUpdaterHP", resourceCulture);
            }
        }
        
        public static string priceUpdaterInvalidData {
            get {
                return ResourceManager.GetString("priceUpdaterInvalidData", resourceCulture);
            }
        }
        
        public static string priceUpdaterInvalidDataCap {
            get {
                return ResourceManager.GetString("priceUpdaterInvalidDataCap", resourceCulture);
            }
        }
        
        public static string priceUpdaterSec {
            get {
                return ResourceManager.GetString("priceUpdaterSec", resourceCulture);
            }
        }
        
        public static string priceUpdaterUpdate {
            get {
                return ResourceManager.GetString("priceUpdaterUpdate", resourceCulture);
            }
        }
        
        public static string priceUpdaterUpdateCap {
            get {
                return ResourceManager.GetString("priceUpdaterUpdateCap", resourceCulture);
            }
        }
        
        public static string priceUpdaterUpdateSuccess {
            get {
                return ResourceManager.GetString("priceUpdaterUpdateSuccess", resourceCulture);
            }
        }
        
        public static string printBrotherDK1201 {
            get {
                return ResourceManager.GetString("printBrotherDK1201", resourceCulture);
            }
        }
        
        public static string printMsgAllLocPrint {
            get {
                return ResourceManager.GetString("printMsgAllLocPrint", resourceCulture);
            }
        }
        
        public static string printNotFound {
            get {
                return ResourceManager.GetString("printNotFound", resourceCulture);
            }
        }
        
        public static string printPDFViewer {
            get {
                return ResourceManager.GetString("printPDFViewer", resourceCulture);
            }
        }
        
        public static string printSettingsHP {
            get {
                return ResourceManager.GetString("printSettingsHP", resourceCulture);
            }
        }
        
        public static string printSSSavedSuccess {
            get {
                return ResourceManager.GetString("printSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string prodKeyAddStore {
            get {
                return ResourceManager.GetString("prodKeyAddStore", resourceCulture);
            }
        }
        
        public static string prodKeyAddStoreCap {
            get {
                return ResourceManager.GetString("prodKeyAddStoreCap", resourceCulture);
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
        
        public static string prodKeyHP {
            get {
                return ResourceManager.GetString("prodKeyHP", resourceCulture);
            }
        }
        
        public static string prodKeyInvalidProdKey {
            get {
                return ResourceManager.GetString("prodKeyInvalidProdKey", resourceCulture);
            }
        }
        
        public static string prodKeyInvalidProdKeyCap {
            get {
                return ResourceManager.GetString("prodKeyInvalidProdKeyCap", resourceCulture);
            }
        }
        
        public static string prodKeyMoto {
            get {
                return ResourceManager.GetString("prodKeyMoto", resourceCulture);
            }
        }
        
        public static string prodKeyNoRealToDemo {
            get {
                return ResourceManager.GetString("prodKeyNoRealToDemo", resourceCulture);
            }
        }
        
        public static string prodKeyNoRealToDemoCap {
            get {
                return ResourceManager.GetString("prodKeyNoRealToDemoCap", resourceCulture);
            }
        }
        
        public static string prodKeyReqRegTo {
            get {
                return ResourceManager.GetString("prodKeyReqRegTo", resourceCulture);
            }
        }
        
        public static string prodKeyTire {
            get {
                return ResourceManager.GetString("prodKeyTire", resourceCulture);
            }
        }
        
        public static string profitsTC {
            get {
                return ResourceManager.GetString("profitsTC", resourceCulture);
            }
        }
        
        public static string prReadSalary {
            get {
                return ResourceManager.GetString("prReadSalary", resourceCulture);
            }
        }
        
        public static string prReadSW {
            get {
                return ResourceManager.GetString("prReadSW", resourceCulture);
            }
        }
        
        public static string prReadTC {
            get {
                return ResourceManager.GetString("prReadTC", resourceCulture);
            }
        }
        
        public static string prReadTech {
            get {
                return ResourceManager.GetString("prReadTech", resourceCulture);
            }
        }
        
        public static string qstCat {
            get {
                return ResourceManager.GetString("qstCat", resourceCulture);
            }
        }
        
        public static string qstDup {
            get {
                return ResourceManager.GetString("qstDup", resourceCulture);
            }
        }
        
        public static string qstEdit {
            get {
                return ResourceManager.GetString("qstEdit", resourceCulture);
            }
        }
        
        public static string qstNew {
            get {
                return ResourceManager.GetString("qstNew", resourceCulture);
            }
        }
        
        public static string qstQuoteInTitle {
            get {
                return ResourceManager.GetString("qstQuoteInTitle", resourceCulture);
            }
        }
        
        public static string qstReqTitle {
            get {
                return ResourceManager.GetString("qstReqTitle", resourceCulture);
            }
        }
        
        public static string qstSecDel {
            get {
                return ResourceManager.GetString("qstSecDel", resourceCulture);
            }
        }
        
        public static string qstSecEdit {
            get {
                return ResourceManager.GetString("qstSecEdit", resourceCulture);
            }
        }
        
        public static string qstSecNoNew {
            get {
                return ResourceManager.GetString("qstSecNoNew", resourceCulture);
            }
        }
        
        public static string qstSSOrderSavedSuccess {
            get {
                return ResourceManager.GetString("qstSSOrderSavedSuccess", resourceCulture);
            }
        }
        
        public static string qstSSSavedSuccess {
            get {
                return ResourceManager.GetString("qstSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string qstTitleSel {
            get {
                return ResourceManager.GetString("qstTitleSel", resourceCulture);
            }
        }
        
        public static string qtyFluid {
            get {
                return ResourceManager.GetString("qtyFluid", resourceCulture);
            }
        }
        
        public static string qtyFluidHP {
            get {
                return ResourceManager.GetString("qtyFluidHP", resourceCulture);
            }
        }
        
        public static string qtyPart {
            get {
                return ResourceManager.GetString("qtyPart", resourceCulture);
            }
        }
        
        public static string qtyPartHP {
            get {
                return ResourceManager.GetString("qtyPartHP", resourceCulture);
            }
        }
        
        public static string qtyPosOnly {
            get {
                return ResourceManager.GetString("qtyPosOnly", resourceCulture);
            }
        }
        
        public static string qtyTire {
            get {
                return ResourceManager.GetString("qtyTire", resourceCulture);
            }
        }
        
        public static string qtyTireHP {
            get {
                return ResourceManager.GetString("qtyTireHP", resourceCulture);
            }
        }
        
        public static string quickEstHP {
            get {
                return ResourceManager.GetString("quickEstHP", resourceCulture);
            }
        }
        
        public static string quickEstNoVehSelected {
            get {
                return ResourceManager.GetString("quickEstNoVehSelected", resourceCulture);
            }
        }
        
        public static string quickEstNoVehSelectedCap {
            get {
                return ResourceManager.GetString("quickEstNoVehSelectedCap", resourceCulture);
            }
        }
        
        public static string quickEstSecNoAccess {
            get {
                return ResourceManager.GetString("quickEstSecNoAccess", resourceCulture);
            }
        }
        
        public static string realTimeMissing {
            get {
                return ResourceManager.GetString("realTimeMissing", resourceCulture);
            }
        }
        
        public static string realTimeMissingCap {
            get {
                return ResourceManager.GetString("realTimeMissingCap", resourceCulture);
            }
        }
        
        public static string recFluidsSecNoAccess {
            get {
                return ResourceManager.GetString("recFluidsSecNoAccess", resourceCulture);
            }
        }
        
        public static string recItemsSecNoAccess {
            get {
                return ResourceManager.GetString("recItemsSecNoAccess", resourceCulture);
            }
        }
        
        public static string recMPSecNoAccess {
            get {
                return ResourceManager.GetString("recMPSecNoAccess", resourceCulture);
            }
        }
        
        public static string recPartsSecNoAccess {
            get {
                return ResourceManager.GetString("recPartsSecNoAccess", resourceCulture);
            }
        }
        
        public static string recTiresSecNoAccess {
            get {
                return ResourceManager.GetString("recTiresSecNoAccess", resourceCulture);
            }
        }
        
        public static string reminderFollowUp {
            get {
                return ResourceManager.GetString("reminderFollowUp", resourceCulture);
            }
        }
        
        public static string reminderListHP {
            get {
                return ResourceManager.GetString("reminderListHP", resourceCulture);
            }
        }
        
        public static string reminderListTotalCS {
            get {
                return ResourceManager.GetString("reminderListTotalCS", resourceCulture);
            }
        }
        
        public static string reminderMsgDel {
            get {
                return ResourceManager.GetString("reminderMsgDel", resourceCulture);
            }
        }
        
        public static string reminderMsgDelCap {
            get {
                return ResourceManager.GetString("reminderMsgDelCap", resourceCulture);
            }
        }
        
        public static string reportCreatePayrollFiles {
            get {
                return ResourceManager.GetString("reportCreatePayrollFiles", resourceCulture);
            }
        }
        
        public static string reportCreatePayrollFilesCap {
            get {
                return ResourceManager.GetString("reportCreatePayrollFilesCap", resourceCulture);
            }
        }
        
        public static string reportEmail {
            get {
                return ResourceManager.GetString("reportEmail", resourceCulture);
            }
        }
        
        public static string reportExport {
            get {
                return ResourceManager.GetString("reportExport", resourceCulture);
            }
        }
        
        public static string reportExportRO {
            get {
                return ResourceManager.GetString("reportExportRO", resourceCulture);
            }
        }
        
        public static string reportNoTechLabor {
            get {
                return ResourceManager.GetString("reportNoTechLabor", resourceCulture);
            }
        }
        
        public static string reportNoTechPart {
            get {
                return ResourceManager.GetString("reportNoTechPart", resourceCulture);
            }
        }
        
        public static string reportNoTechReportSelected {
            get {
                return ResourceManager.GetString("reportNoTechReportSelected", resourceCulture);
            }
        }
        
        public static string reportNoTechReportSelectedCap {
            get {
                return ResourceManager.GetString("reportNoTechReportSelectedCap", resourceCulture);
            }
        }
        
        public static string reportNoTechTire {
            get {
                return ResourceManager.GetString("reportNoTechTire", resourceCulture);
            }
        }
        
        public static string reportPrint {
            get {
                return ResourceManager.GetString("reportPrint", resourceCulture);
            }
        }
        
        public static string reportPrintCostGP {
            get {
                return ResourceManager.GetString("reportPrintCostGP", resourceCulture);
            }
        }
        
        public static string reportPrintCostGPCap {
            get {
                return ResourceManager.GetString("reportPrintCostGPCap", resourceCulture);
            }
        }
        
        public static string reportPrintServWriGP {
            get {
                return ResourceManager.GetString("reportPrintServWriGP", resourceCulture);
            }
        }
        
        public static string reportPrintServWriGPCap {
            get {
                return ResourceManager.GetString("reportPrintServWriGPCap", resourceCulture);
            }
        }
        
        public static string reportPrintTechDollar {
            get {
                return ResourceManager.GetString("reportPrintTechDollar", resourceCulture);
            }
        }
        
        public static string reportPrintTechDollarCap {
            get {
                return ResourceManager.GetString("reportPrintTechDollarCap", resourceCulture);
            }
        }
        
        public static string reportSelLocDistricts {
            get {
                return ResourceManager.GetString("reportSelLocDistricts", resourceCulture);
            }
        }
        
        public static string reportSelLocStores {
            get {
                return ResourceManager.GetString("reportSelLocStores", resourceCulture);
            }
        }
        
        public static string reportShowEst {
            get {
                return ResourceManager.GetString("reportShowEst", resourceCulture);
            }
        }
        
        public static string reportShowEstCap {
            get {
                return ResourceManager.GetString("reportShowEstCap", resourceCulture);
            }
        }
        
        public static string reportSREmailComplete {
            get {
                return ResourceManager.GetString("reportSREmailComplete", resourceCulture);
            }
        }
        
        public static string reportSREmailCompleteCap {
            get {
                return ResourceManager.GetString("reportSREmailCompleteCap", resourceCulture);
            }
        }
        
        public static string reportSREmailDisclaimer {
            get {
                return ResourceManager.GetString("reportSREmailDisclaimer", resourceCulture);
            }
        }
        
        public static string reportSREmailDisclaimerCap {
            get {
                return ResourceManager.GetString("reportSREmailDisclaimerCap", resourceCulture);
            }
        }
        
        public static string reportSSDRSavedSuccess {
            get {
                return ResourceManager.GetString("reportSSDRSavedSuccess", resourceCulture);
            }
        }
        
        public static string reportsSecMain {
            get {
                return ResourceManager.GetString("reportsSecMain", resourceCulture);
            }
        }
        
        public static string reportsSecOpen {
            get {
                return ResourceManager.GetString("reportsSecOpen", resourceCulture);
            }
        }
        
        public static string reportView {
            get {
                return ResourceManager.GetString("reportView", resourceCulture);
            }
        }
        
        public static string reprintNoExist {
            get {
                return ResourceManager.GetString("reprintNoExist", resourceCulture);
            }
        }
        
        public static string reprintNoExistCap {
            get {
                return ResourceManager.GetString("reprintNoExistCap", resourceCulture);
            }
        }
        
        public static string retCoresSecNoAccess {
            get {
                return ResourceManager.GetString("retCoresSecNoAccess", resourceCulture);
            }
        }
        
        public static string retFluidsSecNoAccess {
            get {
                return ResourceManager.GetString("retFluidsSecNoAccess", resourceCulture);
            }
        }
        
        public static string retItemsSecNoAccess {
            get {
                return ResourceManager.GetString("retItemsSecNoAccess", resourceCulture);
            }
        }
        
        public static string retPartsSecNoAccess {
            get {
                return ResourceManager.GetString("retPartsSecNoAccess", resourceCulture);
            }
        }
        
        public static string retTiresSecNoAccess {
            get {
                return ResourceManager.GetString("retTiresSecNoAccess", resourceCulture);
            }
        }
        
        public static string returnDet {
            get {
                return ResourceManager.GetString("returnDet", resourceCulture);
            }
        }
        
        public static string returnFluidSuccess {
            get {
                return ResourceManager.GetString("returnFluidSuccess", resourceCulture);
            }
        }
        
        public static string returnFluidSuppSuccess {
            get {
                return ResourceManager.GetString("returnFluidSuppSuccess", resourceCulture);
            }
        }
        
        public static string returnPartSuccess {
            get {
                return ResourceManager.GetString("returnPartSuccess", resourceCulture);
            }
        }
        
        public static string returnPartSuppSuccess {
            get {
                return ResourceManager.GetString("returnPartSuppSuccess", resourceCulture);
            }
        }
        
        public static string returnSubletSuppSuccess {
            get {
                return ResourceManager.GetString("returnSubletSuppSuccess", resourceCulture);
            }
        }
        
        public static string returnTireSuccess {
            get {
                return ResourceManager.GetString("returnTireSuccess", resourceCulture);
            }
        }
        
        public static string returnTireSuppSuccess {
            get {
                return ResourceManager.GetString("returnTireSuppSuccess", resourceCulture);
            }
        }
        
        public static string revCallIn {
            get {
                return ResourceManager.GetString("revCallIn", resourceCulture);
            }
        }
        
        public static string revCharge {
            get {
                return ResourceManager.GetString("revCharge", resourceCulture);
            }
        }
        
        public static string revChargeCap {
            get {
                return ResourceManager.GetString("revChargeCap", resourceCulture);
            }
        }
        
        public static string revChargeLine {
            get {
                return ResourceManager.GetString("revChargeLine", resourceCulture);
            }
        }
        
        public static string revDirect {
            get {
                return ResourceManager.GetString("revDirect", resourceCulture);
            }
        }
        
        public static string revEdit {
            get {
                return ResourceManager.GetString("revEdit", resourceCulture);
            }
        }
        
        public static string revMethod {
            get {
                return ResourceManager.GetString("revMethod", resourceCulture);
            }
        }
        
        public static string revNew {
            get {
                return ResourceManager.GetString("revNew", resourceCulture);
            }
        }
        
        public static string revNewRecommend {
            get {
                return ResourceManager.GetString("revNewRecommend", resourceCulture);
            }
        }
        
        public static string revOther {
            get {
                return ResourceManager.GetString("revOther", resourceCulture);
            }
        }
        
        public static string revReqContact {
            get {
                return ResourceManager.GetString("revReqContact", resourceCulture);
            }
        }
        
        public static string revReqContactBy {
            get {
                return ResourceManager.GetString("revReqContactBy", resourceCulture);
            }
        }
        
        public static string revReqPhone {
            get {
                return ResourceManager.GetString("revReqPhone", resourceCulture);
            }
        }
        
        public static string revReqReason {
            get {
                return ResourceManager.GetString("revReqReason", resourceCulture);
            }
        }
        
        public static string revSSChargedSuccess {
            get {
                return ResourceManager.GetString("revSSChargedSuccess", resourceCulture);
            }
        }
        
        public static string revSSDel1Success {
            get {
                return ResourceManager.GetString("revSSDel1Success", resourceCulture);
            }
        }
        
        public static string revSSDelSuccess {
            get {
                return ResourceManager.GetString("revSSDelSuccess", resourceCulture);
            }
        }
        
        public static string revSSLinesChargedSuccess {
            get {
                return ResourceManager.GetString("revSSLinesChargedSuccess", resourceCulture);
            }
        }
        
        public static string revSSSavedSuccess {
            get {
                return ResourceManager.GetString("revSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string revsSSChargedSuccess {
            get {
                return ResourceManager.GetString("revsSSChargedSuccess", resourceCulture);
            }
        }
        
        public static string revTxHP {
            get {
                return ResourceManager.GetString("revTxHP", resourceCulture);
            }
        }
        
        public static string roAlertOrigEst {
            get {
                return ResourceManager.GetString("roAlertOrigEst", resourceCulture);
            }
        }
        
        public static string roAlertOrigEstCap {
            get {
                return ResourceManager.GetString("roAlertOrigEstCap", resourceCulture);
            }
        }
        
        public static string roAllList {
            get {
                return ResourceManager.GetString("roAllList", resourceCulture);
            }
        }
        
        public static string roAllPartsNotOrderRec {
            get {
                return ResourceManager.GetString("roAllPartsNotOrderRec", resourceCulture);
            }
        }
        
        public static string roAllPartsNotOrderRecCap {
            get {
                return ResourceManager.GetString("roAllPartsNotOrderRecCap", resourceCulture);
            }
        }
        
        public static string roAllTiresNotOrderRec {
            get {
                return ResourceManager.GetString("roAllTiresNotOrderRec", resourceCulture);
            }
        }
        
        public static string roAllTiresNotOrderRecCap {
            get {
                return ResourceManager.GetString("roAllTiresNotOrderRecCap", resourceCulture);
            }
        }
        
        public static string roCantTransferEOrder {
            get {
                return ResourceManager.GetString("roCantTransferEOrder", resourceCulture);
            }
        }
        
        public static string roCantTransferEOrderCap {
            get {
                return ResourceManager.GetString("roCantTransferEOrderCap", resourceCulture);
            }
        }
    }
}
