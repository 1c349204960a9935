namespace rw.dll.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ResourcesTT {
        
        public static string ttRODelRev {
            get {
                return ResourceManager.GetString("ttRODelRev", resourceCulture);
            }
        }
        
        public static string ttRODetailCount {
            get {
                return ResourceManager.GetString("ttRODetailCount", resourceCulture);
            }
        }
        
        public static string ttRODetailDown {
            get {
                return ResourceManager.GetString("ttRODetailDown", resourceCulture);
            }
        }
        
        public static string ttRODetails {
            get {
                return ResourceManager.GetString("ttRODetails", resourceCulture);
            }
        }
        
        public static string ttRODetailTot {
            get {
                return ResourceManager.GetString("ttRODetailTot", resourceCulture);
            }
        }
        
        public static string ttRODetailUp {
            get {
                return ResourceManager.GetString("ttRODetailUp", resourceCulture);
            }
        }
        
        public static string ttRODetDelete {
            get {
                return ResourceManager.GetString("ttRODetDelete", resourceCulture);
            }
        }
        
        public static string ttRODetOpen {
            get {
                return ResourceManager.GetString("ttRODetOpen", resourceCulture);
            }
        }
        
        public static string ttRODiscount {
            get {
                return ResourceManager.GetString("ttRODiscount", resourceCulture);
            }
        }
        
        public static string ttRODiscountAmt {
            get {
                return ResourceManager.GetString("ttRODiscountAmt", resourceCulture);
            }
        }
        
        public static string ttRODontChargeHazWaste {
            get {
                return ResourceManager.GetString("ttRODontChargeHazWaste", resourceCulture);
            }
        }
        
        public static string ttRODontChargeMP {
            get {
                return ResourceManager.GetString("ttRODontChargeMP", resourceCulture);
            }
        }
        
        public static string ttROEditRev {
            get {
                return ResourceManager.GetString("ttROEditRev", resourceCulture);
            }
        }
        
        public static string ttROELib {
            get {
                return ResourceManager.GetString("ttROELib", resourceCulture);
            }
        }
        
        public static string ttROEmailEst {
            get {
                return ResourceManager.GetString("ttROEmailEst", resourceCulture);
            }
        }
        
        public static string ttROEOrder {
            get {
                return ResourceManager.GetString("ttROEOrder", resourceCulture);
            }
        }
        
        public static string ttROEpicor {
            get {
                return ResourceManager.GetString("ttROEpicor", resourceCulture);
            }
        }
        
        public static string ttROEst {
            get {
                return ResourceManager.GetString("ttROEst", resourceCulture);
            }
        }
        
        public static string ttROEstAdj {
            get {
                return ResourceManager.GetString("ttROEstAdj", resourceCulture);
            }
        }
        
        public static string ttROEstDollar {
            get {
                return ResourceManager.GetString("ttROEstDollar", resourceCulture);
            }
        }
        
        public static string ttROEstSig {
            get {
                return ResourceManager.GetString("ttROEstSig", resourceCulture);
            }
        }
        
        public static string ttROFinish {
            get {
                return ResourceManager.GetString("ttROFinish", resourceCulture);
            }
        }
        
        public static string ttROFluidClose {
            get {
                return ResourceManager.GetString("ttROFluidClose", resourceCulture);
            }
        }
        
        public static string ttROFluidComplete {
            get {
                return ResourceManager.GetString("ttROFluidComplete", resourceCulture);
            }
        }
        
        public static string ttROFluidCost {
            get {
                return ResourceManager.GetString("ttROFluidCost", resourceCulture);
            }
        }
        
        public static string ttROFluidCount {
            get {
                return ResourceManager.GetString("ttROFluidCount", resourceCulture);
            }
        }
        
        public static string ttROFluidCredit {
            get {
                return ResourceManager.GetString("ttROFluidCredit", resourceCulture);
            }
        }
        
        public static string ttROFluidDefTech {
            get {
                return ResourceManager.GetString("ttROFluidDefTech", resourceCulture);
            }
        }
        
        public static string ttROFluidDiscount {
            get {
                return ResourceManager.GetString("ttROFluidDiscount", resourceCulture);
            }
        }
        
        public static string ttROFluidDiscountAmt {
            get {
                return ResourceManager.GetString("ttROFluidDiscountAmt", resourceCulture);
            }
        }
        
        public static string ttROFluidEOrderSearch {
            get {
                return ResourceManager.GetString("ttROFluidEOrderSearch", resourceCulture);
            }
        }
        
        public static string ttROFluidGTotal {
            get {
                return ResourceManager.GetString("ttROFluidGTotal", resourceCulture);
            }
        }
        
        public static string ttROFluidInvNo {
            get {
                return ResourceManager.GetString("ttROFluidInvNo", resourceCulture);
            }
        }
        
        public static string ttROFluidInvoice {
            get {
                return ResourceManager.GetString("ttROFluidInvoice", resourceCulture);
            }
        }
        
        public static string ttROFluidMarkup {
            get {
                return ResourceManager.GetString("ttROFluidMarkup", resourceCulture);
            }
        }
        
        public static string ttROFluidNext {
            get {
                return ResourceManager.GetString("ttROFluidNext", resourceCulture);
            }
        }
        
        public static string ttROFluidNotified {
            get {
                return ResourceManager.GetString("ttROFluidNotified", resourceCulture);
            }
        }
        
        public static string ttROFluidOrder {
            get {
                return ResourceManager.GetString("ttROFluidOrder", resourceCulture);
            }
        }
        
        public static string ttROFluidPartNo {
            get {
                return ResourceManager.GetString("ttROFluidPartNo", resourceCulture);
            }
        }
        
        public static string ttROFluidPKHolder {
            get {
                return ResourceManager.GetString("ttROFluidPKHolder", resourceCulture);
            }
        }
        
        public static string ttROFluidPrev {
            get {
                return ResourceManager.GetString("ttROFluidPrev", resourceCulture);
            }
        }
        
        public static string ttROFluidQty {
            get {
                return ResourceManager.GetString("ttROFluidQty", resourceCulture);
            }
        }
        
        public static string ttROFluidRemoveEOrder {
            get {
                return ResourceManager.GetString("ttROFluidRemoveEOrder", resourceCulture);
            }
        }
        
        public static string ttROFluidRetail {
            get {
                return ResourceManager.GetString("ttROFluidRetail", resourceCulture);
            }
        }
        
        public static string ttROFluids {
            get {
                return ResourceManager.GetString("ttROFluids", resourceCulture);
            }
        }
        
        public static string ttROFluidsAdd {
            get {
                return ResourceManager.GetString("ttROFluidsAdd", resourceCulture);
            }
        }
        
        public static string ttROFluidSame {
            get {
                return ResourceManager.GetString("ttROFluidSame", resourceCulture);
            }
        }
        
        public static string ttROFluidSave {
            get {
                return ResourceManager.GetString("ttROFluidSave", resourceCulture);
            }
        }
        
        public static string ttROFluidsDel {
            get {
                return ResourceManager.GetString("ttROFluidsDel", resourceCulture);
            }
        }
        
        public static string ttROFluidsDown {
            get {
                return ResourceManager.GetString("ttROFluidsDown", resourceCulture);
            }
        }
        
        public static string ttROFluidsEdit {
            get {
                return ResourceManager.GetString("ttROFluidsEdit", resourceCulture);
            }
        }
        
        public static string ttROFluidServWri {
            get {
                return ResourceManager.GetString("ttROFluidServWri", resourceCulture);
            }
        }
        
        public static string ttROFluidSplit {
            get {
                return ResourceManager.GetString("ttROFluidSplit", resourceCulture);
            }
        }
        
        public static string ttROFluidStatus {
            get {
                return ResourceManager.GetString("ttROFluidStatus", resourceCulture);
            }
        }
        
        public static string ttROFluidsUp {
            get {
                return ResourceManager.GetString("ttROFluidsUp", resourceCulture);
            }
        }
        
        public static string ttROFluidSupp {
            get {
                return ResourceManager.GetString("ttROFluidSupp", resourceCulture);
            }
        }
        
        public static string ttROFluidSuppDD {
            get {
                return ResourceManager.GetString("ttROFluidSuppDD", resourceCulture);
            }
        }
        
        public static string ttROFluidSuppInfo {
            get {
                return ResourceManager.GetString("ttROFluidSuppInfo", resourceCulture);
            }
        }
        
        public static string ttROFluidSuppPhone {
            get {
                return ResourceManager.GetString("ttROFluidSuppPhone", resourceCulture);
            }
        }
        
        public static string ttROFluidTax {
            get {
                return ResourceManager.GetString("ttROFluidTax", resourceCulture);
            }
        }
        
        public static string ttROFluidTaxRate {
            get {
                return ResourceManager.GetString("ttROFluidTaxRate", resourceCulture);
            }
        }
        
        public static string ttROFluidTech {
            get {
                return ResourceManager.GetString("ttROFluidTech", resourceCulture);
            }
        }
        
        public static string ttROFluidTechComplete {
            get {
                return ResourceManager.GetString("ttROFluidTechComplete", resourceCulture);
            }
        }
        
        public static string ttROFluidTitle {
            get {
                return ResourceManager.GetString("ttROFluidTitle", resourceCulture);
            }
        }
        
        public static string ttROFluidTot {
            get {
                return ResourceManager.GetString("ttROFluidTot", resourceCulture);
            }
        }
        
        public static string ttROFluidWarranty {
            get {
                return ResourceManager.GetString("ttROFluidWarranty", resourceCulture);
            }
        }
        
        public static string ttROFollowUp {
            get {
                return ResourceManager.GetString("ttROFollowUp", resourceCulture);
            }
        }
        
        public static string ttROFollowUpDate {
            get {
                return ResourceManager.GetString("ttROFollowUpDate", resourceCulture);
            }
        }
        
        public static string ttROHideArtNo {
            get {
                return ResourceManager.GetString("ttROHideArtNo", resourceCulture);
            }
        }
        
        public static string ttROHidePartNo {
            get {
                return ResourceManager.GetString("ttROHidePartNo", resourceCulture);
            }
        }
        
        public static string ttROImage {
            get {
                return ResourceManager.GetString("ttROImage", resourceCulture);
            }
        }
        
        public static string ttROIn {
            get {
                return ResourceManager.GetString("ttROIn", resourceCulture);
            }
        }
        
        public static string ttROKeepParts {
            get {
                return ResourceManager.GetString("ttROKeepParts", resourceCulture);
            }
        }
        
        public static string ttROLabor {
            get {
                return ResourceManager.GetString("ttROLabor", resourceCulture);
            }
        }
        
        public static string ttROLaborAdd {
            get {
                return ResourceManager.GetString("ttROLaborAdd", resourceCulture);
            }
        }
        
        public static string ttROLaborClose {
            get {
                return ResourceManager.GetString("ttROLaborClose", resourceCulture);
            }
        }
        
        public static string ttROLaborComplete {
            get {
                return ResourceManager.GetString("ttROLaborComplete", resourceCulture);
            }
        }
        
        public static string ttROLaborCount {
            get {
                return ResourceManager.GetString("ttROLaborCount", resourceCulture);
            }
        }
        
        public static string ttROLaborDefTech {
            get {
                return ResourceManager.GetString("ttROLaborDefTech", resourceCulture);
            }
        }
        
        public static string ttROLaborDel {
            get {
                return ResourceManager.GetString("ttROLaborDel", resourceCulture);
            }
        }
        
        public static string ttROLaborDesc {
            get {
                return ResourceManager.GetString("ttROLaborDesc", resourceCulture);
            }
        }
        
        public static string ttROLaborDiscount {
            get {
                return ResourceManager.GetString("ttROLaborDiscount", resourceCulture);
            }
        }
        
        public static string ttROLaborDiscountAmt {
            get {
                return ResourceManager.GetString("ttROLaborDiscountAmt", resourceCulture);
            }
        }
        
        public static string ttROLaborDown {
            get {
                return ResourceManager.GetString("ttROLaborDown", resourceCulture);
            }
        }
        
        public static string ttROLaborEdit {
            get {
                return ResourceManager.GetString("ttROLaborEdit", resourceCulture);
            }
        }
        
        public static string ttROLaborFixed {
            get {
                return ResourceManager.GetString("ttROLaborFixed", resourceCulture);
            }
        }
        
        public static string ttROLaborGTotal {
            get {
                return ResourceManager.GetString("ttROLaborGTotal", resourceCulture);
            }
        }
        
        public static string ttROLaborHrsBilled {
            get {
                return ResourceManager.GetString("ttROLaborHrsBilled", resourceCulture);
            }
        }
        
        public static string ttROLaborHrsWorked {
            get {
                return ResourceManager.GetString("ttROLaborHrsWorked", resourceCulture);
            }
        }
        
        public static string ttROLaborLK {
            get {
                return ResourceManager.GetString("ttROLaborLK", resourceCulture);
            }
        }
        
        public static string ttROLaborNew {
            get {
                return ResourceManager.GetString("ttROLaborNew", resourceCulture);
            }
        }
        
        public static string ttROLaborNext {
            get {
                return ResourceManager.GetString("ttROLaborNext", resourceCulture);
            }
        }
        
        public static string ttROLaborNSMiles {
            get {
                return ResourceManager.GetString("ttROLaborNSMiles", resourceCulture);
            }
        }
        
        public static string ttROLaborNSMonths {
            get {
                return ResourceManager.GetString("ttROLaborNSMonths", resourceCulture);
            }
        }
        
        public static string ttROLaborPrev {
            get {
                return ResourceManager.GetString("ttROLaborPrev", resourceCulture);
            }
        }
        
        public static string ttROLaborRate {
            get {
                return ResourceManager.GetString("ttROLaborRate", resourceCulture);
            }
        }
        
        public static string ttROLaborSame {
            get {
                return ResourceManager.GetString("ttROLaborSame", resourceCulture);
            }
        }
        
        public static string ttROLaborSameSW {
            get {
                return ResourceManager.GetString("ttROLaborSameSW", resourceCulture);
            }
        }
        
        public static string ttROLaborSave {
            get {
                return ResourceManager.GetString("ttROLaborSave", resourceCulture);
            }
        }
        
        public static string ttROLaborServWri {
            get {
                return ResourceManager.GetString("ttROLaborServWri", resourceCulture);
            }
        }
        
        public static string ttROLaborServWriComm {
            get {
                return ResourceManager.GetString("ttROLaborServWriComm", resourceCulture);
            }
        }
        
        public static string ttROLaborSplit {
            get {
                return ResourceManager.GetString("ttROLaborSplit", resourceCulture);
            }
        }
        
        public static string ttROLaborTax {
            get {
                return ResourceManager.GetString("ttROLaborTax", resourceCulture);
            }
        }
        
        public static string ttROLaborTaxRate {
            get {
                return ResourceManager.GetString("ttROLaborTaxRate", resourceCulture);
            }
        }
        
        public static string ttROLaborTech {
            get {
                return ResourceManager.GetString("ttROLaborTech", resourceCulture);
            }
        }
        
        public static string ttROLaborTechComm {
            get {
                return ResourceManager.GetString("ttROLaborTechComm", resourceCulture);
            }
        }
        
        public static string ttROLaborTechComplete {
            get {
                return ResourceManager.GetString("ttROLaborTechComplete", resourceCulture);
            }
        }
        
        public static string ttROLaborTime {
            get {
                return ResourceManager.GetString("ttROLaborTime", resourceCulture);
            }
        }
        
        public static string ttROLaborTitle {
            get {
                return ResourceManager.GetString("ttROLaborTitle", resourceCulture);
            }
        }
        
        public static string ttROLaborTot {
            get {
                return ResourceManager.GetString("ttROLaborTot", resourceCulture);
            }
        }
        
        public static string ttROLaborTotal {
            get {
                return ResourceManager.GetString("ttROLaborTotal", resourceCulture);
            }
        }
        
        public static string ttROLaborUp {
            get {
                return ResourceManager.GetString("ttROLaborUp", resourceCulture);
            }
        }
        
        public static string ttROLaborWarranty {
            get {
                return ResourceManager.GetString("ttROLaborWarranty", resourceCulture);
            }
        }
        
        public static string ttROLineComplete {
            get {
                return ResourceManager.GetString("ttROLineComplete", resourceCulture);
            }
        }
        
        public static string ttROLineDiscAmt {
            get {
                return ResourceManager.GetString("ttROLineDiscAmt", resourceCulture);
            }
        }
        
        public static string ttROLineDiscClose {
            get {
                return ResourceManager.GetString("ttROLineDiscClose", resourceCulture);
            }
        }
        
        public static string ttROLineDiscDollar {
            get {
                return ResourceManager.GetString("ttROLineDiscDollar", resourceCulture);
            }
        }
        
        public static string ttROLineDiscItemTotal {
            get {
                return ResourceManager.GetString("ttROLineDiscItemTotal", resourceCulture);
            }
        }
        
        public static string ttROLineDiscLocked {
            get {
                return ResourceManager.GetString("ttROLineDiscLocked", resourceCulture);
            }
        }
        
        public static string ttROLineDiscOK {
            get {
                return ResourceManager.GetString("ttROLineDiscOK", resourceCulture);
            }
        }
        
        public static string ttROLineDiscPercent {
            get {
                return ResourceManager.GetString("ttROLineDiscPercent", resourceCulture);
            }
        }
        
        public static string ttROLineDiscTotal {
            get {
                return ResourceManager.GetString("ttROLineDiscTotal", resourceCulture);
            }
        }
        
        public static string ttROLineDown {
            get {
                return ResourceManager.GetString("ttROLineDown", resourceCulture);
            }
        }
        
        public static string ttROLineTxRev {
            get {
                return ResourceManager.GetString("ttROLineTxRev", resourceCulture);
            }
        }
        
        public static string ttROLineUp {
            get {
                return ResourceManager.GetString("ttROLineUp", resourceCulture);
            }
        }
        
        public static string ttROLineWarranty {
            get {
                return ResourceManager.GetString("ttROLineWarranty", resourceCulture);
            }
        }
        
        public static string ttROList {
            get {
                return ResourceManager.GetString("ttROList", resourceCulture);
            }
        }
        
        public static string ttROListClose {
            get {
                return ResourceManager.GetString("ttROListClose", resourceCulture);
            }
        }
        
        public static string ttROListCust {
            get {
                return ResourceManager.GetString("ttROListCust", resourceCulture);
            }
        }
        
        public static string ttROListDelete {
            get {
                return ResourceManager.GetString("ttROListDelete", resourceCulture);
            }
        }
        
        public static string ttROListEInspect {
            get {
                return ResourceManager.GetString("ttROListEInspect", resourceCulture);
            }
        }
        
        public static string ttROListFinish {
            get {
                return ResourceManager.GetString("ttROListFinish", resourceCulture);
            }
        }
        
        public static string ttROListPreview {
            get {
                return ResourceManager.GetString("ttROListPreview", resourceCulture);
            }
        }
        
        public static string ttROListPrint {
            get {
                return ResourceManager.GetString("ttROListPrint", resourceCulture);
            }
        }
        
        public static string ttROListPrintInspect {
            get {
                return ResourceManager.GetString("ttROListPrintInspect", resourceCulture);
            }
        }
        
        public static string ttROListPrintTech {
            get {
                return ResourceManager.GetString("ttROListPrintTech", resourceCulture);
            }
        }
        
        public static string ttROListRefresh {
            get {
                return ResourceManager.GetString("ttROListRefresh", resourceCulture);
            }
        }
        
        public static string ttROListSaveEst {
            get {
                return ResourceManager.GetString("ttROListSaveEst", resourceCulture);
            }
        }
        
        public static string ttROListStart {
            get {
                return ResourceManager.GetString("ttROListStart", resourceCulture);
            }
        }
        
        public static string ttROListStatus {
            get {
                return ResourceManager.GetString("ttROListStatus", resourceCulture);
            }
        }
        
        public static string ttROListTimeClock {
            get {
                return ResourceManager.GetString("ttROListTimeClock", resourceCulture);
            }
        }
        
        public static string ttROListVeh {
            get {
                return ResourceManager.GetString("ttROListVeh", resourceCulture);
            }
        }
        
        public static string ttROListVehHx {
            get {
                return ResourceManager.GetString("ttROListVehHx", resourceCulture);
            }
        }
        
        public static string ttROListVehHxQuickLook {
            get {
                return ResourceManager.GetString("ttROListVehHxQuickLook", resourceCulture);
            }
        }
        
        public static string ttROMarket {
            get {
                return ResourceManager.GetString("ttROMarket", resourceCulture);
            }
        }
        
        public static string ttROMarketRefer {
            get {
                return ResourceManager.GetString("ttROMarketRefer", resourceCulture);
            }
        }
        
        public static string ttROMenu {
            get {
                return ResourceManager.GetString("ttROMenu", resourceCulture);
            }
        }
        
        public static string ttROMiscPart {
            get {
                return ResourceManager.GetString("ttROMiscPart", resourceCulture);
            }
        }
        
        public static string ttROMiscPartCount {
            get {
                return ResourceManager.GetString("ttROMiscPartCount", resourceCulture);
            }
        }
        
        public static string ttROMiscPartsAdd {
            get {
                return ResourceManager.GetString("ttROMiscPartsAdd", resourceCulture);
            }
        }
        
        public static string ttROMiscPartsDel {
            get {
                return ResourceManager.GetString("ttROMiscPartsDel", resourceCulture);
            }
        }
        
        public static string ttROMiscPartsEdit {
            get {
                return ResourceManager.GetString("ttROMiscPartsEdit", resourceCulture);
            }
        }
        
        public static string ttROMiscPartTot {
            get {
                return ResourceManager.GetString("ttROMiscPartTot", resourceCulture);
            }
        }
        
        public static string ttROMPClose {
            get {
                return ResourceManager.GetString("ttROMPClose", resourceCulture);
            }
        }
        
        public static string ttROMPCost {
            get {
                return ResourceManager.GetString("ttROMPCost", resourceCulture);
            }
        }
        
        public static string ttROMPDiscount {
            get {
                return ResourceManager.GetString("ttROMPDiscount", resourceCulture);
            }
        }
        
        public static string ttROMPDiscountAmt {
            get {
                return ResourceManager.GetString("ttROMPDiscountAmt", resourceCulture);
            }
        }
        
        public static string ttROMPDown {
            get {
                return ResourceManager.GetString("ttROMPDown", resourceCulture);
            }
        }
        
        public static string ttROMPMarkup {
            get {
                return ResourceManager.GetString("ttROMPMarkup", resourceCulture);
            }
        }
        
        public static string ttROMPNext {
            get {
                return ResourceManager.GetString("ttROMPNext", resourceCulture);
            }
        }
        
        public static string ttROMPPrev {
            get {
                return ResourceManager.GetString("ttROMPPrev", resourceCulture);
            }
        }
        
        public static string ttROMPRetail {
            get {
                return ResourceManager.GetString("ttROMPRetail", resourceCulture);
            }
        }
        
        public static string ttROMPSave {
            get {
                return ResourceManager.GetString("ttROMPSave", resourceCulture);
            }
        }
        
        public static string ttROMPTax {
            get {
                return ResourceManager.GetString("ttROMPTax", resourceCulture);
            }
        }
        
        public static string ttROMPTaxRate {
            get {
                return ResourceManager.GetString("ttROMPTaxRate", resourceCulture);
            }
        }
        
        public static string ttROMPTitle {
            get {
                return ResourceManager.GetString("ttROMPTitle", resourceCulture);
            }
        }
        
        public static string ttROMPTotal {
            get {
                return ResourceManager.GetString("ttROMPTotal", resourceCulture);
            }
        }
        
        public static string ttROMPUp {
            get {
                return ResourceManager.GetString("ttROMPUp", resourceCulture);
            }
        }
        
        public static string ttROMPWarranty {
            get {
                return ResourceManager.GetString("ttROMPWarranty", resourceCulture);
            }
        }
        
        public static string ttRONext {
            get {
                return ResourceManager.GetString("ttRONext", resourceCulture);
            }
        }
        
        public static string ttRONotes {
            get {
                return ResourceManager.GetString("ttRONotes", resourceCulture);
            }
        }
        
        public static string ttRONSD {
            get {
                return ResourceManager.GetString("ttRONSD", resourceCulture);
            }
        }
        
        public static string ttRONSM {
            get {
                return ResourceManager.GetString("ttRONSM", resourceCulture);
            }
        }
        
        public static string ttROOrigEst {
            get {
                return ResourceManager.GetString("ttROOrigEst", resourceCulture);
            }
        }
        
        public static string ttROOverrideEst {
            get {
                return ResourceManager.GetString("ttROOverrideEst", resourceCulture);
            }
        }
        
        public static string ttROOverrideHazWaste {
            get {
                return ResourceManager.GetString("ttROOverrideHazWaste", resourceCulture);
            }
        }
        
        public static string ttROOverrideMP {
            get {
                return ResourceManager.GetString("ttROOverrideMP", resourceCulture);
            }
        }
        
        public static string ttROPart {
            get {
                return ResourceManager.GetString("ttROPart", resourceCulture);
            }
        }
        
        public static string ttROPartClose {
            get {
                return ResourceManager.GetString("ttROPartClose", resourceCulture);
            }
        }
        
        public static string ttROPartCost {
            get {
                return ResourceManager.GetString("ttROPartCost", resourceCulture);
            }
        }
        
        public static string ttROPartCount {
            get {
                return ResourceManager.GetString("ttROPartCount", resourceCulture);
            }
        }
        
        public static string ttROPartCredit {
            get {
                return ResourceManager.GetString("ttROPartCredit", resourceCulture);
            }
        }
        
        public static string ttROPartDefTech {
            get {
                return ResourceManager.GetString("ttROPartDefTech", resourceCulture);
            }
        }
        
        public static string ttROPartDesc {
            get {
                return ResourceManager.GetString("ttROPartDesc", resourceCulture);
            }
        }
        
        public static string ttROPartDiscount {
            get {
                return ResourceManager.GetString("ttROPartDiscount", resourceCulture);
            }
        }
        
        public static string ttROPartDiscountAmt {
            get {
                return ResourceManager.GetString("ttROPartDiscountAmt", resourceCulture);
            }
        }
        
        public static string ttROPartEOrderSearch {
            get {
                return ResourceManager.GetString("ttROPartEOrderSearch", resourceCulture);
            }
        }
        
        public static string ttROPartGTotal {
            get {
                return ResourceManager.GetString("ttROPartGTotal", resourceCulture);
            }
        }
        
        public static string ttROPartInvNo {
            get {
                return ResourceManager.GetString("ttROPartInvNo", resourceCulture);
            }
        }
        
        public static string ttROPartInvoice {
            get {
                return ResourceManager.GetString("ttROPartInvoice", resourceCulture);
            }
        }
        
        public static string ttROPartMarkup {
            get {
                return ResourceManager.GetString("ttROPartMarkup", resourceCulture);
            }
        }
        
        public static string ttROPartNext {
            get {
                return ResourceManager.GetString("ttROPartNext", resourceCulture);
            }
        }
        
        public static string ttROPartNo {
            get {
                return ResourceManager.GetString("ttROPartNo", resourceCulture);
            }
        }
        
        public static string ttROPartNotified {
            get {
                return ResourceManager.GetString("ttROPartNotified", resourceCulture);
            }
        }
        
        public static string ttROPartOrder {
            get {
                return ResourceManager.GetString("ttROPartOrder", resourceCulture);
            }
        }
        
        public static string ttROPartPKHolder {
            get {
                return ResourceManager.GetString("ttROPartPKHolder", resourceCulture);
            }
        }
        
        public static string ttROPartPrev {
            get {
                return ResourceManager.GetString("ttROPartPrev", resourceCulture);
            }
        }
        
        public static string ttROPartQty {
            get {
                return ResourceManager.GetString("ttROPartQty", resourceCulture);
            }
        }
        
        public static string ttROPartRemoveEOrder {
            get {
                return ResourceManager.GetString("ttROPartRemoveEOrder", resourceCulture);
            }
        }
        
        public static string ttROPartRetail {
            get {
                return ResourceManager.GetString("ttROPartRetail", resourceCulture);
            }
        }
        
        public static string ttROPartsAdd {
            get {
                return ResourceManager.GetString("ttROPartsAdd", resourceCulture);
            }
        }
        
        public static string ttROPartSame {
            get {
                return ResourceManager.GetString("ttROPartSame", resourceCulture);
            }
        }
        
        public static string ttROPartSave {
            get {
                return ResourceManager.GetString("ttROPartSave", resourceCulture);
            }
        }
        
        public static string ttROPartsDel {
            get {
                return ResourceManager.GetString("ttROPartsDel", resourceCulture);
            }
        }
        
        public static string ttROPartsDown {
            get {
                return ResourceManager.GetString("ttROPartsDown", resourceCulture);
            }
        }
        
        public static string ttROPartsEdit {
            get {
                return ResourceManager.GetString("ttROPartsEdit", resourceCulture);
            }
        }
        
        public static string ttROPartServWri {
            get {
                return ResourceManager.GetString("ttROPartServWri", resourceCulture);
            }
        }
        
        public static string ttROPartServWriComm {
            get {
                return ResourceManager.GetString("ttROPartServWriComm", resourceCulture);
            }
        }
        
        public static string ttROPartsNew {
            get {
                return ResourceManager.GetString("ttROPartsNew", resourceCulture);
            }
        }
        
        public static string ttROPartsPK {
            get {
                return ResourceManager.GetString("ttROPartsPK", resourceCulture);
            }
        }
        
        public static string ttROPartSplit {
            get {
                return ResourceManager.GetString("ttROPartSplit", resourceCulture);
            }
        }
        
        public static string ttROPartStatus {
            get {
                return ResourceManager.GetString("ttROPartStatus", resourceCulture);
            }
        }
        
        public static string ttROPartsUp {
            get {
                return ResourceManager.GetString("ttROPartsUp", resourceCulture);
            }
        }
        
        public static string ttROPartSupp {
            get {
                return ResourceManager.GetString("ttROPartSupp", resourceCulture);
            }
        }
        
        public static string ttROPartSuppDD {
            get {
                return ResourceManager.GetString("ttROPartSuppDD", resourceCulture);
            }
        }
        
        public static string ttROPartSuppInfo {
            get {
                return ResourceManager.GetString("ttROPartSuppInfo", resourceCulture);
            }
        }
        
        public static string ttROPartSuppPhone {
            get {
                return ResourceManager.GetString("ttROPartSuppPhone", resourceCulture);
            }
        }
        
        public static string ttROPartTax {
            get {
                return ResourceManager.GetString("ttROPartTax", resourceCulture);
            }
        }
        
        public static string ttROPartTaxRate {
            get {
                return ResourceManager.GetString("ttROPartTaxRate", resourceCulture);
            }
        }
        
        public static string ttROPartTech {
            get {
                return ResourceManager.GetString("ttROPartTech", resourceCulture);
            }
        }
        
        public static string ttROPartTechComm {
            get {
                return ResourceManager.GetString("ttROPartTechComm", resourceCulture);
            }
        }
        
        public static string ttROPartTechComplete {
            get {
                return ResourceManager.GetString("ttROPartTechComplete", resourceCulture);
            }
        }
        
        public static string ttROPartTot {
            get {
                return ResourceManager.GetString("ttROPartTot", resourceCulture);
            }
        }
        
        public static string ttROPartWarranty {
            get {
                return ResourceManager.GetString("ttROPartWarranty", resourceCulture);
            }
        }
        
        public static string ttROPic {
            get {
                return ResourceManager.GetString("ttROPic", resourceCulture);
            }
        }
        
        public static string ttROPONo {
            get {
                return ResourceManager.GetString("ttROPONo", resourceCulture);
            }
        }
        
        public static string ttROPrev {
            get {
                return ResourceManager.GetString("ttROPrev", resourceCulture);
            }
        }
        
        public static string ttROPreview {
            get {
                return ResourceManager.GetString("ttROPreview", resourceCulture);
            }
        }
        
        public static string ttROPrevMileage {
            get {
                return ResourceManager.GetString("ttROPrevMileage", resourceCulture);
            }
        }
        
        public static string ttROPrintEst {
            get {
                return ResourceManager.GetString("ttROPrintEst", resourceCulture);
            }
        }
        
        public static string ttROPrintHrsBilled {
            get {
                return ResourceManager.GetString("ttROPrintHrsBilled", resourceCulture);
            }
        }
        
        public static string ttROPrintInspect {
            get {
                return ResourceManager.GetString("ttROPrintInspect", resourceCulture);
            }
        }
        
        public static string ttROPrintMixed {
            get {
                return ResourceManager.GetString("ttROPrintMixed", resourceCulture);
            }
        }
        
        public static string ttROPrintNotes {
            get {
                return ResourceManager.GetString("ttROPrintNotes", resourceCulture);
            }
        }
        
        public static string ttROPrintOGEst {
            get {
                return ResourceManager.GetString("ttROPrintOGEst", resourceCulture);
            }
        }
        
        public static string ttROPrintSmog {
            get {
                return ResourceManager.GetString("ttROPrintSmog", resourceCulture);
            }
        }
        
        public static string ttROPrintTech {
            get {
                return ResourceManager.GetString("ttROPrintTech", resourceCulture);
            }
        }
    }
}
