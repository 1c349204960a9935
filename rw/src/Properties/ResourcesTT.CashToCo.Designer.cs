namespace rw.dll.Properties {
    public partial class ResourcesTT {
        
        public static string ttCashAll {
            get {
                return ResourceManager.GetString("ttCashAll", resourceCulture);
            }
        }

        public static string ttCashAmtPaid {
            get {
                return ResourceManager.GetString("ttCashAmtPaid", resourceCulture);
            }
        }
        
        public static string ttCashBal {
            get {
                return ResourceManager.GetString("ttCashBal", resourceCulture);
            }
        }
        
        public static string ttCashClose {
            get {
                return ResourceManager.GetString("ttCashClose", resourceCulture);
            }
        }
        
        public static string ttCashCloseSel {
            get {
                return ResourceManager.GetString("ttCashCloseSel", resourceCulture);
            }
        }
        
        public static string ttCashDate {
            get {
                return ResourceManager.GetString("ttCashDate", resourceCulture);
            }
        }
        
        public static string ttCashEmp {
            get {
                return ResourceManager.GetString("ttCashEmp", resourceCulture);
            }
        }
        
        public static string ttCashEnd {
            get {
                return ResourceManager.GetString("ttCashEnd", resourceCulture);
            }
        }
        
        public static string ttCashier {
            get {
                return ResourceManager.GetString("ttCashier", resourceCulture);
            }
        }
        
        public static string ttCashierAcct {
            get {
                return ResourceManager.GetString("ttCashierAcct", resourceCulture);
            }
        }
        
        public static string ttCashierAcctLookup {
            get {
                return ResourceManager.GetString("ttCashierAcctLookup", resourceCulture);
            }
        }
        
        public static string ttCashierAmtPaid {
            get {
                return ResourceManager.GetString("ttCashierAmtPaid", resourceCulture);
            }
        }
        
        public static string ttCashierApplyToEst {
            get {
                return ResourceManager.GetString("ttCashierApplyToEst", resourceCulture);
            }
        }
        
        public static string ttCashierApproval {
            get {
                return ResourceManager.GetString("ttCashierApproval", resourceCulture);
            }
        }
        
        public static string ttCashierCardID {
            get {
                return ResourceManager.GetString("ttCashierCardID", resourceCulture);
            }
        }
        
        public static string ttCashierCCAmount {
            get {
                return ResourceManager.GetString("ttCashierCCAmount", resourceCulture);
            }
        }
        
        public static string ttCashierCCApproval {
            get {
                return ResourceManager.GetString("ttCashierCCApproval", resourceCulture);
            }
        }
        
        public static string ttCashierCCClose {
            get {
                return ResourceManager.GetString("ttCashierCCClose", resourceCulture);
            }
        }
        
        public static string ttCashierCCDebit {
            get {
                return ResourceManager.GetString("ttCashierCCDebit", resourceCulture);
            }
        }
        
        public static string ttCashierCCExpires {
            get {
                return ResourceManager.GetString("ttCashierCCExpires", resourceCulture);
            }
        }
        
        public static string ttCashierCCName {
            get {
                return ResourceManager.GetString("ttCashierCCName", resourceCulture);
            }
        }
        
        public static string ttCashierCCNo {
            get {
                return ResourceManager.GetString("ttCashierCCNo", resourceCulture);
            }
        }
        
        public static string ttCashierCCOrderID {
            get {
                return ResourceManager.GetString("ttCashierCCOrderID", resourceCulture);
            }
        }
        
        public static string ttCashierCCRefCode {
            get {
                return ResourceManager.GetString("ttCashierCCRefCode", resourceCulture);
            }
        }
        
        public static string ttCashierCCTransID {
            get {
                return ResourceManager.GetString("ttCashierCCTransID", resourceCulture);
            }
        }
        
        public static string ttCashierChange {
            get {
                return ResourceManager.GetString("ttCashierChange", resourceCulture);
            }
        }
        
        public static string ttCashierCheckNo {
            get {
                return ResourceManager.GetString("ttCashierCheckNo", resourceCulture);
            }
        }
        
        public static string ttCashierClose {
            get {
                return ResourceManager.GetString("ttCashierClose", resourceCulture);
            }
        }
        
        public static string ttCashierCloseHx {
            get {
                return ResourceManager.GetString("ttCashierCloseHx", resourceCulture);
            }
        }
        
        public static string ttCashierCollect {
            get {
                return ResourceManager.GetString("ttCashierCollect", resourceCulture);
            }
        }
        
        public static string ttCashierCreditApp {
            get {
                return ResourceManager.GetString("ttCashierCreditApp", resourceCulture);
            }
        }
        
        public static string ttCashierCurrent {
            get {
                return ResourceManager.GetString("ttCashierCurrent", resourceCulture);
            }
        }
        
        public static string ttCashierCust {
            get {
                return ResourceManager.GetString("ttCashierCust", resourceCulture);
            }
        }
        
        public static string ttCashierDate {
            get {
                return ResourceManager.GetString("ttCashierDate", resourceCulture);
            }
        }
        
        public static string ttCashierDeposit {
            get {
                return ResourceManager.GetString("ttCashierDeposit", resourceCulture);
            }
        }
        
        public static string ttCashierEmail {
            get {
                return ResourceManager.GetString("ttCashierEmail", resourceCulture);
            }
        }
        
        public static string ttCashierEmp {
            get {
                return ResourceManager.GetString("ttCashierEmp", resourceCulture);
            }
        }
        
        public static string ttCashierGiftCard {
            get {
                return ResourceManager.GetString("ttCashierGiftCard", resourceCulture);
            }
        }
        
        public static string ttCashierID {
            get {
                return ResourceManager.GetString("ttCashierID", resourceCulture);
            }
        }
        
        public static string ttCashierInvDate {
            get {
                return ResourceManager.GetString("ttCashierInvDate", resourceCulture);
            }
        }
        
        public static string ttCashierInvoice {
            get {
                return ResourceManager.GetString("ttCashierInvoice", resourceCulture);
            }
        }
        
        public static string ttCashierInvRem {
            get {
                return ResourceManager.GetString("ttCashierInvRem", resourceCulture);
            }
        }
        
        public static string ttCashierInvTotal {
            get {
                return ResourceManager.GetString("ttCashierInvTotal", resourceCulture);
            }
        }
        
        public static string ttCashierMo {
            get {
                return ResourceManager.GetString("ttCashierMo", resourceCulture);
            }
        }
        
        public static string ttCashierMulti {
            get {
                return ResourceManager.GetString("ttCashierMulti", resourceCulture);
            }
        }
        
        public static string ttCashierMultiAmtPaid {
            get {
                return ResourceManager.GetString("ttCashierMultiAmtPaid", resourceCulture);
            }
        }
        
        public static string ttCashierMultiClose {
            get {
                return ResourceManager.GetString("ttCashierMultiClose", resourceCulture);
            }
        }
        
        public static string ttCashierMultiDiff {
            get {
                return ResourceManager.GetString("ttCashierMultiDiff", resourceCulture);
            }
        }
        
        public static string ttCashierMultiOK {
            get {
                return ResourceManager.GetString("ttCashierMultiOK", resourceCulture);
            }
        }
        
        public static string ttCashierMultiPayMethod {
            get {
                return ResourceManager.GetString("ttCashierMultiPayMethod", resourceCulture);
            }
        }
        
        public static string ttCashierMultiTotal {
            get {
                return ResourceManager.GetString("ttCashierMultiTotal", resourceCulture);
            }
        }
        
        public static string ttCashierName {
            get {
                return ResourceManager.GetString("ttCashierName", resourceCulture);
            }
        }
        
        public static string ttCashierNewBal {
            get {
                return ResourceManager.GetString("ttCashierNewBal", resourceCulture);
            }
        }
        
        public static string ttCashierNotes {
            get {
                return ResourceManager.GetString("ttCashierNotes", resourceCulture);
            }
        }
        
        public static string ttCashierOther {
            get {
                return ResourceManager.GetString("ttCashierOther", resourceCulture);
            }
        }
        
        public static string ttCashierPayMethod {
            get {
                return ResourceManager.GetString("ttCashierPayMethod", resourceCulture);
            }
        }
        
        public static string ttCashierPrint {
            get {
                return ResourceManager.GetString("ttCashierPrint", resourceCulture);
            }
        }
        
        public static string ttCashierPrintRO {
            get {
                return ResourceManager.GetString("ttCashierPrintRO", resourceCulture);
            }
        }
        
        public static string ttCashierSave {
            get {
                return ResourceManager.GetString("ttCashierSave", resourceCulture);
            }
        }
        
        public static string ttCashierSig {
            get {
                return ResourceManager.GetString("ttCashierSig", resourceCulture);
            }
        }
        
        public static string ttCashierStat {
            get {
                return ResourceManager.GetString("ttCashierStat", resourceCulture);
            }
        }
        
        public static string ttCashierTokenLookup {
            get {
                return ResourceManager.GetString("ttCashierTokenLookup", resourceCulture);
            }
        }
        
        public static string ttCashierTrans {
            get {
                return ResourceManager.GetString("ttCashierTrans", resourceCulture);
            }
        }

        public static string ttCashierVoid {
            get {
                return ResourceManager.GetString("ttCashierVoid", resourceCulture);
            }
        }

        public static string ttCashierYear {
            get {
                return ResourceManager.GetString("ttCashierYear", resourceCulture);
            }
        }

        public static string ttCashNew {
            get {
                return ResourceManager.GetString("ttCashNew", resourceCulture);
            }
        }

        public static string ttCashNext {
            get {
                return ResourceManager.GetString("ttCashNext", resourceCulture);
            }
        }
        
        public static string ttCashNotes {
            get {
                return ResourceManager.GetString("ttCashNotes", resourceCulture);
            }
        }
        
        public static string ttCashOpen {
            get {
                return ResourceManager.GetString("ttCashOpen", resourceCulture);
            }
        }
        
        public static string ttCashPettyCash {
            get {
                return ResourceManager.GetString("ttCashPettyCash", resourceCulture);
            }
        }
        
        public static string ttCashPrev {
            get {
                return ResourceManager.GetString("ttCashPrev", resourceCulture);
            }
        }
        
        public static string ttCashRange {
            get {
                return ResourceManager.GetString("ttCashRange", resourceCulture);
            }
        }

        public static string ttCashSave {
            get {
                return ResourceManager.GetString("ttCashSave", resourceCulture);
            }
        }
        
        public static string ttCashStart {
            get {
                return ResourceManager.GetString("ttCashStart", resourceCulture);
            }
        }
        
        public static string ttCashTotal {
            get {
                return ResourceManager.GetString("ttCashTotal", resourceCulture);
            }
        }
        
        public static string ttCashVoid {
            get {
                return ResourceManager.GetString("ttCashVoid", resourceCulture);
            }
        }

        public static string ttCatDelete {
            get {
                return ResourceManager.GetString("ttCatDelete", resourceCulture);
            }
        }
        
        public static string ttCatEditClose {
            get {
                return ResourceManager.GetString("ttCatEditClose", resourceCulture);
            }
        }
        
        public static string ttCatEditSave {
            get {
                return ResourceManager.GetString("ttCatEditSave", resourceCulture);
            }
        }
        
        public static string ttCatEditTitle {
            get {
                return ResourceManager.GetString("ttCatEditTitle", resourceCulture);
            }
        }
        
        public static string ttCatSelAdd {
            get {
                return ResourceManager.GetString("ttCatSelAdd", resourceCulture);
            }
        }
        
        public static string ttCatSelClose {
            get {
                return ResourceManager.GetString("ttCatSelClose", resourceCulture);
            }
        }
        
        public static string ttCatSelDown {
            get {
                return ResourceManager.GetString("ttCatSelDown", resourceCulture);
            }
        }
        
        public static string ttCatSelEdit {
            get {
                return ResourceManager.GetString("ttCatSelEdit", resourceCulture);
            }
        }
        
        public static string ttCatSelOpen {
            get {
                return ResourceManager.GetString("ttCatSelOpen", resourceCulture);
            }
        }
        
        public static string ttCatSelPrint {
            get {
                return ResourceManager.GetString("ttCatSelPrint", resourceCulture);
            }
        }
        
        public static string ttCatSelSave {
            get {
                return ResourceManager.GetString("ttCatSelSave", resourceCulture);
            }
        }
        
        public static string ttCatSelUp {
            get {
                return ResourceManager.GetString("ttCatSelUp", resourceCulture);
            }
        }
        
        public static string ttChargeFluidAttach {
            get {
                return ResourceManager.GetString("ttChargeFluidAttach", resourceCulture);
            }
        }
        
        public static string ttChargeFluidCharge {
            get {
                return ResourceManager.GetString("ttChargeFluidCharge", resourceCulture);
            }
        }
        
        public static string ttChargeFluidClose {
            get {
                return ResourceManager.GetString("ttChargeFluidClose", resourceCulture);
            }
        }
        
        public static string ttChargeFluidClosePK {
            get {
                return ResourceManager.GetString("ttChargeFluidClosePK", resourceCulture);
            }
        }
        
        public static string ttChargeFluidMPRetail {
            get {
                return ResourceManager.GetString("ttChargeFluidMPRetail", resourceCulture);
            }
        }
        
        public static string ttChargeFluidQty {
            get {
                return ResourceManager.GetString("ttChargeFluidQty", resourceCulture);
            }
        }
        
        public static string ttChargeFluidSetup {
            get {
                return ResourceManager.GetString("ttChargeFluidSetup", resourceCulture);
            }
        }
        
        public static string ttChargeFluidTotal {
            get {
                return ResourceManager.GetString("ttChargeFluidTotal", resourceCulture);
            }
        }
        
        public static string ttChargeLaborAdd {
            get {
                return ResourceManager.GetString("ttChargeLaborAdd", resourceCulture);
            }
        }
        
        public static string ttChargeLaborAttach {
            get {
                return ResourceManager.GetString("ttChargeLaborAttach", resourceCulture);
            }
        }
        
        public static string ttChargeLaborCharge {
            get {
                return ResourceManager.GetString("ttChargeLaborCharge", resourceCulture);
            }
        }
        
        public static string ttChargeLaborClose {
            get {
                return ResourceManager.GetString("ttChargeLaborClose", resourceCulture);
            }
        }
        
        public static string ttChargeLaborDefTech {
            get {
                return ResourceManager.GetString("ttChargeLaborDefTech", resourceCulture);
            }
        }
        
        public static string ttChargeLaborDesc {
            get {
                return ResourceManager.GetString("ttChargeLaborDesc", resourceCulture);
            }
        }
        
        public static string ttChargeLaborEstOther {
            get {
                return ResourceManager.GetString("ttChargeLaborEstOther", resourceCulture);
            }
        }
        
        public static string ttChargeLaborEstParts {
            get {
                return ResourceManager.GetString("ttChargeLaborEstParts", resourceCulture);
            }
        }
        
        public static string ttChargeLaborEstTax {
            get {
                return ResourceManager.GetString("ttChargeLaborEstTax", resourceCulture);
            }
        }
        
        public static string ttChargeLaborFixed {
            get {
                return ResourceManager.GetString("ttChargeLaborFixed", resourceCulture);
            }
        }
        
        public static string ttChargeLaborGrandTotal {
            get {
                return ResourceManager.GetString("ttChargeLaborGrandTotal", resourceCulture);
            }
        }
        
        public static string ttChargeLaborHrsBilled {
            get {
                return ResourceManager.GetString("ttChargeLaborHrsBilled", resourceCulture);
            }
        }
        
        public static string ttChargeLaborNext {
            get {
                return ResourceManager.GetString("ttChargeLaborNext", resourceCulture);
            }
        }
        
        public static string ttChargeLaborNSMiles {
            get {
                return ResourceManager.GetString("ttChargeLaborNSMiles", resourceCulture);
            }
        }
        
        public static string ttChargeLaborNSMonths {
            get {
                return ResourceManager.GetString("ttChargeLaborNSMonths", resourceCulture);
            }
        }
        
        public static string ttChargeLaborPK {
            get {
                return ResourceManager.GetString("ttChargeLaborPK", resourceCulture);
            }
        }
        
        public static string ttChargeLaborPKInfo {
            get {
                return ResourceManager.GetString("ttChargeLaborPKInfo", resourceCulture);
            }
        }
        
        public static string ttChargeLaborPrev {
            get {
                return ResourceManager.GetString("ttChargeLaborPrev", resourceCulture);
            }
        }
        
        public static string ttChargeLaborPriceLevel {
            get {
                return ResourceManager.GetString("ttChargeLaborPriceLevel", resourceCulture);
            }
        }
        
        public static string ttChargeLaborRate {
            get {
                return ResourceManager.GetString("ttChargeLaborRate", resourceCulture);
            }
        }
        
        public static string ttChargeLaborSame {
            get {
                return ResourceManager.GetString("ttChargeLaborSame", resourceCulture);
            }
        }
        
        public static string ttChargeLaborSplit {
            get {
                return ResourceManager.GetString("ttChargeLaborSplit", resourceCulture);
            }
        }
        
        public static string ttChargeLaborTech {
            get {
                return ResourceManager.GetString("ttChargeLaborTech", resourceCulture);
            }
        }
        
        public static string ttChargeLaborTirePressure {
            get {
                return ResourceManager.GetString("ttChargeLaborTirePressure", resourceCulture);
            }
        }
        
        public static string ttChargeLaborTitle {
            get {
                return ResourceManager.GetString("ttChargeLaborTitle", resourceCulture);
            }
        }
        
        public static string ttChargeLaborTotal {
            get {
                return ResourceManager.GetString("ttChargeLaborTotal", resourceCulture);
            }
        }
        
        public static string ttChargeLaborTotalPK {
            get {
                return ResourceManager.GetString("ttChargeLaborTotalPK", resourceCulture);
            }
        }
        
        public static string ttChargeLaborUpdate {
            get {
                return ResourceManager.GetString("ttChargeLaborUpdate", resourceCulture);
            }
        }
        
        public static string ttChargeLaborWarranty {
            get {
                return ResourceManager.GetString("ttChargeLaborWarranty", resourceCulture);
            }
        }
        
        public static string ttChargeMP {
            get {
                return ResourceManager.GetString("ttChargeMP", resourceCulture);
            }
        }
        
        public static string ttChargeMPAttach {
            get {
                return ResourceManager.GetString("ttChargeMPAttach", resourceCulture);
            }
        }
        
        public static string ttChargeMPCharge {
            get {
                return ResourceManager.GetString("ttChargeMPCharge", resourceCulture);
            }
        }
        
        public static string ttChargeMPClose {
            get {
                return ResourceManager.GetString("ttChargeMPClose", resourceCulture);
            }
        }
        
        public static string ttChargeMPClosePK {
            get {
                return ResourceManager.GetString("ttChargeMPClosePK", resourceCulture);
            }
        }
        
        public static string ttChargeMPSetup {
            get {
                return ResourceManager.GetString("ttChargeMPSetup", resourceCulture);
            }
        }
        
        public static string ttChargeMPTotal {
            get {
                return ResourceManager.GetString("ttChargeMPTotal", resourceCulture);
            }
        }
        
        public static string ttChargePartAdd {
            get {
                return ResourceManager.GetString("ttChargePartAdd", resourceCulture);
            }
        }
        
        public static string ttChargePartAllLoc {
            get {
                return ResourceManager.GetString("ttChargePartAllLoc", resourceCulture);
            }
        }
        
        public static string ttChargePartCharge {
            get {
                return ResourceManager.GetString("ttChargePartCharge", resourceCulture);
            }
        }
        
        public static string ttChargePartChargeCustCore {
            get {
                return ResourceManager.GetString("ttChargePartChargeCustCore", resourceCulture);
            }
        }
        
        public static string ttChargePartClose {
            get {
                return ResourceManager.GetString("ttChargePartClose", resourceCulture);
            }
        }
        
        public static string ttChargePartCore {
            get {
                return ResourceManager.GetString("ttChargePartCore", resourceCulture);
            }
        }
        
        public static string ttChargePartCoreQty {
            get {
                return ResourceManager.GetString("ttChargePartCoreQty", resourceCulture);
            }
        }
        
        public static string ttChargePartCost {
            get {
                return ResourceManager.GetString("ttChargePartCost", resourceCulture);
            }
        }
        
        public static string ttChargePartCreditCustCore {
            get {
                return ResourceManager.GetString("ttChargePartCreditCustCore", resourceCulture);
            }
        }
        
        public static string ttChargePartDefTech {
            get {
                return ResourceManager.GetString("ttChargePartDefTech", resourceCulture);
            }
        }
        
        public static string ttChargePartDesc {
            get {
                return ResourceManager.GetString("ttChargePartDesc", resourceCulture);
            }
        }
        
        public static string ttChargePartGrandTotal {
            get {
                return ResourceManager.GetString("ttChargePartGrandTotal", resourceCulture);
            }
        }
        
        public static string ttChargePartLastSold {
            get {
                return ResourceManager.GetString("ttChargePartLastSold", resourceCulture);
            }
        }
        
        public static string ttChargePartLoc {
            get {
                return ResourceManager.GetString("ttChargePartLoc", resourceCulture);
            }
        }
        
        public static string ttChargePartMarkup {
            get {
                return ResourceManager.GetString("ttChargePartMarkup", resourceCulture);
            }
        }
        
        public static string ttChargePartNext {
            get {
                return ResourceManager.GetString("ttChargePartNext", resourceCulture);
            }
        }
        
        public static string ttChargePartNo {
            get {
                return ResourceManager.GetString("ttChargePartNo", resourceCulture);
            }
        }
        
        public static string ttChargePartNotified {
            get {
                return ResourceManager.GetString("ttChargePartNotified", resourceCulture);
            }
        }
        
        public static string ttChargePartOrder {
            get {
                return ResourceManager.GetString("ttChargePartOrder", resourceCulture);
            }
        }
        
        public static string ttChargePartPhoneNo {
            get {
                return ResourceManager.GetString("ttChargePartPhoneNo", resourceCulture);
            }
        }
        
        public static string ttChargePartPrev {
            get {
                return ResourceManager.GetString("ttChargePartPrev", resourceCulture);
            }
        }
        
        public static string ttChargePartPriceLevel {
            get {
                return ResourceManager.GetString("ttChargePartPriceLevel", resourceCulture);
            }
        }
        
        public static string ttChargePartQOH {
            get {
                return ResourceManager.GetString("ttChargePartQOH", resourceCulture);
            }
        }

        public static string ttChargePartQty {
            get {
                return ResourceManager.GetString("ttChargePartQty", resourceCulture);
            }
        }
        
        public static string ttChargePartQtyOnOrder {
            get {
                return ResourceManager.GetString("ttChargePartQtyOnOrder", resourceCulture);
            }
        }
        
        public static string ttChargePartRec {
            get {
                return ResourceManager.GetString("ttChargePartRec", resourceCulture);
            }
        }
        
        public static string ttChargePartRetail {
            get {
                return ResourceManager.GetString("ttChargePartRetail", resourceCulture);
            }
        }
        
        public static string ttChargePartSame {
            get {
                return ResourceManager.GetString("ttChargePartSame", resourceCulture);
            }
        }
        
        public static string ttChargePartSplit {
            get {
                return ResourceManager.GetString("ttChargePartSplit", resourceCulture);
            }
        }
        
        public static string ttChargePartStocked {
            get {
                return ResourceManager.GetString("ttChargePartStocked", resourceCulture);
            }
        }
        
        public static string ttChargePartSupp {
            get {
                return ResourceManager.GetString("ttChargePartSupp", resourceCulture);
            }
        }
        
        public static string ttChargePartSuppDD {
            get {
                return ResourceManager.GetString("ttChargePartSuppDD", resourceCulture);
            }
        }
        
        public static string ttChargePartTech {
            get {
                return ResourceManager.GetString("ttChargePartTech", resourceCulture);
            }
        }
        
        public static string ttChargePartTotal {
            get {
                return ResourceManager.GetString("ttChargePartTotal", resourceCulture);
            }
        }
        
        public static string ttChargePartTotalCore {
            get {
                return ResourceManager.GetString("ttChargePartTotalCore", resourceCulture);
            }
        }
        
        public static string ttChargePartUpdate {
            get {
                return ResourceManager.GetString("ttChargePartUpdate", resourceCulture);
            }
        }
        
        public static string ttChargePartWarranty {
            get {
                return ResourceManager.GetString("ttChargePartWarranty", resourceCulture);
            }
        }
        
        public static string ttChartClose {
            get {
                return ResourceManager.GetString("ttChartClose", resourceCulture);
            }
        }
        
        public static string ttChartPrint {
            get {
                return ResourceManager.GetString("ttChartPrint", resourceCulture);
            }
        }

        public static string ttCheckPK {
            get {
                return ResourceManager.GetString("ttCheckPK", resourceCulture);
            }
        }

        public static string ttCoAdd1 {
            get {
                return ResourceManager.GetString("ttCoAdd1", resourceCulture);
            }
        }
        
        public static string ttCoAdd2 {
            get {
                return ResourceManager.GetString("ttCoAdd2", resourceCulture);
            }
        }
        
        public static string ttCoBottom {
            get {
                return ResourceManager.GetString("ttCoBottom", resourceCulture);
            }
        }
        
        public static string ttCoBrowse {
            get {
                return ResourceManager.GetString("ttCoBrowse", resourceCulture);
            }
        }
        
        public static string ttCoCenter {
            get {
                return ResourceManager.GetString("ttCoCenter", resourceCulture);
            }
        }
        
        public static string ttCoCity {
            get {
                return ResourceManager.GetString("ttCoCity", resourceCulture);
            }
        }
        
        public static string ttCoClose {
            get {
                return ResourceManager.GetString("ttCoClose", resourceCulture);
            }
        }
        
        public static string ttCoCloseCorp {
            get {
                return ResourceManager.GetString("ttCoCloseCorp", resourceCulture);
            }
        }
        
        public static string ttCoClosed {
            get {
                return ResourceManager.GetString("ttCoClosed", resourceCulture);
            }
        }
        
        public static string ttCoCorporate {
            get {
                return ResourceManager.GetString("ttCoCorporate", resourceCulture);
            }
        }
        
        public static string ttCoCountry {
            get {
                return ResourceManager.GetString("ttCoCountry", resourceCulture);
            }
        }
        
        public static string ttCoDaylightSave {
            get {
                return ResourceManager.GetString("ttCoDaylightSave", resourceCulture);
            }
        }
        
        public static string ttCoDistrict {
            get {
                return ResourceManager.GetString("ttCoDistrict", resourceCulture);
            }
        }
        
        public static string ttCoEmail {
            get {
                return ResourceManager.GetString("ttCoEmail", resourceCulture);
            }
        }
        
        public static string ttCoEmailLink {
            get {
                return ResourceManager.GetString("ttCoEmailLink", resourceCulture);
            }
        }
        
        public static string ttCoEstDisc {
            get {
                return ResourceManager.GetString("ttCoEstDisc", resourceCulture);
            }
        }
        
        public static string ttCoEstMsg {
            get {
                return ResourceManager.GetString("ttCoEstMsg", resourceCulture);
            }
        }
        
        public static string ttCoFax {
            get {
                return ResourceManager.GetString("ttCoFax", resourceCulture);
            }
        }
        
        public static string ttCoInvDisc {
            get {
                return ResourceManager.GetString("ttCoInvDisc", resourceCulture);
            }
        }
        
        public static string ttCoLeft {
            get {
                return ResourceManager.GetString("ttCoLeft", resourceCulture);
            }
        }
        
        public static string ttCoLic1 {
            get {
                return ResourceManager.GetString("ttCoLic1", resourceCulture);
            }
        }
        
        public static string ttCoLic2 {
            get {
                return ResourceManager.GetString("ttCoLic2", resourceCulture);
            }
        }
        
        public static string ttColorClose {
            get {
                return ResourceManager.GetString("ttColorClose", resourceCulture);
            }
        }
        
        public static string ttColorControlFocus {
            get {
                return ResourceManager.GetString("ttColorControlFocus", resourceCulture);
            }
        }
        
        public static string ttColorControlFocusB {
            get {
                return ResourceManager.GetString("ttColorControlFocusB", resourceCulture);
            }
        }
        
        public static string ttColorCust {
            get {
                return ResourceManager.GetString("ttColorCust", resourceCulture);
            }
        }
        
        public static string ttColorCustB {
            get {
                return ResourceManager.GetString("ttColorCustB", resourceCulture);
            }
        }
        
        public static string ttColorFluids {
            get {
                return ResourceManager.GetString("ttColorFluids", resourceCulture);
            }
        }
        
        public static string ttColorFluidsB {
            get {
                return ResourceManager.GetString("ttColorFluidsB", resourceCulture);
            }
        }
        
        public static string ttColorGroups {
            get {
                return ResourceManager.GetString("ttColorGroups", resourceCulture);
            }
        }
        
        public static string ttColorGroupsB {
            get {
                return ResourceManager.GetString("ttColorGroupsB", resourceCulture);
            }
        }
        
        public static string ttColorLabor {
            get {
                return ResourceManager.GetString("ttColorLabor", resourceCulture);
            }
        }
        
        public static string ttColorLaborB {
            get {
                return ResourceManager.GetString("ttColorLaborB", resourceCulture);
            }
        }
        
        public static string ttColorLaborKit {
            get {
                return ResourceManager.GetString("ttColorLaborKit", resourceCulture);
            }
        }
        
        public static string ttColorLaborKitB {
            get {
                return ResourceManager.GetString("ttColorLaborKitB", resourceCulture);
            }
        }
        
        public static string ttColorMiscParts {
            get {
                return ResourceManager.GetString("ttColorMiscParts", resourceCulture);
            }
        }
        
        public static string ttColorMiscPartsB {
            get {
                return ResourceManager.GetString("ttColorMiscPartsB", resourceCulture);
            }
        }
        
        public static string ttColorPartKit {
            get {
                return ResourceManager.GetString("ttColorPartKit", resourceCulture);
            }
        }
        
        public static string ttColorPartKitB {
            get {
                return ResourceManager.GetString("ttColorPartKitB", resourceCulture);
            }
        }
        
        public static string ttColorParts {
            get {
                return ResourceManager.GetString("ttColorParts", resourceCulture);
            }
        }
        
        public static string ttColorPartsB {
            get {
                return ResourceManager.GetString("ttColorPartsB", resourceCulture);
            }
        }
        
        public static string ttColorSave {
            get {
                return ResourceManager.GetString("ttColorSave", resourceCulture);
            }
        }
        
        public static string ttColorSublet {
            get {
                return ResourceManager.GetString("ttColorSublet", resourceCulture);
            }
        }
        
        public static string ttColorSubletB {
            get {
                return ResourceManager.GetString("ttColorSubletB", resourceCulture);
            }
        }
        
        public static string ttColorSupp {
            get {
                return ResourceManager.GetString("ttColorSupp", resourceCulture);
            }
        }
        
        public static string ttColorSuppB {
            get {
                return ResourceManager.GetString("ttColorSuppB", resourceCulture);
            }
        }
        
        public static string ttColorTires {
            get {
                return ResourceManager.GetString("ttColorTires", resourceCulture);
            }
        }
        
        public static string ttColorTiresB {
            get {
                return ResourceManager.GetString("ttColorTiresB", resourceCulture);
            }
        }
        
        public static string ttColorUseGrpItemColor {
            get {
                return ResourceManager.GetString("ttColorUseGrpItemColor", resourceCulture);
            }
        }
        
        public static string ttColorVeh {
            get {
                return ResourceManager.GetString("ttColorVeh", resourceCulture);
            }
        }
        
        public static string ttColorVehB {
            get {
                return ResourceManager.GetString("ttColorVehB", resourceCulture);
            }
        }
        
        public static string ttCoLR {
            get {
                return ResourceManager.GetString("ttCoLR", resourceCulture);
            }
        }
        
        public static string ttCoMF {
            get {
                return ResourceManager.GetString("ttCoMF", resourceCulture);
            }
        }
        
        public static string ttCoName {
            get {
                return ResourceManager.GetString("ttCoName", resourceCulture);
            }
        }
        
        public static string ttCoPhone {
            get {
                return ResourceManager.GetString("ttCoPhone", resourceCulture);
            }
        }
        
        public static string ttCoPrint {
            get {
                return ResourceManager.GetString("ttCoPrint", resourceCulture);
            }
        }
        
        public static string ttCoPrintInfo {
            get {
                return ResourceManager.GetString("ttCoPrintInfo", resourceCulture);
            }
        }
        
        public static string ttCoRemove {
            get {
                return ResourceManager.GetString("ttCoRemove", resourceCulture);
            }
        }
        
        public static string ttCoRight {
            get {
                return ResourceManager.GetString("ttCoRight", resourceCulture);
            }
        }
        
        public static string ttCoSat {
            get {
                return ResourceManager.GetString("ttCoSat", resourceCulture);
            }
        }
        
        public static string ttCoSave {
            get {
                return ResourceManager.GetString("ttCoSave", resourceCulture);
            }
        }
        
        public static string ttCoSaveCorp {
            get {
                return ResourceManager.GetString("ttCoSaveCorp", resourceCulture);
            }
        }
        
        public static string ttCoShowStats {
            get {
                return ResourceManager.GetString("ttCoShowStats", resourceCulture);
            }
        }
    }
}
