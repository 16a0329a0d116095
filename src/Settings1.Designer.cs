#pragma warning disable 1591

namespace TestSeriePad {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    public sealed partial class Settings1 : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings1 defaultInstance = ((Settings1)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings1())));

        public static Settings1 Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AtLeastOneNodeIsOnNetwork {
            get {
                return ((bool)(this["AtLeastOneNodeIsOnNetwork"]));
            }
            set {
                this["AtLeastOneNodeIsOnNetwork"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FlagScanOK {
            get {
                return ((bool)(this["FlagScanOK"]));
            }
            set {
                this["FlagScanOK"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NbNodeOnNetwork {
            get {
                return ((int)(this["NbNodeOnNetwork"]));
            }
            set {
                this["NbNodeOnNetwork"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PAD")]
        public string NameAff {
            get {
                return ((string)(this["NameAff"]));
            }
            set {
                this["NameAff"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NodePad")]
        public string NV_Display_ID {
            get {
                return ((string)(this["NV_Display_ID"]));
            }
            set {
                this["NV_Display_ID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NbSubnet {
            get {
                return ((int)(this["NbSubnet"]));
            }
            set {
                this["NbSubnet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string DataPadEnable {
            get {
                return ((string)(this["DataPadEnable"]));
            }
            set {
                this["DataPadEnable"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("false")]
        public string DtPadEnable {
            get {
                return ((string)(this["DtPadEnable"]));
            }
            set {
                this["DtPadEnable"] = value;
            }
        }
    }
}

#pragma warning restore 1591
