namespace rw.dll.Properties {
    public partial class ResourcesTT {
        
        public static string ttStockedClose {
            get {
                return ResourceManager.GetString("ttStockedClose", resourceCulture);
            }
        }
        
        public static string ttStockedDealer {
            get {
                return ResourceManager.GetString("ttStockedDealer", resourceCulture);
            }
        }
        
        public static string ttStockedDealerBoth {
            get {
                return ResourceManager.GetString("ttStockedDealerBoth", resourceCulture);
            }
        }
        
        public static string ttStockedDealerClose {
            get {
                return ResourceManager.GetString("ttStockedDealerClose", resourceCulture);
            }
        }
        
        public static string ttStockedDealerOK {
            get {
                return ResourceManager.GetString("ttStockedDealerOK", resourceCulture);
            }
        }
        
        public static string ttStockedNon {
            get {
                return ResourceManager.GetString("ttStockedNon", resourceCulture);
            }
        }
        
        public static string ttStockedOK {
            get {
                return ResourceManager.GetString("ttStockedOK", resourceCulture);
            }
        }
        
        public static string ttStockOrderAdd {
            get {
                return ResourceManager.GetString("ttStockOrderAdd", resourceCulture);
            }
        }
        
        public static string ttStockOrderBelow {
            get {
                return ResourceManager.GetString("ttStockOrderBelow", resourceCulture);
            }
        }
        
        public static string ttStockOrderClassic {
            get {
                return ResourceManager.GetString("ttStockOrderClassic", resourceCulture);
            }
        }
        
        public static string ttStockOrderClose {
            get {
                return ResourceManager.GetString("ttStockOrderClose", resourceCulture);
            }
        }
        
        public static string ttStockOrderDelete {
            get {
                return ResourceManager.GetString("ttStockOrderDelete", resourceCulture);
            }
        }
        
        public static string ttStockOrderEdit {
            get {
                return ResourceManager.GetString("ttStockOrderEdit", resourceCulture);
            }
        }
        
        public static string ttStockOrderFluids {
            get {
                return ResourceManager.GetString("ttStockOrderFluids", resourceCulture);
            }
        }
        
        public static string ttStockOrderNew {
            get {
                return ResourceManager.GetString("ttStockOrderNew", resourceCulture);
            }
        }
        
        public static string ttStockOrderNorm {
            get {
                return ResourceManager.GetString("ttStockOrderNorm", resourceCulture);
            }
        }
        
        public static string ttStockOrderOpen {
            get {
                return ResourceManager.GetString("ttStockOrderOpen", resourceCulture);
            }
        }
        
        public static string ttStockOrderParts {
            get {
                return ResourceManager.GetString("ttStockOrderParts", resourceCulture);
            }
        }
        
        public static string ttStockOrderPrice {
            get {
                return ResourceManager.GetString("ttStockOrderPrice", resourceCulture);
            }
        }
        
        public static string ttStockOrderReceive {
            get {
                return ResourceManager.GetString("ttStockOrderReceive", resourceCulture);
            }
        }
        
        public static string ttStockOrderReorder {
            get {
                return ResourceManager.GetString("ttStockOrderReorder", resourceCulture);
            }
        }
        
        public static string ttStockOrderShowAll {
            get {
                return ResourceManager.GetString("ttStockOrderShowAll", resourceCulture);
            }
        }
        
        public static string ttStockOrderShowCost {
            get {
                return ResourceManager.GetString("ttStockOrderShowCost", resourceCulture);
            }
        }
        
        public static string ttStockOrderSupplier {
            get {
                return ResourceManager.GetString("ttStockOrderSupplier", resourceCulture);
            }
        }
        
        public static string ttStockOrderSupplierDD {
            get {
                return ResourceManager.GetString("ttStockOrderSupplierDD", resourceCulture);
            }
        }
        
        public static string ttStockOrderTires {
            get {
                return ResourceManager.GetString("ttStockOrderTires", resourceCulture);
            }
        }
        
        public static string ttSublet {
            get {
                return ResourceManager.GetString("ttSublet", resourceCulture);
            }
        }
        
        public static string ttSubletBarcode {
            get {
                return ResourceManager.GetString("ttSubletBarcode", resourceCulture);
            }
        }
        
        public static string ttSubletCloseML {
            get {
                return ResourceManager.GetString("ttSubletCloseML", resourceCulture);
            }
        }
        
        public static string ttSubletDelete {
            get {
                return ResourceManager.GetString("ttSubletDelete", resourceCulture);
            }
        }
        
        public static string ttSubletEditAllLoc {
            get {
                return ResourceManager.GetString("ttSubletEditAllLoc", resourceCulture);
            }
        }
        
        public static string ttSubletEditClose {
            get {
                return ResourceManager.GetString("ttSubletEditClose", resourceCulture);
            }
        }
        
        public static string ttSubletEditCost {
            get {
                return ResourceManager.GetString("ttSubletEditCost", resourceCulture);
            }
        }
        
        public static string ttSubletEditDesc {
            get {
                return ResourceManager.GetString("ttSubletEditDesc", resourceCulture);
            }
        }
        
        public static string ttSubletEditLocked {
            get {
                return ResourceManager.GetString("ttSubletEditLocked", resourceCulture);
            }
        }
        
        public static string ttSubletEditMarkup {
            get {
                return ResourceManager.GetString("ttSubletEditMarkup", resourceCulture);
            }
        }
        
        public static string ttSubletEditNext {
            get {
                return ResourceManager.GetString("ttSubletEditNext", resourceCulture);
            }
        }
        
        public static string ttSubletEditPrev {
            get {
                return ResourceManager.GetString("ttSubletEditPrev", resourceCulture);
            }
        }
        
        public static string ttSubletEditRetail {
            get {
                return ResourceManager.GetString("ttSubletEditRetail", resourceCulture);
            }
        }
        
        public static string ttSubletEditSave {
            get {
                return ResourceManager.GetString("ttSubletEditSave", resourceCulture);
            }
        }
        
        public static string ttSubletEditSupp {
            get {
                return ResourceManager.GetString("ttSubletEditSupp", resourceCulture);
            }
        }
        
        public static string ttSubletEditSuppDD {
            get {
                return ResourceManager.GetString("ttSubletEditSuppDD", resourceCulture);
            }
        }
        
        public static string ttSubletEditSuppInfo {
            get {
                return ResourceManager.GetString("ttSubletEditSuppInfo", resourceCulture);
            }
        }
        
        public static string ttSubletEditTitle {
            get {
                return ResourceManager.GetString("ttSubletEditTitle", resourceCulture);
            }
        }
        
        public static string ttSubletGen {
            get {
                return ResourceManager.GetString("ttSubletGen", resourceCulture);
            }
        }
        
        public static string ttSubletLastSold {
            get {
                return ResourceManager.GetString("ttSubletLastSold", resourceCulture);
            }
        }
        
        public static string ttSubletLoc {
            get {
                return ResourceManager.GetString("ttSubletLoc", resourceCulture);
            }
        }
        
        public static string ttSubletMLData {
            get {
                return ResourceManager.GetString("ttSubletMLData", resourceCulture);
            }
        }
        
        public static string ttSubletNew {
            get {
                return ResourceManager.GetString("ttSubletNew", resourceCulture);
            }
        }
        
        public static string ttSubletSelAllLoc {
            get {
                return ResourceManager.GetString("ttSubletSelAllLoc", resourceCulture);
            }
        }
        
        public static string ttSubletSelAttach {
            get {
                return ResourceManager.GetString("ttSubletSelAttach", resourceCulture);
            }
        }
        
        public static string ttSubletSelCharge {
            get {
                return ResourceManager.GetString("ttSubletSelCharge", resourceCulture);
            }
        }
        
        public static string ttSubletSelClose {
            get {
                return ResourceManager.GetString("ttSubletSelClose", resourceCulture);
            }
        }
        
        public static string ttSubletSelCloseCharge {
            get {
                return ResourceManager.GetString("ttSubletSelCloseCharge", resourceCulture);
            }
        }
        
        public static string ttSubletSelClosePK {
            get {
                return ResourceManager.GetString("ttSubletSelClosePK", resourceCulture);
            }
        }
        
        public static string ttSubletSelNew {
            get {
                return ResourceManager.GetString("ttSubletSelNew", resourceCulture);
            }
        }
        
        public static string ttSubletSelOpen {
            get {
                return ResourceManager.GetString("ttSubletSelOpen", resourceCulture);
            }
        }
        
        public static string ttSubletSelPrint {
            get {
                return ResourceManager.GetString("ttSubletSelPrint", resourceCulture);
            }
        }
        
        public static string ttSubletSupp {
            get {
                return ResourceManager.GetString("ttSubletSupp", resourceCulture);
            }
        }
        
        public static string ttSubletSuppBest {
            get {
                return ResourceManager.GetString("ttSubletSuppBest", resourceCulture);
            }
        }
        
        public static string ttSubletSuppCost {
            get {
                return ResourceManager.GetString("ttSubletSuppCost", resourceCulture);
            }
        }
        
        public static string ttSubletSuppDate {
            get {
                return ResourceManager.GetString("ttSubletSuppDate", resourceCulture);
            }
        }
        
        public static string ttSubletSuppHx {
            get {
                return ResourceManager.GetString("ttSubletSuppHx", resourceCulture);
            }
        }
        
        public static string ttSubletSuppRemove {
            get {
                return ResourceManager.GetString("ttSubletSuppRemove", resourceCulture);
            }
        }
        
        public static string ttSuppAccount {
            get {
                return ResourceManager.GetString("ttSuppAccount", resourceCulture);
            }
        }
        
        public static string ttSuppAcctCode {
            get {
                return ResourceManager.GetString("ttSuppAcctCode", resourceCulture);
            }
        }
        
        public static string ttSuppActive {
            get {
                return ResourceManager.GetString("ttSuppActive", resourceCulture);
            }
        }
        
        public static string ttSuppAdd1 {
            get {
                return ResourceManager.GetString("ttSuppAdd1", resourceCulture);
            }
        }
        
        public static string ttSuppAdd2 {
            get {
                return ResourceManager.GetString("ttSuppAdd2", resourceCulture);
            }
        }
        
        public static string ttSuppAll {
            get {
                return ResourceManager.GetString("ttSuppAll", resourceCulture);
            }
        }
        
        public static string ttSuppAllDates {
            get {
                return ResourceManager.GetString("ttSuppAllDates", resourceCulture);
            }
        }
        
        public static string ttSuppAllHx {
            get {
                return ResourceManager.GetString("ttSuppAllHx", resourceCulture);
            }
        }
        
        public static string ttSuppAllLoc {
            get {
                return ResourceManager.GetString("ttSuppAllLoc", resourceCulture);
            }
        }
        
        public static string ttSuppAlt {
            get {
                return ResourceManager.GetString("ttSuppAlt", resourceCulture);
            }
        }
        
        public static string ttSuppBalance {
            get {
                return ResourceManager.GetString("ttSuppBalance", resourceCulture);
            }
        }
        
        public static string ttSuppBegBal {
            get {
                return ResourceManager.GetString("ttSuppBegBal", resourceCulture);
            }
        }
        
        public static string ttSuppCity {
            get {
                return ResourceManager.GetString("ttSuppCity", resourceCulture);
            }
        }
        
        public static string ttSuppClose {
            get {
                return ResourceManager.GetString("ttSuppClose", resourceCulture);
            }
        }
        
        public static string ttSuppCoName {
            get {
                return ResourceManager.GetString("ttSuppCoName", resourceCulture);
            }
        }
        
        public static string ttSuppContact {
            get {
                return ResourceManager.GetString("ttSuppContact", resourceCulture);
            }
        }
        
        public static string ttSuppCountry {
            get {
                return ResourceManager.GetString("ttSuppCountry", resourceCulture);
            }
        }
        
        public static string ttSuppCredit {
            get {
                return ResourceManager.GetString("ttSuppCredit", resourceCulture);
            }
        }
        
        public static string ttSuppCurBal {
            get {
                return ResourceManager.GetString("ttSuppCurBal", resourceCulture);
            }
        }
        
        public static string ttSuppDelete {
            get {
                return ResourceManager.GetString("ttSuppDelete", resourceCulture);
            }
        }
        
        public static string ttSuppDropDown {
            get {
                return ResourceManager.GetString("ttSuppDropDown", resourceCulture);
            }
        }
        
        public static string ttSuppEdit {
            get {
                return ResourceManager.GetString("ttSuppEdit", resourceCulture);
            }
        }
        
        public static string ttSuppEditBal {
            get {
                return ResourceManager.GetString("ttSuppEditBal", resourceCulture);
            }
        }
        
        public static string ttSuppEmail {
            get {
                return ResourceManager.GetString("ttSuppEmail", resourceCulture);
            }
        }
        
        public static string ttSuppEmailLink {
            get {
                return ResourceManager.GetString("ttSuppEmailLink", resourceCulture);
            }
        }
        
        public static string ttSuppEnd {
            get {
                return ResourceManager.GetString("ttSuppEnd", resourceCulture);
            }
        }
        
        public static string ttSuppEndBal {
            get {
                return ResourceManager.GetString("ttSuppEndBal", resourceCulture);
            }
        }
        
        public static string ttSuppEOrderColor {
            get {
                return ResourceManager.GetString("ttSuppEOrderColor", resourceCulture);
            }
        }
        
        public static string ttSuppEOrderCompare {
            get {
                return ResourceManager.GetString("ttSuppEOrderCompare", resourceCulture);
            }
        }
        
        public static string ttSuppEOrderData1 {
            get {
                return ResourceManager.GetString("ttSuppEOrderData1", resourceCulture);
            }
        }
        
        public static string ttSuppEOrderData2 {
            get {
                return ResourceManager.GetString("ttSuppEOrderData2", resourceCulture);
            }
        }
        
        public static string ttSuppEOrderData3 {
            get {
                return ResourceManager.GetString("ttSuppEOrderData3", resourceCulture);
            }
        }
        
        public static string ttSuppEOrderData4 {
            get {
                return ResourceManager.GetString("ttSuppEOrderData4", resourceCulture);
            }
        }
        
        public static string ttSuppEOrderData5 {
            get {
                return ResourceManager.GetString("ttSuppEOrderData5", resourceCulture);
            }
        }
        
        public static string ttSuppEOrderMethod {
            get {
                return ResourceManager.GetString("ttSuppEOrderMethod", resourceCulture);
            }
        }
        
        public static string ttSuppEOrderSearch {
            get {
                return ResourceManager.GetString("ttSuppEOrderSearch", resourceCulture);
            }
        }
        
        public static string ttSuppExt {
            get {
                return ResourceManager.GetString("ttSuppExt", resourceCulture);
            }
        }
        
        public static string ttSuppFax {
            get {
                return ResourceManager.GetString("ttSuppFax", resourceCulture);
            }
        }
        
        public static string ttSuppInactive {
            get {
                return ResourceManager.GetString("ttSuppInactive", resourceCulture);
            }
        }
        
        public static string ttSuppInvoice {
            get {
                return ResourceManager.GetString("ttSuppInvoice", resourceCulture);
            }
        }
        
        public static string ttSuppLabel {
            get {
                return ResourceManager.GetString("ttSuppLabel", resourceCulture);
            }
        }
        
        public static string ttSupplier {
            get {
                return ResourceManager.GetString("ttSupplier", resourceCulture);
            }
        }
        
        public static string ttSuppLocked {
            get {
                return ResourceManager.GetString("ttSuppLocked", resourceCulture);
            }
        }
        
        public static string ttSuppMain {
            get {
                return ResourceManager.GetString("ttSuppMain", resourceCulture);
            }
        }
        
        public static string ttSuppMerge {
            get {
                return ResourceManager.GetString("ttSuppMerge", resourceCulture);
            }
        }
        
        public static string ttSuppNew {
            get {
                return ResourceManager.GetString("ttSuppNew", resourceCulture);
            }
        }
        
        public static string ttSuppNewCredit {
            get {
                return ResourceManager.GetString("ttSuppNewCredit", resourceCulture);
            }
        }
        
        public static string ttSuppNext {
            get {
                return ResourceManager.GetString("ttSuppNext", resourceCulture);
            }
        }
        
        public static string ttSuppNotes {
            get {
                return ResourceManager.GetString("ttSuppNotes", resourceCulture);
            }
        }
        
        public static string ttSuppOpen {
            get {
                return ResourceManager.GetString("ttSuppOpen", resourceCulture);
            }
        }
        
        public static string ttSupportClose {
            get {
                return ResourceManager.GetString("ttSupportClose", resourceCulture);
            }
        }
        
        public static string ttSupportEmail {
            get {
                return ResourceManager.GetString("ttSupportEmail", resourceCulture);
            }
        }
        
        public static string ttSupportLiveSupport {
            get {
                return ResourceManager.GetString("ttSupportLiveSupport", resourceCulture);
            }
        }
        
        public static string ttSupportWeb {
            get {
                return ResourceManager.GetString("ttSupportWeb", resourceCulture);
            }
        }
        
        public static string ttSuppPartSearch {
            get {
                return ResourceManager.GetString("ttSuppPartSearch", resourceCulture);
            }
        }
        
        public static string ttSuppPay {
            get {
                return ResourceManager.GetString("ttSuppPay", resourceCulture);
            }
        }
        
        public static string ttSuppPayments {
            get {
                return ResourceManager.GetString("ttSuppPayments", resourceCulture);
            }
        }
        
        public static string ttSuppPayMultiAmtPaid {
            get {
                return ResourceManager.GetString("ttSuppPayMultiAmtPaid", resourceCulture);
            }
        }
        
        public static string ttSuppPayMultiClose {
            get {
                return ResourceManager.GetString("ttSuppPayMultiClose", resourceCulture);
            }
        }
        
        public static string ttSuppPayMultiDiff {
            get {
                return ResourceManager.GetString("ttSuppPayMultiDiff", resourceCulture);
            }
        }
        
        public static string ttSuppPayMultiOK {
            get {
                return ResourceManager.GetString("ttSuppPayMultiOK", resourceCulture);
            }
        }
        
        public static string ttSuppPayMultiSelected {
            get {
                return ResourceManager.GetString("ttSuppPayMultiSelected", resourceCulture);
            }
        }
        
        public static string ttSuppPhoneNoString {
            get {
                return ResourceManager.GetString("ttSuppPhoneNoString", resourceCulture);
            }
        }
        
        public static string ttSuppPrev {
            get {
                return ResourceManager.GetString("ttSuppPrev", resourceCulture);
            }
        }
        
        public static string ttSuppPrint {
            get {
                return ResourceManager.GetString("ttSuppPrint", resourceCulture);
            }
        }
        
        public static string ttSuppRange {
            get {
                return ResourceManager.GetString("ttSuppRange", resourceCulture);
            }
        }
        
        public static string ttSuppSave {
            get {
                return ResourceManager.GetString("ttSuppSave", resourceCulture);
            }
        }
        
        public static string ttSuppSel {
            get {
                return ResourceManager.GetString("ttSuppSel", resourceCulture);
            }
        }
        
        public static string ttSuppSelAllLoc {
            get {
                return ResourceManager.GetString("ttSuppSelAllLoc", resourceCulture);
            }
        }
        
        public static string ttSuppSelBalance {
            get {
                return ResourceManager.GetString("ttSuppSelBalance", resourceCulture);
            }
        }
        
        public static string ttSuppSelClose {
            get {
                return ResourceManager.GetString("ttSuppSelClose", resourceCulture);
            }
        }
        
        public static string ttSuppSelOpen {
            get {
                return ResourceManager.GetString("ttSuppSelOpen", resourceCulture);
            }
        }
        
        public static string ttSuppSelPrint {
            get {
                return ResourceManager.GetString("ttSuppSelPrint", resourceCulture);
            }
        }
        
        public static string ttSuppSelStock {
            get {
                return ResourceManager.GetString("ttSuppSelStock", resourceCulture);
            }
        }
        
        public static string ttSuppSendToAcct {
            get {
                return ResourceManager.GetString("ttSuppSendToAcct", resourceCulture);
            }
        }
        
        public static string ttSuppSkip {
            get {
                return ResourceManager.GetString("ttSuppSkip", resourceCulture);
            }
        }
        
        public static string ttSuppStart {
            get {
                return ResourceManager.GetString("ttSuppStart", resourceCulture);
            }
        }
        
        public static string ttSuppStat {
            get {
                return ResourceManager.GetString("ttSuppStat", resourceCulture);
            }
        }
        
        public static string ttSuppState {
            get {
                return ResourceManager.GetString("ttSuppState", resourceCulture);
            }
        }
        
        public static string ttSuppTerms {
            get {
                return ResourceManager.GetString("ttSuppTerms", resourceCulture);
            }
        }
        
        public static string ttSuppTotCharge {
            get {
                return ResourceManager.GetString("ttSuppTotCharge", resourceCulture);
            }
        }
        
        public static string ttSuppTotPay {
            get {
                return ResourceManager.GetString("ttSuppTotPay", resourceCulture);
            }
        }
        
        public static string ttSuppVoid {
            get {
                return ResourceManager.GetString("ttSuppVoid", resourceCulture);
            }
        }
        
        public static string ttSuppWebsite {
            get {
                return ResourceManager.GetString("ttSuppWebsite", resourceCulture);
            }
        }
        
        public static string ttSuppWebsiteLink {
            get {
                return ResourceManager.GetString("ttSuppWebsiteLink", resourceCulture);
            }
        }
        
        public static string ttSuppZero {
            get {
                return ResourceManager.GetString("ttSuppZero", resourceCulture);
            }
        }
        
        public static string ttSuppZip {
            get {
                return ResourceManager.GetString("ttSuppZip", resourceCulture);
            }
        }
        
        public static string ttTaxClose {
            get {
                return ResourceManager.GetString("ttTaxClose", resourceCulture);
            }
        }
        
        public static string ttTaxDispFee {
            get {
                return ResourceManager.GetString("ttTaxDispFee", resourceCulture);
            }
        }
        
        public static string ttTaxFET {
            get {
                return ResourceManager.GetString("ttTaxFET", resourceCulture);
            }
        }
        
        public static string ttTaxFluids {
            get {
                return ResourceManager.GetString("ttTaxFluids", resourceCulture);
            }
        }
        
        public static string ttTaxHazWaste {
            get {
                return ResourceManager.GetString("ttTaxHazWaste", resourceCulture);
            }
        }
        
        public static string ttTaxLabor {
            get {
                return ResourceManager.GetString("ttTaxLabor", resourceCulture);
            }
        }
        
        public static string ttTaxMiscParts {
            get {
                return ResourceManager.GetString("ttTaxMiscParts", resourceCulture);
            }
        }
        
        public static string ttTaxParts {
            get {
                return ResourceManager.GetString("ttTaxParts", resourceCulture);
            }
        }
        
        public static string ttTaxRate {
            get {
                return ResourceManager.GetString("ttTaxRate", resourceCulture);
            }
        }
        
        public static string ttTaxRdHaz {
            get {
                return ResourceManager.GetString("ttTaxRdHaz", resourceCulture);
            }
        }
        
        public static string ttTaxSave {
            get {
                return ResourceManager.GetString("ttTaxSave", resourceCulture);
            }
        }
        
        public static string ttTaxSDispFee {
            get {
                return ResourceManager.GetString("ttTaxSDispFee", resourceCulture);
            }
        }
        
        public static string ttTaxSFET {
            get {
                return ResourceManager.GetString("ttTaxSFET", resourceCulture);
            }
        }
        
        public static string ttTaxSFluids {
            get {
                return ResourceManager.GetString("ttTaxSFluids", resourceCulture);
            }
        }
        
        public static string ttTaxSHazWaste {
            get {
                return ResourceManager.GetString("ttTaxSHazWaste", resourceCulture);
            }
        }
        
        public static string ttTaxSLabor {
            get {
                return ResourceManager.GetString("ttTaxSLabor", resourceCulture);
            }
        }
        
        public static string ttTaxSMiscParts {
            get {
                return ResourceManager.GetString("ttTaxSMiscParts", resourceCulture);
            }
        }
        
        public static string ttTaxSParts {
            get {
                return ResourceManager.GetString("ttTaxSParts", resourceCulture);
            }
        }
        
        public static string ttTaxSRdHaz {
            get {
                return ResourceManager.GetString("ttTaxSRdHaz", resourceCulture);
            }
        }
        
        public static string ttTaxSStDisp {
            get {
                return ResourceManager.GetString("ttTaxSStDisp", resourceCulture);
            }
        }
        
        public static string ttTaxSSublet {
            get {
                return ResourceManager.GetString("ttTaxSSublet", resourceCulture);
            }
        }
        
        public static string ttTaxStDisp {
            get {
                return ResourceManager.GetString("ttTaxStDisp", resourceCulture);
            }
        }
        
        public static string ttTaxSTires {
            get {
                return ResourceManager.GetString("ttTaxSTires", resourceCulture);
            }
        }
        
        public static string ttTaxSTireVar {
            get {
                return ResourceManager.GetString("ttTaxSTireVar", resourceCulture);
            }
        }
        
        public static string ttTaxSublet {
            get {
                return ResourceManager.GetString("ttTaxSublet", resourceCulture);
            }
        }
        
        public static string ttTaxSVar1 {
            get {
                return ResourceManager.GetString("ttTaxSVar1", resourceCulture);
            }
        }
        
        public static string ttTaxSVar2 {
            get {
                return ResourceManager.GetString("ttTaxSVar2", resourceCulture);
            }
        }
        
        public static string ttTaxSVar3 {
            get {
                return ResourceManager.GetString("ttTaxSVar3", resourceCulture);
            }
        }
        
        public static string ttTaxSVar4 {
            get {
                return ResourceManager.GetString("ttTaxSVar4", resourceCulture);
            }
        }
        
        public static string ttTaxSVar5 {
            get {
                return ResourceManager.GetString("ttTaxSVar5", resourceCulture);
            }
        }
        
        public static string ttTaxTires {
            get {
                return ResourceManager.GetString("ttTaxTires", resourceCulture);
            }
        }
        
        public static string ttTaxTireVar {
            get {
                return ResourceManager.GetString("ttTaxTireVar", resourceCulture);
            }
        }
        
        public static string ttTaxUpdateNow {
            get {
                return ResourceManager.GetString("ttTaxUpdateNow", resourceCulture);
            }
        }
        
        public static string ttTaxVar1 {
            get {
                return ResourceManager.GetString("ttTaxVar1", resourceCulture);
            }
        }
        
        public static string ttTaxVar2 {
            get {
                return ResourceManager.GetString("ttTaxVar2", resourceCulture);
            }
        }
        
        public static string ttTaxVar3 {
            get {
                return ResourceManager.GetString("ttTaxVar3", resourceCulture);
            }
        }
        
        public static string ttTaxVar4 {
            get {
                return ResourceManager.GetString("ttTaxVar4", resourceCulture);
            }
        }
        
        public static string ttTaxVar5 {
            get {
                return ResourceManager.GetString("ttTaxVar5", resourceCulture);
            }
        }
        
        public static string ttTechList {
            get {
                return ResourceManager.GetString("ttTechList", resourceCulture);
            }
        }
        
        public static string ttTechListClearEst {
            get {
                return ResourceManager.GetString("ttTechListClearEst", resourceCulture);
            }
        }
        
        public static string ttTechListClearTech {
            get {
                return ResourceManager.GetString("ttTechListClearTech", resourceCulture);
            }
        }
        
        public static string ttTechListClose {
            get {
                return ResourceManager.GetString("ttTechListClose", resourceCulture);
            }
        }
        
        public static string ttTechListCollapse {
            get {
                return ResourceManager.GetString("ttTechListCollapse", resourceCulture);
            }
        }
        
        public static string ttTechListEInspect {
            get {
                return ResourceManager.GetString("ttTechListEInspect", resourceCulture);
            }
        }
        
        public static string ttTechListEst {
            get {
                return ResourceManager.GetString("ttTechListEst", resourceCulture);
            }
        }
        
        public static string ttTechListExpand {
            get {
                return ResourceManager.GetString("ttTechListExpand", resourceCulture);
            }
        }
        
        public static string ttTechListOpen {
            get {
                return ResourceManager.GetString("ttTechListOpen", resourceCulture);
            }
        }
        
        public static string ttTechListPrint {
            get {
                return ResourceManager.GetString("ttTechListPrint", resourceCulture);
            }
        }
        
        public static string ttTechListPrintInspect {
            get {
                return ResourceManager.GetString("ttTechListPrintInspect", resourceCulture);
            }
        }
        
        public static string ttTechListPrintTech {
            get {
                return ResourceManager.GetString("ttTechListPrintTech", resourceCulture);
            }
        }
        
        public static string ttTechListRefresh {
            get {
                return ResourceManager.GetString("ttTechListRefresh", resourceCulture);
            }
        }
        
        public static string ttTechListShowComp {
            get {
                return ResourceManager.GetString("ttTechListShowComp", resourceCulture);
            }
        }
        
        public static string ttTechListTech {
            get {
                return ResourceManager.GetString("ttTechListTech", resourceCulture);
            }
        }
        
        public static string ttTechListTimeClock {
            get {
                return ResourceManager.GetString("ttTechListTimeClock", resourceCulture);
            }
        }
        
        public static string ttTechListVehHx {
            get {
                return ResourceManager.GetString("ttTechListVehHx", resourceCulture);
            }
        }
        
        public static string ttTimeClock {
            get {
                return ResourceManager.GetString("ttTimeClock", resourceCulture);
            }
        }
        
        public static string ttTimeClockClose {
            get {
                return ResourceManager.GetString("ttTimeClockClose", resourceCulture);
            }
        }
        
        public static string ttTimeClockCloseRO {
            get {
                return ResourceManager.GetString("ttTimeClockCloseRO", resourceCulture);
            }
        }
        
        public static string ttTimeClockDateIn {
            get {
                return ResourceManager.GetString("ttTimeClockDateIn", resourceCulture);
            }
        }
        
        public static string ttTimeClockDateOut {
            get {
                return ResourceManager.GetString("ttTimeClockDateOut", resourceCulture);
            }
        }
        
        public static string ttTimeClockEditClose {
            get {
                return ResourceManager.GetString("ttTimeClockEditClose", resourceCulture);
            }
        }
        
        public static string ttTimeClockEditCloseRO {
            get {
                return ResourceManager.GetString("ttTimeClockEditCloseRO", resourceCulture);
            }
        }
        
        public static string ttTimeClockEditEmp {
            get {
                return ResourceManager.GetString("ttTimeClockEditEmp", resourceCulture);
            }
        }
        
        public static string ttTimeClockEditEmpCode {
            get {
                return ResourceManager.GetString("ttTimeClockEditEmpCode", resourceCulture);
            }
        }
        
        public static string ttTimeClockEditNext {
            get {
                return ResourceManager.GetString("ttTimeClockEditNext", resourceCulture);
            }
        }
        
        public static string ttTimeClockEditPrev {
            get {
                return ResourceManager.GetString("ttTimeClockEditPrev", resourceCulture);
            }
        }
        
        public static string ttTimeClockEditPunchOut {
            get {
                return ResourceManager.GetString("ttTimeClockEditPunchOut", resourceCulture);
            }
        }
        
        public static string ttTimeClockEditSave {
            get {
                return ResourceManager.GetString("ttTimeClockEditSave", resourceCulture);
            }
        }
        
        public static string ttTimeClockEmp {
            get {
                return ResourceManager.GetString("ttTimeClockEmp", resourceCulture);
            }
        }
        
        public static string ttTimeClockHours {
            get {
                return ResourceManager.GetString("ttTimeClockHours", resourceCulture);
            }
        }
        
        public static string ttTimeClockHoursRO {
            get {
                return ResourceManager.GetString("ttTimeClockHoursRO", resourceCulture);
            }
        }
        
        public static string ttTimeClockIn {
            get {
                return ResourceManager.GetString("ttTimeClockIn", resourceCulture);
            }
        }
        
        public static string ttTimeClockInRO {
            get {
                return ResourceManager.GetString("ttTimeClockInRO", resourceCulture);
            }
        }
        
        public static string ttTimeClockOut {
            get {
                return ResourceManager.GetString("ttTimeClockOut", resourceCulture);
            }
        }
        
        public static string ttTimeClockOutRO {
            get {
                return ResourceManager.GetString("ttTimeClockOutRO", resourceCulture);
            }
        }
        
        public static string ttTimeClockPass {
            get {
                return ResourceManager.GetString("ttTimeClockPass", resourceCulture);
            }
        }
        
        public static string ttTimeClockSelAll {
            get {
                return ResourceManager.GetString("ttTimeClockSelAll", resourceCulture);
            }
        }
        
        public static string ttTimeClockSelClose {
            get {
                return ResourceManager.GetString("ttTimeClockSelClose", resourceCulture);
            }
        }
        
        public static string ttTimeClockSelCloseRO {
            get {
                return ResourceManager.GetString("ttTimeClockSelCloseRO", resourceCulture);
            }
        }
        
        public static string ttTimeClockSelDelete {
            get {
                return ResourceManager.GetString("ttTimeClockSelDelete", resourceCulture);
            }
        }
        
        public static string ttTimeClockSelEnd {
            get {
                return ResourceManager.GetString("ttTimeClockSelEnd", resourceCulture);
            }
        }
    }
}
