namespace rw.dll.Properties {
    public partial class ResourcesTT {
        
        public static string ttPaperlessPay {
            get {
                return ResourceManager.GetString("ttPaperlessPay", resourceCulture);
            }
        }

        public static string ttPaperlessRO {
            get {
                return ResourceManager.GetString("ttPaperlessRO", resourceCulture);
            }
        }

        public static string ttPaperlessStart {
            get {
                return ResourceManager.GetString("ttPaperlessStart", resourceCulture);
            }
        }

        public static string ttPaperlessUnfinishedEst {
            get {
                return ResourceManager.GetString("ttPaperlessUnfinishedEst", resourceCulture);
            }
        }
        
        public static string ttPartAllLoc {
            get {
                return ResourceManager.GetString("ttPartAllLoc", resourceCulture);
            }
        }
        
        public static string ttPartApp {
            get {
                return ResourceManager.GetString("ttPartApp", resourceCulture);
            }
        }
        
        public static string ttPartBarcode {
            get {
                return ResourceManager.GetString("ttPartBarcode", resourceCulture);
            }
        }
        
        public static string ttPartBarcodeData {
            get {
                return ResourceManager.GetString("ttPartBarcodeData", resourceCulture);
            }
        }
        
        public static string ttPartCore {
            get {
                return ResourceManager.GetString("ttPartCore", resourceCulture);
            }
        }
        
        public static string ttPartCoreAll {
            get {
                return ResourceManager.GetString("ttPartCoreAll", resourceCulture);
            }
        }
        
        public static string ttPartCoreAllLoc {
            get {
                return ResourceManager.GetString("ttPartCoreAllLoc", resourceCulture);
            }
        }
        
        public static string ttPartCoreAllLocP {
            get {
                return ResourceManager.GetString("ttPartCoreAllLocP", resourceCulture);
            }
        }
        
        public static string ttPartCoreComplete {
            get {
                return ResourceManager.GetString("ttPartCoreComplete", resourceCulture);
            }
        }
        
        public static string ttPartCoreCreditNo {
            get {
                return ResourceManager.GetString("ttPartCoreCreditNo", resourceCulture);
            }
        }
        
        public static string ttPartCoreCust {
            get {
                return ResourceManager.GetString("ttPartCoreCust", resourceCulture);
            }
        }
        
        public static string ttPartCoreDelete {
            get {
                return ResourceManager.GetString("ttPartCoreDelete", resourceCulture);
            }
        }
        
        public static string ttPartCoreDesc {
            get {
                return ResourceManager.GetString("ttPartCoreDesc", resourceCulture);
            }
        }
        
        public static string ttPartCoreEditClose {
            get {
                return ResourceManager.GetString("ttPartCoreEditClose", resourceCulture);
            }
        }

        public static string ttPartCoreEmp {
            get {
                return ResourceManager.GetString("ttPartCoreEmp", resourceCulture);
            }
        }
        
        public static string ttPartCoreEnd {
            get {
                return ResourceManager.GetString("ttPartCoreEnd", resourceCulture);
            }
        }
        
        public static string ttPartCoreInvNo {
            get {
                return ResourceManager.GetString("ttPartCoreInvNo", resourceCulture);
            }
        }
        
        public static string ttPartCoreNew {
            get {
                return ResourceManager.GetString("ttPartCoreNew", resourceCulture);
            }
        }
        
        public static string ttPartCoreNext {
            get {
                return ResourceManager.GetString("ttPartCoreNext", resourceCulture);
            }
        }
        
        public static string ttPartCoreNotified {
            get {
                return ResourceManager.GetString("ttPartCoreNotified", resourceCulture);
            }
        }
        
        public static string ttPartCoreOpen {
            get {
                return ResourceManager.GetString("ttPartCoreOpen", resourceCulture);
            }
        }
        
        public static string ttPartCorePartNo {
            get {
                return ResourceManager.GetString("ttPartCorePartNo", resourceCulture);
            }
        }
        
        public static string ttPartCorePrev {
            get {
                return ResourceManager.GetString("ttPartCorePrev", resourceCulture);
            }
        }
        
        public static string ttPartCorePrintAll {
            get {
                return ResourceManager.GetString("ttPartCorePrintAll", resourceCulture);
            }
        }
        
        public static string ttPartCorePrintAllP {
            get {
                return ResourceManager.GetString("ttPartCorePrintAllP", resourceCulture);
            }
        }
        
        public static string ttPartCorePrintSupp {
            get {
                return ResourceManager.GetString("ttPartCorePrintSupp", resourceCulture);
            }
        }
        
        public static string ttPartCorePrintSuppP {
            get {
                return ResourceManager.GetString("ttPartCorePrintSuppP", resourceCulture);
            }
        }
        
        public static string ttPartCoreQty {
            get {
                return ResourceManager.GetString("ttPartCoreQty", resourceCulture);
            }
        }
        
        public static string ttPartCoreRange {
            get {
                return ResourceManager.GetString("ttPartCoreRange", resourceCulture);
            }
        }
        
        public static string ttPartCoreRec {
            get {
                return ResourceManager.GetString("ttPartCoreRec", resourceCulture);
            }
        }
        
        public static string ttPartCoreRet {
            get {
                return ResourceManager.GetString("ttPartCoreRet", resourceCulture);
            }
        }
        
        public static string ttPartCoreRetSlip {
            get {
                return ResourceManager.GetString("ttPartCoreRetSlip", resourceCulture);
            }
        }
        
        public static string ttPartCoreRetSlipP {
            get {
                return ResourceManager.GetString("ttPartCoreRetSlipP", resourceCulture);
            }
        }
        
        public static string ttPartCoreRetTotal {
            get {
                return ResourceManager.GetString("ttPartCoreRetTotal", resourceCulture);
            }
        }
        
        public static string ttPartCoreRetTotalP {
            get {
                return ResourceManager.GetString("ttPartCoreRetTotalP", resourceCulture);
            }
        }
        
        public static string ttPartCoreReturn {
            get {
                return ResourceManager.GetString("ttPartCoreReturn", resourceCulture);
            }
        }
        
        public static string ttPartCoreReturnP {
            get {
                return ResourceManager.GetString("ttPartCoreReturnP", resourceCulture);
            }
        }
        
        public static string ttPartCoreSave {
            get {
                return ResourceManager.GetString("ttPartCoreSave", resourceCulture);
            }
        }
        
        public static string ttPartCoreSelClose {
            get {
                return ResourceManager.GetString("ttPartCoreSelClose", resourceCulture);
            }
        }
        
        public static string ttPartCoreSelCloseP {
            get {
                return ResourceManager.GetString("ttPartCoreSelCloseP", resourceCulture);
            }
        }
        
        public static string ttPartCoreSelSupp {
            get {
                return ResourceManager.GetString("ttPartCoreSelSupp", resourceCulture);
            }
        }
        
        public static string ttPartCoreSelSuppDD {
            get {
                return ResourceManager.GetString("ttPartCoreSelSuppDD", resourceCulture);
            }
        }
        
        public static string ttPartCoreShowAll {
            get {
                return ResourceManager.GetString("ttPartCoreShowAll", resourceCulture);
            }
        }
        
        public static string ttPartCoreStart {
            get {
                return ResourceManager.GetString("ttPartCoreStart", resourceCulture);
            }
        }
        
        public static string ttPartCoreSupp {
            get {
                return ResourceManager.GetString("ttPartCoreSupp", resourceCulture);
            }
        }
        
        public static string ttPartCoreSuppDD {
            get {
                return ResourceManager.GetString("ttPartCoreSuppDD", resourceCulture);
            }
        }
        
        public static string ttPartCoreSuppLink {
            get {
                return ResourceManager.GetString("ttPartCoreSuppLink", resourceCulture);
            }
        }
        
        public static string ttPartCoreSuppPhone {
            get {
                return ResourceManager.GetString("ttPartCoreSuppPhone", resourceCulture);
            }
        }
        
        public static string ttPartCoreValue {
            get {
                return ResourceManager.GetString("ttPartCoreValue", resourceCulture);
            }
        }
        
        public static string ttPartCost {
            get {
                return ResourceManager.GetString("ttPartCost", resourceCulture);
            }
        }
        
        public static string ttPartDealer {
            get {
                return ResourceManager.GetString("ttPartDealer", resourceCulture);
            }
        }
        
        public static string ttPartDel {
            get {
                return ResourceManager.GetString("ttPartDel", resourceCulture);
            }
        }
        
        public static string ttPartDesc {
            get {
                return ResourceManager.GetString("ttPartDesc", resourceCulture);
            }
        }
        
        public static string ttPartEditClose {
            get {
                return ResourceManager.GetString("ttPartEditClose", resourceCulture);
            }
        }
        
        public static string ttPartGen {
            get {
                return ResourceManager.GetString("ttPartGen", resourceCulture);
            }
        }
        
        public static string ttPartGroup {
            get {
                return ResourceManager.GetString("ttPartGroup", resourceCulture);
            }
        }
        
        public static string ttPartInter {
            get {
                return ResourceManager.GetString("ttPartInter", resourceCulture);
            }
        }
        
        public static string ttPartInvCost {
            get {
                return ResourceManager.GetString("ttPartInvCost", resourceCulture);
            }
        }
        
        public static string ttPartInvCostTot {
            get {
                return ResourceManager.GetString("ttPartInvCostTot", resourceCulture);
            }
        }
        
        public static string ttPartItemCat {
            get {
                return ResourceManager.GetString("ttPartItemCat", resourceCulture);
            }
        }
        
        public static string ttPartKit {
            get {
                return ResourceManager.GetString("ttPartKit", resourceCulture);
            }
        }
        
        public static string ttPartLabel {
            get {
                return ResourceManager.GetString("ttPartLabel", resourceCulture);
            }
        }
        
        public static string ttPartLastSold {
            get {
                return ResourceManager.GetString("ttPartLastSold", resourceCulture);
            }
        }
        
        public static string ttPartList {
            get {
                return ResourceManager.GetString("ttPartList", resourceCulture);
            }
        }
        
        public static string ttPartListMargin {
            get {
                return ResourceManager.GetString("ttPartListMargin", resourceCulture);
            }
        }
        
        public static string ttPartListMU {
            get {
                return ResourceManager.GetString("ttPartListMU", resourceCulture);
            }
        }
        
        public static string ttPartLoc {
            get {
                return ResourceManager.GetString("ttPartLoc", resourceCulture);
            }
        }
        
        public static string ttPartLocked {
            get {
                return ResourceManager.GetString("ttPartLocked", resourceCulture);
            }
        }
        
        public static string ttPartMan {
            get {
                return ResourceManager.GetString("ttPartMan", resourceCulture);
            }
        }
        
        public static string ttPartMargin {
            get {
                return ResourceManager.GetString("ttPartMargin", resourceCulture);
            }
        }
        
        public static string ttPartMLData {
            get {
                return ResourceManager.GetString("ttPartMLData", resourceCulture);
            }
        }
        
        public static string ttPartMU {
            get {
                return ResourceManager.GetString("ttPartMU", resourceCulture);
            }
        }

        public static string ttPartNew {
            get {
                return ResourceManager.GetString("ttPartNew", resourceCulture);
            }
        }
        
        public static string ttPartNext {
            get {
                return ResourceManager.GetString("ttPartNext", resourceCulture);
            }
        }
        
        public static string ttPartNoHazWaste {
            get {
                return ResourceManager.GetString("ttPartNoHazWaste", resourceCulture);
            }
        }
        
        public static string ttPartNoInter {
            get {
                return ResourceManager.GetString("ttPartNoInter", resourceCulture);
            }
        }
        
        public static string ttPartNoMiscPart {
            get {
                return ResourceManager.GetString("ttPartNoMiscPart", resourceCulture);
            }
        }
        
        public static string ttPartOtherStores {
            get {
                return ResourceManager.GetString("ttPartOtherStores", resourceCulture);
            }
        }
        
        public static string ttPartPartNo {
            get {
                return ResourceManager.GetString("ttPartPartNo", resourceCulture);
            }
        }
        
        public static string ttPartPKHolder {
            get {
                return ResourceManager.GetString("ttPartPKHolder", resourceCulture);
            }
        }
        
        public static string ttPartPrev {
            get {
                return ResourceManager.GetString("ttPartPrev", resourceCulture);
            }
        }
        
        public static string ttPartPrice {
            get {
                return ResourceManager.GetString("ttPartPrice", resourceCulture);
            }
        }
        
        public static string ttPartQOH {
            get {
                return ResourceManager.GetString("ttPartQOH", resourceCulture);
            }
        }
        
        public static string ttPartQtyOnOrder {
            get {
                return ResourceManager.GetString("ttPartQtyOnOrder", resourceCulture);
            }
        }
        
        public static string ttPartReorderPt {
            get {
                return ResourceManager.GetString("ttPartReorderPt", resourceCulture);
            }
        }
        
        public static string ttPartRetail {
            get {
                return ResourceManager.GetString("ttPartRetail", resourceCulture);
            }
        }
        
        public static string ttPartRetailMain {
            get {
                return ResourceManager.GetString("ttPartRetailMain", resourceCulture);
            }
        }
        
        public static string ttPartRetailMargin {
            get {
                return ResourceManager.GetString("ttPartRetailMargin", resourceCulture);
            }
        }
        
        public static string ttPartRetailMU {
            get {
                return ResourceManager.GetString("ttPartRetailMU", resourceCulture);
            }
        }
        
        public static string ttParts {
            get {
                return ResourceManager.GetString("ttParts", resourceCulture);
            }
        }
        
        public static string ttPartSalesHx {
            get {
                return ResourceManager.GetString("ttPartSalesHx", resourceCulture);
            }
        }
        
        public static string ttPartSave {
            get {
                return ResourceManager.GetString("ttPartSave", resourceCulture);
            }
        }
        
        public static string ttPartSearch {
            get {
                return ResourceManager.GetString("ttPartSearch", resourceCulture);
            }
        }
        
        public static string ttPartSel {
            get {
                return ResourceManager.GetString("ttPartSel", resourceCulture);
            }
        }
        
        public static string ttPartSelAllLocFluid {
            get {
                return ResourceManager.GetString("ttPartSelAllLocFluid", resourceCulture);
            }
        }
        
        public static string ttPartSelAllLocPart {
            get {
                return ResourceManager.GetString("ttPartSelAllLocPart", resourceCulture);
            }
        }
        
        public static string ttPartSelAllLocTire {
            get {
                return ResourceManager.GetString("ttPartSelAllLocTire", resourceCulture);
            }
        }
        
        public static string ttPartSelBelow {
            get {
                return ResourceManager.GetString("ttPartSelBelow", resourceCulture);
            }
        }
        
        public static string ttPartSelCharge {
            get {
                return ResourceManager.GetString("ttPartSelCharge", resourceCulture);
            }
        }
        
        public static string ttPartSelCloseCharge {
            get {
                return ResourceManager.GetString("ttPartSelCloseCharge", resourceCulture);
            }
        }
        
        public static string ttPartSelCloseFluid {
            get {
                return ResourceManager.GetString("ttPartSelCloseFluid", resourceCulture);
            }
        }
        
        public static string ttPartSelCloseInter {
            get {
                return ResourceManager.GetString("ttPartSelCloseInter", resourceCulture);
            }
        }
        
        public static string ttPartSelCloseOrderFluid {
            get {
                return ResourceManager.GetString("ttPartSelCloseOrderFluid", resourceCulture);
            }
        }
        
        public static string ttPartSelCloseOrderPart {
            get {
                return ResourceManager.GetString("ttPartSelCloseOrderPart", resourceCulture);
            }
        }
        
        public static string ttPartSelCloseOrderTire {
            get {
                return ResourceManager.GetString("ttPartSelCloseOrderTire", resourceCulture);
            }
        }
        
        public static string ttPartSelClosePart {
            get {
                return ResourceManager.GetString("ttPartSelClosePart", resourceCulture);
            }
        }
        
        public static string ttPartSelClosePKHolderFluid {
            get {
                return ResourceManager.GetString("ttPartSelClosePKHolderFluid", resourceCulture);
            }
        }
        
        public static string ttPartSelClosePKHolderPart {
            get {
                return ResourceManager.GetString("ttPartSelClosePKHolderPart", resourceCulture);
            }
        }
        
        public static string ttPartSelClosePKHolderTire {
            get {
                return ResourceManager.GetString("ttPartSelClosePKHolderTire", resourceCulture);
            }
        }
        
        public static string ttPartSelClosePKPart {
            get {
                return ResourceManager.GetString("ttPartSelClosePKPart", resourceCulture);
            }
        }
        
        public static string ttPartSelClosePKTire {
            get {
                return ResourceManager.GetString("ttPartSelClosePKTire", resourceCulture);
            }
        }
        
        public static string ttPartSelCloseRetFluid {
            get {
                return ResourceManager.GetString("ttPartSelCloseRetFluid", resourceCulture);
            }
        }
        
        public static string ttPartSelCloseRetPart {
            get {
                return ResourceManager.GetString("ttPartSelCloseRetPart", resourceCulture);
            }
        }
        
        public static string ttPartSelCloseRetTire {
            get {
                return ResourceManager.GetString("ttPartSelCloseRetTire", resourceCulture);
            }
        }
        
        public static string ttPartSelCloseTire {
            get {
                return ResourceManager.GetString("ttPartSelCloseTire", resourceCulture);
            }
        }
        
        public static string ttPartSelCloseTireEstSet {
            get {
                return ResourceManager.GetString("ttPartSelCloseTireEstSet", resourceCulture);
            }
        }
        
        public static string ttPartSelCost {
            get {
                return ResourceManager.GetString("ttPartSelCost", resourceCulture);
            }
        }
        
        public static string ttPartSelDelFluid {
            get {
                return ResourceManager.GetString("ttPartSelDelFluid", resourceCulture);
            }
        }
        
        public static string ttPartSelDelPart {
            get {
                return ResourceManager.GetString("ttPartSelDelPart", resourceCulture);
            }
        }
        
        public static string ttPartSelDelTire {
            get {
                return ResourceManager.GetString("ttPartSelDelTire", resourceCulture);
            }
        }
        
        public static string ttPartSelDone {
            get {
                return ResourceManager.GetString("ttPartSelDone", resourceCulture);
            }
        }
        
        public static string ttPartSelInter {
            get {
                return ResourceManager.GetString("ttPartSelInter", resourceCulture);
            }
        }
        
        public static string ttPartSelNewFluid {
            get {
                return ResourceManager.GetString("ttPartSelNewFluid", resourceCulture);
            }
        }
        
        public static string ttPartSelNewPart {
            get {
                return ResourceManager.GetString("ttPartSelNewPart", resourceCulture);
            }
        }
        
        public static string ttPartSelNewTire {
            get {
                return ResourceManager.GetString("ttPartSelNewTire", resourceCulture);
            }
        }
        
        public static string ttPartSelNorm {
            get {
                return ResourceManager.GetString("ttPartSelNorm", resourceCulture);
            }
        }
        
        public static string ttPartSelOpenFluid {
            get {
                return ResourceManager.GetString("ttPartSelOpenFluid", resourceCulture);
            }
        }
        
        public static string ttPartSelOpenPart {
            get {
                return ResourceManager.GetString("ttPartSelOpenPart", resourceCulture);
            }
        }
        
        public static string ttPartSelOpenTire {
            get {
                return ResourceManager.GetString("ttPartSelOpenTire", resourceCulture);
            }
        }
        
        public static string ttPartSelOrderFluid {
            get {
                return ResourceManager.GetString("ttPartSelOrderFluid", resourceCulture);
            }
        }
        
        public static string ttPartSelOrderPart {
            get {
                return ResourceManager.GetString("ttPartSelOrderPart", resourceCulture);
            }
        }
        
        public static string ttPartSelOrderTire {
            get {
                return ResourceManager.GetString("ttPartSelOrderTire", resourceCulture);
            }
        }
        
        public static string ttPartSelPKHolderFluid {
            get {
                return ResourceManager.GetString("ttPartSelPKHolderFluid", resourceCulture);
            }
        }
        
        public static string ttPartSelPKHolderPart {
            get {
                return ResourceManager.GetString("ttPartSelPKHolderPart", resourceCulture);
            }
        }
        
        public static string ttPartSelPKHolderTire {
            get {
                return ResourceManager.GetString("ttPartSelPKHolderTire", resourceCulture);
            }
        }
        
        public static string ttPartSelPKPart {
            get {
                return ResourceManager.GetString("ttPartSelPKPart", resourceCulture);
            }
        }
        
        public static string ttPartSelPKTire {
            get {
                return ResourceManager.GetString("ttPartSelPKTire", resourceCulture);
            }
        }
        
        public static string ttPartSelPrice {
            get {
                return ResourceManager.GetString("ttPartSelPrice", resourceCulture);
            }
        }
        
        public static string ttPartSelReorder {
            get {
                return ResourceManager.GetString("ttPartSelReorder", resourceCulture);
            }
        }
        
        public static string ttPartSelRetFluid {
            get {
                return ResourceManager.GetString("ttPartSelRetFluid", resourceCulture);
            }
        }
        
        public static string ttPartSelRetPart {
            get {
                return ResourceManager.GetString("ttPartSelRetPart", resourceCulture);
            }
        }
        
        public static string ttPartSelRetTire {
            get {
                return ResourceManager.GetString("ttPartSelRetTire", resourceCulture);
            }
        }
        
        public static string ttPartSelReturnFluid {
            get {
                return ResourceManager.GetString("ttPartSelReturnFluid", resourceCulture);
            }
        }
        
        public static string ttPartSelShowPart {
            get {
                return ResourceManager.GetString("ttPartSelShowPart", resourceCulture);
            }
        }
        
        public static string ttPartSelShowTire {
            get {
                return ResourceManager.GetString("ttPartSelShowTire", resourceCulture);
            }
        }
        
        public static string ttPartSelTireEstSet {
            get {
                return ResourceManager.GetString("ttPartSelTireEstSet", resourceCulture);
            }
        }
        
        public static string ttPartSerialNo {
            get {
                return ResourceManager.GetString("ttPartSerialNo", resourceCulture);
            }
        }
        
        public static string ttPartServWriComm {
            get {
                return ResourceManager.GetString("ttPartServWriComm", resourceCulture);
            }
        }
        
        public static string ttPartStocked {
            get {
                return ResourceManager.GetString("ttPartStocked", resourceCulture);
            }
        }
        
        public static string ttPartStockingLevel {
            get {
                return ResourceManager.GetString("ttPartStockingLevel", resourceCulture);
            }
        }
        
        public static string ttPartSupp {
            get {
                return ResourceManager.GetString("ttPartSupp", resourceCulture);
            }
        }
        
        public static string ttPartSuppBest {
            get {
                return ResourceManager.GetString("ttPartSuppBest", resourceCulture);
            }
        }
        
        public static string ttPartSuppCost {
            get {
                return ResourceManager.GetString("ttPartSuppCost", resourceCulture);
            }
        }
        
        public static string ttPartSuppDate {
            get {
                return ResourceManager.GetString("ttPartSuppDate", resourceCulture);
            }
        }
        
        public static string ttPartSuppHx {
            get {
                return ResourceManager.GetString("ttPartSuppHx", resourceCulture);
            }
        }
        
        public static string ttPartSuppQty {
            get {
                return ResourceManager.GetString("ttPartSuppQty", resourceCulture);
            }
        }
        
        public static string ttPartSuppRemove {
            get {
                return ResourceManager.GetString("ttPartSuppRemove", resourceCulture);
            }
        }
        
        public static string ttPartTechComm {
            get {
                return ResourceManager.GetString("ttPartTechComm", resourceCulture);
            }
        }
        
        public static string ttPartVar {
            get {
                return ResourceManager.GetString("ttPartVar", resourceCulture);
            }
        }
        
        public static string ttPassCancel {
            get {
                return ResourceManager.GetString("ttPassCancel", resourceCulture);
            }
        }
        
        public static string ttPassDesc {
            get {
                return ResourceManager.GetString("ttPassDesc", resourceCulture);
            }
        }
        
        public static string ttPassOK {
            get {
                return ResourceManager.GetString("ttPassOK", resourceCulture);
            }
        }
        
        public static string ttPassPassword {
            get {
                return ResourceManager.GetString("ttPassPassword", resourceCulture);
            }
        }
        
        public static string ttPayMethodAllLoc {
            get {
                return ResourceManager.GetString("ttPayMethodAllLoc", resourceCulture);
            }
        }
        
        public static string ttPayMethodAllLocLink {
            get {
                return ResourceManager.GetString("ttPayMethodAllLocLink", resourceCulture);
            }
        }
        
        public static string ttPayMethodATM {
            get {
                return ResourceManager.GetString("ttPayMethodATM", resourceCulture);
            }
        }
        
        public static string ttPayMethodCash {
            get {
                return ResourceManager.GetString("ttPayMethodCash", resourceCulture);
            }
        }
        
        public static string ttPayMethodCC {
            get {
                return ResourceManager.GetString("ttPayMethodCC", resourceCulture);
            }
        }
        
        public static string ttPayMethodCheck {
            get {
                return ResourceManager.GetString("ttPayMethodCheck", resourceCulture);
            }
        }
        
        public static string ttPayMethodDelete {
            get {
                return ResourceManager.GetString("ttPayMethodDelete", resourceCulture);
            }
        }
        
        public static string ttPayMethodEditAll {
            get {
                return ResourceManager.GetString("ttPayMethodEditAll", resourceCulture);
            }
        }
        
        public static string ttPayMethodEditClose {
            get {
                return ResourceManager.GetString("ttPayMethodEditClose", resourceCulture);
            }
        }
        
        public static string ttPayMethodHide {
            get {
                return ResourceManager.GetString("ttPayMethodHide", resourceCulture);
            }
        }
        
        public static string ttPayMethodNew {
            get {
                return ResourceManager.GetString("ttPayMethodNew", resourceCulture);
            }
        }
        
        public static string ttPayMethodOpen {
            get {
                return ResourceManager.GetString("ttPayMethodOpen", resourceCulture);
            }
        }
        
        public static string ttPayMethodOther {
            get {
                return ResourceManager.GetString("ttPayMethodOther", resourceCulture);
            }
        }
        
        public static string ttPaymethodPrint {
            get {
                return ResourceManager.GetString("ttPaymethodPrint", resourceCulture);
            }
        }
        
        public static string ttPayMethodSave {
            get {
                return ResourceManager.GetString("ttPayMethodSave", resourceCulture);
            }
        }
        
        public static string ttPayMethodSelClose {
            get {
                return ResourceManager.GetString("ttPayMethodSelClose", resourceCulture);
            }
        }
        
        public static string ttPayMethodShow {
            get {
                return ResourceManager.GetString("ttPayMethodShow", resourceCulture);
            }
        }
        
        public static string ttPayMethodTitle {
            get {
                return ResourceManager.GetString("ttPayMethodTitle", resourceCulture);
            }
        }
        
        public static string ttPayrollAllLoc {
            get {
                return ResourceManager.GetString("ttPayrollAllLoc", resourceCulture);
            }
        }
        
        public static string ttPayrollAllLocLink {
            get {
                return ResourceManager.GetString("ttPayrollAllLocLink", resourceCulture);
            }
        }
        
        public static string ttPayrollBoth {
            get {
                return ResourceManager.GetString("ttPayrollBoth", resourceCulture);
            }
        }
        
        public static string ttPayrollClose {
            get {
                return ResourceManager.GetString("ttPayrollClose", resourceCulture);
            }
        }
        
        public static string ttPayrollDet {
            get {
                return ResourceManager.GetString("ttPayrollDet", resourceCulture);
            }
        }
        
        public static string ttPayrollOK {
            get {
                return ResourceManager.GetString("ttPayrollOK", resourceCulture);
            }
        }
        
        public static string ttPayrollSalary {
            get {
                return ResourceManager.GetString("ttPayrollSalary", resourceCulture);
            }
        }
        
        public static string ttPayrollServWri {
            get {
                return ResourceManager.GetString("ttPayrollServWri", resourceCulture);
            }
        }
        
        public static string ttPayrollSumm {
            get {
                return ResourceManager.GetString("ttPayrollSumm", resourceCulture);
            }
        }
        
        public static string ttPayrollTC {
            get {
                return ResourceManager.GetString("ttPayrollTC", resourceCulture);
            }
        }
        
        public static string ttPayrollTech {
            get {
                return ResourceManager.GetString("ttPayrollTech", resourceCulture);
            }
        }
        
        public static string ttPaySupp {
            get {
                return ResourceManager.GetString("ttPaySupp", resourceCulture);
            }
        }
        
        public static string ttPaySuppAmtPaid {
            get {
                return ResourceManager.GetString("ttPaySuppAmtPaid", resourceCulture);
            }
        }
        
        public static string ttPaySuppClose {
            get {
                return ResourceManager.GetString("ttPaySuppClose", resourceCulture);
            }
        }
        
        public static string ttPaySuppCurrentBal {
            get {
                return ResourceManager.GetString("ttPaySuppCurrentBal", resourceCulture);
            }
        }
        
        public static string ttPaySuppDate {
            get {
                return ResourceManager.GetString("ttPaySuppDate", resourceCulture);
            }
        }
        
        public static string ttPaySuppEmp {
            get {
                return ResourceManager.GetString("ttPaySuppEmp", resourceCulture);
            }
        }
        
        public static string ttPaySuppInfo {
            get {
                return ResourceManager.GetString("ttPaySuppInfo", resourceCulture);
            }
        }
        
        public static string ttPaySuppInvDate {
            get {
                return ResourceManager.GetString("ttPaySuppInvDate", resourceCulture);
            }
        }
        
        public static string ttPaySuppInvoice {
            get {
                return ResourceManager.GetString("ttPaySuppInvoice", resourceCulture);
            }
        }
        
        public static string ttPaySuppInvRem {
            get {
                return ResourceManager.GetString("ttPaySuppInvRem", resourceCulture);
            }
        }
        
        public static string ttPaySuppInvTotal {
            get {
                return ResourceManager.GetString("ttPaySuppInvTotal", resourceCulture);
            }
        }
        
        public static string ttPaySuppMulti {
            get {
                return ResourceManager.GetString("ttPaySuppMulti", resourceCulture);
            }
        }
        
        public static string ttPaySuppNewBal {
            get {
                return ResourceManager.GetString("ttPaySuppNewBal", resourceCulture);
            }
        }
        
        public static string ttPaySuppNext {
            get {
                return ResourceManager.GetString("ttPaySuppNext", resourceCulture);
            }
        }
        
        public static string ttPaySuppPay {
            get {
                return ResourceManager.GetString("ttPaySuppPay", resourceCulture);
            }
        }
        
        public static string ttPaySuppPaySave {
            get {
                return ResourceManager.GetString("ttPaySuppPaySave", resourceCulture);
            }
        }
        
        public static string ttPaySuppPrev {
            get {
                return ResourceManager.GetString("ttPaySuppPrev", resourceCulture);
            }
        }
        
        public static string ttPaySuppSendToAcct {
            get {
                return ResourceManager.GetString("ttPaySuppSendToAcct", resourceCulture);
            }
        }
        
        public static string ttPaySuppStat {
            get {
                return ResourceManager.GetString("ttPaySuppStat", resourceCulture);
            }
        }
        
        public static string ttPaySuppVoid {
            get {
                return ResourceManager.GetString("ttPaySuppVoid", resourceCulture);
            }
        }
        
        public static string ttPKAddFluid {
            get {
                return ResourceManager.GetString("ttPKAddFluid", resourceCulture);
            }
        }

        public static string ttPKAddMiscPart {
            get {
                return ResourceManager.GetString("ttPKAddMiscPart", resourceCulture);
            }
        }
        
        public static string ttPKAddPart {
            get {
                return ResourceManager.GetString("ttPKAddPart", resourceCulture);
            }
        }
        
        public static string ttPKAddSublet {
            get {
                return ResourceManager.GetString("ttPKAddSublet", resourceCulture);
            }
        }
        
        public static string ttPKAddTire {
            get {
                return ResourceManager.GetString("ttPKAddTire", resourceCulture);
            }
        }
        
        public static string ttPKAttach {
            get {
                return ResourceManager.GetString("ttPKAttach", resourceCulture);
            }
        }
        
        public static string ttPKBarcode {
            get {
                return ResourceManager.GetString("ttPKBarcode", resourceCulture);
            }
        }
        
        public static string ttPKChangeQty {
            get {
                return ResourceManager.GetString("ttPKChangeQty", resourceCulture);
            }
        }
        
        public static string ttPKCharge {
            get {
                return ResourceManager.GetString("ttPKCharge", resourceCulture);
            }
        }
        
        public static string ttPKCheckClose {
            get {
                return ResourceManager.GetString("ttPKCheckClose", resourceCulture);
            }
        }
        
        public static string ttPKCheckOpen {
            get {
                return ResourceManager.GetString("ttPKCheckOpen", resourceCulture);
            }
        }
        
        public static string ttPKDelete {
            get {
                return ResourceManager.GetString("ttPKDelete", resourceCulture);
            }
        }
        
        public static string ttPKDown {
            get {
                return ResourceManager.GetString("ttPKDown", resourceCulture);
            }
        }
    }
}
