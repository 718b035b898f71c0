namespace Calvotro.ModuleConfigurator.ModuleConfiguration.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string PortName {
            get {
                return ((string)(this["PortName"]));
            }
            set {
                this["PortName"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("icons\\")]
        public string DirIcons {
            get {
                return ((string)(this["DirIcons"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("plugins\\")]
        public string DirPlugins {
            get {
                return ((string)(this["DirPlugins"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("mlayouts\\")]
        public string DirModuleLayouts {
            get {
                return ((string)(this["DirModuleLayouts"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultDirPath {
            get {
                return ((string)(this["DefaultDirPath"]));
            }
            set {
                this["DefaultDirPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MemoryPath {
            get {
                return ((string)(this["MemoryPath"]));
            }
            set {
                this["MemoryPath"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<RSAKeyValue><Modulus>2+tXzRLG6oWt0xt3oW0jyfnQDJge/D9hZOgF9FzaAbwZyeFWoPDN1gYGj/fXIXAmv/LJ/" +
            "QhPkEAgpTLz9afOpFn8iKI3gG6BPBvp6J7pKcAdPngV3kbp9R9jBEWQkx6sQGPiKt0fqDFMZtUdCHGbhrcLi\r\r\nq" +
            "WcWStYAyQBvkvIj4E=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>")]
        public string public_key {
            get {
                return ((string)(this["public_key"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MC")]
        public string TypeOfTransmission {
            get {
                return ((string)(this["TypeOfTransmission"]));
            }
            set {
                this["TypeOfTransmission"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public string ButeRate {
            get {
                return ((string)(this["ButeRate"]));
            }
            set {
                this["ButeRate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RsScannerIsVisible {
            get {
                return ((bool)(this["RsScannerIsVisible"]));
            }
            set {
                this["RsScannerIsVisible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string RsScannerComPort {
            get {
                return ((string)(this["RsScannerComPort"]));
            }
            set {
                this["RsScannerComPort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public string RsScannerBaudRate {
            get {
                return ((string)(this["RsScannerBaudRate"]));
            }
            set {
                this["RsScannerBaudRate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RsAddress {
            get {
                return ((string)(this["RsAddress"]));
            }
            set {
                this["RsAddress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RTUScannerProtocol {
            get {
                return ((string)(this["RTUScannerProtocol"]));
            }
            set {
                this["RTUScannerProtocol"] = value;
            }
        }
    }
}
