namespace rw.dll.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ResourcesTT {
        
        public static string ttSelLaborCloseLK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborCloseLK", resourceCulture);
            }
        }
        
        public static string ttSelLaborCloseLtoLK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborCloseLtoLK", resourceCulture);
            }
        }
        
        public static string ttSelLaborCloseLtoPK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborCloseLtoPK", resourceCulture);
            }
        }
        
        public static string ttSelLaborCloseMarket {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborCloseMarket", resourceCulture);
            }
        }
        
        public static string ttSelLaborClosePK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborClosePK", resourceCulture);
            }
        }
        
        public static string ttSelLaborClosePKtoL {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborClosePKtoL", resourceCulture);
            }
        }
        
        public static string ttSelLaborCloseQuickLabor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborCloseQuickLabor", resourceCulture);
            }
        }
        
        public static string ttSelLaborCloseSched {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborCloseSched", resourceCulture);
            }
        }
        
        public static string ttSelLaborCloseStart {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborCloseStart", resourceCulture);
            }
        }
        
        public static string ttSelLaborCloseTire {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborCloseTire", resourceCulture);
            }
        }
        
        public static string ttSelLaborCloseVeh {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborCloseVeh", resourceCulture);
            }
        }
        
        public static string ttSelLaborDeleteLabor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborDeleteLabor", resourceCulture);
            }
        }
        
        public static string ttSelLaborDeleteLK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborDeleteLK", resourceCulture);
            }
        }
        
        public static string ttSelLaborDeletePK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborDeletePK", resourceCulture);
            }
        }
        
        public static string ttSelLaborDone {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborDone", resourceCulture);
            }
        }
        
        public static string ttSelLaborLtoLK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborLtoLK", resourceCulture);
            }
        }
        
        public static string ttSelLaborLtoPK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborLtoPK", resourceCulture);
            }
        }
        
        public static string ttSelLaborMarket {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborMarket", resourceCulture);
            }
        }
        
        public static string ttSelLaborNewCharge {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborNewCharge", resourceCulture);
            }
        }
        
        public static string ttSelLaborNewLabor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborNewLabor", resourceCulture);
            }
        }
        
        public static string ttSelLaborNewLK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborNewLK", resourceCulture);
            }
        }
        
        public static string ttSelLaborNewPK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborNewPK", resourceCulture);
            }
        }
        
        public static string ttSelLaborOpenLabor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborOpenLabor", resourceCulture);
            }
        }
        
        public static string ttSelLaborOpenLK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborOpenLK", resourceCulture);
            }
        }
        
        public static string ttSelLaborOpenPK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborOpenPK", resourceCulture);
            }
        }
        
        public static string ttSelLaborPKtoL {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborPKtoL", resourceCulture);
            }
        }
        
        public static string ttSelLaborQuickLabor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborQuickLabor", resourceCulture);
            }
        }
        
        public static string ttSelLaborReports {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborReports", resourceCulture);
            }
        }
        
        public static string ttSelLaborSched {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborSched", resourceCulture);
            }
        }
        
        public static string ttSelLaborShowLabor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborShowLabor", resourceCulture);
            }
        }
        
        public static string ttSelLaborShowLK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborShowLK", resourceCulture);
            }
        }
        
        public static string ttSelLaborShowPK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborShowPK", resourceCulture);
            }
        }
        
        public static string ttSelLaborStart {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborStart", resourceCulture);
            }
        }
        
        public static string ttSelLaborTire {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborTire", resourceCulture);
            }
        }
        
        public static string ttSelLaborTotalLK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborTotalLK", resourceCulture);
            }
        }
        
        public static string ttSelLaborTotalPK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborTotalPK", resourceCulture);
            }
        }
        
        public static string ttSelLaborVeh {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelLaborVeh", resourceCulture);
            }
        }
        
        public static string ttSelPartReportsFluid {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelPartReportsFluid", resourceCulture);
            }
        }
        
        public static string ttSelPartReportsPart {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelPartReportsPart", resourceCulture);
            }
        }
        
        public static string ttSelPartReportsTire {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelPartReportsTire", resourceCulture);
            }
        }
        
        public static string ttSelSuppReports {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSelSuppReports", resourceCulture);
            }
        }
        
        public static string ttServRemAdvClear {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvClear", resourceCulture);
            }
        }
        
        public static string ttServRemAdvClose {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvClose", resourceCulture);
            }
        }
        
        public static string ttServRemAdvContachType {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvContachType", resourceCulture);
            }
        }
        
        public static string ttServRemAdvCustVar1 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvCustVar1", resourceCulture);
            }
        }
        
        public static string ttServRemAdvCustVar2 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvCustVar2", resourceCulture);
            }
        }
        
        public static string ttServRemAdvInvRev {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvInvRev", resourceCulture);
            }
        }
        
        public static string ttServRemAdvMake {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvMake", resourceCulture);
            }
        }
        
        public static string ttServRemAdvModel {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvModel", resourceCulture);
            }
        }
        
        public static string ttServRemAdvOK {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvOK", resourceCulture);
            }
        }
        
        public static string ttServRemAdvSubmodel {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvSubmodel", resourceCulture);
            }
        }
        
        public static string ttServRemAdvVehVar1 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvVehVar1", resourceCulture);
            }
        }
        
        public static string ttServRemAdvVehVar2 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvVehVar2", resourceCulture);
            }
        }
        
        public static string ttServRemAdvYear {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvYear", resourceCulture);
            }
        }
        
        public static string ttServRemAdvZip {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemAdvZip", resourceCulture);
            }
        }
        
        public static string ttServRemLaborClose {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemLaborClose", resourceCulture);
            }
        }
        
        public static string ttServRemLaborLSD {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemLaborLSD", resourceCulture);
            }
        }
        
        public static string ttServRemLaborLSM {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemLaborLSM", resourceCulture);
            }
        }
        
        public static string ttServRemLaborNSD {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemLaborNSD", resourceCulture);
            }
        }
        
        public static string ttServRemLaborNSM {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemLaborNSM", resourceCulture);
            }
        }
        
        public static string ttServRemLaborSave {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemLaborSave", resourceCulture);
            }
        }
        
        public static string ttServRemLaborTitle {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemLaborTitle", resourceCulture);
            }
        }
        
        public static string ttServRemTempBody {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempBody", resourceCulture);
            }
        }
        
        public static string ttServRemTempBrowse1 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempBrowse1", resourceCulture);
            }
        }
        
        public static string ttServRemTempBrowse2 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempBrowse2", resourceCulture);
            }
        }
        
        public static string ttServRemTempCoupons {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempCoupons", resourceCulture);
            }
        }
        
        public static string ttServRemTempCreate {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempCreate", resourceCulture);
            }
        }
        
        public static string ttServRemTempDelete {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempDelete", resourceCulture);
            }
        }
        
        public static string ttServRemTempEditAllLoc {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempEditAllLoc", resourceCulture);
            }
        }
        
        public static string ttServRemTempEditAllLocLink {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempEditAllLocLink", resourceCulture);
            }
        }
        
        public static string ttServRemTempEditClose {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempEditClose", resourceCulture);
            }
        }
        
        public static string ttServRemTempFooter1 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempFooter1", resourceCulture);
            }
        }
        
        public static string ttServRemTempFooter2 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempFooter2", resourceCulture);
            }
        }
        
        public static string ttServRemTempFooter3 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempFooter3", resourceCulture);
            }
        }
        
        public static string ttServRemTempFooter4 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempFooter4", resourceCulture);
            }
        }
        
        public static string ttServRemTempHeader1 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempHeader1", resourceCulture);
            }
        }
        
        public static string ttServRemTempHeader2 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempHeader2", resourceCulture);
            }
        }
        
        public static string ttServRemTempHeader3 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempHeader3", resourceCulture);
            }
        }
        
        public static string ttServRemTempInsert {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempInsert", resourceCulture);
            }
        }
        
        public static string ttServRemTempLocked {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempLocked", resourceCulture);
            }
        }
        
        public static string ttServRemTempLSD {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempLSD", resourceCulture);
            }
        }
        
        public static string ttServRemTempLSM {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempLSM", resourceCulture);
            }
        }
        
        public static string ttServRemTempNew {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempNew", resourceCulture);
            }
        }
        
        public static string ttServRemTempNext {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempNext", resourceCulture);
            }
        }
        
        public static string ttServRemTempNSD {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempNSD", resourceCulture);
            }
        }
        
        public static string ttServRemTempNSM {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempNSM", resourceCulture);
            }
        }
        
        public static string ttServRemTempOpen {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempOpen", resourceCulture);
            }
        }
        
        public static string ttServRemTempPostcard {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempPostcard", resourceCulture);
            }
        }
        
        public static string ttServRemTempPrev {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempPrev", resourceCulture);
            }
        }
        
        public static string ttServRemTempPrintCust {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempPrintCust", resourceCulture);
            }
        }
        
        public static string ttServRemTempPrintRet {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempPrintRet", resourceCulture);
            }
        }
        
        public static string ttServRemTempRecurring {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempRecurring", resourceCulture);
            }
        }
        
        public static string ttServRemTempRemove1 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempRemove1", resourceCulture);
            }
        }
        
        public static string ttServRemTempRemove2 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempRemove2", resourceCulture);
            }
        }
        
        public static string ttServRemTempSave {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempSave", resourceCulture);
            }
        }
        
        public static string ttServRemTempSelAllLoc {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempSelAllLoc", resourceCulture);
            }
        }
        
        public static string ttServRemTempSelClose {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempSelClose", resourceCulture);
            }
        }
        
        public static string ttServRemTempTitle {
            get {
                return ResourcesTT.ResourceManager.GetString("ttServRemTempTitle", resourceCulture);
            }
        }
        
        public static string ttSetAcct {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetAcct", resourceCulture);
            }
        }
        
        public static string ttSetAV {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetAV", resourceCulture);
            }
        }
        
        public static string ttSetClose {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetClose", resourceCulture);
            }
        }
        
        public static string ttSetCompany {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetCompany", resourceCulture);
            }
        }
        
        public static string ttSetCRM {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetCRM", resourceCulture);
            }
        }
        
        public static string ttSetDef {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetDef", resourceCulture);
            }
        }
        
        public static string ttSetHoliday {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetHoliday", resourceCulture);
            }
        }
        
        public static string ttSetInfo {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetInfo", resourceCulture);
            }
        }
        
        public static string ttSetInspect {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetInspect", resourceCulture);
            }
        }
        
        public static string ttSetLinks {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetLinks", resourceCulture);
            }
        }
        
        public static string ttSetMarkup {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetMarkup", resourceCulture);
            }
        }
        
        public static string ttSetMisc {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetMisc", resourceCulture);
            }
        }
        
        public static string ttSetOpt {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetOpt", resourceCulture);
            }
        }
        
        public static string ttSetPandL {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetPandL", resourceCulture);
            }
        }
        
        public static string ttSetPayMethod {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetPayMethod", resourceCulture);
            }
        }
        
        public static string ttSetPrice {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetPrice", resourceCulture);
            }
        }
        
        public static string ttSetPrint {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetPrint", resourceCulture);
            }
        }
        
        public static string ttSetQst {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetQst", resourceCulture);
            }
        }
        
        public static string ttSetSecurity {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetSecurity", resourceCulture);
            }
        }
        
        public static string ttSetSMS {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetSMS", resourceCulture);
            }
        }
        
        public static string ttSetTax {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetTax", resourceCulture);
            }
        }
        
        public static string ttSettings {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSettings", resourceCulture);
            }
        }
        
        public static string ttSetTire {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetTire", resourceCulture);
            }
        }
        
        public static string ttSetupWizardBack {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetupWizardBack", resourceCulture);
            }
        }
        
        public static string ttSetupWizardFinish {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetupWizardFinish", resourceCulture);
            }
        }
        
        public static string ttSetupWizardNext {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetupWizardNext", resourceCulture);
            }
        }
        
        public static string ttSetVar {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetVar", resourceCulture);
            }
        }
        
        public static string ttSetWeb {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSetWeb", resourceCulture);
            }
        }
        
        public static string ttShowPasswords {
            get {
                return ResourcesTT.ResourceManager.GetString("ttShowPasswords", resourceCulture);
            }
        }
        
        public static string ttSMSCarrier {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSCarrier", resourceCulture);
            }
        }
        
        public static string ttSMSCell {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSCell", resourceCulture);
            }
        }
        
        public static string ttSMSClose {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSClose", resourceCulture);
            }
        }
        
        public static string ttSMSDelete {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSDelete", resourceCulture);
            }
        }
        
        public static string ttSMSEditClose {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSEditClose", resourceCulture);
            }
        }
        
        public static string ttSMSMsg {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSMsg", resourceCulture);
            }
        }
        
        public static string ttSMSNew {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSNew", resourceCulture);
            }
        }
        
        public static string ttSMSOpen {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSOpen", resourceCulture);
            }
        }
        
        public static string ttSMSSelClose {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSSelClose", resourceCulture);
            }
        }
        
        public static string ttSMSSend {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSSend", resourceCulture);
            }
        }
        
        public static string ttSMSSetCarrier {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSSetCarrier", resourceCulture);
            }
        }
        
        public static string ttSMSSetSave {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSSetSave", resourceCulture);
            }
        }
        
        public static string ttSMSSetShowEdit {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSSetShowEdit", resourceCulture);
            }
        }
        
        public static string ttSMSSetShowSel {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSSetShowSel", resourceCulture);
            }
        }
        
        public static string ttSMSSetURLString {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSSetURLString", resourceCulture);
            }
        }
        
        public static string ttSMSShowAll {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSShowAll", resourceCulture);
            }
        }
        
        public static string ttSMSSubject {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSMSSubject", resourceCulture);
            }
        }
        
        public static string ttSpellCheckClose {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSpellCheckClose", resourceCulture);
            }
        }
        
        public static string ttSpellCheckDel {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSpellCheckDel", resourceCulture);
            }
        }
        
        public static string ttSplitCloseLabor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitCloseLabor", resourceCulture);
            }
        }
        
        public static string ttSplitClosePart {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitClosePart", resourceCulture);
            }
        }
        
        public static string ttSplitHrs1Labor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitHrs1Labor", resourceCulture);
            }
        }
        
        public static string ttSplitHrs1Part {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitHrs1Part", resourceCulture);
            }
        }
        
        public static string ttSplitHrs2Labor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitHrs2Labor", resourceCulture);
            }
        }
        
        public static string ttSplitHrs2Part {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitHrs2Part", resourceCulture);
            }
        }
        
        public static string ttSplitHrs3Labor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitHrs3Labor", resourceCulture);
            }
        }
        
        public static string ttSplitHrs3Part {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitHrs3Part", resourceCulture);
            }
        }
        
        public static string ttSplitHrs4Labor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitHrs4Labor", resourceCulture);
            }
        }
        
        public static string ttSplitHrs4Part {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitHrs4Part", resourceCulture);
            }
        }
        
        public static string ttSplitOKLabor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitOKLabor", resourceCulture);
            }
        }
        
        public static string ttSplitOKPart {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitOKPart", resourceCulture);
            }
        }
        
        public static string ttSplitRemLabor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitRemLabor", resourceCulture);
            }
        }
        
        public static string ttSplitRemPart {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitRemPart", resourceCulture);
            }
        }
        
        public static string ttSplitTech1 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitTech1", resourceCulture);
            }
        }
        
        public static string ttSplitTech2 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitTech2", resourceCulture);
            }
        }
        
        public static string ttSplitTech3 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitTech3", resourceCulture);
            }
        }
        
        public static string ttSplitTech4 {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSplitTech4", resourceCulture);
            }
        }
        
        public static string ttSSFBack {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSSFBack", resourceCulture);
            }
        }
        
        public static string ttSSFTx {
            get {
                return ResourcesTT.ResourceManager.GetString("ttSSFTx", resourceCulture);
            }
        }
        
        public static string ttStart {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStart", resourceCulture);
            }
        }
        
        public static string ttStartBarcode {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartBarcode", resourceCulture);
            }
        }
        
        public static string ttStartCash {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartCash", resourceCulture);
            }
        }
        
        public static string ttStartClose {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartClose", resourceCulture);
            }
        }
        
        public static string ttStartCounter {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartCounter", resourceCulture);
            }
        }
        
        public static string ttStartCust {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartCust", resourceCulture);
            }
        }
        
        public static string ttStartCustRef {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartCustRef", resourceCulture);
            }
        }
        
        public static string ttStartDesc {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartDesc", resourceCulture);
            }
        }
        
        public static string ttStartEst {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartEst", resourceCulture);
            }
        }
        
        public static string ttStartLL {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartLL", resourceCulture);
            }
        }
        
        public static string ttStartMarket {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartMarket", resourceCulture);
            }
        }
        
        public static string ttStartMarketTitle {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartMarketTitle", resourceCulture);
            }
        }
        
        public static string ttStartMileage {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartMileage", resourceCulture);
            }
        }
        
        public static string ttStartQuickEst {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartQuickEst", resourceCulture);
            }
        }
        
        public static string ttStartQuickList {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartQuickList", resourceCulture);
            }
        }
        
        public static string ttStartRemoveLabor {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartRemoveLabor", resourceCulture);
            }
        }
        
        public static string ttStartRemoveMarket {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartRemoveMarket", resourceCulture);
            }
        }
        
        public static string ttStartRO {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartRO", resourceCulture);
            }
        }
        
        public static string ttStartServWri {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartServWri", resourceCulture);
            }
        }
        
        public static string ttStartStart {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartStart", resourceCulture);
            }
        }
        
        public static string ttStartT {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartT", resourceCulture);
            }
        }
        
        public static string ttStartTech {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartTech", resourceCulture);
            }
        }
        
        public static string ttStartTireEst {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStartTireEst", resourceCulture);
            }
        }
        
        public static string ttStats {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStats", resourceCulture);
            }
        }
        
        public static string ttStatsAllLoc {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsAllLoc", resourceCulture);
            }
        }
        
        public static string ttStatsChart {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsChart", resourceCulture);
            }
        }
        
        public static string ttStatsClose {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsClose", resourceCulture);
            }
        }
        
        public static string ttStatsCollapse {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsCollapse", resourceCulture);
            }
        }
        
        public static string ttStatsDaily {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsDaily", resourceCulture);
            }
        }
        
        public static string ttStatsDev {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsDev", resourceCulture);
            }
        }
        
        public static string ttStatsDevP {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsDevP", resourceCulture);
            }
        }
        
        public static string ttStatsExpand {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsExpand", resourceCulture);
            }
        }
        
        public static string ttStatsGoals {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsGoals", resourceCulture);
            }
        }
        
        public static string ttStatsGoalsComp {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsGoalsComp", resourceCulture);
            }
        }
        
        public static string ttStatsMonthly {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsMonthly", resourceCulture);
            }
        }
        
        public static string ttStatsNext {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsNext", resourceCulture);
            }
        }
        
        public static string ttStatsNow {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsNow", resourceCulture);
            }
        }
        
        public static string ttStatsPrev {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsPrev", resourceCulture);
            }
        }
        
        public static string ttStatsPrint {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsPrint", resourceCulture);
            }
        }
        
        public static string ttStatsRecalc {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsRecalc", resourceCulture);
            }
        }
        
        public static string ttStatsStoreStats {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsStoreStats", resourceCulture);
            }
        }
        
        public static string ttStatsWeekly {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsWeekly", resourceCulture);
            }
        }
        
        public static string ttStatsYesterday {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatsYesterday", resourceCulture);
            }
        }
        
        public static string ttStatusChange {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusChange", resourceCulture);
            }
        }
        
        public static string ttStatusClose {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusClose", resourceCulture);
            }
        }
        
        public static string ttStatusCT {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusCT", resourceCulture);
            }
        }
        
        public static string ttStatusCustom {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusCustom", resourceCulture);
            }
        }
        
        public static string ttStatusCustomDesc {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusCustomDesc", resourceCulture);
            }
        }
        
        public static string ttStatusDiag {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusDiag", resourceCulture);
            }
        }
        
        public static string ttStatusDone {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusDone", resourceCulture);
            }
        }
        
        public static string ttStatusEst {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusEst", resourceCulture);
            }
        }
        
        public static string ttStatusNotStarted {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusNotStarted", resourceCulture);
            }
        }
        
        public static string ttStatusOther {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusOther", resourceCulture);
            }
        }
        
        public static string ttStatusSavedEst {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusSavedEst", resourceCulture);
            }
        }
        
        public static string ttStatusStorage {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusStorage", resourceCulture);
            }
        }
        
        public static string ttStatusSublet {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusSublet", resourceCulture);
            }
        }
        
        public static string ttStatusWaiting {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusWaiting", resourceCulture);
            }
        }
        
        public static string ttStatusWorking {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStatusWorking", resourceCulture);
            }
        }
        
        public static string ttStocked {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStocked", resourceCulture);
            }
        }
        
        public static string ttStockedActive {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStockedActive", resourceCulture);
            }
        }
        
        public static string ttStockedActiveClose {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStockedActiveClose", resourceCulture);
            }
        }
        
        public static string ttStockedActiveNon {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStockedActiveNon", resourceCulture);
            }
        }
        
        public static string ttStockedAftermarket {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStockedAftermarket", resourceCulture);
            }
        }
        
        public static string ttStockedBoth {
            get {
                return ResourcesTT.ResourceManager.GetString("ttStockedBoth", resourceCulture);
            }
        }
    }
}
