namespace rw.dll.Properties {
    public partial class ResourcesTT {

        public static string ttDBRestoreAccess {
            get {
                return ResourceManager.GetString("ttDBRestoreAccess", resourceCulture);
            }
        }

        public static string ttDBRestoreBackupPath {
            get {
                return ResourceManager.GetString("ttDBRestoreBackupPath", resourceCulture);
            }
        }

        public static string ttDBRestoreBrowseBackup {
            get {
                return ResourceManager.GetString("ttDBRestoreBrowseBackup", resourceCulture);
            }
        }

        public static string ttDBRestoreBrowseDataPath {
            get {
                return ResourceManager.GetString("ttDBRestoreBrowseDataPath", resourceCulture);
            }
        }

        public static string ttDBRestoreBrowseDBPath {
            get {
                return ResourceManager.GetString("ttDBRestoreBrowseDBPath", resourceCulture);
            }
        }

        public static string ttDBRestoreClose {
            get {
                return ResourceManager.GetString("ttDBRestoreClose", resourceCulture);
            }
        }

        public static string ttDBRestoreDataFolder {
            get {
                return ResourceManager.GetString("ttDBRestoreDataFolder", resourceCulture);
            }
        }

        public static string ttDBRestoreDBName {
            get {
                return ResourceManager.GetString("ttDBRestoreDBName", resourceCulture);
            }
        }

        public static string ttDBRestoreDBPath {
            get {
                return ResourceManager.GetString("ttDBRestoreDBPath", resourceCulture);
            }
        }

        public static string ttDBRestoreInstance {
            get {
                return ResourceManager.GetString("ttDBRestoreInstance", resourceCulture);
            }
        }

        public static string ttDBRestorePass {
            get {
                return ResourceManager.GetString("ttDBRestorePass", resourceCulture);
            }
        }

        public static string ttDBRestoreSQL {
            get {
                return ResourceManager.GetString("ttDBRestoreSQL", resourceCulture);
            }
        }

        public static string ttDBRestoreSQLAuth {
            get {
                return ResourceManager.GetString("ttDBRestoreSQLAuth", resourceCulture);
            }
        }

        public static string ttDBRestoreUser {
            get {
                return ResourceManager.GetString("ttDBRestoreUser", resourceCulture);
            }
        }

        public static string ttDBViewArch {
            get {
                return ResourceManager.GetString("ttDBViewArch", resourceCulture);
            }
        }

        public static string ttDBViewArchPic {
            get {
                return ResourceManager.GetString("ttDBViewArchPic", resourceCulture);
            }
        }

        public static string ttDBViewExeClose {
            get {
                return ResourceManager.GetString("ttDBViewExeClose", resourceCulture);
            }
        }

        public static string ttDBViewExeExe {
            get {
                return ResourceManager.GetString("ttDBViewExeExe", resourceCulture);
            }
        }

        public static string ttDBViewExeExecute {
            get {
                return ResourceManager.GetString("ttDBViewExeExecute", resourceCulture);
            }
        }

        public static string ttDBViewExeExport {
            get {
                return ResourceManager.GetString("ttDBViewExeExport", resourceCulture);
            }
        }

        public static string ttDBViewExeMain {
            get {
                return ResourceManager.GetString("ttDBViewExeMain", resourceCulture);
            }
        }

        public static string ttDBViewExePic {
            get {
                return ResourceManager.GetString("ttDBViewExePic", resourceCulture);
            }
        }

        public static string ttDBViewExeSQL {
            get {
                return ResourceManager.GetString("ttDBViewExeSQL", resourceCulture);
            }
        }

        public static string ttDBViewExeView {
            get {
                return ResourceManager.GetString("ttDBViewExeView", resourceCulture);
            }
        }

        public static string ttDecodeZip {
            get {
                return ResourceManager.GetString("ttDecodeZip", resourceCulture);
            }
        }

        public static string ttDefAccessLevel {
            get {
                return ResourceManager.GetString("ttDefAccessLevel", resourceCulture);
            }
        }

        public static string ttDefAreaCode {
            get {
                return ResourceManager.GetString("ttDefAreaCode", resourceCulture);
            }
        }

        public static string ttDefCity {
            get {
                return ResourceManager.GetString("ttDefCity", resourceCulture);
            }
        }

        public static string ttDefCityUp {
            get {
                return ResourceManager.GetString("ttDefCityUp", resourceCulture);
            }
        }

        public static string ttDefClose {
            get {
                return ResourceManager.GetString("ttDefClose", resourceCulture);
            }
        }

        public static string ttDefCommInv {
            get {
                return ResourceManager.GetString("ttDefCommInv", resourceCulture);
            }
        }

        public static string ttDefContactType {
            get {
                return ResourceManager.GetString("ttDefContactType", resourceCulture);
            }
        }

        public static string ttDefCountry {
            get {
                return ResourceManager.GetString("ttDefCountry", resourceCulture);
            }
        }

        public static string ttDefCustActive {
            get {
                return ResourceManager.GetString("ttDefCustActive", resourceCulture);
            }
        }

        public static string ttDefCustCred {
            get {
                return ResourceManager.GetString("ttDefCustCred", resourceCulture);
            }
        }

        public static string ttDefCustVar1 {
            get {
                return ResourceManager.GetString("ttDefCustVar1", resourceCulture);
            }
        }

        public static string ttDefCustVar2 {
            get {
                return ResourceManager.GetString("ttDefCustVar2", resourceCulture);
            }
        }

        public static string ttDefFleet {
            get {
                return ResourceManager.GetString("ttDefFleet", resourceCulture);
            }
        }

        public static string ttDefFleetCred {
            get {
                return ResourceManager.GetString("ttDefFleetCred", resourceCulture);
            }
        }

        public static string ttDefFluids {
            get {
                return ResourceManager.GetString("ttDefFluids", resourceCulture);
            }
        }

        public static string ttDefIncDisc {
            get {
                return ResourceManager.GetString("ttDefIncDisc", resourceCulture);
            }
        }

        public static string ttDefLabor {
            get {
                return ResourceManager.GetString("ttDefLabor", resourceCulture);
            }
        }

        public static string ttDefMake {
            get {
                return ResourceManager.GetString("ttDefMake", resourceCulture);
            }
        }

        public static string ttDefNSMiles {
            get {
                return ResourceManager.GetString("ttDefNSMiles", resourceCulture);
            }
        }

        public static string ttDefNSMonths {
            get {
                return ResourceManager.GetString("ttDefNSMonths", resourceCulture);
            }
        }

        public static string ttDefParts {
            get {
                return ResourceManager.GetString("ttDefParts", resourceCulture);
            }
        }

        public static string ttDefPayMethod {
            get {
                return ResourceManager.GetString("ttDefPayMethod", resourceCulture);
            }
        }

        public static string ttDefPriceLevel {
            get {
                return ResourceManager.GetString("ttDefPriceLevel", resourceCulture);
            }
        }

        public static string ttDefRateType {
            get {
                return ResourceManager.GetString("ttDefRateType", resourceCulture);
            }
        }

        public static string ttDefROType {
            get {
                return ResourceManager.GetString("ttDefROType", resourceCulture);
            }
        }

        public static string ttDefSave {
            get {
                return ResourceManager.GetString("ttDefSave", resourceCulture);
            }
        }

        public static string ttDefSchedTime {
            get {
                return ResourceManager.GetString("ttDefSchedTime", resourceCulture);
            }
        }

        public static string ttDefSendReminder {
            get {
                return ResourceManager.GetString("ttDefSendReminder", resourceCulture);
            }
        }

        public static string ttDefShipSameAs {
            get {
                return ResourceManager.GetString("ttDefShipSameAs", resourceCulture);
            }
        }

        public static string ttDefSOC {
            get {
                return ResourceManager.GetString("ttDefSOC", resourceCulture);
            }
        }

        public static string ttDefState {
            get {
                return ResourceManager.GetString("ttDefState", resourceCulture);
            }
        }

        public static string ttDefSublet {
            get {
                return ResourceManager.GetString("ttDefSublet", resourceCulture);
            }
        }

        public static string ttDefTax {
            get {
                return ResourceManager.GetString("ttDefTax", resourceCulture);
            }
        }

        public static string ttDefTerms {
            get {
                return ResourceManager.GetString("ttDefTerms", resourceCulture);
            }
        }

        public static string ttDefTimeDue {
            get {
                return ResourceManager.GetString("ttDefTimeDue", resourceCulture);
            }
        }

        public static string ttDefTires {
            get {
                return ResourceManager.GetString("ttDefTires", resourceCulture);
            }
        }

        public static string ttDefUseCoName {
            get {
                return ResourceManager.GetString("ttDefUseCoName", resourceCulture);
            }
        }

        public static string ttDefVehActive {
            get {
                return ResourceManager.GetString("ttDefVehActive", resourceCulture);
            }
        }

        public static string ttDefVehicleUp {
            get {
                return ResourceManager.GetString("ttDefVehicleUp", resourceCulture);
            }
        }

        public static string ttDefVehVar1 {
            get {
                return ResourceManager.GetString("ttDefVehVar1", resourceCulture);
            }
        }

        public static string ttDefVehVar2 {
            get {
                return ResourceManager.GetString("ttDefVehVar2", resourceCulture);
            }
        }

        public static string ttDefZip {
            get {
                return ResourceManager.GetString("ttDefZip", resourceCulture);
            }
        }

        public static string ttDiscClose {
            get {
                return ResourceManager.GetString("ttDiscClose", resourceCulture);
            }
        }

        public static string ttDiscDiscount {
            get {
                return ResourceManager.GetString("ttDiscDiscount", resourceCulture);
            }
        }

        public static string ttDiscNoTaxAmt {
            get {
                return ResourceManager.GetString("ttDiscNoTaxAmt", resourceCulture);
            }
        }

        public static string ttDiscNoTaxDollar {
            get {
                return ResourceManager.GetString("ttDiscNoTaxDollar", resourceCulture);
            }
        }

        public static string ttDiscNoTaxPercent {
            get {
                return ResourceManager.GetString("ttDiscNoTaxPercent", resourceCulture);
            }
        }

        public static string ttDiscNoTaxTotal {
            get {
                return ResourceManager.GetString("ttDiscNoTaxTotal", resourceCulture);
            }
        }

        public static string ttDiscOK {
            get {
                return ResourceManager.GetString("ttDiscOK", resourceCulture);
            }
        }

        public static string ttDiscOverride {
            get {
                return ResourceManager.GetString("ttDiscOverride", resourceCulture);
            }
        }

        public static string ttDiscSubtotal {
            get {
                return ResourceManager.GetString("ttDiscSubtotal", resourceCulture);
            }
        }

        public static string ttDiscTax {
            get {
                return ResourceManager.GetString("ttDiscTax", resourceCulture);
            }
        }

        public static string ttDiscTaxAmt {
            get {
                return ResourceManager.GetString("ttDiscTaxAmt", resourceCulture);
            }
        }

        public static string ttDiscTaxDollar {
            get {
                return ResourceManager.GetString("ttDiscTaxDollar", resourceCulture);
            }
        }

        public static string ttDiscTaxPercent {
            get {
                return ResourceManager.GetString("ttDiscTaxPercent", resourceCulture);
            }
        }

        public static string ttDiscTaxTotal {
            get {
                return ResourceManager.GetString("ttDiscTaxTotal", resourceCulture);
            }
        }

        public static string ttDiscTotal {
            get {
                return ResourceManager.GetString("ttDiscTotal", resourceCulture);
            }
        }

        public static string ttDSTBack {
            get {
                return ResourceManager.GetString("ttDSTBack", resourceCulture);
            }
        }

        public static string ttDSTOrder {
            get {
                return ResourceManager.GetString("ttDSTOrder", resourceCulture);
            }
        }

        public static string ttDSTTx {
            get {
                return ResourceManager.GetString("ttDSTTx", resourceCulture);
            }
        }

        public static string ttEditHx {
            get {
                return ResourceManager.GetString("ttEditHx", resourceCulture);
            }
        }

        public static string ttEditROInvAR {
            get {
                return ResourceManager.GetString("ttEditROInvAR", resourceCulture);
            }
        }

        public static string ttEditROInvClose {
            get {
                return ResourceManager.GetString("ttEditROInvClose", resourceCulture);
            }
        }

        public static string ttEditROInvDate {
            get {
                return ResourceManager.GetString("ttEditROInvDate", resourceCulture);
            }
        }

        public static string ttEditROInvFinished {
            get {
                return ResourceManager.GetString("ttEditROInvFinished", resourceCulture);
            }
        }

        public static string ttEditROInvNo {
            get {
                return ResourceManager.GetString("ttEditROInvNo", resourceCulture);
            }
        }

        public static string ttEditROInvPaid {
            get {
                return ResourceManager.GetString("ttEditROInvPaid", resourceCulture);
            }
        }

        public static string ttEditROInvPaymentMade {
            get {
                return ResourceManager.GetString("ttEditROInvPaymentMade", resourceCulture);
            }
        }

        public static string ttEditROInvRemBal {
            get {
                return ResourceManager.GetString("ttEditROInvRemBal", resourceCulture);
            }
        }

        public static string ttEditROInvSave {
            get {
                return ResourceManager.GetString("ttEditROInvSave", resourceCulture);
            }
        }

        public static string ttEditROInvTotal {
            get {
                return ResourceManager.GetString("ttEditROInvTotal", resourceCulture);
            }
        }

        public static string ttEditROInvVoid {
            get {
                return ResourceManager.GetString("ttEditROInvVoid", resourceCulture);
            }
        }

        public static string ttEditROPayClose {
            get {
                return ResourceManager.GetString("ttEditROPayClose", resourceCulture);
            }
        }

        public static string ttEditROPayDate {
            get {
                return ResourceManager.GetString("ttEditROPayDate", resourceCulture);
            }
        }

        public static string ttEditROPaySave {
            get {
                return ResourceManager.GetString("ttEditROPaySave", resourceCulture);
            }
        }

        public static string ttEditROPayTotal {
            get {
                return ResourceManager.GetString("ttEditROPayTotal", resourceCulture);
            }
        }

        public static string ttEditROPayVoid {
            get {
                return ResourceManager.GetString("ttEditROPayVoid", resourceCulture);
            }
        }

        public static string ttEditSuppCreditClose {
            get {
                return ResourceManager.GetString("ttEditSuppCreditClose", resourceCulture);
            }
        }

        public static string ttEditSuppCreditDate {
            get {
                return ResourceManager.GetString("ttEditSuppCreditDate", resourceCulture);
            }
        }

        public static string ttEditSuppCreditNo {
            get {
                return ResourceManager.GetString("ttEditSuppCreditNo", resourceCulture);
            }
        }

        public static string ttEditSuppCreditSave {
            get {
                return ResourceManager.GetString("ttEditSuppCreditSave", resourceCulture);
            }
        }

        public static string ttEditSuppCreditTotal {
            get {
                return ResourceManager.GetString("ttEditSuppCreditTotal", resourceCulture);
            }
        }

        public static string ttEditSuppCreditVoid {
            get {
                return ResourceManager.GetString("ttEditSuppCreditVoid", resourceCulture);
            }
        }

        public static string ttEditSuppInvClose {
            get {
                return ResourceManager.GetString("ttEditSuppInvClose", resourceCulture);
            }
        }

        public static string ttEditSuppInvDate {
            get {
                return ResourceManager.GetString("ttEditSuppInvDate", resourceCulture);
            }
        }

        public static string ttEditSuppInvNo {
            get {
                return ResourceManager.GetString("ttEditSuppInvNo", resourceCulture);
            }
        }

        public static string ttEditSuppInvRemBal {
            get {
                return ResourceManager.GetString("ttEditSuppInvRemBal", resourceCulture);
            }
        }

        public static string ttEditSuppInvSave {
            get {
                return ResourceManager.GetString("ttEditSuppInvSave", resourceCulture);
            }
        }

        public static string ttEditSuppInvTotal {
            get {
                return ResourceManager.GetString("ttEditSuppInvTotal", resourceCulture);
            }
        }

        public static string ttEditSuppInvVoid {
            get {
                return ResourceManager.GetString("ttEditSuppInvVoid", resourceCulture);
            }
        }

        public static string ttEditSuppPayClose {
            get {
                return ResourceManager.GetString("ttEditSuppPayClose", resourceCulture);
            }
        }

        public static string ttEditSuppPayDate {
            get {
                return ResourceManager.GetString("ttEditSuppPayDate", resourceCulture);
            }
        }

        public static string ttEditSuppPaySave {
            get {
                return ResourceManager.GetString("ttEditSuppPaySave", resourceCulture);
            }
        }

        public static string ttEditSuppPayTotal {
            get {
                return ResourceManager.GetString("ttEditSuppPayTotal", resourceCulture);
            }
        }

        public static string ttEditSuppPayVoid {
            get {
                return ResourceManager.GetString("ttEditSuppPayVoid", resourceCulture);
            }
        }

        public static string ttEmail {
            get {
                return ResourceManager.GetString("ttEmail", resourceCulture);
            }
        }

        public static string ttEmailAddr {
            get {
                return ResourceManager.GetString("ttEmailAddr", resourceCulture);
            }
        }

        public static string ttEmailClose {
            get {
                return ResourceManager.GetString("ttEmailClose", resourceCulture);
            }
        }

        public static string ttEmailDomain {
            get {
                return ResourceManager.GetString("ttEmailDomain", resourceCulture);
            }
        }

        public static string ttEmailExt {
            get {
                return ResourceManager.GetString("ttEmailExt", resourceCulture);
            }
        }

        public static string ttEmailHTML {
            get {
                return ResourceManager.GetString("ttEmailHTML", resourceCulture);
            }
        }

        public static string ttEmailPDF {
            get {
                return ResourceManager.GetString("ttEmailPDF", resourceCulture);
            }
        }

        public static string ttEmailText {
            get {
                return ResourceManager.GetString("ttEmailText", resourceCulture);
            }
        }

        public static string ttEmp {
            get {
                return ResourceManager.GetString("ttEmp", resourceCulture);
            }
        }

        public static string ttEmpAccessLevel {
            get {
                return ResourceManager.GetString("ttEmpAccessLevel", resourceCulture);
            }
        }

        public static string ttEmpAdd1 {
            get {
                return ResourceManager.GetString("ttEmpAdd1", resourceCulture);
            }
        }

        public static string ttEmpAdd2 {
            get {
                return ResourceManager.GetString("ttEmpAdd2", resourceCulture);
            }
        }

        public static string ttEmpAlt {
            get {
                return ResourceManager.GetString("ttEmpAlt", resourceCulture);
            }
        }

        public static string ttEmpCell {
            get {
                return ResourceManager.GetString("ttEmpCell", resourceCulture);
            }
        }

        public static string ttEmpCity {
            get {
                return ResourceManager.GetString("ttEmpCity", resourceCulture);
            }
        }

        public static string ttEmpCommInv {
            get {
                return ResourceManager.GetString("ttEmpCommInv", resourceCulture);
            }
        }

        public static string ttEmpCountry {
            get {
                return ResourceManager.GetString("ttEmpCountry", resourceCulture);
            }
        }

        public static string ttEmpDelete {
            get {
                return ResourceManager.GetString("ttEmpDelete", resourceCulture);
            }
        }

        public static string ttEmpEditActive {
            get {
                return ResourceManager.GetString("ttEmpEditActive", resourceCulture);
            }
        }

        public static string ttEmpEditAllLoc {
            get {
                return ResourceManager.GetString("ttEmpEditAllLoc", resourceCulture);
            }
        }

        public static string ttEmpEditAllLocLink {
            get {
                return ResourceManager.GetString("ttEmpEditAllLocLink", resourceCulture);
            }
        }

        public static string ttEmpEditClose {
            get {
                return ResourceManager.GetString("ttEmpEditClose", resourceCulture);
            }
        }

        public static string ttEmpEditPrint {
            get {
                return ResourceManager.GetString("ttEmpEditPrint", resourceCulture);
            }
        }

        public static string ttEmpEmail {
            get {
                return ResourceManager.GetString("ttEmpEmail", resourceCulture);
            }
        }

        public static string ttEmpEmailLink {
            get {
                return ResourceManager.GetString("ttEmpEmailLink", resourceCulture);
            }
        }

        public static string ttEmpEmpCode {
            get {
                return ResourceManager.GetString("ttEmpEmpCode", resourceCulture);
            }
        }

        public static string ttEmpExpires {
            get {
                return ResourceManager.GetString("ttEmpExpires", resourceCulture);
            }
        }

        public static string ttEmpFirst {
            get {
                return ResourceManager.GetString("ttEmpFirst", resourceCulture);
            }
        }

        public static string ttEmpFluids {
            get {
                return ResourceManager.GetString("ttEmpFluids", resourceCulture);
            }
        }

        public static string ttEmpGuarantee {
            get {
                return ResourceManager.GetString("ttEmpGuarantee", resourceCulture);
            }
        }

        public static string ttEmpGuaranteeChk {
            get {
                return ResourceManager.GetString("ttEmpGuaranteeChk", resourceCulture);
            }
        }

        public static string ttEmpHire {
            get {
                return ResourceManager.GetString("ttEmpHire", resourceCulture);
            }
        }

        public static string ttEmpHome {
            get {
                return ResourceManager.GetString("ttEmpHome", resourceCulture);
            }
        }

        public static string ttEmpHrRate {
            get {
                return ResourceManager.GetString("ttEmpHrRate", resourceCulture);
            }
        }

        public static string ttEmpIncDisc {
            get {
                return ResourceManager.GetString("ttEmpIncDisc", resourceCulture);
            }
        }

        public static string ttEmpLabor {
            get {
                return ResourceManager.GetString("ttEmpLabor", resourceCulture);
            }
        }

        public static string ttEmpLast {
            get {
                return ResourceManager.GetString("ttEmpLast", resourceCulture);
            }
        }

        public static string ttEmpNew {
            get {
                return ResourceManager.GetString("ttEmpNew", resourceCulture);
            }
        }

        public static string ttEmpNext {
            get {
                return ResourceManager.GetString("ttEmpNext", resourceCulture);
            }
        }

        public static string ttEmpNotes {
            get {
                return ResourceManager.GetString("ttEmpNotes", resourceCulture);
            }
        }

        public static string ttEmpOpen {
            get {
                return ResourceManager.GetString("ttEmpOpen", resourceCulture);
            }
        }

        public static string ttEmpParts {
            get {
                return ResourceManager.GetString("ttEmpParts", resourceCulture);
            }
        }

        public static string ttEmpPass {
            get {
                return ResourceManager.GetString("ttEmpPass", resourceCulture);
            }
        }

        public static string ttEmpPayCode {
            get {
                return ResourceManager.GetString("ttEmpPayCode", resourceCulture);
            }
        }

        public static string ttEmpPayType {
            get {
                return ResourceManager.GetString("ttEmpPayType", resourceCulture);
            }
        }

        public static string ttEmpPrev {
            get {
                return ResourceManager.GetString("ttEmpPrev", resourceCulture);
            }
        }

        public static string ttEmpRate {
            get {
                return ResourceManager.GetString("ttEmpRate", resourceCulture);
            }
        }

        public static string ttEmpRateType {
            get {
                return ResourceManager.GetString("ttEmpRateType", resourceCulture);
            }
        }

        public static string ttEmpRelease {
            get {
                return ResourceManager.GetString("ttEmpRelease", resourceCulture);
            }
        }

        public static string ttEmpSave {
            get {
                return ResourceManager.GetString("ttEmpSave", resourceCulture);
            }
        }

        public static string ttEmpSelAllLoc {
            get {
                return ResourceManager.GetString("ttEmpSelAllLoc", resourceCulture);
            }
        }

        public static string ttEmpSelClose {
            get {
                return ResourceManager.GetString("ttEmpSelClose", resourceCulture);
            }
        }

        public static string ttEmpSelInactive {
            get {
                return ResourceManager.GetString("ttEmpSelInactive", resourceCulture);
            }
        }

        public static string ttEmpSelPrint {
            get {
                return ResourceManager.GetString("ttEmpSelPrint", resourceCulture);
            }
        }

        public static string ttEmpSelPrintMail {
            get {
                return ResourceManager.GetString("ttEmpSelPrintMail", resourceCulture);
            }
        }

        public static string ttEmpServWri {
            get {
                return ResourceManager.GetString("ttEmpServWri", resourceCulture);
            }
        }

        public static string ttEmpState {
            get {
                return ResourceManager.GetString("ttEmpState", resourceCulture);
            }
        }

        public static string ttEmpSublet {
            get {
                return ResourceManager.GetString("ttEmpSublet", resourceCulture);
            }
        }

        public static string ttEmpTech {
            get {
                return ResourceManager.GetString("ttEmpTech", resourceCulture);
            }
        }

        public static string ttEmpTires {
            get {
                return ResourceManager.GetString("ttEmpTires", resourceCulture);
            }
        }

        public static string ttEmpZip {
            get {
                return ResourceManager.GetString("ttEmpZip", resourceCulture);
            }
        }

        public static string ttEOrderBack {
            get {
                return ResourceManager.GetString("ttEOrderBack", resourceCulture);
            }
        }

        public static string ttEOrderCompareCarQuest {
            get {
                return ResourceManager.GetString("ttEOrderCompareCarQuest", resourceCulture);
            }
        }

        public static string ttEOrderCompareOrder {
            get {
                return ResourceManager.GetString("ttEOrderCompareOrder", resourceCulture);
            }
        }

        public static string ttEOrderCompareSupp {
            get {
                return ResourceManager.GetString("ttEOrderCompareSupp", resourceCulture);
            }
        }

        public static string ttEOrderCompareTx {
            get {
                return ResourceManager.GetString("ttEOrderCompareTx", resourceCulture);
            }
        }

        public static string ttEOrderFluidClose {
            get {
                return ResourceManager.GetString("ttEOrderFluidClose", resourceCulture);
            }
        }

        public static string ttEOrderFluidOK {
            get {
                return ResourceManager.GetString("ttEOrderFluidOK", resourceCulture);
            }
        }

        public static string ttEOrderMultiClose {
            get {
                return ResourceManager.GetString("ttEOrderMultiClose", resourceCulture);
            }
        }

        public static string ttEOrderMultiOrder {
            get {
                return ResourceManager.GetString("ttEOrderMultiOrder", resourceCulture);
            }
        }

        public static string ttEOrderNo {
            get {
                return ResourceManager.GetString("ttEOrderNo", resourceCulture);
            }
        }

        public static string ttEOrderSearch {
            get {
                return ResourceManager.GetString("ttEOrderSearch", resourceCulture);
            }
        }

        public static string ttEOrderTxClose {
            get {
                return ResourceManager.GetString("ttEOrderTxClose", resourceCulture);
            }
        }

        public static string ttEOrderTxOk {
            get {
                return ResourceManager.GetString("ttEOrderTxOk", resourceCulture);
            }
        }

        public static string ttEOrderWorldPac {
            get {
                return ResourceManager.GetString("ttEOrderWorldPac", resourceCulture);
            }
        }

        public static string ttEOrderYes {
            get {
                return ResourceManager.GetString("ttEOrderYes", resourceCulture);
            }
        }

        public static string ttEPartBack {
            get {
                return ResourceManager.GetString("ttEPartBack", resourceCulture);
            }
        }

        public static string ttEPartOrder {
            get {
                return ResourceManager.GetString("ttEPartOrder", resourceCulture);
            }
        }

        public static string ttEPartSearchClose {
            get {
                return ResourceManager.GetString("ttEPartSearchClose", resourceCulture);
            }
        }

        public static string ttEPartSearchMan {
            get {
                return ResourceManager.GetString("ttEPartSearchMan", resourceCulture);
            }
        }

        public static string ttEPartSearchNexPart {
            get {
                return ResourceManager.GetString("ttEPartSearchNexPart", resourceCulture);
            }
        }

        public static string ttEPartSearchOrder {
            get {
                return ResourceManager.GetString("ttEPartSearchOrder", resourceCulture);
            }
        }

        public static string ttEPartSearchPartNo {
            get {
                return ResourceManager.GetString("ttEPartSearchPartNo", resourceCulture);
            }
        }

        public static string ttEPartSearchSearch {
            get {
                return ResourceManager.GetString("ttEPartSearchSearch", resourceCulture);
            }
        }

        public static string ttEPartSearchTx {
            get {
                return ResourceManager.GetString("ttEPartSearchTx", resourceCulture);
            }
        }

        public static string ttEPartSearchWorldPac {
            get {
                return ResourceManager.GetString("ttEPartSearchWorldPac", resourceCulture);
            }
        }

        public static string ttEPartTx {
            get {
                return ResourceManager.GetString("ttEPartTx", resourceCulture);
            }
        }

        public static string ttEpicorSelClose {
            get {
                return ResourceManager.GetString("ttEpicorSelClose", resourceCulture);
            }
        }

        public static string ttEpicorSelOpen {
            get {
                return ResourceManager.GetString("ttEpicorSelOpen", resourceCulture);
            }
        }

        public static string ttEpicorSelUnselect {
            get {
                return ResourceManager.GetString("ttEpicorSelUnselect", resourceCulture);
            }
        }

        public static string ttEstList {
            get {
                return ResourceManager.GetString("ttEstList", resourceCulture);
            }
        }

        public static string ttExit {
            get {
                return ResourceManager.GetString("ttExit", resourceCulture);
            }
        }

        public static string ttExpCode {
            get {
                return ResourceManager.GetString("ttExpCode", resourceCulture);
            }
        }

        public static string ttExpContinue {
            get {
                return ResourceManager.GetString("ttExpContinue", resourceCulture);
            }
        }

        public static string ttExpRenew {
            get {
                return ResourceManager.GetString("ttExpRenew", resourceCulture);
            }
        }

        public static string ttExpValidate {
            get {
                return ResourceManager.GetString("ttExpValidate", resourceCulture);
            }
        }

        public static string ttFilter {
            get {
                return ResourceManager.GetString("ttFilter", resourceCulture);
            }
        }

        public static string ttFinishAddRevInfo {
            get {
                return ResourceManager.GetString("ttFinishAddRevInfo", resourceCulture);
            }
        }

        public static string ttFinishAR {
            get {
                return ResourceManager.GetString("ttFinishAR", resourceCulture);
            }
        }

        public static string ttFinishClose {
            get {
                return ResourceManager.GetString("ttFinishClose", resourceCulture);
            }
        }

        public static string ttFinishComments {
            get {
                return ResourceManager.GetString("ttFinishComments", resourceCulture);
            }
        }

        public static string ttFinishCurrent {
            get {
                return ResourceManager.GetString("ttFinishCurrent", resourceCulture);
            }
        }

        public static string ttFinishCustRef {
            get {
                return ResourceManager.GetString("ttFinishCustRef", resourceCulture);
            }
        }

        public static string ttFinishDiscount {
            get {
                return ResourceManager.GetString("ttFinishDiscount", resourceCulture);
            }
        }

        public static string ttFinishDiscountAmt {
            get {
                return ResourceManager.GetString("ttFinishDiscountAmt", resourceCulture);
            }
        }

        public static string ttFinishEmail {
            get {
                return ResourceManager.GetString("ttFinishEmail", resourceCulture);
            }
        }

        public static string ttFinishFinish {
            get {
                return ResourceManager.GetString("ttFinishFinish", resourceCulture);
            }
        }

        public static string ttFinishMarket {
            get {
                return ResourceManager.GetString("ttFinishMarket", resourceCulture);
            }
        }

        public static string ttFinishMarketRefer {
            get {
                return ResourceManager.GetString("ttFinishMarketRefer", resourceCulture);
            }
        }

        public static string ttFinishNSD {
            get {
                return ResourceManager.GetString("ttFinishNSD", resourceCulture);
            }
        }

        public static string ttFinishNSM {
            get {
                return ResourceManager.GetString("ttFinishNSM", resourceCulture);
            }
        }

        public static string ttFinishPreview {
            get {
                return ResourceManager.GetString("ttFinishPreview", resourceCulture);
            }
        }

        public static string ttFinishProfits {
            get {
                return ResourceManager.GetString("ttFinishProfits", resourceCulture);
            }
        }
    }
}
