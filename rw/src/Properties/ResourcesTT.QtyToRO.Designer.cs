namespace rw.dll.Properties {
    public partial class ResourcesTT {
        
        public static string ttQtyFluidQty {
            get {
                return ResourceManager.GetString("ttQtyFluidQty", resourceCulture);
            }
        }
        
        public static string ttQtyOK {
            get {
                return ResourceManager.GetString("ttQtyOK", resourceCulture);
            }
        }
        
        public static string ttQtyPartClose {
            get {
                return ResourceManager.GetString("ttQtyPartClose", resourceCulture);
            }
        }
        
        public static string ttQtyPartQty {
            get {
                return ResourceManager.GetString("ttQtyPartQty", resourceCulture);
            }
        }
        
        public static string ttQtyTireClose {
            get {
                return ResourceManager.GetString("ttQtyTireClose", resourceCulture);
            }
        }
        
        public static string ttQtyTireQty {
            get {
                return ResourceManager.GetString("ttQtyTireQty", resourceCulture);
            }
        }
        
        public static string ttQuestionDelete {
            get {
                return ResourceManager.GetString("ttQuestionDelete", resourceCulture);
            }
        }
        
        public static string ttQuestionDown {
            get {
                return ResourceManager.GetString("ttQuestionDown", resourceCulture);
            }
        }
        
        public static string ttQuestionNew {
            get {
                return ResourceManager.GetString("ttQuestionNew", resourceCulture);
            }
        }
        
        public static string ttQuestionSave {
            get {
                return ResourceManager.GetString("ttQuestionSave", resourceCulture);
            }
        }
        
        public static string ttQuestionSelAllLoc {
            get {
                return ResourceManager.GetString("ttQuestionSelAllLoc", resourceCulture);
            }
        }
        
        public static string ttQuestionSelClose {
            get {
                return ResourceManager.GetString("ttQuestionSelClose", resourceCulture);
            }
        }
        
        public static string ttQuestionSelOpen {
            get {
                return ResourceManager.GetString("ttQuestionSelOpen", resourceCulture);
            }
        }
        
        public static string ttQuestionSelPrint {
            get {
                return ResourceManager.GetString("ttQuestionSelPrint", resourceCulture);
            }
        }
        
        public static string ttQuestionSelShowAll {
            get {
                return ResourceManager.GetString("ttQuestionSelShowAll", resourceCulture);
            }
        }
        
        public static string ttQuestionUp {
            get {
                return ResourceManager.GetString("ttQuestionUp", resourceCulture);
            }
        }
        
        public static string ttQuickEst {
            get {
                return ResourceManager.GetString("ttQuickEst", resourceCulture);
            }
        }
        
        public static string ttQuickEstBarcode {
            get {
                return ResourceManager.GetString("ttQuickEstBarcode", resourceCulture);
            }
        }
        
        public static string ttQuickEstCharge {
            get {
                return ResourceManager.GetString("ttQuickEstCharge", resourceCulture);
            }
        }
        
        public static string ttQuickEstClear {
            get {
                return ResourceManager.GetString("ttQuickEstClear", resourceCulture);
            }
        }
        
        public static string ttQuickEstClose {
            get {
                return ResourceManager.GetString("ttQuickEstClose", resourceCulture);
            }
        }
        
        public static string ttQuickEstDisc {
            get {
                return ResourceManager.GetString("ttQuickEstDisc", resourceCulture);
            }
        }
        
        public static string ttQuickEstDiscAmt {
            get {
                return ResourceManager.GetString("ttQuickEstDiscAmt", resourceCulture);
            }
        }
        
        public static string ttQuickEstDown {
            get {
                return ResourceManager.GetString("ttQuickEstDown", resourceCulture);
            }
        }
        
        public static string ttQuickEstELib {
            get {
                return ResourceManager.GetString("ttQuickEstELib", resourceCulture);
            }
        }
        
        public static string ttQuickEstEOrder {
            get {
                return ResourceManager.GetString("ttQuickEstEOrder", resourceCulture);
            }
        }
        
        public static string ttQuickEstFluid {
            get {
                return ResourceManager.GetString("ttQuickEstFluid", resourceCulture);
            }
        }
        
        public static string ttQuickEstFluidsR {
            get {
                return ResourceManager.GetString("ttQuickEstFluidsR", resourceCulture);
            }
        }
        
        public static string ttQuickEstHazWasteR {
            get {
                return ResourceManager.GetString("ttQuickEstHazWasteR", resourceCulture);
            }
        }
        
        public static string ttQuickEstLabor {
            get {
                return ResourceManager.GetString("ttQuickEstLabor", resourceCulture);
            }
        }
        
        public static string ttQuickEstLaborR {
            get {
                return ResourceManager.GetString("ttQuickEstLaborR", resourceCulture);
            }
        }
        
        public static string ttQuickEstLK {
            get {
                return ResourceManager.GetString("ttQuickEstLK", resourceCulture);
            }
        }
        
        public static string ttQuickEstMiscPartsR {
            get {
                return ResourceManager.GetString("ttQuickEstMiscPartsR", resourceCulture);
            }
        }
        
        public static string ttQuickEstMP {
            get {
                return ResourceManager.GetString("ttQuickEstMP", resourceCulture);
            }
        }
        
        public static string ttQuickEstNewLabor {
            get {
                return ResourceManager.GetString("ttQuickEstNewLabor", resourceCulture);
            }
        }
        
        public static string ttQuickEstNewPart {
            get {
                return ResourceManager.GetString("ttQuickEstNewPart", resourceCulture);
            }
        }
        
        public static string ttQuickEstOtherR {
            get {
                return ResourceManager.GetString("ttQuickEstOtherR", resourceCulture);
            }
        }
        
        public static string ttQuickEstPart {
            get {
                return ResourceManager.GetString("ttQuickEstPart", resourceCulture);
            }
        }
        
        public static string ttQuickEstPartsR {
            get {
                return ResourceManager.GetString("ttQuickEstPartsR", resourceCulture);
            }
        }
        
        public static string ttQuickEstPK {
            get {
                return ResourceManager.GetString("ttQuickEstPK", resourceCulture);
            }
        }
        
        public static string ttQuickEstPrint {
            get {
                return ResourceManager.GetString("ttQuickEstPrint", resourceCulture);
            }
        }
        
        public static string ttQuickEstProfits {
            get {
                return ResourceManager.GetString("ttQuickEstProfits", resourceCulture);
            }
        }
        
        public static string ttQuickEstQuickLabor {
            get {
                return ResourceManager.GetString("ttQuickEstQuickLabor", resourceCulture);
            }
        }
        
        public static string ttQuickEstRemove {
            get {
                return ResourceManager.GetString("ttQuickEstRemove", resourceCulture);
            }
        }
        
        public static string ttQuickEstStart {
            get {
                return ResourceManager.GetString("ttQuickEstStart", resourceCulture);
            }
        }
        
        public static string ttQuickEstSublet {
            get {
                return ResourceManager.GetString("ttQuickEstSublet", resourceCulture);
            }
        }
        
        public static string ttQuickEstSubletR {
            get {
                return ResourceManager.GetString("ttQuickEstSubletR", resourceCulture);
            }
        }
        
        public static string ttQuickEstSubtotal {
            get {
                return ResourceManager.GetString("ttQuickEstSubtotal", resourceCulture);
            }
        }
        
        public static string ttQuickEstTax {
            get {
                return ResourceManager.GetString("ttQuickEstTax", resourceCulture);
            }
        }
        
        public static string ttQuickEstTire {
            get {
                return ResourceManager.GetString("ttQuickEstTire", resourceCulture);
            }
        }
        
        public static string ttQuickEstTiresR {
            get {
                return ResourceManager.GetString("ttQuickEstTiresR", resourceCulture);
            }
        }
        
        public static string ttQuickEstTotal {
            get {
                return ResourceManager.GetString("ttQuickEstTotal", resourceCulture);
            }
        }
        
        public static string ttQuickEstUp {
            get {
                return ResourceManager.GetString("ttQuickEstUp", resourceCulture);
            }
        }
        
        public static string ttQuit {
            get {
                return ResourceManager.GetString("ttQuit", resourceCulture);
            }
        }
        
        public static string ttReminderAdv {
            get {
                return ResourceManager.GetString("ttReminderAdv", resourceCulture);
            }
        }
        
        public static string ttReminderAll {
            get {
                return ResourceManager.GetString("ttReminderAll", resourceCulture);
            }
        }
        
        public static string ttReminderClose {
            get {
                return ResourceManager.GetString("ttReminderClose", resourceCulture);
            }
        }
        
        public static string ttReminderEnd {
            get {
                return ResourceManager.GetString("ttReminderEnd", resourceCulture);
            }
        }
        
        public static string ttReminderOpen {
            get {
                return ResourceManager.GetString("ttReminderOpen", resourceCulture);
            }
        }
        
        public static string ttReminderPrint {
            get {
                return ResourceManager.GetString("ttReminderPrint", resourceCulture);
            }
        }
        
        public static string ttReminderRemove {
            get {
                return ResourceManager.GetString("ttReminderRemove", resourceCulture);
            }
        }
        
        public static string ttReminderStart {
            get {
                return ResourceManager.GetString("ttReminderStart", resourceCulture);
            }
        }
        
        public static string ttReportAdv {
            get {
                return ResourceManager.GetString("ttReportAdv", resourceCulture);
            }
        }
        
        public static string ttReportAllLoc {
            get {
                return ResourceManager.GetString("ttReportAllLoc", resourceCulture);
            }
        }
        
        public static string ttReportAllLocLink {
            get {
                return ResourceManager.GetString("ttReportAllLocLink", resourceCulture);
            }
        }
        
        public static string ttReportClose {
            get {
                return ResourceManager.GetString("ttReportClose", resourceCulture);
            }
        }
        
        public static string ttReportCreate {
            get {
                return ResourceManager.GetString("ttReportCreate", resourceCulture);
            }
        }
        
        public static string ttReportCustAdd {
            get {
                return ResourceManager.GetString("ttReportCustAdd", resourceCulture);
            }
        }
        
        public static string ttReportCustCity {
            get {
                return ResourceManager.GetString("ttReportCustCity", resourceCulture);
            }
        }
        
        public static string ttReportCustCo {
            get {
                return ResourceManager.GetString("ttReportCustCo", resourceCulture);
            }
        }
        
        public static string ttReportCustFirst {
            get {
                return ResourceManager.GetString("ttReportCustFirst", resourceCulture);
            }
        }
        
        public static string ttReportCustLast {
            get {
                return ResourceManager.GetString("ttReportCustLast", resourceCulture);
            }
        }
        
        public static string ttReportCustPhone {
            get {
                return ResourceManager.GetString("ttReportCustPhone", resourceCulture);
            }
        }
        
        public static string ttReportCustZip {
            get {
                return ResourceManager.GetString("ttReportCustZip", resourceCulture);
            }
        }
        
        public static string ttReportDRAR {
            get {
                return ResourceManager.GetString("ttReportDRAR", resourceCulture);
            }
        }
        
        public static string ttReportDRARMo {
            get {
                return ResourceManager.GetString("ttReportDRARMo", resourceCulture);
            }
        }
        
        public static string ttReportDRCashierList {
            get {
                return ResourceManager.GetString("ttReportDRCashierList", resourceCulture);
            }
        }
        
        public static string ttReportDRCashierListMo {
            get {
                return ResourceManager.GetString("ttReportDRCashierListMo", resourceCulture);
            }
        }
        
        public static string ttReportDRCollect {
            get {
                return ResourceManager.GetString("ttReportDRCollect", resourceCulture);
            }
        }
        
        public static string ttReportDRDaily {
            get {
                return ResourceManager.GetString("ttReportDRDaily", resourceCulture);
            }
        }
        
        public static string ttReportDRDate {
            get {
                return ResourceManager.GetString("ttReportDRDate", resourceCulture);
            }
        }
        
        public static string ttReportDRDrawer {
            get {
                return ResourceManager.GetString("ttReportDRDrawer", resourceCulture);
            }
        }
        
        public static string ttReportDRLabor {
            get {
                return ResourceManager.GetString("ttReportDRLabor", resourceCulture);
            }
        }
        
        public static string ttReportDRMonthly {
            get {
                return ResourceManager.GetString("ttReportDRMonthly", resourceCulture);
            }
        }
        
        public static string ttReportDRPrint {
            get {
                return ResourceManager.GetString("ttReportDRPrint", resourceCulture);
            }
        }
        
        public static string ttReportDRSales {
            get {
                return ResourceManager.GetString("ttReportDRSales", resourceCulture);
            }
        }
        
        public static string ttReportDRSalesMo {
            get {
                return ResourceManager.GetString("ttReportDRSalesMo", resourceCulture);
            }
        }
        
        public static string ttReportDRSave {
            get {
                return ResourceManager.GetString("ttReportDRSave", resourceCulture);
            }
        }
        
        public static string ttReportDRServWri {
            get {
                return ResourceManager.GetString("ttReportDRServWri", resourceCulture);
            }
        }
        
        public static string ttReportDRTechLabor {
            get {
                return ResourceManager.GetString("ttReportDRTechLabor", resourceCulture);
            }
        }
        
        public static string ttReportDRTechParts {
            get {
                return ResourceManager.GetString("ttReportDRTechParts", resourceCulture);
            }
        }
        
        public static string ttReportDRTechTire {
            get {
                return ResourceManager.GetString("ttReportDRTechTire", resourceCulture);
            }
        }
        
        public static string ttReportDRWIPMo {
            get {
                return ResourceManager.GetString("ttReportDRWIPMo", resourceCulture);
            }
        }
        
        public static string ttReportEmail {
            get {
                return ResourceManager.GetString("ttReportEmail", resourceCulture);
            }
        }
        
        public static string ttReportEmp {
            get {
                return ResourceManager.GetString("ttReportEmp", resourceCulture);
            }
        }
        
        public static string ttReportExport {
            get {
                return ResourceManager.GetString("ttReportExport", resourceCulture);
            }
        }
        
        public static string ttReportFluidLoc {
            get {
                return ResourceManager.GetString("ttReportFluidLoc", resourceCulture);
            }
        }
        
        public static string ttReportFluidMan {
            get {
                return ResourceManager.GetString("ttReportFluidMan", resourceCulture);
            }
        }
        
        public static string ttReportFluidTitle {
            get {
                return ResourceManager.GetString("ttReportFluidTitle", resourceCulture);
            }
        }
        
        public static string ttReportLabels {
            get {
                return ResourceManager.GetString("ttReportLabels", resourceCulture);
            }
        }
        
        public static string ttReportLaborTitle {
            get {
                return ResourceManager.GetString("ttReportLaborTitle", resourceCulture);
            }
        }
        
        public static string ttReportLSD {
            get {
                return ResourceManager.GetString("ttReportLSD", resourceCulture);
            }
        }
        
        public static string ttReportMarketTitle {
            get {
                return ResourceManager.GetString("ttReportMarketTitle", resourceCulture);
            }
        }
        
        public static string ttReportNSD {
            get {
                return ResourceManager.GetString("ttReportNSD", resourceCulture);
            }
        }
        
        public static string ttReportPartDesc {
            get {
                return ResourceManager.GetString("ttReportPartDesc", resourceCulture);
            }
        }
        
        public static string ttReportPartGroup {
            get {
                return ResourceManager.GetString("ttReportPartGroup", resourceCulture);
            }
        }
        
        public static string ttReportPartLoc {
            get {
                return ResourceManager.GetString("ttReportPartLoc", resourceCulture);
            }
        }
        
        public static string ttReportPartMan {
            get {
                return ResourceManager.GetString("ttReportPartMan", resourceCulture);
            }
        }
        
        public static string ttReportPartNo {
            get {
                return ResourceManager.GetString("ttReportPartNo", resourceCulture);
            }
        }
        
        public static string ttReportPreview {
            get {
                return ResourceManager.GetString("ttReportPreview", resourceCulture);
            }
        }
        
        public static string ttReportPrint {
            get {
                return ResourceManager.GetString("ttReportPrint", resourceCulture);
            }
        }
        
        public static string ttReportRecOnly {
            get {
                return ResourceManager.GetString("ttReportRecOnly", resourceCulture);
            }
        }
        
        public static string ttReports {
            get {
                return ResourceManager.GetString("ttReports", resourceCulture);
            }
        }
        
        public static string ttReportSelCrit {
            get {
                return ResourceManager.GetString("ttReportSelCrit", resourceCulture);
            }
        }
        
        public static string ttReportSelLoc {
            get {
                return ResourceManager.GetString("ttReportSelLoc", resourceCulture);
            }
        }
        
        public static string ttReportSelLocClear {
            get {
                return ResourceManager.GetString("ttReportSelLocClear", resourceCulture);
            }
        }
        
        public static string ttReportSelLocClose {
            get {
                return ResourceManager.GetString("ttReportSelLocClose", resourceCulture);
            }
        }
        
        public static string ttReportSelLocDistricts {
            get {
                return ResourceManager.GetString("ttReportSelLocDistricts", resourceCulture);
            }
        }
        
        public static string ttReportSelLocOK {
            get {
                return ResourceManager.GetString("ttReportSelLocOK", resourceCulture);
            }
        }
        
        public static string ttReportSelLocSelAll {
            get {
                return ResourceManager.GetString("ttReportSelLocSelAll", resourceCulture);
            }
        }
        
        public static string ttReportSelLocStores {
            get {
                return ResourceManager.GetString("ttReportSelLocStores", resourceCulture);
            }
        }
        
        public static string ttReportServRemEmail {
            get {
                return ResourceManager.GetString("ttReportServRemEmail", resourceCulture);
            }
        }
        
        public static string ttReportServWri {
            get {
                return ResourceManager.GetString("ttReportServWri", resourceCulture);
            }
        }
        
        public static string ttReportSetup {
            get {
                return ResourceManager.GetString("ttReportSetup", resourceCulture);
            }
        }
        
        public static string ttReportSRActInact {
            get {
                return ResourceManager.GetString("ttReportSRActInact", resourceCulture);
            }
        }
        
        public static string ttReportSRActive {
            get {
                return ResourceManager.GetString("ttReportSRActive", resourceCulture);
            }
        }
        
        public static string ttReportSRCust {
            get {
                return ResourceManager.GetString("ttReportSRCust", resourceCulture);
            }
        }
        
        public static string ttReportSRCustFleet {
            get {
                return ResourceManager.GetString("ttReportSRCustFleet", resourceCulture);
            }
        }
        
        public static string ttReportSRFleet {
            get {
                return ResourceManager.GetString("ttReportSRFleet", resourceCulture);
            }
        }
        
        public static string ttReportSRInactive {
            get {
                return ResourceManager.GetString("ttReportSRInactive", resourceCulture);
            }
        }
        
        public static string ttReportSRVehOnly {
            get {
                return ResourceManager.GetString("ttReportSRVehOnly", resourceCulture);
            }
        }
        
        public static string ttReportSupp {
            get {
                return ResourceManager.GetString("ttReportSupp", resourceCulture);
            }
        }
        
        public static string ttReportTech {
            get {
                return ResourceManager.GetString("ttReportTech", resourceCulture);
            }
        }
        
        public static string ttReportTechLabor {
            get {
                return ResourceManager.GetString("ttReportTechLabor", resourceCulture);
            }
        }
        
        public static string ttReportTechPart {
            get {
                return ResourceManager.GetString("ttReportTechPart", resourceCulture);
            }
        }
        
        public static string ttReportTechTire {
            get {
                return ResourceManager.GetString("ttReportTechTire", resourceCulture);
            }
        }
        
        public static string ttReportTireArtNo {
            get {
                return ResourceManager.GetString("ttReportTireArtNo", resourceCulture);
            }
        }
        
        public static string ttReportTireGroup {
            get {
                return ResourceManager.GetString("ttReportTireGroup", resourceCulture);
            }
        }
        
        public static string ttReportTireLoc {
            get {
                return ResourceManager.GetString("ttReportTireLoc", resourceCulture);
            }
        }
        
        public static string ttReportTireMan {
            get {
                return ResourceManager.GetString("ttReportTireMan", resourceCulture);
            }
        }
        
        public static string ttReportTireSize {
            get {
                return ResourceManager.GetString("ttReportTireSize", resourceCulture);
            }
        }
        
        public static string ttReportTireType {
            get {
                return ResourceManager.GetString("ttReportTireType", resourceCulture);
            }
        }
        
        public static string ttReportTotalEmail {
            get {
                return ResourceManager.GetString("ttReportTotalEmail", resourceCulture);
            }
        }
        
        public static string ttReportTotalPrint {
            get {
                return ResourceManager.GetString("ttReportTotalPrint", resourceCulture);
            }
        }
        
        public static string ttReportTracked {
            get {
                return ResourceManager.GetString("ttReportTracked", resourceCulture);
            }
        }
        
        public static string ttReportVehMake {
            get {
                return ResourceManager.GetString("ttReportVehMake", resourceCulture);
            }
        }
        
        public static string ttReportVehModel {
            get {
                return ResourceManager.GetString("ttReportVehModel", resourceCulture);
            }
        }
        
        public static string ttReportVehYear {
            get {
                return ResourceManager.GetString("ttReportVehYear", resourceCulture);
            }
        }
        
        public static string ttReprintClose {
            get {
                return ResourceManager.GetString("ttReprintClose", resourceCulture);
            }
        }
        
        public static string ttReprintCT {
            get {
                return ResourceManager.GetString("ttReprintCT", resourceCulture);
            }
        }
        
        public static string ttReprintCust {
            get {
                return ResourceManager.GetString("ttReprintCust", resourceCulture);
            }
        }
        
        public static string ttReprintEst {
            get {
                return ResourceManager.GetString("ttReprintEst", resourceCulture);
            }
        }
        
        public static string ttReprintNo {
            get {
                return ResourceManager.GetString("ttReprintNo", resourceCulture);
            }
        }
        
        public static string ttReprintPrint {
            get {
                return ResourceManager.GetString("ttReprintPrint", resourceCulture);
            }
        }
        
        public static string ttReprintRO {
            get {
                return ResourceManager.GetString("ttReprintRO", resourceCulture);
            }
        }
        
        public static string ttReprintView {
            get {
                return ResourceManager.GetString("ttReprintView", resourceCulture);
            }
        }
        
        public static string ttReset {
            get {
                return ResourceManager.GetString("ttReset", resourceCulture);
            }
        }
        
        public static string ttReturn {
            get {
                return ResourceManager.GetString("ttReturn", resourceCulture);
            }
        }
        
        public static string ttReturnClose {
            get {
                return ResourceManager.GetString("ttReturnClose", resourceCulture);
            }
        }
        
        public static string ttReturnEmp {
            get {
                return ResourceManager.GetString("ttReturnEmp", resourceCulture);
            }
        }
        
        public static string ttReturnInv {
            get {
                return ResourceManager.GetString("ttReturnInv", resourceCulture);
            }
        }
        
        public static string ttReturnQty {
            get {
                return ResourceManager.GetString("ttReturnQty", resourceCulture);
            }
        }
        
        public static string ttReturnReason {
            get {
                return ResourceManager.GetString("ttReturnReason", resourceCulture);
            }
        }
        
        public static string ttReturnStocked {
            get {
                return ResourceManager.GetString("ttReturnStocked", resourceCulture);
            }
        }
        
        public static string ttReturnSupp {
            get {
                return ResourceManager.GetString("ttReturnSupp", resourceCulture);
            }
        }
        
        public static string ttRevAdd {
            get {
                return ResourceManager.GetString("ttRevAdd", resourceCulture);
            }
        }
        
        public static string ttRevAddFluids {
            get {
                return ResourceManager.GetString("ttRevAddFluids", resourceCulture);
            }
        }
        
        public static string ttRevAddition {
            get {
                return ResourceManager.GetString("ttRevAddition", resourceCulture);
            }
        }
        
        public static string ttRevAddLabor {
            get {
                return ResourceManager.GetString("ttRevAddLabor", resourceCulture);
            }
        }
        
        public static string ttRevAddMiscPart {
            get {
                return ResourceManager.GetString("ttRevAddMiscPart", resourceCulture);
            }
        }
        
        public static string ttRevAddNewLabor {
            get {
                return ResourceManager.GetString("ttRevAddNewLabor", resourceCulture);
            }
        }
        
        public static string ttRevAddNewPart {
            get {
                return ResourceManager.GetString("ttRevAddNewPart", resourceCulture);
            }
        }
        
        public static string ttRevAddParts {
            get {
                return ResourceManager.GetString("ttRevAddParts", resourceCulture);
            }
        }
        
        public static string ttRevAddSublet {
            get {
                return ResourceManager.GetString("ttRevAddSublet", resourceCulture);
            }
        }
        
        public static string ttRevAddTires {
            get {
                return ResourceManager.GetString("ttRevAddTires", resourceCulture);
            }
        }
        
        public static string ttRevBarcode {
            get {
                return ResourceManager.GetString("ttRevBarcode", resourceCulture);
            }
        }
        
        public static string ttRevCharge {
            get {
                return ResourceManager.GetString("ttRevCharge", resourceCulture);
            }
        }
        
        public static string ttRevChargeLines {
            get {
                return ResourceManager.GetString("ttRevChargeLines", resourceCulture);
            }
        }
        
        public static string ttRevClose {
            get {
                return ResourceManager.GetString("ttRevClose", resourceCulture);
            }
        }
        
        public static string ttRevContact {
            get {
                return ResourceManager.GetString("ttRevContact", resourceCulture);
            }
        }
        
        public static string ttRevCurrrent {
            get {
                return ResourceManager.GetString("ttRevCurrrent", resourceCulture);
            }
        }
        
        public static string ttRevDate {
            get {
                return ResourceManager.GetString("ttRevDate", resourceCulture);
            }
        }
        
        public static string ttRevDown {
            get {
                return ResourceManager.GetString("ttRevDown", resourceCulture);
            }
        }
        
        public static string ttRevELibrary {
            get {
                return ResourceManager.GetString("ttRevELibrary", resourceCulture);
            }
        }
        
        public static string ttRevEmail {
            get {
                return ResourceManager.GetString("ttRevEmail", resourceCulture);
            }
        }
        
        public static string ttRevEmp {
            get {
                return ResourceManager.GetString("ttRevEmp", resourceCulture);
            }
        }
        
        public static string ttRevEOrder {
            get {
                return ResourceManager.GetString("ttRevEOrder", resourceCulture);
            }
        }
        
        public static string ttRevEstRev {
            get {
                return ResourceManager.GetString("ttRevEstRev", resourceCulture);
            }
        }
        
        public static string ttRevFluids {
            get {
                return ResourceManager.GetString("ttRevFluids", resourceCulture);
            }
        }
        
        public static string ttRevHazWaste {
            get {
                return ResourceManager.GetString("ttRevHazWaste", resourceCulture);
            }
        }
        
        public static string ttRevLabor {
            get {
                return ResourceManager.GetString("ttRevLabor", resourceCulture);
            }
        }
        
        public static string ttRevLaborKit {
            get {
                return ResourceManager.GetString("ttRevLaborKit", resourceCulture);
            }
        }
        
        public static string ttRevMethod {
            get {
                return ResourceManager.GetString("ttRevMethod", resourceCulture);
            }
        }
        
        public static string ttRevMiscParts {
            get {
                return ResourceManager.GetString("ttRevMiscParts", resourceCulture);
            }
        }
        
        public static string ttRevNewTotalRec {
            get {
                return ResourceManager.GetString("ttRevNewTotalRec", resourceCulture);
            }
        }
        
        public static string ttRevNewTotalRev {
            get {
                return ResourceManager.GetString("ttRevNewTotalRev", resourceCulture);
            }
        }
        
        public static string ttRevNext {
            get {
                return ResourceManager.GetString("ttRevNext", resourceCulture);
            }
        }
        
        public static string ttRevOrigEst {
            get {
                return ResourceManager.GetString("ttRevOrigEst", resourceCulture);
            }
        }
        
        public static string ttRevOther {
            get {
                return ResourceManager.GetString("ttRevOther", resourceCulture);
            }
        }
        
        public static string ttRevPartKit {
            get {
                return ResourceManager.GetString("ttRevPartKit", resourceCulture);
            }
        }
        
        public static string ttRevParts {
            get {
                return ResourceManager.GetString("ttRevParts", resourceCulture);
            }
        }
        
        public static string ttRevPhone {
            get {
                return ResourceManager.GetString("ttRevPhone", resourceCulture);
            }
        }
        
        public static string ttRevPrev {
            get {
                return ResourceManager.GetString("ttRevPrev", resourceCulture);
            }
        }
        
        public static string ttRevPrevDOllar {
            get {
                return ResourceManager.GetString("ttRevPrevDOllar", resourceCulture);
            }
        }
        
        public static string ttRevPrint {
            get {
                return ResourceManager.GetString("ttRevPrint", resourceCulture);
            }
        }
        
        public static string ttRevProfits {
            get {
                return ResourceManager.GetString("ttRevProfits", resourceCulture);
            }
        }
        
        public static string ttRevQuickLabor {
            get {
                return ResourceManager.GetString("ttRevQuickLabor", resourceCulture);
            }
        }
        
        public static string ttRevReason {
            get {
                return ResourceManager.GetString("ttRevReason", resourceCulture);
            }
        }
        
        public static string ttRevRecommend {
            get {
                return ResourceManager.GetString("ttRevRecommend", resourceCulture);
            }
        }
        
        public static string ttRevRemove {
            get {
                return ResourceManager.GetString("ttRevRemove", resourceCulture);
            }
        }
        
        public static string ttRevSave {
            get {
                return ResourceManager.GetString("ttRevSave", resourceCulture);
            }
        }
        
        public static string ttRevSig {
            get {
                return ResourceManager.GetString("ttRevSig", resourceCulture);
            }
        }
        
        public static string ttRevSublet {
            get {
                return ResourceManager.GetString("ttRevSublet", resourceCulture);
            }
        }
        
        public static string ttRevSubtotal {
            get {
                return ResourceManager.GetString("ttRevSubtotal", resourceCulture);
            }
        }
        
        public static string ttRevTax {
            get {
                return ResourceManager.GetString("ttRevTax", resourceCulture);
            }
        }
        
        public static string ttRevTime {
            get {
                return ResourceManager.GetString("ttRevTime", resourceCulture);
            }
        }
        
        public static string ttRevTires {
            get {
                return ResourceManager.GetString("ttRevTires", resourceCulture);
            }
        }
        
        public static string ttRevTotal {
            get {
                return ResourceManager.GetString("ttRevTotal", resourceCulture);
            }
        }
        
        public static string ttRevTotalDet {
            get {
                return ResourceManager.GetString("ttRevTotalDet", resourceCulture);
            }
        }
        
        public static string ttRevTx {
            get {
                return ResourceManager.GetString("ttRevTx", resourceCulture);
            }
        }
        
        public static string ttRevTxClose {
            get {
                return ResourceManager.GetString("ttRevTxClose", resourceCulture);
            }
        }
        
        public static string ttRevTxNew {
            get {
                return ResourceManager.GetString("ttRevTxNew", resourceCulture);
            }
        }
        
        public static string ttRevUp {
            get {
                return ResourceManager.GetString("ttRevUp", resourceCulture);
            }
        }
        
        public static string ttROAddRev {
            get {
                return ResourceManager.GetString("ttROAddRev", resourceCulture);
            }
        }
        
        public static string ttROAddRevInfo {
            get {
                return ResourceManager.GetString("ttROAddRevInfo", resourceCulture);
            }
        }
        
        public static string ttROChargeRev {
            get {
                return ResourceManager.GetString("ttROChargeRev", resourceCulture);
            }
        }
        
        public static string ttROClose {
            get {
                return ResourceManager.GetString("ttROClose", resourceCulture);
            }
        }
        
        public static string ttROComeback {
            get {
                return ResourceManager.GetString("ttROComeback", resourceCulture);
            }
        }
        
        public static string ttROComebackInfo {
            get {
                return ResourceManager.GetString("ttROComebackInfo", resourceCulture);
            }
        }
        
        public static string ttROComments {
            get {
                return ResourceManager.GetString("ttROComments", resourceCulture);
            }
        }
        
        public static string ttROCone {
            get {
                return ResourceManager.GetString("ttROCone", resourceCulture);
            }
        }
        
        public static string ttROCurrent {
            get {
                return ResourceManager.GetString("ttROCurrent", resourceCulture);
            }
        }
        
        public static string ttROCurTotal {
            get {
                return ResourceManager.GetString("ttROCurTotal", resourceCulture);
            }
        }
        
        public static string ttROCustRef {
            get {
                return ResourceManager.GetString("ttROCustRef", resourceCulture);
            }
        }
        
        public static string ttROCustWait {
            get {
                return ResourceManager.GetString("ttROCustWait", resourceCulture);
            }
        }
        
        public static string ttRODateDue {
            get {
                return ResourceManager.GetString("ttRODateDue", resourceCulture);
            }
        }
        
        public static string ttRODateIn {
            get {
                return ResourceManager.GetString("ttRODateIn", resourceCulture);
            }
        }
        
        public static string ttRODateOut {
            get {
                return ResourceManager.GetString("ttRODateOut", resourceCulture);
            }
        }
        
        public static string ttRODefTech {
            get {
                return ResourceManager.GetString("ttRODefTech", resourceCulture);
            }
        }
    }
}
