namespace rw.dll.Properties {
    public partial class ResourcesTT {
        
        public static string ttVehABDriver {
            get {
                return ResourceManager.GetString("ttVehABDriver", resourceCulture);
            }
        }
        
        public static string ttVehABFront {
            get {
                return ResourceManager.GetString("ttVehABFront", resourceCulture);
            }
        }
        
        public static string ttVehABFrontSide {
            get {
                return ResourceManager.GetString("ttVehABFrontSide", resourceCulture);
            }
        }
        
        public static string ttVehABKnee {
            get {
                return ResourceManager.GetString("ttVehABKnee", resourceCulture);
            }
        }
        
        public static string ttVehABPassenger {
            get {
                return ResourceManager.GetString("ttVehABPassenger", resourceCulture);
            }
        }
        
        public static string ttVehABRearCurtain {
            get {
                return ResourceManager.GetString("ttVehABRearCurtain", resourceCulture);
            }
        }
        
        public static string ttVehABRearSide {
            get {
                return ResourceManager.GetString("ttVehABRearSide", resourceCulture);
            }
        }
        
        public static string ttVehABSeatBelt {
            get {
                return ResourceManager.GetString("ttVehABSeatBelt", resourceCulture);
            }
        }
        
        public static string ttVehABSideCurtain {
            get {
                return ResourceManager.GetString("ttVehABSideCurtain", resourceCulture);
            }
        }
        
        public static string ttVehABSideTorso {
            get {
                return ResourceManager.GetString("ttVehABSideTorso", resourceCulture);
            }
        }
        
        public static string ttVehAC {
            get {
                return ResourceManager.GetString("ttVehAC", resourceCulture);
            }
        }
        
        public static string ttVehActive {
            get {
                return ResourceManager.GetString("ttVehActive", resourceCulture);
            }
        }
        
        public static string ttVehAddLabor {
            get {
                return ResourceManager.GetString("ttVehAddLabor", resourceCulture);
            }
        }
        
        public static string ttVehAllROHx {
            get {
                return ResourceManager.GetString("ttVehAllROHx", resourceCulture);
            }
        }
        
        public static string ttVehAMFM {
            get {
                return ResourceManager.GetString("ttVehAMFM", resourceCulture);
            }
        }
        
        public static string ttVehAntiTheft {
            get {
                return ResourceManager.GetString("ttVehAntiTheft", resourceCulture);
            }
        }
        
        public static string ttVehASP {
            get {
                return ResourceManager.GetString("ttVehASP", resourceCulture);
            }
        }
        
        public static string ttVehBed {
            get {
                return ResourceManager.GetString("ttVehBed", resourceCulture);
            }
        }
        
        public static string ttVehBluetooth {
            get {
                return ResourceManager.GetString("ttVehBluetooth", resourceCulture);
            }
        }
        
        public static string ttVehBody {
            get {
                return ResourceManager.GetString("ttVehBody", resourceCulture);
            }
        }
        
        public static string ttVehBrakeABS {
            get {
                return ResourceManager.GetString("ttVehBrakeABS", resourceCulture);
            }
        }
        
        public static string ttVehBrakeFront {
            get {
                return ResourceManager.GetString("ttVehBrakeFront", resourceCulture);
            }
        }
        
        public static string ttVehBrakeRear {
            get {
                return ResourceManager.GetString("ttVehBrakeRear", resourceCulture);
            }
        }
        
        public static string ttVehBrakeSystem {
            get {
                return ResourceManager.GetString("ttVehBrakeSystem", resourceCulture);
            }
        }
        
        public static string ttVehCarFax {
            get {
                return ResourceManager.GetString("ttVehCarFax", resourceCulture);
            }
        }
        
        public static string ttVehCassette {
            get {
                return ResourceManager.GetString("ttVehCassette", resourceCulture);
            }
        }
        
        public static string ttVehCC {
            get {
                return ResourceManager.GetString("ttVehCC", resourceCulture);
            }
        }
        
        public static string ttVehCD {
            get {
                return ResourceManager.GetString("ttVehCD", resourceCulture);
            }
        }
        
        public static string ttVehCDM {
            get {
                return ResourceManager.GetString("ttVehCDM", resourceCulture);
            }
        }
        
        public static string ttVehCID {
            get {
                return ResourceManager.GetString("ttVehCID", resourceCulture);
            }
        }
        
        public static string ttVehClose {
            get {
                return ResourceManager.GetString("ttVehClose", resourceCulture);
            }
        }
        
        public static string ttVehColor {
            get {
                return ResourceManager.GetString("ttVehColor", resourceCulture);
            }
        }
        
        public static string ttVehComments {
            get {
                return ResourceManager.GetString("ttVehComments", resourceCulture);
            }
        }
        
        public static string ttVehConfigID {
            get {
                return ResourceManager.GetString("ttVehConfigID", resourceCulture);
            }
        }
        
        public static string ttVehCruise {
            get {
                return ResourceManager.GetString("ttVehCruise", resourceCulture);
            }
        }
        
        public static string ttVehCyl {
            get {
                return ResourceManager.GetString("ttVehCyl", resourceCulture);
            }
        }
        
        public static string ttVehCylHead {
            get {
                return ResourceManager.GetString("ttVehCylHead", resourceCulture);
            }
        }
        
        public static string ttVehDecode {
            get {
                return ResourceManager.GetString("ttVehDecode", resourceCulture);
            }
        }
        
        public static string ttVehDelete {
            get {
                return ResourceManager.GetString("ttVehDelete", resourceCulture);
            }
        }
        
        public static string ttVehDelServRemLabor {
            get {
                return ResourceManager.GetString("ttVehDelServRemLabor", resourceCulture);
            }
        }
        
        public static string ttVehDriveType {
            get {
                return ResourceManager.GetString("ttVehDriveType", resourceCulture);
            }
        }
        
        public static string ttVehDVD {
            get {
                return ResourceManager.GetString("ttVehDVD", resourceCulture);
            }
        }
        
        public static string ttVehEditServRemLabor {
            get {
                return ResourceManager.GetString("ttVehEditServRemLabor", resourceCulture);
            }
        }
        
        public static string ttVehEmailVIN {
            get {
                return ResourceManager.GetString("ttVehEmailVIN", resourceCulture);
            }
        }
        
        public static string ttVehEngDesg {
            get {
                return ResourceManager.GetString("ttVehEngDesg", resourceCulture);
            }
        }
        
        public static string ttVehEngine {
            get {
                return ResourceManager.GetString("ttVehEngine", resourceCulture);
            }
        }
        
        public static string ttVehEngVIN {
            get {
                return ResourceManager.GetString("ttVehEngVIN", resourceCulture);
            }
        }
        
        public static string ttVehFilters {
            get {
                return ResourceManager.GetString("ttVehFilters", resourceCulture);
            }
        }
        
        public static string ttVehFlipUpRoof {
            get {
                return ResourceManager.GetString("ttVehFlipUpRoof", resourceCulture);
            }
        }
        
        public static string ttVehFluidSpec {
            get {
                return ResourceManager.GetString("ttVehFluidSpec", resourceCulture);
            }
        }
        
        public static string ttVehFuel {
            get {
                return ResourceManager.GetString("ttVehFuel", resourceCulture);
            }
        }
        
        public static string ttVehFuelDel {
            get {
                return ResourceManager.GetString("ttVehFuelDel", resourceCulture);
            }
        }
        
        public static string ttVehFuelDelSub {
            get {
                return ResourceManager.GetString("ttVehFuelDelSub", resourceCulture);
            }
        }
        
        public static string ttVehHxCarFax {
            get {
                return ResourceManager.GetString("ttVehHxCarFax", resourceCulture);
            }
        }
        
        public static string ttVehHxClose {
            get {
                return ResourceManager.GetString("ttVehHxClose", resourceCulture);
            }
        }
        
        public static string ttVehHxPrint {
            get {
                return ResourceManager.GetString("ttVehHxPrint", resourceCulture);
            }
        }
        
        public static string ttVehHxReset {
            get {
                return ResourceManager.GetString("ttVehHxReset", resourceCulture);
            }
        }
        
        public static string ttVehHxAlmeVan {
            get {
                return ResourceManager.GetString("ttVehHxAlmeVan", resourceCulture);
            }
        }
        
        public static string ttVehHxTotalLabor {
            get {
                return ResourceManager.GetString("ttVehHxTotalLabor", resourceCulture);
            }
        }
        
        public static string ttVehicle {
            get {
                return ResourceManager.GetString("ttVehicle", resourceCulture);
            }
        }
        
        public static string ttVehIgnition {
            get {
                return ResourceManager.GetString("ttVehIgnition", resourceCulture);
            }
        }
        
        public static string ttVehIPod {
            get {
                return ResourceManager.GetString("ttVehIPod", resourceCulture);
            }
        }
        
        public static string ttVehLaborHx {
            get {
                return ResourceManager.GetString("ttVehLaborHx", resourceCulture);
            }
        }
        
        public static string ttVehLeather {
            get {
                return ResourceManager.GetString("ttVehLeather", resourceCulture);
            }
        }
        
        public static string ttVehLegacyAAIA {
            get {
                return ResourceManager.GetString("ttVehLegacyAAIA", resourceCulture);
            }
        }
        
        public static string ttVehLic {
            get {
                return ResourceManager.GetString("ttVehLic", resourceCulture);
            }
        }
        
        public static string ttVehLiters {
            get {
                return ResourceManager.GetString("ttVehLiters", resourceCulture);
            }
        }
        
        public static string ttVehLockingAxle {
            get {
                return ResourceManager.GetString("ttVehLockingAxle", resourceCulture);
            }
        }
        
        public static string ttVehLSD {
            get {
                return ResourceManager.GetString("ttVehLSD", resourceCulture);
            }
        }
        
        public static string ttVehLSM {
            get {
                return ResourceManager.GetString("ttVehLSM", resourceCulture);
            }
        }
        
        public static string ttVehMake {
            get {
                return ResourceManager.GetString("ttVehMake", resourceCulture);
            }
        }
        
        public static string ttVehMan {
            get {
                return ResourceManager.GetString("ttVehMan", resourceCulture);
            }
        }
        
        public static string ttVehMerge {
            get {
                return ResourceManager.GetString("ttVehMerge", resourceCulture);
            }
        }
        
        public static string ttVehMfr {
            get {
                return ResourceManager.GetString("ttVehMfr", resourceCulture);
            }
        }
        
        public static string ttVehMfrBodyCode {
            get {
                return ResourceManager.GetString("ttVehMfrBodyCode", resourceCulture);
            }
        }
        
        public static string ttVehMftCode {
            get {
                return ResourceManager.GetString("ttVehMftCode", resourceCulture);
            }
        }
        
        public static string ttVehMileage {
            get {
                return ResourceManager.GetString("ttVehMileage", resourceCulture);
            }
        }
        
        public static string ttVehModel {
            get {
                return ResourceManager.GetString("ttVehModel", resourceCulture);
            }
        }
        
        public static string ttVehMoonRoof {
            get {
                return ResourceManager.GetString("ttVehMoonRoof", resourceCulture);
            }
        }
        
        public static string ttVehNav {
            get {
                return ResourceManager.GetString("ttVehNav", resourceCulture);
            }
        }
        
        public static string ttVehNew {
            get {
                return ResourceManager.GetString("ttVehNew", resourceCulture);
            }
        }
        
        public static string ttVehNext {
            get {
                return ResourceManager.GetString("ttVehNext", resourceCulture);
            }
        }
        
        public static string ttVehNotes {
            get {
                return ResourceManager.GetString("ttVehNotes", resourceCulture);
            }
        }
        
        public static string ttVehNSD {
            get {
                return ResourceManager.GetString("ttVehNSD", resourceCulture);
            }
        }
        
        public static string ttVehNSM {
            get {
                return ResourceManager.GetString("ttVehNSM", resourceCulture);
            }
        }
        
        public static string ttVehOilSpec {
            get {
                return ResourceManager.GetString("ttVehOilSpec", resourceCulture);
            }
        }
        
        public static string ttVehOnStar {
            get {
                return ResourceManager.GetString("ttVehOnStar", resourceCulture);
            }
        }
        
        public static string ttVehPB {
            get {
                return ResourceManager.GetString("ttVehPB", resourceCulture);
            }
        }
        
        public static string ttVehPDL {
            get {
                return ResourceManager.GetString("ttVehPDL", resourceCulture);
            }
        }
        
        public static string ttVehPhone {
            get {
                return ResourceManager.GetString("ttVehPhone", resourceCulture);
            }
        }
        
        public static string ttVehPhotoAll {
            get {
                return ResourceManager.GetString("ttVehPhotoAll", resourceCulture);
            }
        }
        
        public static string ttVehPhotoBrowse {
            get {
                return ResourceManager.GetString("ttVehPhotoBrowse", resourceCulture);
            }
        }
        
        public static string ttVehPhotoDate {
            get {
                return ResourceManager.GetString("ttVehPhotoDate", resourceCulture);
            }
        }
        
        public static string ttVehPhotoDelete {
            get {
                return ResourceManager.GetString("ttVehPhotoDelete", resourceCulture);
            }
        }
        
        public static string ttVehPhotoEditClose {
            get {
                return ResourceManager.GetString("ttVehPhotoEditClose", resourceCulture);
            }
        }
        
        public static string ttVehPhotoEstNo {
            get {
                return ResourceManager.GetString("ttVehPhotoEstNo", resourceCulture);
            }
        }
        
        public static string ttVehPhotoNew {
            get {
                return ResourceManager.GetString("ttVehPhotoNew", resourceCulture);
            }
        }
        
        public static string ttVehPhotoNext {
            get {
                return ResourceManager.GetString("ttVehPhotoNext", resourceCulture);
            }
        }
        
        public static string ttVehPhotoNotes {
            get {
                return ResourceManager.GetString("ttVehPhotoNotes", resourceCulture);
            }
        }
        
        public static string ttVehPhotoOpen {
            get {
                return ResourceManager.GetString("ttVehPhotoOpen", resourceCulture);
            }
        }
        
        public static string ttVehPhotoPrev {
            get {
                return ResourceManager.GetString("ttVehPhotoPrev", resourceCulture);
            }
        }
        
        public static string ttVehPhotoPrint {
            get {
                return ResourceManager.GetString("ttVehPhotoPrint", resourceCulture);
            }
        }
        
        public static string ttVehPhotoRotateL {
            get {
                return ResourceManager.GetString("ttVehPhotoRotateL", resourceCulture);
            }
        }
        
        public static string ttVehPhotoRotateR {
            get {
                return ResourceManager.GetString("ttVehPhotoRotateR", resourceCulture);
            }
        }
        
        public static string ttVehPhotoSave {
            get {
                return ResourceManager.GetString("ttVehPhotoSave", resourceCulture);
            }
        }
        
        public static string ttVehPhotoSelClose {
            get {
                return ResourceManager.GetString("ttVehPhotoSelClose", resourceCulture);
            }
        }
        
        public static string ttVehPhotoTitle {
            get {
                return ResourceManager.GetString("ttVehPhotoTitle", resourceCulture);
            }
        }
        
        public static string ttVehPhotoUpload {
            get {
                return ResourceManager.GetString("ttVehPhotoUpload", resourceCulture);
            }
        }
        
        public static string ttVehPic {
            get {
                return ResourceManager.GetString("ttVehPic", resourceCulture);
            }
        }
        
        public static string ttVehPremiumSound {
            get {
                return ResourceManager.GetString("ttVehPremiumSound", resourceCulture);
            }
        }
        
        public static string ttVehPremiumWheels {
            get {
                return ResourceManager.GetString("ttVehPremiumWheels", resourceCulture);
            }
        }
        
        public static string ttVehPrev {
            get {
                return ResourceManager.GetString("ttVehPrev", resourceCulture);
            }
        }
        
        public static string ttVehPrintAllLabor {
            get {
                return ResourceManager.GetString("ttVehPrintAllLabor", resourceCulture);
            }
        }
        
        public static string ttVehPrintRev {
            get {
                return ResourceManager.GetString("ttVehPrintRev", resourceCulture);
            }
        }
        
        public static string ttVehPrintROHx {
            get {
                return ResourceManager.GetString("ttVehPrintROHx", resourceCulture);
            }
        }
        
        public static string ttVehProdDate {
            get {
                return ResourceManager.GetString("ttVehProdDate", resourceCulture);
            }
        }
        
        public static string ttVehPS {
            get {
                return ResourceManager.GetString("ttVehPS", resourceCulture);
            }
        }
        
        public static string ttVehPSDriver {
            get {
                return ResourceManager.GetString("ttVehPSDriver", resourceCulture);
            }
        }
        
        public static string ttVehPSPass {
            get {
                return ResourceManager.GetString("ttVehPSPass", resourceCulture);
            }
        }
        
        public static string ttVehPW {
            get {
                return ResourceManager.GetString("ttVehPW", resourceCulture);
            }
        }
        
        public static string ttVehQuickSelect {
            get {
                return ResourceManager.GetString("ttVehQuickSelect", resourceCulture);
            }
        }
        
        public static string ttVehRearCamera {
            get {
                return ResourceManager.GetString("ttVehRearCamera", resourceCulture);
            }
        }
        
        public static string ttVehRecall {
            get {
                return ResourceManager.GetString("ttVehRecall", resourceCulture);
            }
        }
        
        public static string ttVehRev {
            get {
                return ResourceManager.GetString("ttVehRev", resourceCulture);
            }
        }
        
        public static string ttVehROHx {
            get {
                return ResourceManager.GetString("ttVehROHx", resourceCulture);
            }
        }
        
        public static string ttVehSave {
            get {
                return ResourceManager.GetString("ttVehSave", resourceCulture);
            }
        }
        
        public static string ttVehScanBarcode {
            get {
                return ResourceManager.GetString("ttVehScanBarcode", resourceCulture);
            }
        }
        
        public static string ttVehSellVeh {
            get {
                return ResourceManager.GetString("ttVehSellVeh", resourceCulture);
            }
        }
        
        public static string ttVehSerp {
            get {
                return ResourceManager.GetString("ttVehSerp", resourceCulture);
            }
        }
        
        public static string ttVehServRemPrint {
            get {
                return ResourceManager.GetString("ttVehServRemPrint", resourceCulture);
            }
        }
        
        public static string ttVehShifter {
            get {
                return ResourceManager.GetString("ttVehShifter", resourceCulture);
            }
        }
        
        public static string ttVehSideCamera {
            get {
                return ResourceManager.GetString("ttVehSideCamera", resourceCulture);
            }
        }
        
        public static string ttVehSOC {
            get {
                return ResourceManager.GetString("ttVehSOC", resourceCulture);
            }
        }
        
        public static string ttVehSpoiler {
            get {
                return ResourceManager.GetString("ttVehSpoiler", resourceCulture);
            }
        }
        
        public static string ttVehSpringFront {
            get {
                return ResourceManager.GetString("ttVehSpringFront", resourceCulture);
            }
        }
        
        public static string ttVehSpringRear {
            get {
                return ResourceManager.GetString("ttVehSpringRear", resourceCulture);
            }
        }
        
        public static string ttVehStability {
            get {
                return ResourceManager.GetString("ttVehStability", resourceCulture);
            }
        }
        
        public static string ttVehStart {
            get {
                return ResourceManager.GetString("ttVehStart", resourceCulture);
            }
        }
        
        public static string ttVehSteeringSystem {
            get {
                return ResourceManager.GetString("ttVehSteeringSystem", resourceCulture);
            }
        }
        
        public static string ttVehSteeringType {
            get {
                return ResourceManager.GetString("ttVehSteeringType", resourceCulture);
            }
        }
        
        public static string ttVehSubmodel {
            get {
                return ResourceManager.GetString("ttVehSubmodel", resourceCulture);
            }
        }
        
        public static string ttVehSunRoof {
            get {
                return ResourceManager.GetString("ttVehSunRoof", resourceCulture);
            }
        }
        
        public static string ttVehTilt {
            get {
                return ResourceManager.GetString("ttVehTilt", resourceCulture);
            }
        }
        
        public static string ttVehTotalLabor {
            get {
                return ResourceManager.GetString("ttVehTotalLabor", resourceCulture);
            }
        }
        
        public static string ttVehTotalRev {
            get {
                return ResourceManager.GetString("ttVehTotalRev", resourceCulture);
            }
        }
        
        public static string ttVehTotalRO {
            get {
                return ResourceManager.GetString("ttVehTotalRO", resourceCulture);
            }
        }
        
        public static string ttVehTotalServRemLabor {
            get {
                return ResourceManager.GetString("ttVehTotalServRemLabor", resourceCulture);
            }
        }
        
        public static string ttVehTowing {
            get {
                return ResourceManager.GetString("ttVehTowing", resourceCulture);
            }
        }
        
        public static string ttVehTPMS {
            get {
                return ResourceManager.GetString("ttVehTPMS", resourceCulture);
            }
        }
        
        public static string ttVehTransSpeed {
            get {
                return ResourceManager.GetString("ttVehTransSpeed", resourceCulture);
            }
        }
        
        public static string ttVehTransType {
            get {
                return ResourceManager.GetString("ttVehTransType", resourceCulture);
            }
        }
        
        public static string ttVehTSB {
            get {
                return ResourceManager.GetString("ttVehTSB", resourceCulture);
            }
        }
        
        public static string ttVehTxHx {
            get {
                return ResourceManager.GetString("ttVehTxHx", resourceCulture);
            }
        }
        
        public static string ttVehValves {
            get {
                return ResourceManager.GetString("ttVehValves", resourceCulture);
            }
        }
        
        public static string ttVehVar1 {
            get {
                return ResourceManager.GetString("ttVehVar1", resourceCulture);
            }
        }
        
        public static string ttVehVar1Cap {
            get {
                return ResourceManager.GetString("ttVehVar1Cap", resourceCulture);
            }
        }
        
        public static string ttVehVar2 {
            get {
                return ResourceManager.GetString("ttVehVar2", resourceCulture);
            }
        }
        
        public static string ttVehVar2Cap {
            get {
                return ResourceManager.GetString("ttVehVar2Cap", resourceCulture);
            }
        }
        
        public static string ttVehVehEntry {
            get {
                return ResourceManager.GetString("ttVehVehEntry", resourceCulture);
            }
        }
        
        public static string ttVehVIN {
            get {
                return ResourceManager.GetString("ttVehVIN", resourceCulture);
            }
        }
        
        public static string ttVehVINBarcode {
            get {
                return ResourceManager.GetString("ttVehVINBarcode", resourceCulture);
            }
        }
        
        public static string ttVehWheelBase {
            get {
                return ResourceManager.GetString("ttVehWheelBase", resourceCulture);
            }
        }
        
        public static string ttVehXM {
            get {
                return ResourceManager.GetString("ttVehXM", resourceCulture);
            }
        }
        
        public static string ttVehYear {
            get {
                return ResourceManager.GetString("ttVehYear", resourceCulture);
            }
        }
        
        public static string ttViewClose {
            get {
                return ResourceManager.GetString("ttViewClose", resourceCulture);
            }
        }
        
        public static string ttViewExport {
            get {
                return ResourceManager.GetString("ttViewExport", resourceCulture);
            }
        }
        
        public static string ttWebSetBrowse {
            get {
                return ResourceManager.GetString("ttWebSetBrowse", resourceCulture);
            }
        }
        
        public static string ttWebSetClose {
            get {
                return ResourceManager.GetString("ttWebSetClose", resourceCulture);
            }
        }
        
        public static string ttWebSetDataSource {
            get {
                return ResourceManager.GetString("ttWebSetDataSource", resourceCulture);
            }
        }
        
        public static string ttWebSetLit {
            get {
                return ResourceManager.GetString("ttWebSetLit", resourceCulture);
            }
        }
        
        public static string ttWebSetPrinter {
            get {
                return ResourceManager.GetString("ttWebSetPrinter", resourceCulture);
            }
        }
        
        public static string ttWebSetPub {
            get {
                return ResourceManager.GetString("ttWebSetPub", resourceCulture);
            }
        }
        
        public static string ttWebSetPublish {
            get {
                return ResourceManager.GetString("ttWebSetPublish", resourceCulture);
            }
        }
        
        public static string ttWebSetRedirect {
            get {
                return ResourceManager.GetString("ttWebSetRedirect", resourceCulture);
            }
        }
        
        public static string ttWebSetSave {
            get {
                return ResourceManager.GetString("ttWebSetSave", resourceCulture);
            }
        }
        
        public static string ttWebSetShow {
            get {
                return ResourceManager.GetString("ttWebSetShow", resourceCulture);
            }
        }
        
        public static string ttWebSetSSL {
            get {
                return ResourceManager.GetString("ttWebSetSSL", resourceCulture);
            }
        }
        
        public static string ttWebSetURL {
            get {
                return ResourceManager.GetString("ttWebSetURL", resourceCulture);
            }
        }
        
        public static string ttWHIBack {
            get {
                return ResourceManager.GetString("ttWHIBack", resourceCulture);
            }
        }
        
        public static string ttWHITx {
            get {
                return ResourceManager.GetString("ttWHITx", resourceCulture);
            }
        }
        
        public static string ttWildcardSearch {
            get {
                return ResourceManager.GetString("ttWildcardSearch", resourceCulture);
            }
        }
        
        public static string ttZoom {
            get {
                return ResourceManager.GetString("ttZoom", resourceCulture);
            }
        }
    }
}
