/*
 * Exposes a run of strings as static read-only properties, each fetching the resource entry whose
 * key is spelled exactly like the property name. Every getter makes the same two-argument call:
 * ResourceManager.GetString(key, resourceCulture). Nothing is cached or changed here, so each read
 * repeats the lookup and returns whatever that call yields for the culture held at that moment.
 * The only state the properties share is the ResourceManager and resourceCulture members they all
 * read. There is no required order of calls, and no property depends on another.
 */
namespace rw.dll.Properties {
    public partial class ResourcesTT {
        
        /// <summary>
        /// The key literal must match an entry name in the resource data character for character.
        /// If the property is renamed, the literal stays as it is unless it is edited too. If only
        /// the literal is edited, this getter reads a different entry than its name suggests.
        /// </summary>
        public static string ttFinishRemove {
            get {
                // The call passes resourceCulture on every read. A change to that member between
                // two reads can therefore make the same property return different text.
                return ResourceManager.GetString("ttFinishRemove", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter has no setter and no backing field. Callers can only read the entry;
        /// changing the text means editing the resource data, not this code.
        /// </summary>
        public static string ttFinishSave {
            get {
                return ResourceManager.GetString("ttFinishSave", resourceCulture);
            }
        }
        
        public static string ttFinishSendToAcct {
            get {
                return ResourceManager.GetString("ttFinishSendToAcct", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like each getter in this file, this one returns the GetString result directly, with no
        /// fallback or default applied. Whatever the lookup gives for a key it cannot resolve
        /// reaches the caller unchanged.
        /// </summary>
        public static string ttFinishServWri {
            get {
                return ResourceManager.GetString("ttFinishServWri", resourceCulture);
            }
        }
        
        public static string ttFinishSig {
            get {
                return ResourceManager.GetString("ttFinishSig", resourceCulture);
            }
        }
        
        public static string ttFinishStat {
            get {
                return ResourceManager.GetString("ttFinishStat", resourceCulture);
            }
        }
        
        public static string ttFinishSubtotal {
            get {
                return ResourceManager.GetString("ttFinishSubtotal", resourceCulture);
            }
        }
        
        public static string ttFinishTax {
            get {
                return ResourceManager.GetString("ttFinishTax", resourceCulture);
            }
        }
        
        public static string ttFinishTotal {
            get {
                return ResourceManager.GetString("ttFinishTotal", resourceCulture);
            }
        }
        
        /// <summary>
        /// The properties in this block read keys that begin with ttFleet, in the same
        /// one-key-per-getter pattern as above.
        /// </summary>
        public static string ttFleetClose {
            get {
                return ResourceManager.GetString("ttFleetClose", resourceCulture);
            }
        }
        
        public static string ttFleetCredit {
            get {
                return ResourceManager.GetString("ttFleetCredit", resourceCulture);
            }
        }
        
        public static string ttFleetLaborDisc {
            get {
                return ResourceManager.GetString("ttFleetLaborDisc", resourceCulture);
            }
        }
        
        public static string ttFleetLaborRate {
            get {
                return ResourceManager.GetString("ttFleetLaborRate", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttFleetNoHazWaste and ttFluidNoHazWaste, further down, are separate keys with separate
        /// getters. Editing the entry behind one leaves the other untouched.
        /// </summary>
        public static string ttFleetNoHazWaste {
            get {
                return ResourceManager.GetString("ttFleetNoHazWaste", resourceCulture);
            }
        }
        
        public static string ttFleetNoMP {
            get {
                return ResourceManager.GetString("ttFleetNoMP", resourceCulture);
            }
        }
        
        public static string ttFleetNotes {
            get {
                return ResourceManager.GetString("ttFleetNotes", resourceCulture);
            }
        }
        
        public static string ttFleetOutsideSales {
            get {
                return ResourceManager.GetString("ttFleetOutsideSales", resourceCulture);
            }
        }
        
        public static string ttFleetPartDisc {
            get {
                return ResourceManager.GetString("ttFleetPartDisc", resourceCulture);
            }
        }
        
        public static string ttFleetPartMU {
            get {
                return ResourceManager.GetString("ttFleetPartMU", resourceCulture);
            }
        }
        
        public static string ttFleetSalesperson {
            get {
                return ResourceManager.GetString("ttFleetSalesperson", resourceCulture);
            }
        }
        
        public static string ttFleetTechRate {
            get {
                return ResourceManager.GetString("ttFleetTechRate", resourceCulture);
            }
        }
        
        public static string ttFleetTireDisc {
            get {
                return ResourceManager.GetString("ttFleetTireDisc", resourceCulture);
            }
        }
        
        public static string ttFleetTireMU {
            get {
                return ResourceManager.GetString("ttFleetTireMU", resourceCulture);
            }
        }
        
        public static string ttFleetWholesale {
            get {
                return ResourceManager.GetString("ttFleetWholesale", resourceCulture);
            }
        }
        
        /// <summary>
        /// The block of getters from here down to ttFluidVar reads keys that begin with ttFluid,
        /// each an independent lookup.
        /// </summary>
        public static string ttFluidAllLoc {
            get {
                return ResourceManager.GetString("ttFluidAllLoc", resourceCulture);
            }
        }
        
        public static string ttFluidApp {
            get {
                return ResourceManager.GetString("ttFluidApp", resourceCulture);
            }
        }
        
        public static string ttFluidBarcode {
            get {
                return ResourceManager.GetString("ttFluidBarcode", resourceCulture);
            }
        }
        
        public static string ttFluidBarcodeData {
            get {
                return ResourceManager.GetString("ttFluidBarcodeData", resourceCulture);
            }
        }
        
        public static string ttFluidCost {
            get {
                return ResourceManager.GetString("ttFluidCost", resourceCulture);
            }
        }
        
        public static string ttFluidDealer {
            get {
                return ResourceManager.GetString("ttFluidDealer", resourceCulture);
            }
        }
        
        public static string ttFluidDel {
            get {
                return ResourceManager.GetString("ttFluidDel", resourceCulture);
            }
        }
        
        public static string ttFluidEditClose {
            get {
                return ResourceManager.GetString("ttFluidEditClose", resourceCulture);
            }
        }
        
        public static string ttFluidGen {
            get {
                return ResourceManager.GetString("ttFluidGen", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttFluidInvCost and the next getter, ttFluidInvCostTot, read two different keys. The
        /// longer name is not derived from the shorter one, and each entry must exist on its own.
        /// </summary>
        public static string ttFluidInvCost {
            get {
                return ResourceManager.GetString("ttFluidInvCost", resourceCulture);
            }
        }
        
        public static string ttFluidInvCostTot {
            get {
                return ResourceManager.GetString("ttFluidInvCostTot", resourceCulture);
            }
        }
        
        public static string ttFluidItemCat {
            get {
                return ResourceManager.GetString("ttFluidItemCat", resourceCulture);
            }
        }
        
        public static string ttFluidLabel {
            get {
                return ResourceManager.GetString("ttFluidLabel", resourceCulture);
            }
        }
        
        public static string ttFluidLastSold {
            get {
                return ResourceManager.GetString("ttFluidLastSold", resourceCulture);
            }
        }
        
        public static string ttFluidList {
            get {
                return ResourceManager.GetString("ttFluidList", resourceCulture);
            }
        }
        
        public static string ttFluidListMargin {
            get {
                return ResourceManager.GetString("ttFluidListMargin", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttFluidListMU, ttFluidMU, ttFluidRetailMU and ttFluidMarkup are four distinct keys. Each
        /// property fetches its own entry, and the code does not relate them.
        /// </summary>
        public static string ttFluidListMU {
            get {
                return ResourceManager.GetString("ttFluidListMU", resourceCulture);
            }
        }
        
        public static string ttFluidLoc {
            get {
                return ResourceManager.GetString("ttFluidLoc", resourceCulture);
            }
        }
        
        public static string ttFluidLocked {
            get {
                return ResourceManager.GetString("ttFluidLocked", resourceCulture);
            }
        }
        
        public static string ttFluidMan {
            get {
                return ResourceManager.GetString("ttFluidMan", resourceCulture);
            }
        }
        
        public static string ttFluidMargin {
            get {
                return ResourceManager.GetString("ttFluidMargin", resourceCulture);
            }
        }
        
        public static string ttFluidMarkup {
            get {
                return ResourceManager.GetString("ttFluidMarkup", resourceCulture);
            }
        }
        
        public static string ttFluidMLData {
            get {
                return ResourceManager.GetString("ttFluidMLData", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttFluidMU is a separate key from ttFluidMarkup above. Both getters stay independent, so
        /// text for one has to be kept in its own entry.
        /// </summary>
        public static string ttFluidMU {
            get {
                return ResourceManager.GetString("ttFluidMU", resourceCulture);
            }
        }
        
        public static string ttFluidNew {
            get {
                return ResourceManager.GetString("ttFluidNew", resourceCulture);
            }
        }
        
        public static string ttFluidNext {
            get {
                return ResourceManager.GetString("ttFluidNext", resourceCulture);
            }
        }
        
        public static string ttFluidNoHazWaste {
            get {
                return ResourceManager.GetString("ttFluidNoHazWaste", resourceCulture);
            }
        }
        
        public static string ttFluidNoMiscPart {
            get {
                return ResourceManager.GetString("ttFluidNoMiscPart", resourceCulture);
            }
        }
        
        public static string ttFluidOtherStores {
            get {
                return ResourceManager.GetString("ttFluidOtherStores", resourceCulture);
            }
        }
        
        public static string ttFluidPartNo {
            get {
                return ResourceManager.GetString("ttFluidPartNo", resourceCulture);
            }
        }
        
        public static string ttFluidPKHolder {
            get {
                return ResourceManager.GetString("ttFluidPKHolder", resourceCulture);
            }
        }
        
        public static string ttFluidPrev {
            get {
                return ResourceManager.GetString("ttFluidPrev", resourceCulture);
            }
        }
        
        public static string ttFluidPrice {
            get {
                return ResourceManager.GetString("ttFluidPrice", resourceCulture);
            }
        }
        
        public static string ttFluidQOH {
            get {
                return ResourceManager.GetString("ttFluidQOH", resourceCulture);
            }
        }
        
        public static string ttFluidQtyOnOrder {
            get {
                return ResourceManager.GetString("ttFluidQtyOnOrder", resourceCulture);
            }
        }
        
        public static string ttFluidReorderPt {
            get {
                return ResourceManager.GetString("ttFluidReorderPt", resourceCulture);
            }
        }
        
        public static string ttFluidRetail {
            get {
                return ResourceManager.GetString("ttFluidRetail", resourceCulture);
            }
        }
        
        public static string ttFluidRetailMargin {
            get {
                return ResourceManager.GetString("ttFluidRetailMargin", resourceCulture);
            }
        }
        
        public static string ttFluidRetailMU {
            get {
                return ResourceManager.GetString("ttFluidRetailMU", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttFluids differs from the ttFluid prefix only by the trailing s, yet it is its own key.
        /// A lookup on "ttFluids" never falls back to any ttFluid entry.
        /// </summary>
        public static string ttFluids {
            get {
                return ResourceManager.GetString("ttFluids", resourceCulture);
            }
        }
        
        public static string ttFluidSalesHx {
            get {
                return ResourceManager.GetString("ttFluidSalesHx", resourceCulture);
            }
        }
        
        public static string ttFluidSave {
            get {
                return ResourceManager.GetString("ttFluidSave", resourceCulture);
            }
        }
        
        public static string ttFluidStocked {
            get {
                return ResourceManager.GetString("ttFluidStocked", resourceCulture);
            }
        }
        
        public static string ttFluidStockingLevel {
            get {
                return ResourceManager.GetString("ttFluidStockingLevel", resourceCulture);
            }
        }
        
        public static string ttFluidSupp {
            get {
                return ResourceManager.GetString("ttFluidSupp", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ttFluidSupp family, from here through ttFluidSuppRemove, is six getters with six
        /// separate keys. Adding a new one means both a new property here and a matching resource
        /// entry.
        /// </summary>
        public static string ttFluidSuppBest {
            get {
                return ResourceManager.GetString("ttFluidSuppBest", resourceCulture);
            }
        }
        
        public static string ttFluidSuppCost {
            get {
                return ResourceManager.GetString("ttFluidSuppCost", resourceCulture);
            }
        }
        
        public static string ttFluidSuppDate {
            get {
                return ResourceManager.GetString("ttFluidSuppDate", resourceCulture);
            }
        }
        
        public static string ttFluidSuppHx {
            get {
                return ResourceManager.GetString("ttFluidSuppHx", resourceCulture);
            }
        }
        
        public static string ttFluidSuppQty {
            get {
                return ResourceManager.GetString("ttFluidSuppQty", resourceCulture);
            }
        }
        
        public static string ttFluidSuppRemove {
            get {
                return ResourceManager.GetString("ttFluidSuppRemove", resourceCulture);
            }
        }
        
        public static string ttFluidTitle {
            get {
                return ResourceManager.GetString("ttFluidTitle", resourceCulture);
            }
        }
        
        public static string ttFluidUnit {
            get {
                return ResourceManager.GetString("ttFluidUnit", resourceCulture);
            }
        }
        
        public static string ttFluidVar {
            get {
                return ResourceManager.GetString("ttFluidVar", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttFollowUp stands alone between the ttFluid and ttGoals groups and follows the same
        /// lookup pattern.
        /// </summary>
        public static string ttFollowUp {
            get {
                return ResourceManager.GetString("ttFollowUp", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters from here through ttGoalsThisMonth read keys that begin with ttGoals. Each
        /// is still a single GetString call with no grouping logic.
        /// </summary>
        public static string ttGoalsAllLoc {
            get {
                return ResourceManager.GetString("ttGoalsAllLoc", resourceCulture);
            }
        }
        
        public static string ttGoalsATR {
            get {
                return ResourceManager.GetString("ttGoalsATR", resourceCulture);
            }
        }
        
        public static string ttGoalsAvgTicket {
            get {
                return ResourceManager.GetString("ttGoalsAvgTicket", resourceCulture);
            }
        }
        
        public static string ttGoalsCarCount {
            get {
                return ResourceManager.GetString("ttGoalsCarCount", resourceCulture);
            }
        }
        
        public static string ttGoalsClose {
            get {
                return ResourceManager.GetString("ttGoalsClose", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttGoalsCopyLastYear and ttGoalsLastYear further down read different keys. Neither getter
        /// reuses the other's result.
        /// </summary>
        public static string ttGoalsCopyLastYear {
            get {
                return ResourceManager.GetString("ttGoalsCopyLastYear", resourceCulture);
            }
        }
        
        public static string ttGoalsCopyMo {
            get {
                return ResourceManager.GetString("ttGoalsCopyMo", resourceCulture);
            }
        }
        
        public static string ttGoalsDisc {
            get {
                return ResourceManager.GetString("ttGoalsDisc", resourceCulture);
            }
        }
        
        public static string ttGoalsELR {
            get {
                return ResourceManager.GetString("ttGoalsELR", resourceCulture);
            }
        }
        
        public static string ttGoalsEstOverhead {
            get {
                return ResourceManager.GetString("ttGoalsEstOverhead", resourceCulture);
            }
        }
        
        public static string ttGoalsExcel {
            get {
                return ResourceManager.GetString("ttGoalsExcel", resourceCulture);
            }
        }
        
        public static string ttGoalsGPFluids {
            get {
                return ResourceManager.GetString("ttGoalsGPFluids", resourceCulture);
            }
        }
        
        public static string ttGoalsGPLabor {
            get {
                return ResourceManager.GetString("ttGoalsGPLabor", resourceCulture);
            }
        }
        
        public static string ttGoalsGPParts {
            get {
                return ResourceManager.GetString("ttGoalsGPParts", resourceCulture);
            }
        }
        
        public static string ttGoalsGPSublet {
            get {
                return ResourceManager.GetString("ttGoalsGPSublet", resourceCulture);
            }
        }
        
        public static string ttGoalsGPTires {
            get {
                return ResourceManager.GetString("ttGoalsGPTires", resourceCulture);
            }
        }
        
        public static string ttGoalsHazWaste {
            get {
                return ResourceManager.GetString("ttGoalsHazWaste", resourceCulture);
            }
        }
        
        public static string ttGoalsHrsCount {
            get {
                return ResourceManager.GetString("ttGoalsHrsCount", resourceCulture);
            }
        }
        
        public static string ttGoalsHrsPerRO {
            get {
                return ResourceManager.GetString("ttGoalsHrsPerRO", resourceCulture);
            }
        }
        
        public static string ttGoalsImport {
            get {
                return ResourceManager.GetString("ttGoalsImport", resourceCulture);
            }
        }
        
        public static string ttGoalsLastMonth {
            get {
                return ResourceManager.GetString("ttGoalsLastMonth", resourceCulture);
            }
        }
        
        public static string ttGoalsLastYear {
            get {
                return ResourceManager.GetString("ttGoalsLastYear", resourceCulture);
            }
        }
        
        public static string ttGoalsLP {
            get {
                return ResourceManager.GetString("ttGoalsLP", resourceCulture);
            }
        }
        
        public static string ttGoalsMiscPart {
            get {
                return ResourceManager.GetString("ttGoalsMiscPart", resourceCulture);
            }
        }
        
        public static string ttGoalsNetGP {
            get {
                return ResourceManager.GetString("ttGoalsNetGP", resourceCulture);
            }
        }
        
        public static string ttGoalsNext {
            get {
                return ResourceManager.GetString("ttGoalsNext", resourceCulture);
            }
        }
        
        public static string ttGoalsPrev {
            get {
                return ResourceManager.GetString("ttGoalsPrev", resourceCulture);
            }
        }
        
        public static string ttGoalsPrint {
            get {
                return ResourceManager.GetString("ttGoalsPrint", resourceCulture);
            }
        }
        
        public static string ttGoalsSales {
            get {
                return ResourceManager.GetString("ttGoalsSales", resourceCulture);
            }
        }
        
        public static string ttGoalsSave {
            get {
                return ResourceManager.GetString("ttGoalsSave", resourceCulture);
            }
        }
        
        public static string ttGoalsSpiffs {
            get {
                return ResourceManager.GetString("ttGoalsSpiffs", resourceCulture);
            }
        }
        
        public static string ttGoalsThisMonth {
            get {
                return ResourceManager.GetString("ttGoalsThisMonth", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ttGPDet getters, through ttGPDetTotal, each read one key.
        /// </summary>
        public static string ttGPDetClose {
            get {
                return ResourceManager.GetString("ttGPDetClose", resourceCulture);
            }
        }
        
        public static string ttGPDetCost {
            get {
                return ResourceManager.GetString("ttGPDetCost", resourceCulture);
            }
        }
        
        public static string ttGPDetDisc {
            get {
                return ResourceManager.GetString("ttGPDetDisc", resourceCulture);
            }
        }
        
        public static string ttGPDetDiscLL {
            get {
                return ResourceManager.GetString("ttGPDetDiscLL", resourceCulture);
            }
        }
        
        public static string ttGPDetGP {
            get {
                return ResourceManager.GetString("ttGPDetGP", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttGPDetGPDollar and ttGPDetGP just above are separate keys, so their texts are
        /// maintained in separate entries.
        /// </summary>
        public static string ttGPDetGPDollar {
            get {
                return ResourceManager.GetString("ttGPDetGPDollar", resourceCulture);
            }
        }
        
        public static string ttGPDetMarkup {
            get {
                return ResourceManager.GetString("ttGPDetMarkup", resourceCulture);
            }
        }
        
        public static string ttGPDetOK {
            get {
                return ResourceManager.GetString("ttGPDetOK", resourceCulture);
            }
        }
        
        public static string ttGPDetQty {
            get {
                return ResourceManager.GetString("ttGPDetQty", resourceCulture);
            }
        }
        
        public static string ttGPDetRetail {
            get {
                return ResourceManager.GetString("ttGPDetRetail", resourceCulture);
            }
        }
        
        public static string ttGPDetSetTarget {
            get {
                return ResourceManager.GetString("ttGPDetSetTarget", resourceCulture);
            }
        }
        
        public static string ttGPDetTarget {
            get {
                return ResourceManager.GetString("ttGPDetTarget", resourceCulture);
            }
        }
        
        public static string ttGPDetTotal {
            get {
                return ResourceManager.GetString("ttGPDetTotal", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters from here through ttGroupEditTitle read keys that begin with ttGroupEdit.
        /// The ttGroupSel getters after ttGroupPrint use a different prefix and read different
        /// entries.
        /// </summary>
        public static string ttGroupEditClose {
            get {
                return ResourceManager.GetString("ttGroupEditClose", resourceCulture);
            }
        }
        
        public static string ttGroupEditLabor {
            get {
                return ResourceManager.GetString("ttGroupEditLabor", resourceCulture);
            }
        }
        
        public static string ttGroupEditLaborKit {
            get {
                return ResourceManager.GetString("ttGroupEditLaborKit", resourceCulture);
            }
        }
        
        public static string ttGroupEditLocked {
            get {
                return ResourceManager.GetString("ttGroupEditLocked", resourceCulture);
            }
        }
        
        public static string ttGroupEditPart {
            get {
                return ResourceManager.GetString("ttGroupEditPart", resourceCulture);
            }
        }
        
        public static string ttGroupEditPartKit {
            get {
                return ResourceManager.GetString("ttGroupEditPartKit", resourceCulture);
            }
        }
        
        public static string ttGroupEditSave {
            get {
                return ResourceManager.GetString("ttGroupEditSave", resourceCulture);
            }
        }
        
        public static string ttGroupEditTire {
            get {
                return ResourceManager.GetString("ttGroupEditTire", resourceCulture);
            }
        }
        
        public static string ttGroupEditTitle {
            get {
                return ResourceManager.GetString("ttGroupEditTitle", resourceCulture);
            }
        }
        
        public static string ttGroupPrint {
            get {
                return ResourceManager.GetString("ttGroupPrint", resourceCulture);
            }
        }
        
        public static string ttGroupSelAdd {
            get {
                return ResourceManager.GetString("ttGroupSelAdd", resourceCulture);
            }
        }
        
        public static string ttGroupSelClose {
            get {
                return ResourceManager.GetString("ttGroupSelClose", resourceCulture);
            }
        }
        
        public static string ttGroupSelDelete {
            get {
                return ResourceManager.GetString("ttGroupSelDelete", resourceCulture);
            }
        }
        
        public static string ttGroupSelEdit {
            get {
                return ResourceManager.GetString("ttGroupSelEdit", resourceCulture);
            }
        }
        
        public static string ttGroupSelOpen {
            get {
                return ResourceManager.GetString("ttGroupSelOpen", resourceCulture);
            }
        }
        
        public static string ttGroupSelShow {
            get {
                return ResourceManager.GetString("ttGroupSelShow", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttHelp, ttHelpFile and ttHistory are standalone keys read in the same way as every other
        /// getter here.
        /// </summary>
        public static string ttHelp {
            get {
                return ResourceManager.GetString("ttHelp", resourceCulture);
            }
        }
        
        public static string ttHelpFile {
            get {
                return ResourceManager.GetString("ttHelpFile", resourceCulture);
            }
        }
        
        public static string ttHistory {
            get {
                return ResourceManager.GetString("ttHistory", resourceCulture);
            }
        }
        
        /// <summary>
        /// The holiday-related getters start here. ttHolDelete, the ttHolEdit keys and the ttHolSel
        /// keys are all separate entries.
        /// </summary>
        public static string ttHolDelete {
            get {
                return ResourceManager.GetString("ttHolDelete", resourceCulture);
            }
        }
        
        public static string ttHolEditAll {
            get {
                return ResourceManager.GetString("ttHolEditAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttHolEditAllLink and ttHolEditAll above are different keys, even though one name
        /// contains the other.
        /// </summary>
        public static string ttHolEditAllLink {
            get {
                return ResourceManager.GetString("ttHolEditAllLink", resourceCulture);
            }
        }
        
        public static string ttHolEditClose {
            get {
                return ResourceManager.GetString("ttHolEditClose", resourceCulture);
            }
        }
        
        public static string ttHolEditClosed {
            get {
                return ResourceManager.GetString("ttHolEditClosed", resourceCulture);
            }
        }
        
        public static string ttHolEditDate {
            get {
                return ResourceManager.GetString("ttHolEditDate", resourceCulture);
            }
        }
        
        public static string ttHolEditHoliday {
            get {
                return ResourceManager.GetString("ttHolEditHoliday", resourceCulture);
            }
        }
        
        public static string ttHolEditRec {
            get {
                return ResourceManager.GetString("ttHolEditRec", resourceCulture);
            }
        }
        
        public static string ttHolEditSave {
            get {
                return ResourceManager.GetString("ttHolEditSave", resourceCulture);
            }
        }
        
        public static string ttHolEditShort {
            get {
                return ResourceManager.GetString("ttHolEditShort", resourceCulture);
            }
        }
        
        public static string ttHolSelAllLoc {
            get {
                return ResourceManager.GetString("ttHolSelAllLoc", resourceCulture);
            }
        }
        
        public static string ttHolSelClose {
            get {
                return ResourceManager.GetString("ttHolSelClose", resourceCulture);
            }
        }
        
        public static string ttHolSelNew {
            get {
                return ResourceManager.GetString("ttHolSelNew", resourceCulture);
            }
        }
        
        public static string ttHolSelOpen {
            get {
                return ResourceManager.GetString("ttHolSelOpen", resourceCulture);
            }
        }
        
        public static string ttHolSelPrint {
            get {
                return ResourceManager.GetString("ttHolSelPrint", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttIAPBack and ttIM are single standalone keys, each with the same direct lookup.
        /// </summary>
        public static string ttIAPBack {
            get {
                return ResourceManager.GetString("ttIAPBack", resourceCulture);
            }
        }
        
        public static string ttIM {
            get {
                return ResourceManager.GetString("ttIM", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ttImage getters, through ttImageView, each fetch one entry.
        /// </summary>
        public static string ttImageClose {
            get {
                return ResourceManager.GetString("ttImageClose", resourceCulture);
            }
        }
        
        public static string ttImageDelete {
            get {
                return ResourceManager.GetString("ttImageDelete", resourceCulture);
            }
        }
        
        public static string ttImageRefresh {
            get {
                return ResourceManager.GetString("ttImageRefresh", resourceCulture);
            }
        }
        
        public static string ttImageScan {
            get {
                return ResourceManager.GetString("ttImageScan", resourceCulture);
            }
        }
        
        public static string ttImageView {
            get {
                return ResourceManager.GetString("ttImageView", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters from here through ttInfoVehHxArch read keys that begin with ttInfo. Several
        /// come in Hx and HxArch pairs, and each member of a pair is a separate key with its own
        /// entry.
        /// </summary>
        public static string ttInfoAllLoc {
            get {
                return ResourceManager.GetString("ttInfoAllLoc", resourceCulture);
            }
        }
        
        public static string ttInfoBackup {
            get {
                return ResourceManager.GetString("ttInfoBackup", resourceCulture);
            }
        }
        
        public static string ttInfoBackupDB {
            get {
                return ResourceManager.GetString("ttInfoBackupDB", resourceCulture);
            }
        }
        
        public static string ttInfoClose {
            get {
                return ResourceManager.GetString("ttInfoClose", resourceCulture);
            }
        }
        
        public static string ttInfoCreditMemoHx {
            get {
                return ResourceManager.GetString("ttInfoCreditMemoHx", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttInfoCreditMemoHxArch is a separate key from ttInfoCreditMemoHx. Both entries have to
        /// be present for both getters to return text.
        /// </summary>
        public static string ttInfoCreditMemoHxArch {
            get {
                return ResourceManager.GetString("ttInfoCreditMemoHxArch", resourceCulture);
            }
        }
        
        public static string ttInfoCT {
            get {
                return ResourceManager.GetString("ttInfoCT", resourceCulture);
            }
        }
        
        public static string ttInfoCTHx {
            get {
                return ResourceManager.GetString("ttInfoCTHx", resourceCulture);
            }
        }
        
        public static string ttInfoCTHxArch {
            get {
                return ResourceManager.GetString("ttInfoCTHxArch", resourceCulture);
            }
        }
        
        public static string ttInfoCust {
            get {
                return ResourceManager.GetString("ttInfoCust", resourceCulture);
            }
        }
        
        public static string ttInfoCustHx {
            get {
                return ResourceManager.GetString("ttInfoCustHx", resourceCulture);
            }
        }
        
        public static string ttInfoCustHxArch {
            get {
                return ResourceManager.GetString("ttInfoCustHxArch", resourceCulture);
            }
        }
        
        public static string ttInfoDBDetails {
            get {
                return ResourceManager.GetString("ttInfoDBDetails", resourceCulture);
            }
        }
        
        public static string ttInfoEmp {
            get {
                return ResourceManager.GetString("ttInfoEmp", resourceCulture);
            }
        }
        
        public static string ttInfoEst {
            get {
                return ResourceManager.GetString("ttInfoEst", resourceCulture);
            }
        }
        
        public static string ttInfoFluids {
            get {
                return ResourceManager.GetString("ttInfoFluids", resourceCulture);
            }
        }
        
        public static string ttInfoFluidsOnOrder {
            get {
                return ResourceManager.GetString("ttInfoFluidsOnOrder", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttInfoHxDB and ttInfoHxLog, like the MainDB/MainLog, MsgDB/MsgLog and PicDB/PicLog pairs
        /// below, are separate keys. A missing half of a pair affects only its own getter.
        /// </summary>
        public static string ttInfoHxDB {
            get {
                return ResourceManager.GetString("ttInfoHxDB", resourceCulture);
            }
        }
        
        public static string ttInfoHxLog {
            get {
                return ResourceManager.GetString("ttInfoHxLog", resourceCulture);
            }
        }
        
        public static string ttInfoInvHx {
            get {
                return ResourceManager.GetString("ttInfoInvHx", resourceCulture);
            }
        }
        
        public static string ttInfoInvHxArch {
            get {
                return ResourceManager.GetString("ttInfoInvHxArch", resourceCulture);
            }
        }
        
        public static string ttInfoLabor {
            get {
                return ResourceManager.GetString("ttInfoLabor", resourceCulture);
            }
        }
        
        public static string ttInfoLaborKit {
            get {
                return ResourceManager.GetString("ttInfoLaborKit", resourceCulture);
            }
        }
        
        public static string ttInfoMainDB {
            get {
                return ResourceManager.GetString("ttInfoMainDB", resourceCulture);
            }
        }
        
        public static string ttInfoMainLog {
            get {
                return ResourceManager.GetString("ttInfoMainLog", resourceCulture);
            }
        }
        
        public static string ttInfoMiscPart {
            get {
                return ResourceManager.GetString("ttInfoMiscPart", resourceCulture);
            }
        }
        
        public static string ttInfoMsgDB {
            get {
                return ResourceManager.GetString("ttInfoMsgDB", resourceCulture);
            }
        }
        
        public static string ttInfoMsgLog {
            get {
                return ResourceManager.GetString("ttInfoMsgLog", resourceCulture);
            }
        }
        
        public static string ttInfoNonZeroCust {
            get {
                return ResourceManager.GetString("ttInfoNonZeroCust", resourceCulture);
            }
        }
        
        public static string ttInfoPartCore {
            get {
                return ResourceManager.GetString("ttInfoPartCore", resourceCulture);
            }
        }
        
        public static string ttInfoPartKit {
            get {
                return ResourceManager.GetString("ttInfoPartKit", resourceCulture);
            }
        }
        
        public static string ttInfoParts {
            get {
                return ResourceManager.GetString("ttInfoParts", resourceCulture);
            }
        }
        
        public static string ttInfoPartsOnOrder {
            get {
                return ResourceManager.GetString("ttInfoPartsOnOrder", resourceCulture);
            }
        }
        
        public static string ttInfoPicDB {
            get {
                return ResourceManager.GetString("ttInfoPicDB", resourceCulture);
            }
        }
        
        public static string ttInfoPicLog {
            get {
                return ResourceManager.GetString("ttInfoPicLog", resourceCulture);
            }
        }
        
        public static string ttInfoPO {
            get {
                return ResourceManager.GetString("ttInfoPO", resourceCulture);
            }
        }
        
        public static string ttInfoRO {
            get {
                return ResourceManager.GetString("ttInfoRO", resourceCulture);
            }
        }
        
        public static string ttInfoROHx {
            get {
                return ResourceManager.GetString("ttInfoROHx", resourceCulture);
            }
        }
        
        public static string ttInfoROHxArch {
            get {
                return ResourceManager.GetString("ttInfoROHxArch", resourceCulture);
            }
        }
        
        public static string ttInfoSavedEst {
            get {
                return ResourceManager.GetString("ttInfoSavedEst", resourceCulture);
            }
        }
        
        public static string ttInfoSched {
            get {
                return ResourceManager.GetString("ttInfoSched", resourceCulture);
            }
        }
        
        public static string ttInfoSublet {
            get {
                return ResourceManager.GetString("ttInfoSublet", resourceCulture);
            }
        }
        
        public static string ttInfoSubletPending {
            get {
                return ResourceManager.GetString("ttInfoSubletPending", resourceCulture);
            }
        }
        
        public static string ttInfoSupp {
            get {
                return ResourceManager.GetString("ttInfoSupp", resourceCulture);
            }
        }
        
        public static string ttInfoTires {
            get {
                return ResourceManager.GetString("ttInfoTires", resourceCulture);
            }
        }
        
        public static string ttInfoTiresOnOrder {
            get {
                return ResourceManager.GetString("ttInfoTiresOnOrder", resourceCulture);
            }
        }
        
        public static string ttInfoVeh {
            get {
                return ResourceManager.GetString("ttInfoVeh", resourceCulture);
            }
        }
        
        public static string ttInfoVehHx {
            get {
                return ResourceManager.GetString("ttInfoVehHx", resourceCulture);
            }
        }
        
        public static string ttInfoVehHxArch {
            get {
                return ResourceManager.GetString("ttInfoVehHxArch", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttInspectTTBrowser and ttInspectTTMsgContact read two more standalone keys in the same
        /// way.
        /// </summary>
        public static string ttInspectTTBrowser {
            get {
                return ResourceManager.GetString("ttInspectTTBrowser", resourceCulture);
            }
        }
        
        public static string ttInspectTTMsgContact {
            get {
                return ResourceManager.GetString("ttInspectTTMsgContact", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters from here to the end read keys that begin with ttInv, again one GetString
        /// call per property.
        /// </summary>
        public static string ttInvAcct {
            get {
                return ResourceManager.GetString("ttInvAcct", resourceCulture);
            }
        }
        
        public static string ttInvAcctStat {
            get {
                return ResourceManager.GetString("ttInvAcctStat", resourceCulture);
            }
        }
        
        public static string ttInvAddFluids {
            get {
                return ResourceManager.GetString("ttInvAddFluids", resourceCulture);
            }
        }
        
        public static string ttInvAddParts {
            get {
                return ResourceManager.GetString("ttInvAddParts", resourceCulture);
            }
        }
        
        public static string ttInvAddTires {
            get {
                return ResourceManager.GetString("ttInvAddTires", resourceCulture);
            }
        }
        
        public static string ttInvAll {
            get {
                return ResourceManager.GetString("ttInvAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ttInvClose getters differ only by suffix, and each suffix names a separate key. The
        /// same holds for the ttInvComments and ttInvComplete groups that follow.
        /// </summary>
        public static string ttInvCloseCredit {
            get {
                return ResourceManager.GetString("ttInvCloseCredit", resourceCulture);
            }
        }
        
        public static string ttInvCloseInv {
            get {
                return ResourceManager.GetString("ttInvCloseInv", resourceCulture);
            }
        }
        
        public static string ttInvCloseMP {
            get {
                return ResourceManager.GetString("ttInvCloseMP", resourceCulture);
            }
        }
        
        public static string ttInvClosePO {
            get {
                return ResourceManager.GetString("ttInvClosePO", resourceCulture);
            }
        }
        
        public static string ttInvCloseRec {
            get {
                return ResourceManager.GetString("ttInvCloseRec", resourceCulture);
            }
        }
        
        public static string ttInvCOD {
            get {
                return ResourceManager.GetString("ttInvCOD", resourceCulture);
            }
        }
        
        public static string ttInvCommentsCredit {
            get {
                return ResourceManager.GetString("ttInvCommentsCredit", resourceCulture);
            }
        }
        
        public static string ttInvCommentsInv {
            get {
                return ResourceManager.GetString("ttInvCommentsInv", resourceCulture);
            }
        }
        
        public static string ttInvCommentsPO {
            get {
                return ResourceManager.GetString("ttInvCommentsPO", resourceCulture);
            }
        }
        
        public static string ttInvCompleteCredit {
            get {
                return ResourceManager.GetString("ttInvCompleteCredit", resourceCulture);
            }
        }
        
        public static string ttInvCompleteInv {
            get {
                return ResourceManager.GetString("ttInvCompleteInv", resourceCulture);
            }
        }
        
        /// <summary>
        /// ttInvCompletePO is the last getter in this block and follows the same single-lookup
        /// pattern as all the others.
        /// </summary>
        public static string ttInvCompletePO {
            get {
                return ResourceManager.GetString("ttInvCompletePO", resourceCulture);
            }
        }
    }
}
