namespace jalrivo.dll.Properties
{
    /// <summary>
    /// The saved window sizes of the partner web forms (0 opens the window maximized) and the
    /// address of the ePart web service.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int epicorWebHeight
        {
            get
            {
                return ((int)(this["epicorWebHeight"]));
            }
            set
            {
                this["epicorWebHeight"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int epicorWebWidth
        {
            get
            {
                return ((int)(this["epicorWebWidth"]));
            }
            set
            {
                this["epicorWebWidth"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int iapWebHeight
        {
            get
            {
                return ((int)(this["iapWebHeight"]));
            }
            set
            {
                this["iapWebHeight"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int iapWebWidth
        {
            get
            {
                return ((int)(this["iapWebWidth"]));
            }
            set
            {
                this["iapWebWidth"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int napaWebHeight
        {
            get
            {
                return ((int)(this["napaWebHeight"]));
            }
            set
            {
                this["napaWebHeight"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int napaWebWidth
        {
            get
            {
                return ((int)(this["napaWebWidth"]));
            }
            set
            {
                this["napaWebWidth"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ssfWebHeight
        {
            get
            {
                return ((int)(this["ssfWebHeight"]));
            }
            set
            {
                this["ssfWebHeight"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ssfWebWidth
        {
            get
            {
                return ((int)(this["ssfWebWidth"]));
            }
            set
            {
                this["ssfWebWidth"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://srv.epartconnection.com/stdXml.asmx")]
        public string jalrivo_dll_com_epartconnection_srv_stdXml
        {
            get
            {
                return ((string)(this["jalrivo_dll_com_epartconnection_srv_stdXml"]));
            }
        }
    }
}
