namespace rw.dll.Properties {
    
    
    public partial class Resources {
        
        public static string grpLaborToVeh {
            get {
                return ResourceManager.GetString("grpLaborToVeh", resourceCulture);
            }
        }
        
        public static string grpLKToQuickEst {
            get {
                return ResourceManager.GetString("grpLKToQuickEst", resourceCulture);
            }
        }
        
        public static string grpLKToRev {
            get {
                return ResourceManager.GetString("grpLKToRev", resourceCulture);
            }
        }
        
        public static string grpMarketing {
            get {
                return ResourceManager.GetString("grpMarketing", resourceCulture);
            }
        }
        
        public static string grpNew {
            get {
                return ResourceManager.GetString("grpNew", resourceCulture);
            }
        }
        
        public static string grpOrderParts {
            get {
                return ResourceManager.GetString("grpOrderParts", resourceCulture);
            }
        }
        
        public static string grpOrderTires {
            get {
                return ResourceManager.GetString("grpOrderTires", resourceCulture);
            }
        }
        
        public static string grpPartGroup {
            get {
                return ResourceManager.GetString("grpPartGroup", resourceCulture);
            }
        }
        
        public static string grpPartGroups {
            get {
                return ResourceManager.GetString("grpPartGroups", resourceCulture);
            }
        }
        
        public static string grpPartKitGroup {
            get {
                return ResourceManager.GetString("grpPartKitGroup", resourceCulture);
            }
        }
        
        public static string grpPartKitGroups {
            get {
                return ResourceManager.GetString("grpPartKitGroups", resourceCulture);
            }
        }
        
        public static string grpPartToQuickEst {
            get {
                return ResourceManager.GetString("grpPartToQuickEst", resourceCulture);
            }
        }
        
        public static string grpPartToRev {
            get {
                return ResourceManager.GetString("grpPartToRev", resourceCulture);
            }
        }
        
        public static string grpPKLabors {
            get {
                return ResourceManager.GetString("grpPKLabors", resourceCulture);
            }
        }
        
        public static string grpPKParts {
            get {
                return ResourceManager.GetString("grpPKParts", resourceCulture);
            }
        }
        
        public static string grpPKTires {
            get {
                return ResourceManager.GetString("grpPKTires", resourceCulture);
            }
        }
        
        public static string grpPKToQuickEst {
            get {
                return ResourceManager.GetString("grpPKToQuickEst", resourceCulture);
            }
        }
        
        public static string grpPKToRev {
            get {
                return ResourceManager.GetString("grpPKToRev", resourceCulture);
            }
        }
        
        public static string grpQuoteInTitle {
            get {
                return ResourceManager.GetString("grpQuoteInTitle", resourceCulture);
            }
        }
        
        public static string grpReqTitle {
            get {
                return ResourceManager.GetString("grpReqTitle", resourceCulture);
            }
        }
        
        public static string grpReqType {
            get {
                return ResourceManager.GetString("grpReqType", resourceCulture);
            }
        }
        
        public static string grpShowAllLabor {
            get {
                return ResourceManager.GetString("grpShowAllLabor", resourceCulture);
            }
        }
        
        public static string grpShowAllLK {
            get {
                return ResourceManager.GetString("grpShowAllLK", resourceCulture);
            }
        }
        
        public static string grpShowAllPart {
            get {
                return ResourceManager.GetString("grpShowAllPart", resourceCulture);
            }
        }
        
        public static string grpShowAllPK {
            get {
                return ResourceManager.GetString("grpShowAllPK", resourceCulture);
            }
        }
        
        public static string grpShowAllTire {
            get {
                return ResourceManager.GetString("grpShowAllTire", resourceCulture);
            }
        }
        
        public static string grpSSGroupSavedSuccess {
            get {
                return ResourceManager.GetString("grpSSGroupSavedSuccess", resourceCulture);
            }
        }
        
        public static string grpTireGroup {
            get {
                return ResourceManager.GetString("grpTireGroup", resourceCulture);
            }
        }
        
        public static string grpTireGroups {
            get {
                return ResourceManager.GetString("grpTireGroups", resourceCulture);
            }
        }
        
        public static string gTTFilter {
            get {
                return ResourceManager.GetString("gTTFilter", resourceCulture);
            }
        }
        
        public static string gTTHelp {
            get {
                return ResourceManager.GetString("gTTHelp", resourceCulture);
            }
        }
        
        public static string gTTManager {
            get {
                return ResourceManager.GetString("gTTManager", resourceCulture);
            }
        }
        
        public static string gTTSearch {
            get {
                return ResourceManager.GetString("gTTSearch", resourceCulture);
            }
        }
        
        public static string holidayClosed {
            get {
                return ResourceManager.GetString("holidayClosed", resourceCulture);
            }
        }
        
        public static string holidayDup {
            get {
                return ResourceManager.GetString("holidayDup", resourceCulture);
            }
        }
        
        public static string holidayDupShortName {
            get {
                return ResourceManager.GetString("holidayDupShortName", resourceCulture);
            }
        }
        
        public static string holidayEdit {
            get {
                return ResourceManager.GetString("holidayEdit", resourceCulture);
            }
        }
        
        public static string holidayEditHP {
            get {
                return ResourceManager.GetString("holidayEditHP", resourceCulture);
            }
        }
        
        public static string holidayHoliday {
            get {
                return ResourceManager.GetString("holidayHoliday", resourceCulture);
            }
        }
        
        public static string holidayNew {
            get {
                return ResourceManager.GetString("holidayNew", resourceCulture);
            }
        }
        
        public static string holidayQuote {
            get {
                return ResourceManager.GetString("holidayQuote", resourceCulture);
            }
        }
        
        public static string holidayQuoteInShortName {
            get {
                return ResourceManager.GetString("holidayQuoteInShortName", resourceCulture);
            }
        }
        
        public static string holidayRecurring {
            get {
                return ResourceManager.GetString("holidayRecurring", resourceCulture);
            }
        }
        
        public static string holidayReq {
            get {
                return ResourceManager.GetString("holidayReq", resourceCulture);
            }
        }
        
        public static string holidayReqDate {
            get {
                return ResourceManager.GetString("holidayReqDate", resourceCulture);
            }
        }
        
        public static string holidayReqShortName {
            get {
                return ResourceManager.GetString("holidayReqShortName", resourceCulture);
            }
        }
        
        public static string holidaySecDel {
            get {
                return ResourceManager.GetString("holidaySecDel", resourceCulture);
            }
        }
        
        public static string holidaySecEdit {
            get {
                return ResourceManager.GetString("holidaySecEdit", resourceCulture);
            }
        }
        
        public static string holidaySecNoNew {
            get {
                return ResourceManager.GetString("holidaySecNoNew", resourceCulture);
            }
        }
        
        public static string holidaySelHP {
            get {
                return ResourceManager.GetString("holidaySelHP", resourceCulture);
            }
        }
        
        public static string holidayShortName {
            get {
                return ResourceManager.GetString("holidayShortName", resourceCulture);
            }
        }
        
        public static string holidaySSSavedSuccess {
            get {
                return ResourceManager.GetString("holidaySSSavedSuccess", resourceCulture);
            }
        }
        
        public static string holidayTitle {
            get {
                return ResourceManager.GetString("holidayTitle", resourceCulture);
            }
        }
        
        public static string holidayTotalCS {
            get {
                return ResourceManager.GetString("holidayTotalCS", resourceCulture);
            }
        }
        
        public static string holNew {
            get {
                return ResourceManager.GetString("holNew", resourceCulture);
            }
        }
        
        public static string hpEditROFluid {
            get {
                return ResourceManager.GetString("hpEditROFluid", resourceCulture);
            }
        }
        
        public static string hpEditROPart {
            get {
                return ResourceManager.GetString("hpEditROPart", resourceCulture);
            }
        }
        
        public static string hpEditROTire {
            get {
                return ResourceManager.GetString("hpEditROTire", resourceCulture);
            }
        }
        
        public static string hxSecNoAccess {
            get {
                return ResourceManager.GetString("hxSecNoAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i10B {
            get {
                object obj = ResourceManager.GetObject("i10B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i10G {
            get {
                object obj = ResourceManager.GetObject("i10G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i10K {
            get {
                object obj = ResourceManager.GetObject("i10K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i10R {
            get {
                object obj = ResourceManager.GetObject("i10R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i11B {
            get {
                object obj = ResourceManager.GetObject("i11B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i11G {
            get {
                object obj = ResourceManager.GetObject("i11G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i11K {
            get {
                object obj = ResourceManager.GetObject("i11K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i11R {
            get {
                object obj = ResourceManager.GetObject("i11R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i12B {
            get {
                object obj = ResourceManager.GetObject("i12B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i12G {
            get {
                object obj = ResourceManager.GetObject("i12G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i12K {
            get {
                object obj = ResourceManager.GetObject("i12K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i12R {
            get {
                object obj = ResourceManager.GetObject("i12R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i13B {
            get {
                object obj = ResourceManager.GetObject("i13B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i13G {
            get {
                object obj = ResourceManager.GetObject("i13G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i13K {
            get {
                object obj = ResourceManager.GetObject("i13K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i13R {
            get {
                object obj = ResourceManager.GetObject("i13R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i14B {
            get {
                object obj = ResourceManager.GetObject("i14B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i14G {
            get {
                object obj = ResourceManager.GetObject("i14G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i14K {
            get {
                object obj = ResourceManager.GetObject("i14K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i14R {
            get {
                object obj = ResourceManager.GetObject("i14R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i15B {
            get {
                object obj = ResourceManager.GetObject("i15B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i15G {
            get {
                object obj = ResourceManager.GetObject("i15G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i15K {
            get {
                object obj = ResourceManager.GetObject("i15K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i15R {
            get {
                object obj = ResourceManager.GetObject("i15R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i16B {
            get {
                object obj = ResourceManager.GetObject("i16B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i16G {
            get {
                object obj = ResourceManager.GetObject("i16G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i16K {
            get {
                object obj = ResourceManager.GetObject("i16K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i16R {
            get {
                object obj = ResourceManager.GetObject("i16R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i17B {
            get {
                object obj = ResourceManager.GetObject("i17B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i17G {
            get {
                object obj = ResourceManager.GetObject("i17G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i17K {
            get {
                object obj = ResourceManager.GetObject("i17K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i17R {
            get {
                object obj = ResourceManager.GetObject("i17R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i18B {
            get {
                object obj = ResourceManager.GetObject("i18B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i18G {
            get {
                object obj = ResourceManager.GetObject("i18G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i18K {
            get {
                object obj = ResourceManager.GetObject("i18K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i18R {
            get {
                object obj = ResourceManager.GetObject("i18R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i19B {
            get {
                object obj = ResourceManager.GetObject("i19B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i19G {
            get {
                object obj = ResourceManager.GetObject("i19G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i19K {
            get {
                object obj = ResourceManager.GetObject("i19K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i19R {
            get {
                object obj = ResourceManager.GetObject("i19R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i1B {
            get {
                object obj = ResourceManager.GetObject("i1B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i1G {
            get {
                object obj = ResourceManager.GetObject("i1G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i1K {
            get {
                object obj = ResourceManager.GetObject("i1K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i1R {
            get {
                object obj = ResourceManager.GetObject("i1R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i20B {
            get {
                object obj = ResourceManager.GetObject("i20B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i20G {
            get {
                object obj = ResourceManager.GetObject("i20G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i20K {
            get {
                object obj = ResourceManager.GetObject("i20K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i20R {
            get {
                object obj = ResourceManager.GetObject("i20R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i21B {
            get {
                object obj = ResourceManager.GetObject("i21B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i21G {
            get {
                object obj = ResourceManager.GetObject("i21G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i21K {
            get {
                object obj = ResourceManager.GetObject("i21K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i21R {
            get {
                object obj = ResourceManager.GetObject("i21R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i22B {
            get {
                object obj = ResourceManager.GetObject("i22B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i22G {
            get {
                object obj = ResourceManager.GetObject("i22G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i22K {
            get {
                object obj = ResourceManager.GetObject("i22K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i22R {
            get {
                object obj = ResourceManager.GetObject("i22R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i23B {
            get {
                object obj = ResourceManager.GetObject("i23B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i23G {
            get {
                object obj = ResourceManager.GetObject("i23G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i23K {
            get {
                object obj = ResourceManager.GetObject("i23K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i23R {
            get {
                object obj = ResourceManager.GetObject("i23R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i24B {
            get {
                object obj = ResourceManager.GetObject("i24B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i24G {
            get {
                object obj = ResourceManager.GetObject("i24G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i24K {
            get {
                object obj = ResourceManager.GetObject("i24K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i24R {
            get {
                object obj = ResourceManager.GetObject("i24R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i25B {
            get {
                object obj = ResourceManager.GetObject("i25B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i25G {
            get {
                object obj = ResourceManager.GetObject("i25G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i25K {
            get {
                object obj = ResourceManager.GetObject("i25K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i25R {
            get {
                object obj = ResourceManager.GetObject("i25R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i26B {
            get {
                object obj = ResourceManager.GetObject("i26B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i26G {
            get {
                object obj = ResourceManager.GetObject("i26G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i26K {
            get {
                object obj = ResourceManager.GetObject("i26K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i26R {
            get {
                object obj = ResourceManager.GetObject("i26R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i27B {
            get {
                object obj = ResourceManager.GetObject("i27B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i27G {
            get {
                object obj = ResourceManager.GetObject("i27G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i27K {
            get {
                object obj = ResourceManager.GetObject("i27K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i27R {
            get {
                object obj = ResourceManager.GetObject("i27R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i28B {
            get {
                object obj = ResourceManager.GetObject("i28B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i28G {
            get {
                object obj = ResourceManager.GetObject("i28G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i28K {
            get {
                object obj = ResourceManager.GetObject("i28K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i28R {
            get {
                object obj = ResourceManager.GetObject("i28R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i29B {
            get {
                object obj = ResourceManager.GetObject("i29B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i29G {
            get {
                object obj = ResourceManager.GetObject("i29G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i29K {
            get {
                object obj = ResourceManager.GetObject("i29K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i29R {
            get {
                object obj = ResourceManager.GetObject("i29R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i2B {
            get {
                object obj = ResourceManager.GetObject("i2B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i2G {
            get {
                object obj = ResourceManager.GetObject("i2G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i2K {
            get {
                object obj = ResourceManager.GetObject("i2K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i2R {
            get {
                object obj = ResourceManager.GetObject("i2R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i30B {
            get {
                object obj = ResourceManager.GetObject("i30B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i30G {
            get {
                object obj = ResourceManager.GetObject("i30G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i30K {
            get {
                object obj = ResourceManager.GetObject("i30K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i30R {
            get {
                object obj = ResourceManager.GetObject("i30R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i31B {
            get {
                object obj = ResourceManager.GetObject("i31B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i31G {
            get {
                object obj = ResourceManager.GetObject("i31G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i31K {
            get {
                object obj = ResourceManager.GetObject("i31K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i31R {
            get {
                object obj = ResourceManager.GetObject("i31R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i3B {
            get {
                object obj = ResourceManager.GetObject("i3B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i3G {
            get {
                object obj = ResourceManager.GetObject("i3G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i3K {
            get {
                object obj = ResourceManager.GetObject("i3K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i3R {
            get {
                object obj = ResourceManager.GetObject("i3R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i4B {
            get {
                object obj = ResourceManager.GetObject("i4B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i4G {
            get {
                object obj = ResourceManager.GetObject("i4G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i4K {
            get {
                object obj = ResourceManager.GetObject("i4K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i4R {
            get {
                object obj = ResourceManager.GetObject("i4R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i5B {
            get {
                object obj = ResourceManager.GetObject("i5B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i5G {
            get {
                object obj = ResourceManager.GetObject("i5G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i5K {
            get {
                object obj = ResourceManager.GetObject("i5K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i5R {
            get {
                object obj = ResourceManager.GetObject("i5R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i6B {
            get {
                object obj = ResourceManager.GetObject("i6B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i6G {
            get {
                object obj = ResourceManager.GetObject("i6G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i6K {
            get {
                object obj = ResourceManager.GetObject("i6K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i6R {
            get {
                object obj = ResourceManager.GetObject("i6R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i7B {
            get {
                object obj = ResourceManager.GetObject("i7B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i7G {
            get {
                object obj = ResourceManager.GetObject("i7G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i7K {
            get {
                object obj = ResourceManager.GetObject("i7K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i7R {
            get {
                object obj = ResourceManager.GetObject("i7R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i8B {
            get {
                object obj = ResourceManager.GetObject("i8B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i8G {
            get {
                object obj = ResourceManager.GetObject("i8G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i8K {
            get {
                object obj = ResourceManager.GetObject("i8K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i8R {
            get {
                object obj = ResourceManager.GetObject("i8R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i9B {
            get {
                object obj = ResourceManager.GetObject("i9B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i9G {
            get {
                object obj = ResourceManager.GetObject("i9G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i9K {
            get {
                object obj = ResourceManager.GetObject("i9K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap i9R {
            get {
                object obj = ResourceManager.GetObject("i9R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iAccount32 {
            get {
                object obj = ResourceManager.GetObject("iAccount32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iAcct32 {
            get {
                object obj = ResourceManager.GetObject("iAcct32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iAdd16 {
            get {
                object obj = ResourceManager.GetObject("iAdd16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iAllList32 {
            get {
                object obj = ResourceManager.GetObject("iAllList32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string iapHP {
            get {
                return ResourceManager.GetString("iapHP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iArrow16 {
            get {
                object obj = ResourceManager.GetObject("iArrow16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
