namespace rw.dll.Properties {
    public partial class Resources {
        
        public static string roCantTransferReceived {
            get {
                return ResourceManager.GetString("roCantTransferReceived", resourceCulture);
            }
        }
        
        public static string roCantTransferReceivedCap {
            get {
                return ResourceManager.GetString("roCantTransferReceivedCap", resourceCulture);
            }
        }
        
        public static string roCantTxOrderSavedEst {
            get {
                return ResourceManager.GetString("roCantTxOrderSavedEst", resourceCulture);
            }
        }
        
        public static string roCantTxOrderSavedEstCap {
            get {
                return ResourceManager.GetString("roCantTxOrderSavedEstCap", resourceCulture);
            }
        }
        
        public static string roChargePart {
            get {
                return ResourceManager.GetString("roChargePart", resourceCulture);
            }
        }
        
        public static string roChargePartCap {
            get {
                return ResourceManager.GetString("roChargePartCap", resourceCulture);
            }
        }
        
        public static string roCollect {
            get {
                return ResourceManager.GetString("roCollect", resourceCulture);
            }
        }
        
        public static string roCollectCap {
            get {
                return ResourceManager.GetString("roCollectCap", resourceCulture);
            }
        }
        
        public static string roConvertEst {
            get {
                return ResourceManager.GetString("roConvertEst", resourceCulture);
            }
        }
        
        public static string roConvertEstCap {
            get {
                return ResourceManager.GetString("roConvertEstCap", resourceCulture);
            }
        }
        
        public static string roCounterTicketUp {
            get {
                return ResourceManager.GetString("roCounterTicketUp", resourceCulture);
            }
        }
        
        public static string roCreditLimitCustFinish {
            get {
                return ResourceManager.GetString("roCreditLimitCustFinish", resourceCulture);
            }
        }
        
        public static string roCTList {
            get {
                return ResourceManager.GetString("roCTList", resourceCulture);
            }
        }
        
        public static string roCurMilLessThanIn {
            get {
                return ResourceManager.GetString("roCurMilLessThanIn", resourceCulture);
            }
        }
        
        public static string roCurMilLessThanInCap {
            get {
                return ResourceManager.GetString("roCurMilLessThanInCap", resourceCulture);
            }
        }
        
        public static string roCurMilLessThanPrev {
            get {
                return ResourceManager.GetString("roCurMilLessThanPrev", resourceCulture);
            }
        }
        
        public static string roCurMilLessThanPrevCap {
            get {
                return ResourceManager.GetString("roCurMilLessThanPrevCap", resourceCulture);
            }
        }
        
        public static string roDetailAmp {
            get {
                return ResourceManager.GetString("roDetailAmp", resourceCulture);
            }
        }
        
        public static string roDetailHP {
            get {
                return ResourceManager.GetString("roDetailHP", resourceCulture);
            }
        }
        
        public static string roDiscountHP {
            get {
                return ResourceManager.GetString("roDiscountHP", resourceCulture);
            }
        }
        
        public static string roDiscountSecOverride {
            get {
                return ResourceManager.GetString("roDiscountSecOverride", resourceCulture);
            }
        }
        
        public static string roEditCustPay {
            get {
                return ResourceManager.GetString("roEditCustPay", resourceCulture);
            }
        }
        
        public static string roEditFluid {
            get {
                return ResourceManager.GetString("roEditFluid", resourceCulture);
            }
        }
        
        public static string roEditInvHP {
            get {
                return ResourceManager.GetString("roEditInvHP", resourceCulture);
            }
        }
        
        public static string roEditLabor {
            get {
                return ResourceManager.GetString("roEditLabor", resourceCulture);
            }
        }
        
        public static string roEditMP {
            get {
                return ResourceManager.GetString("roEditMP", resourceCulture);
            }
        }
        
        public static string roEditPart {
            get {
                return ResourceManager.GetString("roEditPart", resourceCulture);
            }
        }
        
        public static string roEditPayHP {
            get {
                return ResourceManager.GetString("roEditPayHP", resourceCulture);
            }
        }
        
        public static string roEditRevise {
            get {
                return ResourceManager.GetString("roEditRevise", resourceCulture);
            }
        }
        
        public static string roEditSublet {
            get {
                return ResourceManager.GetString("roEditSublet", resourceCulture);
            }
        }
        
        public static string roEditTire {
            get {
                return ResourceManager.GetString("roEditTire", resourceCulture);
            }
        }
        
        public static string roEstHP {
            get {
                return ResourceManager.GetString("roEstHP", resourceCulture);
            }
        }
        
        public static string roEstimateAmp {
            get {
                return ResourceManager.GetString("roEstimateAmp", resourceCulture);
            }
        }
        
        public static string roEstList {
            get {
                return ResourceManager.GetString("roEstList", resourceCulture);
            }
        }
        
        public static string roFinished {
            get {
                return ResourceManager.GetString("roFinished", resourceCulture);
            }
        }
        
        public static string roFinished1 {
            get {
                return ResourceManager.GetString("roFinished1", resourceCulture);
            }
        }
        
        public static string roFinishedCap {
            get {
                return ResourceManager.GetString("roFinishedCap", resourceCulture);
            }
        }
        
        public static string roFinishSSSuccess {
            get {
                return ResourceManager.GetString("roFinishSSSuccess", resourceCulture);
            }
        }
        
        public static string roFluidAmp {
            get {
                return ResourceManager.GetString("roFluidAmp", resourceCulture);
            }
        }
        
        public static string roFluidChargedHP {
            get {
                return ResourceManager.GetString("roFluidChargedHP", resourceCulture);
            }
        }
        
        public static string roFluidDelCreditMemo {
            get {
                return ResourceManager.GetString("roFluidDelCreditMemo", resourceCulture);
            }
        }
        
        public static string roFluidDelCreditMemoCap {
            get {
                return ResourceManager.GetString("roFluidDelCreditMemoCap", resourceCulture);
            }
        }
        
        public static string roFluidDelEOrder {
            get {
                return ResourceManager.GetString("roFluidDelEOrder", resourceCulture);
            }
        }
        
        public static string roFluidSecDiscount {
            get {
                return ResourceManager.GetString("roFluidSecDiscount", resourceCulture);
            }
        }
        
        public static string roFluidSecTax {
            get {
                return ResourceManager.GetString("roFluidSecTax", resourceCulture);
            }
        }
        
        public static string roFMPNoDataFluid {
            get {
                return ResourceManager.GetString("roFMPNoDataFluid", resourceCulture);
            }
        }
        
        public static string roFMPNoDataFluidClickNew {
            get {
                return ResourceManager.GetString("roFMPNoDataFluidClickNew", resourceCulture);
            }
        }
        
        public static string roFMPNoDataMP {
            get {
                return ResourceManager.GetString("roFMPNoDataMP", resourceCulture);
            }
        }
        
        public static string roFMPNoDataMPClickNew {
            get {
                return ResourceManager.GetString("roFMPNoDataMPClickNew", resourceCulture);
            }
        }
        
        public static string roHideDelEst {
            get {
                return ResourceManager.GetString("roHideDelEst", resourceCulture);
            }
        }
        
        public static string roHistory {
            get {
                return ResourceManager.GetString("roHistory", resourceCulture);
            }
        }
        
        public static string roLaborAmp {
            get {
                return ResourceManager.GetString("roLaborAmp", resourceCulture);
            }
        }
        
        public static string roLaborChargedHP {
            get {
                return ResourceManager.GetString("roLaborChargedHP", resourceCulture);
            }
        }
        
        public static string roLaborHP {
            get {
                return ResourceManager.GetString("roLaborHP", resourceCulture);
            }
        }
        
        public static string roLaborHrs {
            get {
                return ResourceManager.GetString("roLaborHrs", resourceCulture);
            }
        }
        
        public static string roLaborTC {
            get {
                return ResourceManager.GetString("roLaborTC", resourceCulture);
            }
        }
        
        public static string roLineDiscountHP {
            get {
                return ResourceManager.GetString("roLineDiscountHP", resourceCulture);
            }
        }
        
        public static string roListAllNoData {
            get {
                return ResourceManager.GetString("roListAllNoData", resourceCulture);
            }
        }
        
        public static string roListAllTotalCS {
            get {
                return ResourceManager.GetString("roListAllTotalCS", resourceCulture);
            }
        }
        
        public static string roListCTFor {
            get {
                return ResourceManager.GetString("roListCTFor", resourceCulture);
            }
        }
        
        public static string roListCTNoData {
            get {
                return ResourceManager.GetString("roListCTNoData", resourceCulture);
            }
        }
        
        public static string roListCTTotalCS {
            get {
                return ResourceManager.GetString("roListCTTotalCS", resourceCulture);
            }
        }
        
        public static string roListEstNoData {
            get {
                return ResourceManager.GetString("roListEstNoData", resourceCulture);
            }
        }
        
        public static string roListEstTotalCS {
            get {
                return ResourceManager.GetString("roListEstTotalCS", resourceCulture);
            }
        }
        
        public static string roListHP {
            get {
                return ResourceManager.GetString("roListHP", resourceCulture);
            }
        }
        
        public static string roListHxNoData {
            get {
                return ResourceManager.GetString("roListHxNoData", resourceCulture);
            }
        }
        
        public static string roListHxTotalCS {
            get {
                return ResourceManager.GetString("roListHxTotalCS", resourceCulture);
            }
        }
        
        public static string roListOtherNoData {
            get {
                return ResourceManager.GetString("roListOtherNoData", resourceCulture);
            }
        }
        
        public static string roListOtherTotalCS {
            get {
                return ResourceManager.GetString("roListOtherTotalCS", resourceCulture);
            }
        }
        
        public static string roListRONoData {
            get {
                return ResourceManager.GetString("roListRONoData", resourceCulture);
            }
        }
        
        public static string roListROTotalCS {
            get {
                return ResourceManager.GetString("roListROTotalCS", resourceCulture);
            }
        }
        
        public static string roListSavedEstNoData {
            get {
                return ResourceManager.GetString("roListSavedEstNoData", resourceCulture);
            }
        }
        
        public static string roListSavedEstTotalCS {
            get {
                return ResourceManager.GetString("roListSavedEstTotalCS", resourceCulture);
            }
        }
        
        public static string roListSchedNoData {
            get {
                return ResourceManager.GetString("roListSchedNoData", resourceCulture);
            }
        }
        
        public static string roListSchedTotalCS {
            get {
                return ResourceManager.GetString("roListSchedTotalCS", resourceCulture);
            }
        }
        
        public static string roListSecNoAccess {
            get {
                return ResourceManager.GetString("roListSecNoAccess", resourceCulture);
            }
        }
        
        public static string roListShowSavedEst {
            get {
                return ResourceManager.GetString("roListShowSavedEst", resourceCulture);
            }
        }
        
        public static string roListTechSecNoAccess {
            get {
                return ResourceManager.GetString("roListTechSecNoAccess", resourceCulture);
            }
        }
        
        public static string roListUnPostedNoData {
            get {
                return ResourceManager.GetString("roListUnPostedNoData", resourceCulture);
            }
        }
        
        public static string roListUnPostedTotalCS {
            get {
                return ResourceManager.GetString("roListUnPostedTotalCS", resourceCulture);
            }
        }
        
        public static string roLocked {
            get {
                return ResourceManager.GetString("roLocked", resourceCulture);
            }
        }
        
        public static string roLockedCap {
            get {
                return ResourceManager.GetString("roLockedCap", resourceCulture);
            }
        }
        
        public static string roLockedNext {
            get {
                return ResourceManager.GetString("roLockedNext", resourceCulture);
            }
        }
        
        public static string roLockedPrev {
            get {
                return ResourceManager.GetString("roLockedPrev", resourceCulture);
            }
        }
        
        public static string roMaxLabor {
            get {
                return ResourceManager.GetString("roMaxLabor", resourceCulture);
            }
        }
        
        public static string roMaxLaborCap {
            get {
                return ResourceManager.GetString("roMaxLaborCap", resourceCulture);
            }
        }
        
        public static string roMaxMarket {
            get {
                return ResourceManager.GetString("roMaxMarket", resourceCulture);
            }
        }
        
        public static string roMaxMarketCap {
            get {
                return ResourceManager.GetString("roMaxMarketCap", resourceCulture);
            }
        }
        
        public static string roMiscPartAmp {
            get {
                return ResourceManager.GetString("roMiscPartAmp", resourceCulture);
            }
        }
        
        public static string roMiscPartHP {
            get {
                return ResourceManager.GetString("roMiscPartHP", resourceCulture);
            }
        }
        
        public static string roMPChargedHP {
            get {
                return ResourceManager.GetString("roMPChargedHP", resourceCulture);
            }
        }
        
        public static string roMPChargedPercent {
            get {
                return ResourceManager.GetString("roMPChargedPercent", resourceCulture);
            }
        }
        
        public static string roMPChargedPercentOverride {
            get {
                return ResourceManager.GetString("roMPChargedPercentOverride", resourceCulture);
            }
        }
        
        public static string roMPSecDiscount {
            get {
                return ResourceManager.GetString("roMPSecDiscount", resourceCulture);
            }
        }
        
        public static string roMPSecTax {
            get {
                return ResourceManager.GetString("roMPSecTax", resourceCulture);
            }
        }
        
        public static string roMsgFinishedRO {
            get {
                return ResourceManager.GetString("roMsgFinishedRO", resourceCulture);
            }
        }
        
        public static string roNoCompleteCap {
            get {
                return ResourceManager.GetString("roNoCompleteCap", resourceCulture);
            }
        }
        
        public static string roNoCompleteFluid {
            get {
                return ResourceManager.GetString("roNoCompleteFluid", resourceCulture);
            }
        }
        
        public static string roNoCompleteLabor {
            get {
                return ResourceManager.GetString("roNoCompleteLabor", resourceCulture);
            }
        }
        
        public static string roNoCompletePart {
            get {
                return ResourceManager.GetString("roNoCompletePart", resourceCulture);
            }
        }
        
        public static string roNoCompleteSublet {
            get {
                return ResourceManager.GetString("roNoCompleteSublet", resourceCulture);
            }
        }
        
        public static string roNoCompleteTire {
            get {
                return ResourceManager.GetString("roNoCompleteTire", resourceCulture);
            }
        }
        
        public static string roNoCurrentMileage {
            get {
                return ResourceManager.GetString("roNoCurrentMileage", resourceCulture);
            }
        }
        
        public static string roNoCurrentMileageCap {
            get {
                return ResourceManager.GetString("roNoCurrentMileageCap", resourceCulture);
            }
        }
        
        public static string roNoELib {
            get {
                return ResourceManager.GetString("roNoELib", resourceCulture);
            }
        }
        
        public static string roNoELibCap {
            get {
                return ResourceManager.GetString("roNoELibCap", resourceCulture);
            }
        }
        
        public static string roNoFluids {
            get {
                return ResourceManager.GetString("roNoFluids", resourceCulture);
            }
        }
        
        public static string roNoInvCap {
            get {
                return ResourceManager.GetString("roNoInvCap", resourceCulture);
            }
        }
        
        public static string roNoInvPart {
            get {
                return ResourceManager.GetString("roNoInvPart", resourceCulture);
            }
        }
        
        public static string roNoInvSublet {
            get {
                return ResourceManager.GetString("roNoInvSublet", resourceCulture);
            }
        }
        
        public static string roNoInvTire {
            get {
                return ResourceManager.GetString("roNoInvTire", resourceCulture);
            }
        }
        
        public static string roNoLaborCharged {
            get {
                return ResourceManager.GetString("roNoLaborCharged", resourceCulture);
            }
        }
        
        public static string roNoLaborTech {
            get {
                return ResourceManager.GetString("roNoLaborTech", resourceCulture);
            }
        }
        
        public static string roNoLaborTechCap {
            get {
                return ResourceManager.GetString("roNoLaborTechCap", resourceCulture);
            }
        }
        
        public static string roNoMiscPart {
            get {
                return ResourceManager.GetString("roNoMiscPart", resourceCulture);
            }
        }
        
        public static string roNoPartsCharged {
            get {
                return ResourceManager.GetString("roNoPartsCharged", resourceCulture);
            }
        }
        
        public static string roNoPartTech {
            get {
                return ResourceManager.GetString("roNoPartTech", resourceCulture);
            }
        }
        
        public static string roNoPartTechCap {
            get {
                return ResourceManager.GetString("roNoPartTechCap", resourceCulture);
            }
        }
        
        public static string roNoServWri {
            get {
                return ResourceManager.GetString("roNoServWri", resourceCulture);
            }
        }
        
        public static string roNoServWriCap {
            get {
                return ResourceManager.GetString("roNoServWriCap", resourceCulture);
            }
        }
        
        public static string roNoSublet {
            get {
                return ResourceManager.GetString("roNoSublet", resourceCulture);
            }
        }
        
        public static string roNoTiresCharged {
            get {
                return ResourceManager.GetString("roNoTiresCharged", resourceCulture);
            }
        }
        
        public static string roNoTireTech {
            get {
                return ResourceManager.GetString("roNoTireTech", resourceCulture);
            }
        }
        
        public static string roNoTireTechCap {
            get {
                return ResourceManager.GetString("roNoTireTechCap", resourceCulture);
            }
        }
        
        public static string roOpen {
            get {
                return ResourceManager.GetString("roOpen", resourceCulture);
            }
        }
        
        public static string roOpenFluid {
            get {
                return ResourceManager.GetString("roOpenFluid", resourceCulture);
            }
        }
        
        public static string roOpenLabor {
            get {
                return ResourceManager.GetString("roOpenLabor", resourceCulture);
            }
        }
        
        public static string roOpenMP {
            get {
                return ResourceManager.GetString("roOpenMP", resourceCulture);
            }
        }
        
        public static string roOpenPart {
            get {
                return ResourceManager.GetString("roOpenPart", resourceCulture);
            }
        }
        
        public static string roOpenRevise {
            get {
                return ResourceManager.GetString("roOpenRevise", resourceCulture);
            }
        }
        
        public static string roOpenSublet {
            get {
                return ResourceManager.GetString("roOpenSublet", resourceCulture);
            }
        }
        
        public static string roOpenTire {
            get {
                return ResourceManager.GetString("roOpenTire", resourceCulture);
            }
        }
        
        public static string roOtherList {
            get {
                return ResourceManager.GetString("roOtherList", resourceCulture);
            }
        }
        
        public static string roPaperless {
            get {
                return ResourceManager.GetString("roPaperless", resourceCulture);
            }
        }
        
        public static string roPaperlessCap {
            get {
                return ResourceManager.GetString("roPaperlessCap", resourceCulture);
            }
        }
        
        public static string roPartAmp {
            get {
                return ResourceManager.GetString("roPartAmp", resourceCulture);
            }
        }
        
        public static string roPartChargedHP {
            get {
                return ResourceManager.GetString("roPartChargedHP", resourceCulture);
            }
        }
        
        public static string roPartDelCreditMemo {
            get {
                return ResourceManager.GetString("roPartDelCreditMemo", resourceCulture);
            }
        }
        
        public static string roPartDelCreditMemoCap {
            get {
                return ResourceManager.GetString("roPartDelCreditMemoCap", resourceCulture);
            }
        }
        
        public static string roPartDelEOrder {
            get {
                return ResourceManager.GetString("roPartDelEOrder", resourceCulture);
            }
        }
        
        public static string roPartFluidEdit {
            get {
                return ResourceManager.GetString("roPartFluidEdit", resourceCulture);
            }
        }
        
        public static string roPartNoSupp {
            get {
                return ResourceManager.GetString("roPartNoSupp", resourceCulture);
            }
        }
        
        public static string roPartNoSuppCap {
            get {
                return ResourceManager.GetString("roPartNoSuppCap", resourceCulture);
            }
        }
        
        public static string roPartPartEdit {
            get {
                return ResourceManager.GetString("roPartPartEdit", resourceCulture);
            }
        }
        
        public static string roPartSecDiscount {
            get {
                return ResourceManager.GetString("roPartSecDiscount", resourceCulture);
            }
        }
        
        public static string roPartSecTax {
            get {
                return ResourceManager.GetString("roPartSecTax", resourceCulture);
            }
        }
        
        public static string roPartSSRetInvSuccess {
            get {
                return ResourceManager.GetString("roPartSSRetInvSuccess", resourceCulture);
            }
        }
        
        public static string roPartSSRetSuccess {
            get {
                return ResourceManager.GetString("roPartSSRetSuccess", resourceCulture);
            }
        }
        
        public static string roPartTireEdit {
            get {
                return ResourceManager.GetString("roPartTireEdit", resourceCulture);
            }
        }
        
        public static string roPKHolderCap {
            get {
                return ResourceManager.GetString("roPKHolderCap", resourceCulture);
            }
        }
        
        public static string roPKHolderFluid {
            get {
                return ResourceManager.GetString("roPKHolderFluid", resourceCulture);
            }
        }
        
        public static string roPKHolderPart {
            get {
                return ResourceManager.GetString("roPKHolderPart", resourceCulture);
            }
        }
        
        public static string roPKHolderTire {
            get {
                return ResourceManager.GetString("roPKHolderTire", resourceCulture);
            }
        }
        
        public static string roProfitsHP {
            get {
                return ResourceManager.GetString("roProfitsHP", resourceCulture);
            }
        }
        
        public static string roPromptEstPricing {
            get {
                return ResourceManager.GetString("roPromptEstPricing", resourceCulture);
            }
        }
        
        public static string roPromptEstPricingCap {
            get {
                return ResourceManager.GetString("roPromptEstPricingCap", resourceCulture);
            }
        }
        
        public static string roReleaseLocks {
            get {
                return ResourceManager.GetString("roReleaseLocks", resourceCulture);
            }
        }
        
        public static string roReleaseLocksCap {
            get {
                return ResourceManager.GetString("roReleaseLocksCap", resourceCulture);
            }
        }
        
        public static string roReleaseLocksSuccess {
            get {
                return ResourceManager.GetString("roReleaseLocksSuccess", resourceCulture);
            }
        }
        
        public static string roReprintHP {
            get {
                return ResourceManager.GetString("roReprintHP", resourceCulture);
            }
        }
        
        public static string roReprintSecNoAccess {
            get {
                return ResourceManager.GetString("roReprintSecNoAccess", resourceCulture);
            }
        }
        
        public static string roRevAmp {
            get {
                return ResourceManager.GetString("roRevAmp", resourceCulture);
            }
        }
        
        public static string roReviseEditHP {
            get {
                return ResourceManager.GetString("roReviseEditHP", resourceCulture);
            }
        }
        
        public static string roReviseNoRec {
            get {
                return ResourceManager.GetString("roReviseNoRec", resourceCulture);
            }
        }
        
        public static string roReviseNoRev {
            get {
                return ResourceManager.GetString("roReviseNoRev", resourceCulture);
            }
        }
        
        public static string roRevisionHP {
            get {
                return ResourceManager.GetString("roRevisionHP", resourceCulture);
            }
        }
        
        public static string roROFinished2 {
            get {
                return ResourceManager.GetString("roROFinished2", resourceCulture);
            }
        }
        
        public static string roROFinishedCap {
            get {
                return ResourceManager.GetString("roROFinishedCap", resourceCulture);
            }
        }
        
        public static string roROList {
            get {
                return ResourceManager.GetString("roROList", resourceCulture);
            }
        }
        
        public static string roSchedList {
            get {
                return ResourceManager.GetString("roSchedList", resourceCulture);
            }
        }
        
        public static string roSecAR {
            get {
                return ResourceManager.GetString("roSecAR", resourceCulture);
            }
        }
        
        public static string roSecDel {
            get {
                return ResourceManager.GetString("roSecDel", resourceCulture);
            }
        }
        
        public static string roSecDelFluid {
            get {
                return ResourceManager.GetString("roSecDelFluid", resourceCulture);
            }
        }
        
        public static string roSecDelLabor {
            get {
                return ResourceManager.GetString("roSecDelLabor", resourceCulture);
            }
        }
        
        public static string roSecDelMP {
            get {
                return ResourceManager.GetString("roSecDelMP", resourceCulture);
            }
        }
        
        public static string roSecDelPart {
            get {
                return ResourceManager.GetString("roSecDelPart", resourceCulture);
            }
        }
        
        public static string roSecDelRevision {
            get {
                return ResourceManager.GetString("roSecDelRevision", resourceCulture);
            }
        }
        
        public static string roSecDelSublet {
            get {
                return ResourceManager.GetString("roSecDelSublet", resourceCulture);
            }
        }
        
        public static string roSecDelTire {
            get {
                return ResourceManager.GetString("roSecDelTire", resourceCulture);
            }
        }
        
        public static string roSecDontChargeHazWaste {
            get {
                return ResourceManager.GetString("roSecDontChargeHazWaste", resourceCulture);
            }
        }
        
        public static string roSecDontChargeMP {
            get {
                return ResourceManager.GetString("roSecDontChargeMP", resourceCulture);
            }
        }
        
        public static string roSecEditHx {
            get {
                return ResourceManager.GetString("roSecEditHx", resourceCulture);
            }
        }
        
        public static string roSecNoNegInv {
            get {
                return ResourceManager.GetString("roSecNoNegInv", resourceCulture);
            }
        }
        
        public static string roSecOverrideHazWaste {
            get {
                return ResourceManager.GetString("roSecOverrideHazWaste", resourceCulture);
            }
        }
        
        public static string roSecOverrideMP {
            get {
                return ResourceManager.GetString("roSecOverrideMP", resourceCulture);
            }
        }
        
        public static string roSecProfits {
            get {
                return ResourceManager.GetString("roSecProfits", resourceCulture);
            }
        }
        
        public static string roSecShowProfits {
            get {
                return ResourceManager.GetString("roSecShowProfits", resourceCulture);
            }
        }
        
        public static string roSecTax {
            get {
                return ResourceManager.GetString("roSecTax", resourceCulture);
            }
        }
        
        public static string roSplitTechLaborHP {
            get {
                return ResourceManager.GetString("roSplitTechLaborHP", resourceCulture);
            }
        }
        
        public static string roSplitTechPartHP {
            get {
                return ResourceManager.GetString("roSplitTechPartHP", resourceCulture);
            }
        }
        
        public static string roSSFluidDel1Success {
            get {
                return ResourceManager.GetString("roSSFluidDel1Success", resourceCulture);
            }
        }
        
        public static string roSSFluidDelSuccess {
            get {
                return ResourceManager.GetString("roSSFluidDelSuccess", resourceCulture);
            }
        }
        
        public static string roSSItemDel1Success {
            get {
                return ResourceManager.GetString("roSSItemDel1Success", resourceCulture);
            }
        }
        
        public static string roSSItemDelSuccess {
            get {
                return ResourceManager.GetString("roSSItemDelSuccess", resourceCulture);
            }
        }
        
        public static string roSSLaborDel1Success {
            get {
                return ResourceManager.GetString("roSSLaborDel1Success", resourceCulture);
            }
        }
        
        public static string roSSLaborDelSuccess {
            get {
                return ResourceManager.GetString("roSSLaborDelSuccess", resourceCulture);
            }
        }
        
        public static string roSSMiscPartDel1Success {
            get {
                return ResourceManager.GetString("roSSMiscPartDel1Success", resourceCulture);
            }
        }
        
        public static string roSSMiscPartDelSuccess {
            get {
                return ResourceManager.GetString("roSSMiscPartDelSuccess", resourceCulture);
            }
        }
        
        public static string roSSPartDel1Success {
            get {
                return ResourceManager.GetString("roSSPartDel1Success", resourceCulture);
            }
        }
        
        public static string roSSPartDelSuccess {
            get {
                return ResourceManager.GetString("roSSPartDelSuccess", resourceCulture);
            }
        }
        
        public static string roSSSavedSuccess {
            get {
                return ResourceManager.GetString("roSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string roSSSentToAcct {
            get {
                return ResourceManager.GetString("roSSSentToAcct", resourceCulture);
            }
        }
        
        public static string roSSSubletDel1Success {
            get {
                return ResourceManager.GetString("roSSSubletDel1Success", resourceCulture);
            }
        }
        
        public static string roSSSubletDelSuccess {
            get {
                return ResourceManager.GetString("roSSSubletDelSuccess", resourceCulture);
            }
        }
        
        public static string roSSTireDel1Success {
            get {
                return ResourceManager.GetString("roSSTireDel1Success", resourceCulture);
            }
        }
        
        public static string roSSTireDelSuccess {
            get {
                return ResourceManager.GetString("roSSTireDelSuccess", resourceCulture);
            }
        }
        
        public static string roStartHP {
            get {
                return ResourceManager.GetString("roStartHP", resourceCulture);
            }
        }
        
        public static string roStatusHP {
            get {
                return ResourceManager.GetString("roStatusHP", resourceCulture);
            }
        }
        
        public static string roStatusToNegative {
            get {
                return ResourceManager.GetString("roStatusToNegative", resourceCulture);
            }
        }
        
        public static string roSubletAlreadyComplete {
            get {
                return ResourceManager.GetString("roSubletAlreadyComplete", resourceCulture);
            }
        }
        
        public static string roSubletAlreadyCompleteCap {
            get {
                return ResourceManager.GetString("roSubletAlreadyCompleteCap", resourceCulture);
            }
        }
        
        public static string roSubletAlreadyDeleted {
            get {
                return ResourceManager.GetString("roSubletAlreadyDeleted", resourceCulture);
            }
        }
        
        public static string roSubletAlreadyDeletedCap {
            get {
                return ResourceManager.GetString("roSubletAlreadyDeletedCap", resourceCulture);
            }
        }
        
        public static string roSubletAmp {
            get {
                return ResourceManager.GetString("roSubletAmp", resourceCulture);
            }
        }
        
        public static string roSubletCharge {
            get {
                return ResourceManager.GetString("roSubletCharge", resourceCulture);
            }
        }
        
        public static string roSubletChargeCap {
            get {
                return ResourceManager.GetString("roSubletChargeCap", resourceCulture);
            }
        }
        
        public static string roSubletChargedHP {
            get {
                return ResourceManager.GetString("roSubletChargedHP", resourceCulture);
            }
        }
        
        public static string roSubletChargeHP {
            get {
                return ResourceManager.GetString("roSubletChargeHP", resourceCulture);
            }
        }
        
        public static string roSubletDelCreditMemo {
            get {
                return ResourceManager.GetString("roSubletDelCreditMemo", resourceCulture);
            }
        }
        
        public static string roSubletDelCreditMemoCap {
            get {
                return ResourceManager.GetString("roSubletDelCreditMemoCap", resourceCulture);
            }
        }
        
        public static string roSubletDelEOrder {
            get {
                return ResourceManager.GetString("roSubletDelEOrder", resourceCulture);
            }
        }
        
        public static string roSubletEdit {
            get {
                return ResourceManager.GetString("roSubletEdit", resourceCulture);
            }
        }
        
        public static string roSubletEditHP {
            get {
                return ResourceManager.GetString("roSubletEditHP", resourceCulture);
            }
        }
        
        public static string roSubletIncomplete {
            get {
                return ResourceManager.GetString("roSubletIncomplete", resourceCulture);
            }
        }
        
        public static string roSubletIncompleteCap {
            get {
                return ResourceManager.GetString("roSubletIncompleteCap", resourceCulture);
            }
        }
        
        public static string roSubletNoSupp {
            get {
                return ResourceManager.GetString("roSubletNoSupp", resourceCulture);
            }
        }
        
        public static string roSubletNoSuppCap {
            get {
                return ResourceManager.GetString("roSubletNoSuppCap", resourceCulture);
            }
        }
        
        public static string roSubletSecDiscount {
            get {
                return ResourceManager.GetString("roSubletSecDiscount", resourceCulture);
            }
        }
        
        public static string roSubletSecTax {
            get {
                return ResourceManager.GetString("roSubletSecTax", resourceCulture);
            }
        }
        
        public static string roSummAmp {
            get {
                return ResourceManager.GetString("roSummAmp", resourceCulture);
            }
        }
        
        public static string roSummaryHP {
            get {
                return ResourceManager.GetString("roSummaryHP", resourceCulture);
            }
        }
        
        public static string roTireAlreadyDeleted {
            get {
                return ResourceManager.GetString("roTireAlreadyDeleted", resourceCulture);
            }
        }
        
        public static string roTireAlreadyDeletedCap {
            get {
                return ResourceManager.GetString("roTireAlreadyDeletedCap", resourceCulture);
            }
        }
        
        public static string roTireAmp {
            get {
                return ResourceManager.GetString("roTireAmp", resourceCulture);
            }
        }
        
        public static string roTireChargedHP {
            get {
                return ResourceManager.GetString("roTireChargedHP", resourceCulture);
            }
        }
        
        public static string roTireDelCreditMemo {
            get {
                return ResourceManager.GetString("roTireDelCreditMemo", resourceCulture);
            }
        }
        
        public static string roTireDelCreditMemoCap {
            get {
                return ResourceManager.GetString("roTireDelCreditMemoCap", resourceCulture);
            }
        }
        
        public static string roTireDelEOrder {
            get {
                return ResourceManager.GetString("roTireDelEOrder", resourceCulture);
            }
        }
    }
}
