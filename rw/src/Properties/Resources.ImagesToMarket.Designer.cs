namespace rw.dll.Properties {
    public partial class Resources {
        
        public static System.Drawing.Bitmap iPreview16 {
            get {
                object obj = ResourceManager.GetObject("iPreview16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iPreview32 {
            get {
                object obj = ResourceManager.GetObject("iPreview32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iPricing32 {
            get {
                object obj = ResourceManager.GetObject("iPricing32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iPrinter16 {
            get {
                object obj = ResourceManager.GetObject("iPrinter16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iPrinter32 {
            get {
                object obj = ResourceManager.GetObject("iPrinter32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iQuestion32 {
            get {
                object obj = ResourceManager.GetObject("iQuestion32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iQuickEst16 {
            get {
                object obj = ResourceManager.GetObject("iQuickEst16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iQuickEst32 {
            get {
                object obj = ResourceManager.GetObject("iQuickEst32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon iReceive {
            get {
                object obj = ResourceManager.GetObject("iReceive", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iReceive16 {
            get {
                object obj = ResourceManager.GetObject("iReceive16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iReceive32 {
            get {
                object obj = ResourceManager.GetObject("iReceive32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iRemove16 {
            get {
                object obj = ResourceManager.GetObject("iRemove16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iRemove32 {
            get {
                object obj = ResourceManager.GetObject("iRemove32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iReports16 {
            get {
                object obj = ResourceManager.GetObject("iReports16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iReports32 {
            get {
                object obj = ResourceManager.GetObject("iReports32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon iReturn {
            get {
                object obj = ResourceManager.GetObject("iReturn", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iReturn16 {
            get {
                object obj = ResourceManager.GetObject("iReturn16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iReturn32 {
            get {
                object obj = ResourceManager.GetObject("iReturn32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iROList32 {
            get {
                object obj = ResourceManager.GetObject("iROList32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSave16 {
            get {
                object obj = ResourceManager.GetObject("iSave16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSave32 {
            get {
                object obj = ResourceManager.GetObject("iSave32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iScanner16 {
            get {
                object obj = ResourceManager.GetObject("iScanner16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iScanner32 {
            get {
                object obj = ResourceManager.GetObject("iScanner32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSchedule32 {
            get {
                object obj = ResourceManager.GetObject("iSchedule32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSearch16 {
            get {
                object obj = ResourceManager.GetObject("iSearch16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSearch32 {
            get {
                object obj = ResourceManager.GetObject("iSearch32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iServRem16 {
            get {
                object obj = ResourceManager.GetObject("iServRem16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iServRem32 {
            get {
                object obj = ResourceManager.GetObject("iServRem32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSettings32 {
            get {
                object obj = ResourceManager.GetObject("iSettings32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSkip32 {
            get {
                object obj = ResourceManager.GetObject("iSkip32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSmog16 {
            get {
                object obj = ResourceManager.GetObject("iSmog16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSound16 {
            get {
                object obj = ResourceManager.GetObject("iSound16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSplit16 {
            get {
                object obj = ResourceManager.GetObject("iSplit16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iStart32 {
            get {
                object obj = ResourceManager.GetObject("iStart32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSublet16 {
            get {
                object obj = ResourceManager.GetObject("iSublet16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSublet32 {
            get {
                object obj = ResourceManager.GetObject("iSublet32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSumm16 {
            get {
                object obj = ResourceManager.GetObject("iSumm16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSumm32 {
            get {
                object obj = ResourceManager.GetObject("iSumm32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSupplier16 {
            get {
                object obj = ResourceManager.GetObject("iSupplier16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iSupplier32 {
            get {
                object obj = ResourceManager.GetObject("iSupplier32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iTax32 {
            get {
                object obj = ResourceManager.GetObject("iTax32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iTechList32 {
            get {
                object obj = ResourceManager.GetObject("iTechList32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iTechWrksheet16 {
            get {
                object obj = ResourceManager.GetObject("iTechWrksheet16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string itemCatDup {
            get {
                return ResourceManager.GetString("itemCatDup", resourceCulture);
            }
        }
        
        public static string itemCatEdit {
            get {
                return ResourceManager.GetString("itemCatEdit", resourceCulture);
            }
        }
        
        public static string itemCatNew {
            get {
                return ResourceManager.GetString("itemCatNew", resourceCulture);
            }
        }
        
        public static string itemCatQuote {
            get {
                return ResourceManager.GetString("itemCatQuote", resourceCulture);
            }
        }
        
        public static string itemCatReq {
            get {
                return ResourceManager.GetString("itemCatReq", resourceCulture);
            }
        }
        
        public static string itemCatSSSavedSuccess {
            get {
                return ResourceManager.GetString("itemCatSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string itemCatTotalCS {
            get {
                return ResourceManager.GetString("itemCatTotalCS", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon iTire {
            get {
                object obj = ResourceManager.GetObject("iTire", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iTire16 {
            get {
                object obj = ResourceManager.GetObject("iTire16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iTire32 {
            get {
                object obj = ResourceManager.GetObject("iTire32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iTireEst32 {
            get {
                object obj = ResourceManager.GetObject("iTireEst32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iTireOrder32 {
            get {
                object obj = ResourceManager.GetObject("iTireOrder32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iUp16 {
            get {
                object obj = ResourceManager.GetObject("iUp16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iUp32 {
            get {
                object obj = ResourceManager.GetObject("iUp32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon iVehicle {
            get {
                object obj = ResourceManager.GetObject("iVehicle", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iVehicle16 {
            get {
                object obj = ResourceManager.GetObject("iVehicle16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap iVehicle32 {
            get {
                object obj = ResourceManager.GetObject("iVehicle32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string laborChargeAtZero {
            get {
                return ResourceManager.GetString("laborChargeAtZero", resourceCulture);
            }
        }
        
        public static string laborChargeAtZeroCap {
            get {
                return ResourceManager.GetString("laborChargeAtZeroCap", resourceCulture);
            }
        }
        
        public static string laborChargeLabors {
            get {
                return ResourceManager.GetString("laborChargeLabors", resourceCulture);
            }
        }
        
        public static string laborChargeLaborsCap {
            get {
                return ResourceManager.GetString("laborChargeLaborsCap", resourceCulture);
            }
        }
        
        public static string laborClickNew {
            get {
                return ResourceManager.GetString("laborClickNew", resourceCulture);
            }
        }
        
        public static string laborDup {
            get {
                return ResourceManager.GetString("laborDup", resourceCulture);
            }
        }
        
        public static string laborEdit {
            get {
                return ResourceManager.GetString("laborEdit", resourceCulture);
            }
        }
        
        public static string laborEditLK {
            get {
                return ResourceManager.GetString("laborEditLK", resourceCulture);
            }
        }
        
        public static string laborEditPK {
            get {
                return ResourceManager.GetString("laborEditPK", resourceCulture);
            }
        }
        
        public static string laborEstParts {
            get {
                return ResourceManager.GetString("laborEstParts", resourceCulture);
            }
        }
        
        public static string laborHPEditLabor {
            get {
                return ResourceManager.GetString("laborHPEditLabor", resourceCulture);
            }
        }
        
        public static string laborKitsNone {
            get {
                return ResourceManager.GetString("laborKitsNone", resourceCulture);
            }
        }
        
        public static string laborLocked {
            get {
                return ResourceManager.GetString("laborLocked", resourceCulture);
            }
        }
        
        public static string laborLockedCap {
            get {
                return ResourceManager.GetString("laborLockedCap", resourceCulture);
            }
        }
        
        public static string laborLOF {
            get {
                return ResourceManager.GetString("laborLOF", resourceCulture);
            }
        }
        
        public static string laborMajor {
            get {
                return ResourceManager.GetString("laborMajor", resourceCulture);
            }
        }
        
        public static string laborMatrixHP {
            get {
                return ResourceManager.GetString("laborMatrixHP", resourceCulture);
            }
        }
        
        public static string laborMatrixLinearHP {
            get {
                return ResourceManager.GetString("laborMatrixLinearHP", resourceCulture);
            }
        }
        
        public static string laborMatrixSecChange {
            get {
                return ResourceManager.GetString("laborMatrixSecChange", resourceCulture);
            }
        }
        
        public static string laborMatrixSecEdit {
            get {
                return ResourceManager.GetString("laborMatrixSecEdit", resourceCulture);
            }
        }
        
        public static string laborMatrixSecImport {
            get {
                return ResourceManager.GetString("laborMatrixSecImport", resourceCulture);
            }
        }
        
        public static string laborMatrixSecView {
            get {
                return ResourceManager.GetString("laborMatrixSecView", resourceCulture);
            }
        }
        
        public static string laborMinor {
            get {
                return ResourceManager.GetString("laborMinor", resourceCulture);
            }
        }
        
        public static string laborMsgOnLaborKit {
            get {
                return ResourceManager.GetString("laborMsgOnLaborKit", resourceCulture);
            }
        }
        
        public static string laborMsgOnPartKit {
            get {
                return ResourceManager.GetString("laborMsgOnPartKit", resourceCulture);
            }
        }
        
        public static string laborMsgWorkedBilled {
            get {
                return ResourceManager.GetString("laborMsgWorkedBilled", resourceCulture);
            }
        }
        
        public static string laborMsgWorkedBilledCap {
            get {
                return ResourceManager.GetString("laborMsgWorkedBilledCap", resourceCulture);
            }
        }
        
        public static string laborNew {
            get {
                return ResourceManager.GetString("laborNew", resourceCulture);
            }
        }
        
        public static string laborNoData {
            get {
                return ResourceManager.GetString("laborNoData", resourceCulture);
            }
        }
        
        public static string laborPartKitParts {
            get {
                return ResourceManager.GetString("laborPartKitParts", resourceCulture);
            }
        }
        
        public static string laborPrevent {
            get {
                return ResourceManager.GetString("laborPrevent", resourceCulture);
            }
        }
        
        public static string laborPrintTier {
            get {
                return ResourceManager.GetString("laborPrintTier", resourceCulture);
            }
        }
        
        public static string laborPrintTierCap {
            get {
                return ResourceManager.GetString("laborPrintTierCap", resourceCulture);
            }
        }
        
        public static string laborPrintTierMsg {
            get {
                return ResourceManager.GetString("laborPrintTierMsg", resourceCulture);
            }
        }
        
        public static string laborQuoteInTitle {
            get {
                return ResourceManager.GetString("laborQuoteInTitle", resourceCulture);
            }
        }
        
        public static string laborRemovePK {
            get {
                return ResourceManager.GetString("laborRemovePK", resourceCulture);
            }
        }
        
        public static string laborReqTitle {
            get {
                return ResourceManager.GetString("laborReqTitle", resourceCulture);
            }
        }
        
        public static string laborSecDel {
            get {
                return ResourceManager.GetString("laborSecDel", resourceCulture);
            }
        }
        
        public static string laborSecNoAccess {
            get {
                return ResourceManager.GetString("laborSecNoAccess", resourceCulture);
            }
        }
        
        public static string laborSecNoNew {
            get {
                return ResourceManager.GetString("laborSecNoNew", resourceCulture);
            }
        }
        
        public static string laborSecNoUpdate {
            get {
                return ResourceManager.GetString("laborSecNoUpdate", resourceCulture);
            }
        }
        
        public static string laborSecPK {
            get {
                return ResourceManager.GetString("laborSecPK", resourceCulture);
            }
        }
        
        public static string laborSecPrint {
            get {
                return ResourceManager.GetString("laborSecPrint", resourceCulture);
            }
        }
        
        public static string laborSecTax {
            get {
                return ResourceManager.GetString("laborSecTax", resourceCulture);
            }
        }
        
        public static string laborShowAll {
            get {
                return ResourceManager.GetString("laborShowAll", resourceCulture);
            }
        }
        
        public static string laborShowGroups {
            get {
                return ResourceManager.GetString("laborShowGroups", resourceCulture);
            }
        }
        
        public static string laborsNone {
            get {
                return ResourceManager.GetString("laborsNone", resourceCulture);
            }
        }
        
        public static string laborSplitInvalid {
            get {
                return ResourceManager.GetString("laborSplitInvalid", resourceCulture);
            }
        }
        
        public static string laborSSSavedSuccess {
            get {
                return ResourceManager.GetString("laborSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string laborTechRate {
            get {
                return ResourceManager.GetString("laborTechRate", resourceCulture);
            }
        }
        
        public static string laborTire {
            get {
                return ResourceManager.GetString("laborTire", resourceCulture);
            }
        }
        
        public static string laborTotalCS {
            get {
                return ResourceManager.GetString("laborTotalCS", resourceCulture);
            }
        }
        
        public static string laborTotalSD {
            get {
                return ResourceManager.GetString("laborTotalSD", resourceCulture);
            }
        }
        
        public static string labroMatrixMsgAllLoc {
            get {
                return ResourceManager.GetString("labroMatrixMsgAllLoc", resourceCulture);
            }
        }
        
        public static string licClient {
            get {
                return ResourceManager.GetString("licClient", resourceCulture);
            }
        }
        
        public static string licComputer {
            get {
                return ResourceManager.GetString("licComputer", resourceCulture);
            }
        }
        
        public static string licHP {
            get {
                return ResourceManager.GetString("licHP", resourceCulture);
            }
        }
        
        public static string licLoggedOn {
            get {
                return ResourceManager.GetString("licLoggedOn", resourceCulture);
            }
        }
        
        public static string licRemoveMachine1 {
            get {
                return ResourceManager.GetString("licRemoveMachine1", resourceCulture);
            }
        }
        
        public static string licRemoveMachine2 {
            get {
                return ResourceManager.GetString("licRemoveMachine2", resourceCulture);
            }
        }
        
        public static string licRemoveMachineCap {
            get {
                return ResourceManager.GetString("licRemoveMachineCap", resourceCulture);
            }
        }
        
        public static string licTerm {
            get {
                return ResourceManager.GetString("licTerm", resourceCulture);
            }
        }
        
        public static string linksAllLoc {
            get {
                return ResourceManager.GetString("linksAllLoc", resourceCulture);
            }
        }
        
        public static string linksSSSavedSuccess {
            get {
                return ResourceManager.GetString("linksSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string lkChargedSuccess {
            get {
                return ResourceManager.GetString("lkChargedSuccess", resourceCulture);
            }
        }
        
        public static string lkClickNew {
            get {
                return ResourceManager.GetString("lkClickNew", resourceCulture);
            }
        }
        
        public static string lkDup {
            get {
                return ResourceManager.GetString("lkDup", resourceCulture);
            }
        }
        
        public static string lkEdit {
            get {
                return ResourceManager.GetString("lkEdit", resourceCulture);
            }
        }
        
        public static string lkHPCharge {
            get {
                return ResourceManager.GetString("lkHPCharge", resourceCulture);
            }
        }
        
        public static string lkHPEdit {
            get {
                return ResourceManager.GetString("lkHPEdit", resourceCulture);
            }
        }
        
        public static string lkLocked {
            get {
                return ResourceManager.GetString("lkLocked", resourceCulture);
            }
        }
        
        public static string lkLockedCap {
            get {
                return ResourceManager.GetString("lkLockedCap", resourceCulture);
            }
        }
        
        public static string lkNew {
            get {
                return ResourceManager.GetString("lkNew", resourceCulture);
            }
        }
        
        public static string lkNoData {
            get {
                return ResourceManager.GetString("lkNoData", resourceCulture);
            }
        }
        
        public static string lkQuoteInTitle {
            get {
                return ResourceManager.GetString("lkQuoteInTitle", resourceCulture);
            }
        }
        
        public static string lkReqTitle {
            get {
                return ResourceManager.GetString("lkReqTitle", resourceCulture);
            }
        }
        
        public static string lkSecAddRemoveLabor {
            get {
                return ResourceManager.GetString("lkSecAddRemoveLabor", resourceCulture);
            }
        }
        
        public static string lkSecDel {
            get {
                return ResourceManager.GetString("lkSecDel", resourceCulture);
            }
        }
        
        public static string lkSecNoAccess {
            get {
                return ResourceManager.GetString("lkSecNoAccess", resourceCulture);
            }
        }
        
        public static string lkSecNoNew {
            get {
                return ResourceManager.GetString("lkSecNoNew", resourceCulture);
            }
        }
        
        public static string lkShowAll {
            get {
                return ResourceManager.GetString("lkShowAll", resourceCulture);
            }
        }
        
        public static string lkShowGroups {
            get {
                return ResourceManager.GetString("lkShowGroups", resourceCulture);
            }
        }
        
        public static string lkSSSavedSuccess {
            get {
                return ResourceManager.GetString("lkSSSavedSuccess", resourceCulture);
            }
        }
        
        public static string lkTotalCS {
            get {
                return ResourceManager.GetString("lkTotalCS", resourceCulture);
            }
        }
        
        public static string lmTitle {
            get {
                return ResourceManager.GetString("lmTitle", resourceCulture);
            }
        }
        
        public static string lmWrongFile {
            get {
                return ResourceManager.GetString("lmWrongFile", resourceCulture);
            }
        }
        
        public static string localSetReset {
            get {
                return ResourceManager.GetString("localSetReset", resourceCulture);
            }
        }
        
        public static string localSetResetCap {
            get {
                return ResourceManager.GetString("localSetResetCap", resourceCulture);
            }
        }
        
        public static string localSettingsHP {
            get {
                return ResourceManager.GetString("localSettingsHP", resourceCulture);
            }
        }
        
        public static string locMulti {
            get {
                return ResourceManager.GetString("locMulti", resourceCulture);
            }
        }
        
        public static string locStoreNo {
            get {
                return ResourceManager.GetString("locStoreNo", resourceCulture);
            }
        }
        
        public static string locStoreOnly2 {
            get {
                return ResourceManager.GetString("locStoreOnly2", resourceCulture);
            }
        }
        
        public static string loginHP {
            get {
                return ResourceManager.GetString("loginHP", resourceCulture);
            }
        }
        
        public static string loginOptionsHP {
            get {
                return ResourceManager.GetString("loginOptionsHP", resourceCulture);
            }
        }
        
        public static string logonInvPassAdmin {
            get {
                return ResourceManager.GetString("logonInvPassAdmin", resourceCulture);
            }
        }
        
        public static string mainAllList {
            get {
                return ResourceManager.GetString("mainAllList", resourceCulture);
            }
        }
        
        public static string mainArchDB {
            get {
                return ResourceManager.GetString("mainArchDB", resourceCulture);
            }
        }
        
        public static string mainCashier {
            get {
                return ResourceManager.GetString("mainCashier", resourceCulture);
            }
        }
        
        public static string mainClientComp {
            get {
                return ResourceManager.GetString("mainClientComp", resourceCulture);
            }
        }
        
        public static string mainCloseDayHP {
            get {
                return ResourceManager.GetString("mainCloseDayHP", resourceCulture);
            }
        }
        
        public static string mainCTList {
            get {
                return ResourceManager.GetString("mainCTList", resourceCulture);
            }
        }
        
        public static string mainCustomer {
            get {
                return ResourceManager.GetString("mainCustomer", resourceCulture);
            }
        }
        
        public static string mainDatabaseAccess {
            get {
                return ResourceManager.GetString("mainDatabaseAccess", resourceCulture);
            }
        }
        
        public static string mainDatabaseSQL {
            get {
                return ResourceManager.GetString("mainDatabaseSQL", resourceCulture);
            }
        }
        
        public static string mainEmployee {
            get {
                return ResourceManager.GetString("mainEmployee", resourceCulture);
            }
        }
        
        public static string mainEstList {
            get {
                return ResourceManager.GetString("mainEstList", resourceCulture);
            }
        }
        
        public static string mainFluids {
            get {
                return ResourceManager.GetString("mainFluids", resourceCulture);
            }
        }
        
        public static string mainFollowUp {
            get {
                return ResourceManager.GetString("mainFollowUp", resourceCulture);
            }
        }
        
        public static string mainHelp {
            get {
                return ResourceManager.GetString("mainHelp", resourceCulture);
            }
        }
        
        public static string mainHistory {
            get {
                return ResourceManager.GetString("mainHistory", resourceCulture);
            }
        }
        
        public static string mainIM {
            get {
                return ResourceManager.GetString("mainIM", resourceCulture);
            }
        }
        
        public static string mainInspect {
            get {
                return ResourceManager.GetString("mainInspect", resourceCulture);
            }
        }
        
        public static string mainLabor {
            get {
                return ResourceManager.GetString("mainLabor", resourceCulture);
            }
        }
        
        public static string mainLaborKit {
            get {
                return ResourceManager.GetString("mainLaborKit", resourceCulture);
            }
        }
        
        public static string mainLicAgreeHP {
            get {
                return ResourceManager.GetString("mainLicAgreeHP", resourceCulture);
            }
        }
        
        public static string mainLinks {
            get {
                return ResourceManager.GetString("mainLinks", resourceCulture);
            }
        }
        
        public static string mainLogon {
            get {
                return ResourceManager.GetString("mainLogon", resourceCulture);
            }
        }
        
        public static string mainMarket {
            get {
                return ResourceManager.GetString("mainMarket", resourceCulture);
            }
        }
        
        public static string mainMaxUserLic {
            get {
                return ResourceManager.GetString("mainMaxUserLic", resourceCulture);
            }
        }
        
        public static string mainMaxUserLicCap {
            get {
                return ResourceManager.GetString("mainMaxUserLicCap", resourceCulture);
            }
        }
        
        public static string mainMiscParts {
            get {
                return ResourceManager.GetString("mainMiscParts", resourceCulture);
            }
        }
        
        public static string mainMsg {
            get {
                return ResourceManager.GetString("mainMsg", resourceCulture);
            }
        }
        
        public static string mainNoUpdates {
            get {
                return ResourceManager.GetString("mainNoUpdates", resourceCulture);
            }
        }
        
        public static string mainNoUpdatesCap {
            get {
                return ResourceManager.GetString("mainNoUpdatesCap", resourceCulture);
            }
        }
        
        public static string mainOrderPart {
            get {
                return ResourceManager.GetString("mainOrderPart", resourceCulture);
            }
        }
        
        public static string mainOrderTires {
            get {
                return ResourceManager.GetString("mainOrderTires", resourceCulture);
            }
        }
        
        public static string mainPartKit {
            get {
                return ResourceManager.GetString("mainPartKit", resourceCulture);
            }
        }
        
        public static string mainParts {
            get {
                return ResourceManager.GetString("mainParts", resourceCulture);
            }
        }
        
        public static string mainPrintDR {
            get {
                return ResourceManager.GetString("mainPrintDR", resourceCulture);
            }
        }
        
        public static string mainPrintDRCap {
            get {
                return ResourceManager.GetString("mainPrintDRCap", resourceCulture);
            }
        }
        
        public static string mainPrintDRMo {
            get {
                return ResourceManager.GetString("mainPrintDRMo", resourceCulture);
            }
        }
        
        public static string mainPrintDRMoCap {
            get {
                return ResourceManager.GetString("mainPrintDRMoCap", resourceCulture);
            }
        }
        
        public static string mainQuickEst {
            get {
                return ResourceManager.GetString("mainQuickEst", resourceCulture);
            }
        }
        
        public static string mainQuit {
            get {
                return ResourceManager.GetString("mainQuit", resourceCulture);
            }
        }
        
        public static string mainReports {
            get {
                return ResourceManager.GetString("mainReports", resourceCulture);
            }
        }
        
        public static string mainROList {
            get {
                return ResourceManager.GetString("mainROList", resourceCulture);
            }
        }
        
        public static string mainSchedule {
            get {
                return ResourceManager.GetString("mainSchedule", resourceCulture);
            }
        }
        
        public static string mainSettings {
            get {
                return ResourceManager.GetString("mainSettings", resourceCulture);
            }
        }
        
        public static string mainStart {
            get {
                return ResourceManager.GetString("mainStart", resourceCulture);
            }
        }
        
        public static string mainStats {
            get {
                return ResourceManager.GetString("mainStats", resourceCulture);
            }
        }
        
        public static string mainStoreAdded {
            get {
                return ResourceManager.GetString("mainStoreAdded", resourceCulture);
            }
        }
        
        public static string mainSubletLabor {
            get {
                return ResourceManager.GetString("mainSubletLabor", resourceCulture);
            }
        }
        
        public static string mainSupplier {
            get {
                return ResourceManager.GetString("mainSupplier", resourceCulture);
            }
        }
        
        public static string mainTechList {
            get {
                return ResourceManager.GetString("mainTechList", resourceCulture);
            }
        }
        
        public static string mainTermServer {
            get {
                return ResourceManager.GetString("mainTermServer", resourceCulture);
            }
        }
        
        public static string mainTimeClock {
            get {
                return ResourceManager.GetString("mainTimeClock", resourceCulture);
            }
        }
        
        public static string mainTireEst {
            get {
                return ResourceManager.GetString("mainTireEst", resourceCulture);
            }
        }
        
        public static string mainTires {
            get {
                return ResourceManager.GetString("mainTires", resourceCulture);
            }
        }
        
        public static string mainUpdaterHP {
            get {
                return ResourceManager.GetString("mainUpdaterHP", resourceCulture);
            }
        }
        
        public static string mainUpdateSalesHx {
            get {
                return ResourceManager.GetString("mainUpdateSalesHx", resourceCulture);
            }
        }
        
        public static string mainUpdateSalesHxAuto {
            get {
                return ResourceManager.GetString("mainUpdateSalesHxAuto", resourceCulture);
            }
        }
        
        public static string mainUpdateSalesHxCap {
            get {
                return ResourceManager.GetString("mainUpdateSalesHxCap", resourceCulture);
            }
        }
        
        public static string mainUpdateSalesHxSuccess {
            get {
                return ResourceManager.GetString("mainUpdateSalesHxSuccess", resourceCulture);
            }
        }
        
        public static string mainUserC {
            get {
                return ResourceManager.GetString("mainUserC", resourceCulture);
            }
        }
        
        public static string mainVehicle {
            get {
                return ResourceManager.GetString("mainVehicle", resourceCulture);
            }
        }
        
        public static string marketChargeLabor {
            get {
                return ResourceManager.GetString("marketChargeLabor", resourceCulture);
            }
        }
        
        public static string marketChargeLaborCap {
            get {
                return ResourceManager.GetString("marketChargeLaborCap", resourceCulture);
            }
        }
        
        public static string marketCustRef {
            get {
                return ResourceManager.GetString("marketCustRef", resourceCulture);
            }
        }
        
        public static string marketCustRefBy {
            get {
                return ResourceManager.GetString("marketCustRefBy", resourceCulture);
            }
        }
        
        public static string marketDup {
            get {
                return ResourceManager.GetString("marketDup", resourceCulture);
            }
        }
        
        public static string marketDupLabor {
            get {
                return ResourceManager.GetString("marketDupLabor", resourceCulture);
            }
        }
    }
}
