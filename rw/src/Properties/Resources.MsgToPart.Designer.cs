namespace rw.dll.Properties {
    public partial class Resources {
        
        public static string msgNoExportData {
            get {
                return ResourceManager.GetString("msgNoExportData", resourceCulture);
            }
        }
        
        public static string msgNoExportDataCap {
            get {
                return ResourceManager.GetString("msgNoExportDataCap", resourceCulture);
            }
        }
        
        public static string msgNoExportInv {
            get {
                return ResourceManager.GetString("msgNoExportInv", resourceCulture);
            }
        }
        
        public static string msgNoExportSuppPay {
            get {
                return ResourceManager.GetString("msgNoExportSuppPay", resourceCulture);
            }
        }
        
        public static string msgNoNewToStocked {
            get {
                return ResourceManager.GetString("msgNoNewToStocked", resourceCulture);
            }
        }
        
        public static string msgNoStockedToNew {
            get {
                return ResourceManager.GetString("msgNoStockedToNew", resourceCulture);
            }
        }
        
        public static string msgPrintCost {
            get {
                return ResourceManager.GetString("msgPrintCost", resourceCulture);
            }
        }
        
        public static string msgPrintCostCap {
            get {
                return ResourceManager.GetString("msgPrintCostCap", resourceCulture);
            }
        }
        
        public static string msgPrintCostMU {
            get {
                return ResourceManager.GetString("msgPrintCostMU", resourceCulture);
            }
        }
        
        public static string msgPrintCostMU1 {
            get {
                return ResourceManager.GetString("msgPrintCostMU1", resourceCulture);
            }
        }
        
        public static string msgPrintCostMUCap {
            get {
                return ResourceManager.GetString("msgPrintCostMUCap", resourceCulture);
            }
        }
        
        public static string msgPrintDesc {
            get {
                return ResourceManager.GetString("msgPrintDesc", resourceCulture);
            }
        }
        
        public static string msgPrintDescCap {
            get {
                return ResourceManager.GetString("msgPrintDescCap", resourceCulture);
            }
        }
        
        public static string msgPrintDet {
            get {
                return ResourceManager.GetString("msgPrintDet", resourceCulture);
            }
        }
        
        public static string msgPrintDetCap {
            get {
                return ResourceManager.GetString("msgPrintDetCap", resourceCulture);
            }
        }
        
        public static string msgPrintSuppInv {
            get {
                return ResourceManager.GetString("msgPrintSuppInv", resourceCulture);
            }
        }
        
        public static string msgPrintSuppInvCap {
            get {
                return ResourceManager.GetString("msgPrintSuppInvCap", resourceCulture);
            }
        }
        
        public static string msgPromptEstPricing {
            get {
                return ResourceManager.GetString("msgPromptEstPricing", resourceCulture);
            }
        }
        
        public static string msgPromptEstPricingCap {
            get {
                return ResourceManager.GetString("msgPromptEstPricingCap", resourceCulture);
            }
        }
        
        public static string msgPromptMarket {
            get {
                return ResourceManager.GetString("msgPromptMarket", resourceCulture);
            }
        }
        
        public static string msgPromptMarketCap {
            get {
                return ResourceManager.GetString("msgPromptMarketCap", resourceCulture);
            }
        }
        
        public static string msgPromptRevisions {
            get {
                return ResourceManager.GetString("msgPromptRevisions", resourceCulture);
            }
        }
        
        public static string msgPromptRevisionsCap {
            get {
                return ResourceManager.GetString("msgPromptRevisionsCap", resourceCulture);
            }
        }
        
        public static string msgQOHNotZero {
            get {
                return ResourceManager.GetString("msgQOHNotZero", resourceCulture);
            }
        }
        
        public static string msgQtyNotZeroLess {
            get {
                return ResourceManager.GetString("msgQtyNotZeroLess", resourceCulture);
            }
        }
        
        public static string msgQuickBooksClosed {
            get {
                return ResourceManager.GetString("msgQuickBooksClosed", resourceCulture);
            }
        }
        
        public static string msgQuickBooksClosedCap {
            get {
                return ResourceManager.GetString("msgQuickBooksClosedCap", resourceCulture);
            }
        }
        
        public static string msgQuickBooksDenied {
            get {
                return ResourceManager.GetString("msgQuickBooksDenied", resourceCulture);
            }
        }
        
        public static string msgQuickBooksDeniedCap {
            get {
                return ResourceManager.GetString("msgQuickBooksDeniedCap", resourceCulture);
            }
        }
        
        public static string msgQuickBooksNoAuth {
            get {
                return ResourceManager.GetString("msgQuickBooksNoAuth", resourceCulture);
            }
        }
        
        public static string msgRemove {
            get {
                return ResourceManager.GetString("msgRemove", resourceCulture);
            }
        }
        
        public static string msgRemoveCap {
            get {
                return ResourceManager.GetString("msgRemoveCap", resourceCulture);
            }
        }
        
        public static string msgRemoveSuccess {
            get {
                return ResourceManager.GetString("msgRemoveSuccess", resourceCulture);
            }
        }
        
        public static string msgReqFirst {
            get {
                return ResourceManager.GetString("msgReqFirst", resourceCulture);
            }
        }
        
        public static string msgReqLast {
            get {
                return ResourceManager.GetString("msgReqLast", resourceCulture);
            }
        }
        
        public static string msgReqSubletSupp {
            get {
                return ResourceManager.GetString("msgReqSubletSupp", resourceCulture);
            }
        }
        
        public static string msgReqSubletSuppCap {
            get {
                return ResourceManager.GetString("msgReqSubletSuppCap", resourceCulture);
            }
        }
        
        public static string msgReqSupp {
            get {
                return ResourceManager.GetString("msgReqSupp", resourceCulture);
            }
        }
        
        public static string msgReqSuppCap {
            get {
                return ResourceManager.GetString("msgReqSuppCap", resourceCulture);
            }
        }
        
        public static string msgRestartReq {
            get {
                return ResourceManager.GetString("msgRestartReq", resourceCulture);
            }
        }
        
        public static string msgRestartReqCap {
            get {
                return ResourceManager.GetString("msgRestartReqCap", resourceCulture);
            }
        }
        
        public static string msgRetToInv1 {
            get {
                return ResourceManager.GetString("msgRetToInv1", resourceCulture);
            }
        }
        
        public static string msgRetToInv2 {
            get {
                return ResourceManager.GetString("msgRetToInv2", resourceCulture);
            }
        }
        
        public static string msgRetToInvCap {
            get {
                return ResourceManager.GetString("msgRetToInvCap", resourceCulture);
            }
        }
        
        public static string msgROExists1 {
            get {
                return ResourceManager.GetString("msgROExists1", resourceCulture);
            }
        }
        
        public static string msgROExists2 {
            get {
                return ResourceManager.GetString("msgROExists2", resourceCulture);
            }
        }
        
        public static string msgROExistsCap {
            get {
                return ResourceManager.GetString("msgROExistsCap", resourceCulture);
            }
        }
        
        public static string msgSave {
            get {
                return ResourceManager.GetString("msgSave", resourceCulture);
            }
        }
        
        public static string msgSaveCap {
            get {
                return ResourceManager.GetString("msgSaveCap", resourceCulture);
            }
        }
        
        public static string msgSecDel {
            get {
                return ResourceManager.GetString("msgSecDel", resourceCulture);
            }
        }
        
        public static string msgSecResetCap {
            get {
                return ResourceManager.GetString("msgSecResetCap", resourceCulture);
            }
        }
        
        public static string msgServRemAppt {
            get {
                return ResourceManager.GetString("msgServRemAppt", resourceCulture);
            }
        }
        
        public static string msgTireOnRO1 {
            get {
                return ResourceManager.GetString("msgTireOnRO1", resourceCulture);
            }
        }
        
        public static string msgTireOnRO2 {
            get {
                return ResourceManager.GetString("msgTireOnRO2", resourceCulture);
            }
        }
        
        public static string msgTireOnROCap {
            get {
                return ResourceManager.GetString("msgTireOnROCap", resourceCulture);
            }
        }
        
        public static string msgTransVoidedSuccess {
            get {
                return ResourceManager.GetString("msgTransVoidedSuccess", resourceCulture);
            }
        }
        
        public static string msgUnComplete {
            get {
                return ResourceManager.GetString("msgUnComplete", resourceCulture);
            }
        }
        
        public static string msgUnfinish {
            get {
                return ResourceManager.GetString("msgUnfinish", resourceCulture);
            }
        }
        
        public static string msgUnfinishCap {
            get {
                return ResourceManager.GetString("msgUnfinishCap", resourceCulture);
            }
        }
        
        public static string msgVoidCap {
            get {
                return ResourceManager.GetString("msgVoidCap", resourceCulture);
            }
        }
        
        public static string msgVoidTrans {
            get {
                return ResourceManager.GetString("msgVoidTrans", resourceCulture);
            }
        }
        
        public static string msgVoidTransCap {
            get {
                return ResourceManager.GetString("msgVoidTransCap", resourceCulture);
            }
        }
        
        public static string myCarFaxCap {
            get {
                return ResourceManager.GetString("myCarFaxCap", resourceCulture);
            }
        }
        
        public static string myCarFaxEmailReq {
            get {
                return ResourceManager.GetString("myCarFaxEmailReq", resourceCulture);
            }
        }
        
        public static string myCarFaxError {
            get {
                return ResourceManager.GetString("myCarFaxError", resourceCulture);
            }
        }
        
        public static string myCarFaxSuccess {
            get {
                return ResourceManager.GetString("myCarFaxSuccess", resourceCulture);
            }
        }
        
        public static string myCarFaxUser {
            get {
                return ResourceManager.GetString("myCarFaxUser", resourceCulture);
            }
        }
        
        public static string myCarFaxVINReq {
            get {
                return ResourceManager.GetString("myCarFaxVINReq", resourceCulture);
            }
        }
        
        public static string napaChargeSuccess {
            get {
                return ResourceManager.GetString("napaChargeSuccess", resourceCulture);
            }
        }
        
        public static string napaError {
            get {
                return ResourceManager.GetString("napaError", resourceCulture);
            }
        }
        
        public static string napaHP {
            get {
                return ResourceManager.GetString("napaHP", resourceCulture);
            }
        }
        
        public static string napaOrderSuccess {
            get {
                return ResourceManager.GetString("napaOrderSuccess", resourceCulture);
            }
        }
        
        public static string noRangeCT {
            get {
                return ResourceManager.GetString("noRangeCT", resourceCulture);
            }
        }
        
        public static string noRangeEst {
            get {
                return ResourceManager.GetString("noRangeEst", resourceCulture);
            }
        }
        
        public static string noRangeHP {
            get {
                return ResourceManager.GetString("noRangeHP", resourceCulture);
            }
        }
        
        public static string noRangeRO {
            get {
                return ResourceManager.GetString("noRangeRO", resourceCulture);
            }
        }
        
        public static string oilSSSavedSuccess {
            get {
                return ResourceManager.GetString("oilSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string oilStickerbrother27P {
            get {
                return ResourceManager.GetString("oilStickerbrother27P", resourceCulture);
            }
        }
        
        public static string oilStickerRaw {
            get {
                return ResourceManager.GetString("oilStickerRaw", resourceCulture);
            }
        }
        
        public static string openLiveSupport {
            get {
                return ResourceManager.GetString("openLiveSupport", resourceCulture);
            }
        }
        
        public static string optAllLoc {
            get {
                return ResourceManager.GetString("optAllLoc", resourceCulture);
            }
        }
        
        public static string optPrintPartReturn {
            get {
                return ResourceManager.GetString("optPrintPartReturn", resourceCulture);
            }
        }
        
        public static string optSSSavedSuccess {
            get {
                return ResourceManager.GetString("optSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string orderChangeSupp {
            get {
                return ResourceManager.GetString("orderChangeSupp", resourceCulture);
            }
        }
        
        public static string orderChangeSuppCap {
            get {
                return ResourceManager.GetString("orderChangeSuppCap", resourceCulture);
            }
        }
        
        public static string orderCoreC {
            get {
                return ResourceManager.GetString("orderCoreC", resourceCulture);
            }
        }
        
        public static string orderCostC {
            get {
                return ResourceManager.GetString("orderCostC", resourceCulture);
            }
        }
        
        public static string orderCustQty {
            get {
                return ResourceManager.GetString("orderCustQty", resourceCulture);
            }
        }
        
        public static string orderDeleteItem {
            get {
                return ResourceManager.GetString("orderDeleteItem", resourceCulture);
            }
        }
        
        public static string orderDeleteSuccess {
            get {
                return ResourceManager.GetString("orderDeleteSuccess", resourceCulture);
            }
        }
        
        public static string orderDescC {
            get {
                return ResourceManager.GetString("orderDescC", resourceCulture);
            }
        }
        
        public static string orderDescSize {
            get {
                return ResourceManager.GetString("orderDescSize", resourceCulture);
            }
        }
        
        public static string orderDupOrder {
            get {
                return ResourceManager.GetString("orderDupOrder", resourceCulture);
            }
        }
        
        public static string orderDupOrderCap {
            get {
                return ResourceManager.GetString("orderDupOrderCap", resourceCulture);
            }
        }
        
        public static string orderEditHP {
            get {
                return ResourceManager.GetString("orderEditHP", resourceCulture);
            }
        }
        
        public static string orderFluidsSecNoAccess {
            get {
                return ResourceManager.GetString("orderFluidsSecNoAccess", resourceCulture);
            }
        }
        
        public static string orderFluidSSSuccess {
            get {
                return ResourceManager.GetString("orderFluidSSSuccess", resourceCulture);
            }
        }
        
        public static string orderFluidSSSuccessAdd {
            get {
                return ResourceManager.GetString("orderFluidSSSuccessAdd", resourceCulture);
            }
        }
        
        public static string orderFluidSSSuccessUpdate {
            get {
                return ResourceManager.GetString("orderFluidSSSuccessUpdate", resourceCulture);
            }
        }
        
        public static string orderHP {
            get {
                return ResourceManager.GetString("orderHP", resourceCulture);
            }
        }
        
        public static string orderItemsOn {
            get {
                return ResourceManager.GetString("orderItemsOn", resourceCulture);
            }
        }
        
        public static string orderItemsOnOrder {
            get {
                return ResourceManager.GetString("orderItemsOnOrder", resourceCulture);
            }
        }
        
        public static string orderItemsRec {
            get {
                return ResourceManager.GetString("orderItemsRec", resourceCulture);
            }
        }
        
        public static string orderItemsRet {
            get {
                return ResourceManager.GetString("orderItemsRet", resourceCulture);
            }
        }
        
        public static string orderMfgC {
            get {
                return ResourceManager.GetString("orderMfgC", resourceCulture);
            }
        }
        
        public static string orderMsgTheFluid {
            get {
                return ResourceManager.GetString("orderMsgTheFluid", resourceCulture);
            }
        }
        
        public static string orderMsgThePart {
            get {
                return ResourceManager.GetString("orderMsgThePart", resourceCulture);
            }
        }
        
        public static string orderMsgTheTire {
            get {
                return ResourceManager.GetString("orderMsgTheTire", resourceCulture);
            }
        }
        
        public static string orderNoItemsRec {
            get {
                return ResourceManager.GetString("orderNoItemsRec", resourceCulture);
            }
        }
        
        public static string orderNoItemsRet {
            get {
                return ResourceManager.GetString("orderNoItemsRet", resourceCulture);
            }
        }
        
        public static string orderNoVehSelected {
            get {
                return ResourceManager.GetString("orderNoVehSelected", resourceCulture);
            }
        }
        
        public static string orderNoVehSelectedCap {
            get {
                return ResourceManager.GetString("orderNoVehSelectedCap", resourceCulture);
            }
        }
        
        public static string orderPartNoC {
            get {
                return ResourceManager.GetString("orderPartNoC", resourceCulture);
            }
        }
        
        public static string orderPartsSecNoAccess {
            get {
                return ResourceManager.GetString("orderPartsSecNoAccess", resourceCulture);
            }
        }
        
        public static string orderPartsSSSuccess {
            get {
                return ResourceManager.GetString("orderPartsSSSuccess", resourceCulture);
            }
        }
        
        public static string orderPartSSSuccess {
            get {
                return ResourceManager.GetString("orderPartSSSuccess", resourceCulture);
            }
        }
        
        public static string orderPartSSSuccessAdd {
            get {
                return ResourceManager.GetString("orderPartSSSuccessAdd", resourceCulture);
            }
        }
        
        public static string orderPartSSSuccessUpdate {
            get {
                return ResourceManager.GetString("orderPartSSSuccessUpdate", resourceCulture);
            }
        }
        
        public static string orderPOExists {
            get {
                return ResourceManager.GetString("orderPOExists", resourceCulture);
            }
        }
        
        public static string orderPOExistsCap {
            get {
                return ResourceManager.GetString("orderPOExistsCap", resourceCulture);
            }
        }
        
        public static string orderQtyFilledC {
            get {
                return ResourceManager.GetString("orderQtyFilledC", resourceCulture);
            }
        }
        
        public static string orderQtyOrderedC {
            get {
                return ResourceManager.GetString("orderQtyOrderedC", resourceCulture);
            }
        }
        
        public static string orderQtyRec {
            get {
                return ResourceManager.GetString("orderQtyRec", resourceCulture);
            }
        }
        
        public static string orderQtyRet {
            get {
                return ResourceManager.GetString("orderQtyRet", resourceCulture);
            }
        }
        
        public static string orderReceived {
            get {
                return ResourceManager.GetString("orderReceived", resourceCulture);
            }
        }
        
        public static string orderRecHP {
            get {
                return ResourceManager.GetString("orderRecHP", resourceCulture);
            }
        }
        
        public static string orderRetEditHP {
            get {
                return ResourceManager.GetString("orderRetEditHP", resourceCulture);
            }
        }
        
        public static string orderRetHP {
            get {
                return ResourceManager.GetString("orderRetHP", resourceCulture);
            }
        }
        
        public static string orderReturned {
            get {
                return ResourceManager.GetString("orderReturned", resourceCulture);
            }
        }
        
        public static string ordersCreditHP {
            get {
                return ResourceManager.GetString("ordersCreditHP", resourceCulture);
            }
        }
        
        public static string ordersDeleteSuccess {
            get {
                return ResourceManager.GetString("ordersDeleteSuccess", resourceCulture);
            }
        }
        
        public static string orderSecDel {
            get {
                return ResourceManager.GetString("orderSecDel", resourceCulture);
            }
        }
        
        public static string ordersInvHP {
            get {
                return ResourceManager.GetString("ordersInvHP", resourceCulture);
            }
        }
        
        public static string ordersPOHP {
            get {
                return ResourceManager.GetString("ordersPOHP", resourceCulture);
            }
        }
        
        public static string ordersRecTotalCS {
            get {
                return ResourceManager.GetString("ordersRecTotalCS", resourceCulture);
            }
        }
        
        public static string ordersRetTotalCS {
            get {
                return ResourceManager.GetString("ordersRetTotalCS", resourceCulture);
            }
        }
        
        public static string ordersSecNoAccess {
            get {
                return ResourceManager.GetString("ordersSecNoAccess", resourceCulture);
            }
        }
        
        public static string orderSSSavedSuccess {
            get {
                return ResourceManager.GetString("orderSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string orderStkQty {
            get {
                return ResourceManager.GetString("orderStkQty", resourceCulture);
            }
        }
        
        public static string orderStockHP {
            get {
                return ResourceManager.GetString("orderStockHP", resourceCulture);
            }
        }
        
        public static string ordersTotalCS {
            get {
                return ResourceManager.GetString("ordersTotalCS", resourceCulture);
            }
        }
        
        public static string orderSubletSSSuccess {
            get {
                return ResourceManager.GetString("orderSubletSSSuccess", resourceCulture);
            }
        }
        
        public static string orderSubletSSSuccessUpdate {
            get {
                return ResourceManager.GetString("orderSubletSSSuccessUpdate", resourceCulture);
            }
        }
        
        public static string orderTiresSecNoAccess {
            get {
                return ResourceManager.GetString("orderTiresSecNoAccess", resourceCulture);
            }
        }
        
        public static string orderTireSSSuccess {
            get {
                return ResourceManager.GetString("orderTireSSSuccess", resourceCulture);
            }
        }
        
        public static string orderTireSSSuccessAdd {
            get {
                return ResourceManager.GetString("orderTireSSSuccessAdd", resourceCulture);
            }
        }
        
        public static string orderTireSSSuccessUpdate {
            get {
                return ResourceManager.GetString("orderTireSSSuccessUpdate", resourceCulture);
            }
        }
        
        public static string orderToSavedEstSec {
            get {
                return ResourceManager.GetString("orderToSavedEstSec", resourceCulture);
            }
        }
        
        public static string otherLocHP {
            get {
                return ResourceManager.GetString("otherLocHP", resourceCulture);
            }
        }
        
        public static string PaperlessDate {
            get {
                return ResourceManager.GetString("PaperlessDate", resourceCulture);
            }
        }
        
        public static string PaperlessHP {
            get {
                return ResourceManager.GetString("PaperlessHP", resourceCulture);
            }
        }
        
        public static string paperlessNoEst {
            get {
                return ResourceManager.GetString("paperlessNoEst", resourceCulture);
            }
        }
        
        public static string paperlessNoEstCap {
            get {
                return ResourceManager.GetString("paperlessNoEstCap", resourceCulture);
            }
        }
        
        public static string paperlessSecNoAccess {
            get {
                return ResourceManager.GetString("paperlessSecNoAccess", resourceCulture);
            }
        }
        
        public static string PaperlessTotalCS {
            get {
                return ResourceManager.GetString("PaperlessTotalCS", resourceCulture);
            }
        }
        
        public static string paperlessWriting {
            get {
                return ResourceManager.GetString("paperlessWriting", resourceCulture);
            }
        }
        
        public static string partAttachPartToPartKit {
            get {
                return ResourceManager.GetString("partAttachPartToPartKit", resourceCulture);
            }
        }
        
        public static string partAttachTireToPartKit {
            get {
                return ResourceManager.GetString("partAttachTireToPartKit", resourceCulture);
            }
        }
        
        public static string partCantOpenML {
            get {
                return ResourceManager.GetString("partCantOpenML", resourceCulture);
            }
        }
        
        public static string partChargeParts {
            get {
                return ResourceManager.GetString("partChargeParts", resourceCulture);
            }
        }
        
        public static string partClickNew {
            get {
                return ResourceManager.GetString("partClickNew", resourceCulture);
            }
        }
        
        public static string partCoreDescSize {
            get {
                return ResourceManager.GetString("partCoreDescSize", resourceCulture);
            }
        }
        
        public static string partCoreHx {
            get {
                return ResourceManager.GetString("partCoreHx", resourceCulture);
            }
        }
        
        public static string partCoreNo {
            get {
                return ResourceManager.GetString("partCoreNo", resourceCulture);
            }
        }
        
        public static string partCoreNoRetData {
            get {
                return ResourceManager.GetString("partCoreNoRetData", resourceCulture);
            }
        }
        
        public static string partCoreNotZeroLess {
            get {
                return ResourceManager.GetString("partCoreNotZeroLess", resourceCulture);
            }
        }
        
        public static string partCorePendingRet {
            get {
                return ResourceManager.GetString("partCorePendingRet", resourceCulture);
            }
        }
        
        public static string partDel {
            get {
                return ResourceManager.GetString("partDel", resourceCulture);
            }
        }
        
        public static string partEdit {
            get {
                return ResourceManager.GetString("partEdit", resourceCulture);
            }
        }
        
        public static string partEditFluid {
            get {
                return ResourceManager.GetString("partEditFluid", resourceCulture);
            }
        }
        
        public static string partEditPart {
            get {
                return ResourceManager.GetString("partEditPart", resourceCulture);
            }
        }
        
        public static string partEditPartPK {
            get {
                return ResourceManager.GetString("partEditPartPK", resourceCulture);
            }
        }
        
        public static string partEditTire {
            get {
                return ResourceManager.GetString("partEditTire", resourceCulture);
            }
        }
        
        public static string partHPEditFluid {
            get {
                return ResourceManager.GetString("partHPEditFluid", resourceCulture);
            }
        }
        
        public static string partHPEditPart {
            get {
                return ResourceManager.GetString("partHPEditPart", resourceCulture);
            }
        }
        
        public static string partHPEditTire {
            get {
                return ResourceManager.GetString("partHPEditTire", resourceCulture);
            }
        }
        
        public static string partHPInter {
            get {
                return ResourceManager.GetString("partHPInter", resourceCulture);
            }
        }
        
        public static string partHPMLData {
            get {
                return ResourceManager.GetString("partHPMLData", resourceCulture);
            }
        }
        
        public static string partHPSalesHx {
            get {
                return ResourceManager.GetString("partHPSalesHx", resourceCulture);
            }
        }
        
        public static string partHPSuppHx {
            get {
                return ResourceManager.GetString("partHPSuppHx", resourceCulture);
            }
        }
        
        public static string partInterchange {
            get {
                return ResourceManager.GetString("partInterchange", resourceCulture);
            }
        }
        
        public static string partKitsNone {
            get {
                return ResourceManager.GetString("partKitsNone", resourceCulture);
            }
        }
        
        public static string partLabelApp {
            get {
                return ResourceManager.GetString("partLabelApp", resourceCulture);
            }
        }
        
        public static string partLabelMan {
            get {
                return ResourceManager.GetString("partLabelMan", resourceCulture);
            }
        }
        
        public static string partLabelReorderPt {
            get {
                return ResourceManager.GetString("partLabelReorderPt", resourceCulture);
            }
        }
        
        public static string partLabelRetail {
            get {
                return ResourceManager.GetString("partLabelRetail", resourceCulture);
            }
        }
        
        public static string partLabelType {
            get {
                return ResourceManager.GetString("partLabelType", resourceCulture);
            }
        }
        
        public static string partLocked {
            get {
                return ResourceManager.GetString("partLocked", resourceCulture);
            }
        }
        
        public static string partLockedCap {
            get {
                return ResourceManager.GetString("partLockedCap", resourceCulture);
            }
        }
        
        public static string partMatrixError {
            get {
                return ResourceManager.GetString("partMatrixError", resourceCulture);
            }
        }
        
        public static string partMatrixHP {
            get {
                return ResourceManager.GetString("partMatrixHP", resourceCulture);
            }
        }
        
        public static string partMatrixSecure {
            get {
                return ResourceManager.GetString("partMatrixSecure", resourceCulture);
            }
        }
        
        public static string partMatrixSecView {
            get {
                return ResourceManager.GetString("partMatrixSecView", resourceCulture);
            }
        }
        
        public static string partMsgAllLoc {
            get {
                return ResourceManager.GetString("partMsgAllLoc", resourceCulture);
            }
        }
        
        public static string partMsgDup {
            get {
                return ResourceManager.GetString("partMsgDup", resourceCulture);
            }
        }
        
        public static string partMsgNoPart {
            get {
                return ResourceManager.GetString("partMsgNoPart", resourceCulture);
            }
        }
        
        public static string partMsgNoPartCap {
            get {
                return ResourceManager.GetString("partMsgNoPartCap", resourceCulture);
            }
        }
        
        public static string partMsgOnOrderDel {
            get {
                return ResourceManager.GetString("partMsgOnOrderDel", resourceCulture);
            }
        }
        
        public static string partMsgOnPartKitDel {
            get {
                return ResourceManager.GetString("partMsgOnPartKitDel", resourceCulture);
            }
        }
        
        public static string partMsgPartNotFound {
            get {
                return ResourceManager.GetString("partMsgPartNotFound", resourceCulture);
            }
        }
        
        public static string partMsgPartNotFoundCap {
            get {
                return ResourceManager.GetString("partMsgPartNotFoundCap", resourceCulture);
            }
        }
        
        public static string partMsgQuoteInMan {
            get {
                return ResourceManager.GetString("partMsgQuoteInMan", resourceCulture);
            }
        }
        
        public static string partMsgQuoteInPartNo {
            get {
                return ResourceManager.GetString("partMsgQuoteInPartNo", resourceCulture);
            }
        }
        
        public static string partMsgReqDesc {
            get {
                return ResourceManager.GetString("partMsgReqDesc", resourceCulture);
            }
        }
        
        public static string partMsgReqPartNo {
            get {
                return ResourceManager.GetString("partMsgReqPartNo", resourceCulture);
            }
        }
        
        public static string partNew {
            get {
                return ResourceManager.GetString("partNew", resourceCulture);
            }
        }
        
        public static string partNoData {
            get {
                return ResourceManager.GetString("partNoData", resourceCulture);
            }
        }
        
        public static string partNoZero {
            get {
                return ResourceManager.GetString("partNoZero", resourceCulture);
            }
        }
        
        public static string partOrderFluids {
            get {
                return ResourceManager.GetString("partOrderFluids", resourceCulture);
            }
        }
        
        public static string partOrderParts {
            get {
                return ResourceManager.GetString("partOrderParts", resourceCulture);
            }
        }
        
        public static string partOrderTires {
            get {
                return ResourceManager.GetString("partOrderTires", resourceCulture);
            }
        }
        
        public static string partPKHolder {
            get {
                return ResourceManager.GetString("partPKHolder", resourceCulture);
            }
        }
        
        public static string partReturnFluids {
            get {
                return ResourceManager.GetString("partReturnFluids", resourceCulture);
            }
        }
        
        public static string partSecAllLoc {
            get {
                return ResourceManager.GetString("partSecAllLoc", resourceCulture);
            }
        }
        
        public static string partSecDel {
            get {
                return ResourceManager.GetString("partSecDel", resourceCulture);
            }
        }
        
        public static string partSecInter {
            get {
                return ResourceManager.GetString("partSecInter", resourceCulture);
            }
        }
        
        public static string partSecNoNew {
            get {
                return ResourceManager.GetString("partSecNoNew", resourceCulture);
            }
        }
        
        public static string partSecNoUpdate {
            get {
                return ResourceManager.GetString("partSecNoUpdate", resourceCulture);
            }
        }
        
        public static string partSecSupp {
            get {
                return ResourceManager.GetString("partSecSupp", resourceCulture);
            }
        }
        
        public static string partSecViewCost {
            get {
                return ResourceManager.GetString("partSecViewCost", resourceCulture);
            }
        }
        
        public static string partSelChargeHP {
            get {
                return ResourceManager.GetString("partSelChargeHP", resourceCulture);
            }
        }
        
        public static string partSelCreditHP {
            get {
                return ResourceManager.GetString("partSelCreditHP", resourceCulture);
            }
        }
        
        public static string partSelectFluid {
            get {
                return ResourceManager.GetString("partSelectFluid", resourceCulture);
            }
        }
        
        public static string partSelectPart {
            get {
                return ResourceManager.GetString("partSelectPart", resourceCulture);
            }
        }
        
        public static string partSelectTire {
            get {
                return ResourceManager.GetString("partSelectTire", resourceCulture);
            }
        }
        
        public static string partSelHP {
            get {
                return ResourceManager.GetString("partSelHP", resourceCulture);
            }
        }
        
        public static string partSelInterHP {
            get {
                return ResourceManager.GetString("partSelInterHP", resourceCulture);
            }
        }
        
        public static string partSelOnOrder {
            get {
                return ResourceManager.GetString("partSelOnOrder", resourceCulture);
            }
        }
        
        public static string partSelOrderHP {
            get {
                return ResourceManager.GetString("partSelOrderHP", resourceCulture);
            }
        }
        
        public static string partSelPKHolderHP {
            get {
                return ResourceManager.GetString("partSelPKHolderHP", resourceCulture);
            }
        }
        
        public static string partSelPKHP {
            get {
                return ResourceManager.GetString("partSelPKHP", resourceCulture);
            }
        }
        
        public static string partSelTireHP {
            get {
                return ResourceManager.GetString("partSelTireHP", resourceCulture);
            }
        }
        
        public static string partShowAll {
            get {
                return ResourceManager.GetString("partShowAll", resourceCulture);
            }
        }
        
        public static string partShowGroups {
            get {
                return ResourceManager.GetString("partShowGroups", resourceCulture);
            }
        }
        
        public static string partsNone {
            get {
                return ResourceManager.GetString("partsNone", resourceCulture);
            }
        }
        
        public static string partsSecNoAccess {
            get {
                return ResourceManager.GetString("partsSecNoAccess", resourceCulture);
            }
        }
        
        public static string partSSRetSuccess {
            get {
                return ResourceManager.GetString("partSSRetSuccess", resourceCulture);
            }
        }
        
        public static string partSSSavedSuccess {
            get {
                return ResourceManager.GetString("partSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string partTotalCS {
            get {
                return ResourceManager.GetString("partTotalCS", resourceCulture);
            }
        }
        
        public static string partUpdateOG {
            get {
                return ResourceManager.GetString("partUpdateOG", resourceCulture);
            }
        }
        
        public static string partUpdateOGCap {
            get {
                return ResourceManager.GetString("partUpdateOGCap", resourceCulture);
            }
        }
    }
}
