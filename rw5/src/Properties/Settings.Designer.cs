namespace rw5.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool acctExportCreditAll {
            get {
                return ((bool)(this["acctExportCreditAll"]));
            }
            set {
                this["acctExportCreditAll"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string acctExportCreditEnd {
            get {
                return ((string)(this["acctExportCreditEnd"]));
            }
            set {
                this["acctExportCreditEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string acctExportCreditStart {
            get {
                return ((string)(this["acctExportCreditStart"]));
            }
            set {
                this["acctExportCreditStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool acctExportInvAll {
            get {
                return ((bool)(this["acctExportInvAll"]));
            }
            set {
                this["acctExportInvAll"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string acctExportInvEnd {
            get {
                return ((string)(this["acctExportInvEnd"]));
            }
            set {
                this["acctExportInvEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string acctExportInvStart {
            get {
                return ((string)(this["acctExportInvStart"]));
            }
            set {
                this["acctExportInvStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool acctExportPayAll {
            get {
                return ((bool)(this["acctExportPayAll"]));
            }
            set {
                this["acctExportPayAll"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string acctExportPayEnd {
            get {
                return ((string)(this["acctExportPayEnd"]));
            }
            set {
                this["acctExportPayEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string acctExportPayStart {
            get {
                return ((string)(this["acctExportPayStart"]));
            }
            set {
                this["acctExportPayStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool acctExportROAll {
            get {
                return ((bool)(this["acctExportROAll"]));
            }
            set {
                this["acctExportROAll"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string acctExportROEnd {
            get {
                return ((string)(this["acctExportROEnd"]));
            }
            set {
                this["acctExportROEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string acctExportROStart {
            get {
                return ((string)(this["acctExportROStart"]));
            }
            set {
                this["acctExportROStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CallUpgrade {
            get {
                return ((bool)(this["CallUpgrade"]));
            }
            set {
                this["CallUpgrade"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cashTransAll {
            get {
                return ((bool)(this["cashTransAll"]));
            }
            set {
                this["cashTransAll"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public int cashTransDGVBalance {
            get {
                return ((int)(this["cashTransDGVBalance"]));
            }
            set {
                this["cashTransDGVBalance"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int cashTransDGVChange {
            get {
                return ((int)(this["cashTransDGVChange"]));
            }
            set {
                this["cashTransDGVChange"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int cashTransDGVCloseDay {
            get {
                return ((int)(this["cashTransDGVCloseDay"]));
            }
            set {
                this["cashTransDGVCloseDay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int cashTransDGVDate {
            get {
                return ((int)(this["cashTransDGVDate"]));
            }
            set {
                this["cashTransDGVDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("230")]
        public int cashTransDGVNotes {
            get {
                return ((int)(this["cashTransDGVNotes"]));
            }
            set {
                this["cashTransDGVNotes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public int cashTransDGVPayIn {
            get {
                return ((int)(this["cashTransDGVPayIn"]));
            }
            set {
                this["cashTransDGVPayIn"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public int cashTransDGVPayOut {
            get {
                return ((int)(this["cashTransDGVPayOut"]));
            }
            set {
                this["cashTransDGVPayOut"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int cashTransDGVPettyCash {
            get {
                return ((int)(this["cashTransDGVPettyCash"]));
            }
            set {
                this["cashTransDGVPettyCash"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string cashTransEnd {
            get {
                return ((string)(this["cashTransEnd"]));
            }
            set {
                this["cashTransEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string cashTransStart {
            get {
                return ((string)(this["cashTransStart"]));
            }
            set {
                this["cashTransStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int chartHeight {
            get {
                return ((int)(this["chartHeight"]));
            }
            set {
                this["chartHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int chartWidth {
            get {
                return ((int)(this["chartWidth"]));
            }
            set {
                this["chartWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool custAll {
            get {
                return ((bool)(this["custAll"]));
            }
            set {
                this["custAll"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string custEnd {
            get {
                return ((string)(this["custEnd"]));
            }
            set {
                this["custEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string custStart {
            get {
                return ((string)(this["custStart"]));
            }
            set {
                this["custStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EndDate {
            get {
                return ((string)(this["EndDate"]));
            }
            set {
                this["EndDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string fluidDV {
            get {
                return ((string)(this["fluidDV"]));
            }
            set {
                this["fluidDV"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string laborDV {
            get {
                return ((string)(this["laborDV"]));
            }
            set {
                this["laborDV"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string laborKitDV {
            get {
                return ((string)(this["laborKitDV"]));
            }
            set {
                this["laborKitDV"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string marketDV {
            get {
                return ((string)(this["marketDV"]));
            }
            set {
                this["marketDV"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int mdiHeight {
            get {
                return ((int)(this["mdiHeight"]));
            }
            set {
                this["mdiHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int mdiWidth {
            get {
                return ((int)(this["mdiWidth"]));
            }
            set {
                this["mdiWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mpDV {
            get {
                return ((string)(this["mpDV"]));
            }
            set {
                this["mpDV"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool paperlessAll {
            get {
                return ((bool)(this["paperlessAll"]));
            }
            set {
                this["paperlessAll"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int paperlessDGVAmount {
            get {
                return ((int)(this["paperlessDGVAmount"]));
            }
            set {
                this["paperlessDGVAmount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int paperlessDGVCTID {
            get {
                return ((int)(this["paperlessDGVCTID"]));
            }
            set {
                this["paperlessDGVCTID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int paperlessDGVCTIDPay {
            get {
                return ((int)(this["paperlessDGVCTIDPay"]));
            }
            set {
                this["paperlessDGVCTIDPay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("190")]
        public int paperlessDGVCust {
            get {
                return ((int)(this["paperlessDGVCust"]));
            }
            set {
                this["paperlessDGVCust"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("230")]
        public int paperlessDGVCustPay {
            get {
                return ((int)(this["paperlessDGVCustPay"]));
            }
            set {
                this["paperlessDGVCustPay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public int paperlessDGVDate {
            get {
                return ((int)(this["paperlessDGVDate"]));
            }
            set {
                this["paperlessDGVDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int paperlessDGVDatePay {
            get {
                return ((int)(this["paperlessDGVDatePay"]));
            }
            set {
                this["paperlessDGVDatePay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public int paperlessDGVEstID {
            get {
                return ((int)(this["paperlessDGVEstID"]));
            }
            set {
                this["paperlessDGVEstID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int paperlessDGVPayMethod {
            get {
                return ((int)(this["paperlessDGVPayMethod"]));
            }
            set {
                this["paperlessDGVPayMethod"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public int paperlessDGVROID {
            get {
                return ((int)(this["paperlessDGVROID"]));
            }
            set {
                this["paperlessDGVROID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int paperlessDGVROIDPay {
            get {
                return ((int)(this["paperlessDGVROIDPay"]));
            }
            set {
                this["paperlessDGVROIDPay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int paperlessDGVTotal {
            get {
                return ((int)(this["paperlessDGVTotal"]));
            }
            set {
                this["paperlessDGVTotal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("210")]
        public int paperlessDGVVeh {
            get {
                return ((int)(this["paperlessDGVVeh"]));
            }
            set {
                this["paperlessDGVVeh"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[EstID],[CompanyID],[ROListID]")]
        public string paperlessDV {
            get {
                return ((string)(this["paperlessDV"]));
            }
            set {
                this["paperlessDV"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[PaymentID],[CompanyID],[Title]")]
        public string paperlessDVPay {
            get {
                return ((string)(this["paperlessDVPay"]));
            }
            set {
                this["paperlessDVPay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string paperlessEnd {
            get {
                return ((string)(this["paperlessEnd"]));
            }
            set {
                this["paperlessEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool paperlessFilter {
            get {
                return ((bool)(this["paperlessFilter"]));
            }
            set {
                this["paperlessFilter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string paperlessStart {
            get {
                return ((string)(this["paperlessStart"]));
            }
            set {
                this["paperlessStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string partDV {
            get {
                return ((string)(this["partDV"]));
            }
            set {
                this["partDV"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string partKitDV {
            get {
                return ((string)(this["partKitDV"]));
            }
            set {
                this["partKitDV"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool payrollSalary {
            get {
                return ((bool)(this["payrollSalary"]));
            }
            set {
                this["payrollSalary"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool payrollServWri {
            get {
                return ((bool)(this["payrollServWri"]));
            }
            set {
                this["payrollServWri"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool payrollTC {
            get {
                return ((bool)(this["payrollTC"]));
            }
            set {
                this["payrollTC"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool payrollTech {
            get {
                return ((bool)(this["payrollTech"]));
            }
            set {
                this["payrollTech"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int payrollType {
            get {
                return ((int)(this["payrollType"]));
            }
            set {
                this["payrollType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("250")]
        public int roDetailDGVDesc {
            get {
                return ((int)(this["roDetailDGVDesc"]));
            }
            set {
                this["roDetailDGVDesc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roDetailDGVDiscount {
            get {
                return ((int)(this["roDetailDGVDiscount"]));
            }
            set {
                this["roDetailDGVDiscount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roDetailDGVEach {
            get {
                return ((int)(this["roDetailDGVEach"]));
            }
            set {
                this["roDetailDGVEach"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roDetailDGVHrsBilled {
            get {
                return ((int)(this["roDetailDGVHrsBilled"]));
            }
            set {
                this["roDetailDGVHrsBilled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roDetailDGVHrsWorked {
            get {
                return ((int)(this["roDetailDGVHrsWorked"]));
            }
            set {
                this["roDetailDGVHrsWorked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public int roDetailDGVQty {
            get {
                return ((int)(this["roDetailDGVQty"]));
            }
            set {
                this["roDetailDGVQty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roDetailDGVRate {
            get {
                return ((int)(this["roDetailDGVRate"]));
            }
            set {
                this["roDetailDGVRate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roDetailDGVServWri {
            get {
                return ((int)(this["roDetailDGVServWri"]));
            }
            set {
                this["roDetailDGVServWri"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roDetailDGVTax {
            get {
                return ((int)(this["roDetailDGVTax"]));
            }
            set {
                this["roDetailDGVTax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roDetailDGVTech {
            get {
                return ((int)(this["roDetailDGVTech"]));
            }
            set {
                this["roDetailDGVTech"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int roDetailDGVTotal {
            get {
                return ((int)(this["roDetailDGVTotal"]));
            }
            set {
                this["roDetailDGVTotal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roDetailDGVWarranty {
            get {
                return ((int)(this["roDetailDGVWarranty"]));
            }
            set {
                this["roDetailDGVWarranty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int roFluidDGVCoName {
            get {
                return ((int)(this["roFluidDGVCoName"]));
            }
            set {
                this["roFluidDGVCoName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roFluidDGVDiscount {
            get {
                return ((int)(this["roFluidDGVDiscount"]));
            }
            set {
                this["roFluidDGVDiscount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roFluidDGVEach {
            get {
                return ((int)(this["roFluidDGVEach"]));
            }
            set {
                this["roFluidDGVEach"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public int roFluidDGVQty {
            get {
                return ((int)(this["roFluidDGVQty"]));
            }
            set {
                this["roFluidDGVQty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roFluidDGVServWri {
            get {
                return ((int)(this["roFluidDGVServWri"]));
            }
            set {
                this["roFluidDGVServWri"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int roFluidDGVStatus {
            get {
                return ((int)(this["roFluidDGVStatus"]));
            }
            set {
                this["roFluidDGVStatus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roFluidDGVTax {
            get {
                return ((int)(this["roFluidDGVTax"]));
            }
            set {
                this["roFluidDGVTax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roFluidDGVTech {
            get {
                return ((int)(this["roFluidDGVTech"]));
            }
            set {
                this["roFluidDGVTech"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("250")]
        public int roFluidDGVTitle {
            get {
                return ((int)(this["roFluidDGVTitle"]));
            }
            set {
                this["roFluidDGVTitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int roFluidDGVTotal {
            get {
                return ((int)(this["roFluidDGVTotal"]));
            }
            set {
                this["roFluidDGVTotal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roFluidDGVWarranty {
            get {
                return ((int)(this["roFluidDGVWarranty"]));
            }
            set {
                this["roFluidDGVWarranty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roLaborDGVComplete {
            get {
                return ((int)(this["roLaborDGVComplete"]));
            }
            set {
                this["roLaborDGVComplete"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roLaborDGVDiscount {
            get {
                return ((int)(this["roLaborDGVDiscount"]));
            }
            set {
                this["roLaborDGVDiscount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roLaborDGVHrsBilled {
            get {
                return ((int)(this["roLaborDGVHrsBilled"]));
            }
            set {
                this["roLaborDGVHrsBilled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roLaborDGVHrsWorked {
            get {
                return ((int)(this["roLaborDGVHrsWorked"]));
            }
            set {
                this["roLaborDGVHrsWorked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roLaborDGVRate {
            get {
                return ((int)(this["roLaborDGVRate"]));
            }
            set {
                this["roLaborDGVRate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roLaborDGVServWri {
            get {
                return ((int)(this["roLaborDGVServWri"]));
            }
            set {
                this["roLaborDGVServWri"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roLaborDGVTax {
            get {
                return ((int)(this["roLaborDGVTax"]));
            }
            set {
                this["roLaborDGVTax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roLaborDGVTech {
            get {
                return ((int)(this["roLaborDGVTech"]));
            }
            set {
                this["roLaborDGVTech"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("250")]
        public int roLaborDGVTitle {
            get {
                return ((int)(this["roLaborDGVTitle"]));
            }
            set {
                this["roLaborDGVTitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int roLaborDGVTotal {
            get {
                return ((int)(this["roLaborDGVTotal"]));
            }
            set {
                this["roLaborDGVTotal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roLaborDGVWarranty {
            get {
                return ((int)(this["roLaborDGVWarranty"]));
            }
            set {
                this["roLaborDGVWarranty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roMPDGVDiscount {
            get {
                return ((int)(this["roMPDGVDiscount"]));
            }
            set {
                this["roMPDGVDiscount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int roMPDGVRetail {
            get {
                return ((int)(this["roMPDGVRetail"]));
            }
            set {
                this["roMPDGVRetail"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roMPDGVTax {
            get {
                return ((int)(this["roMPDGVTax"]));
            }
            set {
                this["roMPDGVTax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("250")]
        public int roMPDGVTitle {
            get {
                return ((int)(this["roMPDGVTitle"]));
            }
            set {
                this["roMPDGVTitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roMPDGVWarranty {
            get {
                return ((int)(this["roMPDGVWarranty"]));
            }
            set {
                this["roMPDGVWarranty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int roPartDGVCoName {
            get {
                return ((int)(this["roPartDGVCoName"]));
            }
            set {
                this["roPartDGVCoName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("250")]
        public int roPartDGVDesc {
            get {
                return ((int)(this["roPartDGVDesc"]));
            }
            set {
                this["roPartDGVDesc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roPartDGVDiscount {
            get {
                return ((int)(this["roPartDGVDiscount"]));
            }
            set {
                this["roPartDGVDiscount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roPartDGVEach {
            get {
                return ((int)(this["roPartDGVEach"]));
            }
            set {
                this["roPartDGVEach"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int roPartDGVPartNo {
            get {
                return ((int)(this["roPartDGVPartNo"]));
            }
            set {
                this["roPartDGVPartNo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public int roPartDGVQty {
            get {
                return ((int)(this["roPartDGVQty"]));
            }
            set {
                this["roPartDGVQty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roPartDGVServWri {
            get {
                return ((int)(this["roPartDGVServWri"]));
            }
            set {
                this["roPartDGVServWri"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int roPartDGVStatus {
            get {
                return ((int)(this["roPartDGVStatus"]));
            }
            set {
                this["roPartDGVStatus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roPartDGVTax {
            get {
                return ((int)(this["roPartDGVTax"]));
            }
            set {
                this["roPartDGVTax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roPartDGVTech {
            get {
                return ((int)(this["roPartDGVTech"]));
            }
            set {
                this["roPartDGVTech"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int roPartDGVTotal {
            get {
                return ((int)(this["roPartDGVTotal"]));
            }
            set {
                this["roPartDGVTotal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roPartDGVWarranty {
            get {
                return ((int)(this["roPartDGVWarranty"]));
            }
            set {
                this["roPartDGVWarranty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int roReprint {
            get {
                return ((int)(this["roReprint"]));
            }
            set {
                this["roReprint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roSubletDGVComplete {
            get {
                return ((int)(this["roSubletDGVComplete"]));
            }
            set {
                this["roSubletDGVComplete"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roSubletDGVDiscount {
            get {
                return ((int)(this["roSubletDGVDiscount"]));
            }
            set {
                this["roSubletDGVDiscount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int roSubletDGVRetail {
            get {
                return ((int)(this["roSubletDGVRetail"]));
            }
            set {
                this["roSubletDGVRetail"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roSubletDGVServWri {
            get {
                return ((int)(this["roSubletDGVServWri"]));
            }
            set {
                this["roSubletDGVServWri"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int roSubletDGVSupp {
            get {
                return ((int)(this["roSubletDGVSupp"]));
            }
            set {
                this["roSubletDGVSupp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roSubletDGVTax {
            get {
                return ((int)(this["roSubletDGVTax"]));
            }
            set {
                this["roSubletDGVTax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("250")]
        public int roSubletDGVTitle {
            get {
                return ((int)(this["roSubletDGVTitle"]));
            }
            set {
                this["roSubletDGVTitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roSubletDGVWarranty {
            get {
                return ((int)(this["roSubletDGVWarranty"]));
            }
            set {
                this["roSubletDGVWarranty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public int roTireDGVArtNo {
            get {
                return ((int)(this["roTireDGVArtNo"]));
            }
            set {
                this["roTireDGVArtNo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int roTireDGVCoName {
            get {
                return ((int)(this["roTireDGVCoName"]));
            }
            set {
                this["roTireDGVCoName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roTireDGVDiscount {
            get {
                return ((int)(this["roTireDGVDiscount"]));
            }
            set {
                this["roTireDGVDiscount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roTireDGVEach {
            get {
                return ((int)(this["roTireDGVEach"]));
            }
            set {
                this["roTireDGVEach"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public int roTireDGVQty {
            get {
                return ((int)(this["roTireDGVQty"]));
            }
            set {
                this["roTireDGVQty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roTireDGVServWri {
            get {
                return ((int)(this["roTireDGVServWri"]));
            }
            set {
                this["roTireDGVServWri"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int roTireDGVSize {
            get {
                return ((int)(this["roTireDGVSize"]));
            }
            set {
                this["roTireDGVSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int roTireDGVStatus {
            get {
                return ((int)(this["roTireDGVStatus"]));
            }
            set {
                this["roTireDGVStatus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roTireDGVTax {
            get {
                return ((int)(this["roTireDGVTax"]));
            }
            set {
                this["roTireDGVTax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roTireDGVTech {
            get {
                return ((int)(this["roTireDGVTech"]));
            }
            set {
                this["roTireDGVTech"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int roTireDGVTotal {
            get {
                return ((int)(this["roTireDGVTotal"]));
            }
            set {
                this["roTireDGVTotal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int roTireDGVType {
            get {
                return ((int)(this["roTireDGVType"]));
            }
            set {
                this["roTireDGVType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int roTireDGVWarranty {
            get {
                return ((int)(this["roTireDGVWarranty"]));
            }
            set {
                this["roTireDGVWarranty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool rptStartsWith {
            get {
                return ((bool)(this["rptStartsWith"]));
            }
            set {
                this["rptStartsWith"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int servRemAdvContactType {
            get {
                return ((int)(this["servRemAdvContactType"]));
            }
            set {
                this["servRemAdvContactType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string servRemAdvCustVar1 {
            get {
                return ((string)(this["servRemAdvCustVar1"]));
            }
            set {
                this["servRemAdvCustVar1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string servRemAdvCustVar2 {
            get {
                return ((string)(this["servRemAdvCustVar2"]));
            }
            set {
                this["servRemAdvCustVar2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool servRemAdvIncRev {
            get {
                return ((bool)(this["servRemAdvIncRev"]));
            }
            set {
                this["servRemAdvIncRev"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string servRemAdvMake {
            get {
                return ((string)(this["servRemAdvMake"]));
            }
            set {
                this["servRemAdvMake"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string servRemAdvModel {
            get {
                return ((string)(this["servRemAdvModel"]));
            }
            set {
                this["servRemAdvModel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string servRemAdvSubmodel {
            get {
                return ((string)(this["servRemAdvSubmodel"]));
            }
            set {
                this["servRemAdvSubmodel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string servRemAdvVehVar1 {
            get {
                return ((string)(this["servRemAdvVehVar1"]));
            }
            set {
                this["servRemAdvVehVar1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string servRemAdvVehVar2 {
            get {
                return ((string)(this["servRemAdvVehVar2"]));
            }
            set {
                this["servRemAdvVehVar2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string servRemAdvYear {
            get {
                return ((string)(this["servRemAdvYear"]));
            }
            set {
                this["servRemAdvYear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string servRemAdvZip {
            get {
                return ((string)(this["servRemAdvZip"]));
            }
            set {
                this["servRemAdvZip"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setAllowInvEdit {
            get {
                return ((bool)(this["setAllowInvEdit"]));
            }
            set {
                this["setAllowInvEdit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setBalanceEdit {
            get {
                return ((bool)(this["setBalanceEdit"]));
            }
            set {
                this["setBalanceEdit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setCRMPromptDF {
            get {
                return ((bool)(this["setCRMPromptDF"]));
            }
            set {
                this["setCRMPromptDF"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setCRMPromptMechNet {
            get {
                return ((bool)(this["setCRMPromptMechNet"]));
            }
            set {
                this["setCRMPromptMechNet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setEmpDollar {
            get {
                return ((bool)(this["setEmpDollar"]));
            }
            set {
                this["setEmpDollar"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setEnableSpeech {
            get {
                return ((bool)(this["setEnableSpeech"]));
            }
            set {
                this["setEnableSpeech"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setInvPrinter {
            get {
                return ((string)(this["setInvPrinter"]));
            }
            set {
                this["setInvPrinter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setLabelPrinter {
            get {
                return ((string)(this["setLabelPrinter"]));
            }
            set {
                this["setLabelPrinter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int setLabelTemplateID {
            get {
                return ((int)(this["setLabelTemplateID"]));
            }
            set {
                this["setLabelTemplateID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setLocalUpdated {
            get {
                return ((string)(this["setLocalUpdated"]));
            }
            set {
                this["setLocalUpdated"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setPDF {
            get {
                return ((string)(this["setPDF"]));
            }
            set {
                this["setPDF"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setPlus2Cur {
            get {
                return ((bool)(this["setPlus2Cur"]));
            }
            set {
                this["setPlus2Cur"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setPlus2Num {
            get {
                return ((bool)(this["setPlus2Num"]));
            }
            set {
                this["setPlus2Num"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setPromptBackup {
            get {
                return ((bool)(this["setPromptBackup"]));
            }
            set {
                this["setPromptBackup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setPromptCarFax {
            get {
                return ((bool)(this["setPromptCarFax"]));
            }
            set {
                this["setPromptCarFax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setPromptCloseDay {
            get {
                return ((bool)(this["setPromptCloseDay"]));
            }
            set {
                this["setPromptCloseDay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setPromptDR {
            get {
                return ((bool)(this["setPromptDR"]));
            }
            set {
                this["setPromptDR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setRptPrinter {
            get {
                return ((string)(this["setRptPrinter"]));
            }
            set {
                this["setRptPrinter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool setShowNavOnOpen {
            get {
                return ((bool)(this["setShowNavOnOpen"]));
            }
            set {
                this["setShowNavOnOpen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setShowReminderList {
            get {
                return ((bool)(this["setShowReminderList"]));
            }
            set {
                this["setShowReminderList"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setTabToZip {
            get {
                return ((bool)(this["setTabToZip"]));
            }
            set {
                this["setTabToZip"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool setToolTips {
            get {
                return ((bool)(this["setToolTips"]));
            }
            set {
                this["setToolTips"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setToolTipsGrid {
            get {
                return ((bool)(this["setToolTipsGrid"]));
            }
            set {
                this["setToolTipsGrid"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool setUseVisualStyles {
            get {
                return ((bool)(this["setUseVisualStyles"]));
            }
            set {
                this["setUseVisualStyles"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setWideScreen {
            get {
                return ((bool)(this["setWideScreen"]));
            }
            set {
                this["setWideScreen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowLaborGroups {
            get {
                return ((bool)(this["ShowLaborGroups"]));
            }
            set {
                this["ShowLaborGroups"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowLaborKitGroups {
            get {
                return ((bool)(this["ShowLaborKitGroups"]));
            }
            set {
                this["ShowLaborKitGroups"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowPartGroups {
            get {
                return ((bool)(this["ShowPartGroups"]));
            }
            set {
                this["ShowPartGroups"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowPartKitGroups {
            get {
                return ((bool)(this["ShowPartKitGroups"]));
            }
            set {
                this["ShowPartKitGroups"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowTireGroups {
            get {
                return ((bool)(this["ShowTireGroups"]));
            }
            set {
                this["ShowTireGroups"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowWhatsNew {
            get {
                return ((bool)(this["ShowWhatsNew"]));
            }
            set {
                this["ShowWhatsNew"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StartDate {
            get {
                return ((string)(this["StartDate"]));
            }
            set {
                this["StartDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int statsDevComp {
            get {
                return ((int)(this["statsDevComp"]));
            }
            set {
                this["statsDevComp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool statsDevExpand {
            get {
                return ((bool)(this["statsDevExpand"]));
            }
            set {
                this["statsDevExpand"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int statsDevPComp {
            get {
                return ((int)(this["statsDevPComp"]));
            }
            set {
                this["statsDevPComp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool statsDevPExpand {
            get {
                return ((bool)(this["statsDevPExpand"]));
            }
            set {
                this["statsDevPExpand"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int statsHeight {
            get {
                return ((int)(this["statsHeight"]));
            }
            set {
                this["statsHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int statsStatsComp {
            get {
                return ((int)(this["statsStatsComp"]));
            }
            set {
                this["statsStatsComp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool statsStatsExpand {
            get {
                return ((bool)(this["statsStatsExpand"]));
            }
            set {
                this["statsStatsExpand"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int statsSWComp {
            get {
                return ((int)(this["statsSWComp"]));
            }
            set {
                this["statsSWComp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool statsSWExpand {
            get {
                return ((bool)(this["statsSWExpand"]));
            }
            set {
                this["statsSWExpand"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int statsWidth {
            get {
                return ((int)(this["statsWidth"]));
            }
            set {
                this["statsWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string subletDV {
            get {
                return ((string)(this["subletDV"]));
            }
            set {
                this["subletDV"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool suppAll {
            get {
                return ((bool)(this["suppAll"]));
            }
            set {
                this["suppAll"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string suppEnd {
            get {
                return ((string)(this["suppEnd"]));
            }
            set {
                this["suppEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string suppStart {
            get {
                return ((string)(this["suppStart"]));
            }
            set {
                this["suppStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string tireDV {
            get {
                return ((string)(this["tireDV"]));
            }
            set {
                this["tireDV"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public int tireEstDGVMan {
            get {
                return ((int)(this["tireEstDGVMan"]));
            }
            set {
                this["tireEstDGVMan"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public int tireEstDGVNo {
            get {
                return ((int)(this["tireEstDGVNo"]));
            }
            set {
                this["tireEstDGVNo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int tireEstDGVQOH {
            get {
                return ((int)(this["tireEstDGVQOH"]));
            }
            set {
                this["tireEstDGVQOH"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int tireEstDGVRetail {
            get {
                return ((int)(this["tireEstDGVRetail"]));
            }
            set {
                this["tireEstDGVRetail"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int tireEstDGVSize {
            get {
                return ((int)(this["tireEstDGVSize"]));
            }
            set {
                this["tireEstDGVSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int tireEstDGVTotal {
            get {
                return ((int)(this["tireEstDGVTotal"]));
            }
            set {
                this["tireEstDGVTotal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("188")]
        public int tireEstDGVType {
            get {
                return ((int)(this["tireEstDGVType"]));
            }
            set {
                this["tireEstDGVType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int tireEstDGVWarranty {
            get {
                return ((int)(this["tireEstDGVWarranty"]));
            }
            set {
                this["tireEstDGVWarranty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool tireEstFilter {
            get {
                return ((bool)(this["tireEstFilter"]));
            }
            set {
                this["tireEstFilter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[TireSize],[QOH],[CompanyID],[TireID]")]
        public string tireEstQtyDV {
            get {
                return ((string)(this["tireEstQtyDV"]));
            }
            set {
                this["tireEstQtyDV"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[TireSize],[Retail],[CompanyID],[TireID]")]
        public string tireEstRetailDV {
            get {
                return ((string)(this["tireEstRetailDV"]));
            }
            set {
                this["tireEstRetailDV"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int tireEstSelHeight {
            get {
                return ((int)(this["tireEstSelHeight"]));
            }
            set {
                this["tireEstSelHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int tireEstSelWidth {
            get {
                return ((int)(this["tireEstSelWidth"]));
            }
            set {
                this["tireEstSelWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int TryTimes {
            get {
                return ((int)(this["TryTimes"]));
            }
            set {
                this["TryTimes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int veh1DGVLicense {
            get {
                return ((int)(this["veh1DGVLicense"]));
            }
            set {
                this["veh1DGVLicense"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("110")]
        public int veh1DGVMake {
            get {
                return ((int)(this["veh1DGVMake"]));
            }
            set {
                this["veh1DGVMake"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("130")]
        public int veh1DGVModel {
            get {
                return ((int)(this["veh1DGVModel"]));
            }
            set {
                this["veh1DGVModel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("180")]
        public int veh1DGVVIN {
            get {
                return ((int)(this["veh1DGVVIN"]));
            }
            set {
                this["veh1DGVVIN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int veh1DGVYear {
            get {
                return ((int)(this["veh1DGVYear"]));
            }
            set {
                this["veh1DGVYear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        public int veh2DGVBody {
            get {
                return ((int)(this["veh2DGVBody"]));
            }
            set {
                this["veh2DGVBody"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("55")]
        public int veh2DGVColor {
            get {
                return ((int)(this["veh2DGVColor"]));
            }
            set {
                this["veh2DGVColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int veh2DGVEngine {
            get {
                return ((int)(this["veh2DGVEngine"]));
            }
            set {
                this["veh2DGVEngine"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int veh2DGVLicense {
            get {
                return ((int)(this["veh2DGVLicense"]));
            }
            set {
                this["veh2DGVLicense"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        public int veh2DGVMake {
            get {
                return ((int)(this["veh2DGVMake"]));
            }
            set {
                this["veh2DGVMake"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int veh2DGVMileage {
            get {
                return ((int)(this["veh2DGVMileage"]));
            }
            set {
                this["veh2DGVMileage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("85")]
        public int veh2DGVModel {
            get {
                return ((int)(this["veh2DGVModel"]));
            }
            set {
                this["veh2DGVModel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("35")]
        public int veh2DGVSOC {
            get {
                return ((int)(this["veh2DGVSOC"]));
            }
            set {
                this["veh2DGVSOC"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        public int veh2DGVSubmodel {
            get {
                return ((int)(this["veh2DGVSubmodel"]));
            }
            set {
                this["veh2DGVSubmodel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("135")]
        public int veh2DGVVIN {
            get {
                return ((int)(this["veh2DGVVIN"]));
            }
            set {
                this["veh2DGVVIN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("45")]
        public int veh2DGVYear {
            get {
                return ((int)(this["veh2DGVYear"]));
            }
            set {
                this["veh2DGVYear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string vehDV {
            get {
                return ((string)(this["vehDV"]));
            }
            set {
                this["vehDV"] = value;
            }
        }
    }
}
