namespace rw_updater.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("rw_updater.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string sProgRunning {
            get {
                return ResourceManager.GetString("sProgRunning", resourceCulture);
            }
        }
        
        internal static string sRestartFailed {
            get {
                return ResourceManager.GetString("sRestartFailed", resourceCulture);
            }
        }
        
        internal static string sRestartOnly {
            get {
                return ResourceManager.GetString("sRestartOnly", resourceCulture);
            }
        }
    }
}
