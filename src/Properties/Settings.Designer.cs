namespace USB_VFO_Controller.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
         global::System.Configuration.UserScopedSettingAttribute(), 
         global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string GlobalFreq {
            get {
                return ((string)(this["GlobalFreq"]));
            }
            set {
                this["GlobalFreq"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute(), 
         global::System.Configuration.DefaultSettingValueAttribute("40"), 
         global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int GlobalClk {
            get {
                return ((int)(this["GlobalClk"]));
            }
            set {
                this["GlobalClk"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
         global::System.Configuration.DefaultSettingValueAttribute("40"), 
         global::System.Configuration.UserScopedSettingAttribute()]
        public int GlobalMult {
            get {
                return ((int)(this["GlobalMult"]));
            }
            set {
                this["GlobalMult"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
         global::System.Configuration.UserScopedSettingAttribute()]
        public int GlobalPhase {
            get {
                return ((int)(this["GlobalPhase"]));
            }
            set {
                this["GlobalPhase"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute(), 
         global::System.Configuration.DefaultSettingValueAttribute("2"), 
         global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long GlobalNo {
            get {
                return ((long)(this["GlobalNo"]));
            }
            set {
                this["GlobalNo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute(), 
         global::System.Configuration.DefaultSettingValueAttribute("50"), 
         global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int GlobalBand {
            get {
                return ((int)(this["GlobalBand"]));
            }
            set {
                this["GlobalBand"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute(), 
         global::System.Configuration.DefaultSettingValueAttribute("100000"), 
         global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int GlobalFreqScroll {
            get {
                return ((int)(this["GlobalFreqScroll"]));
            }
            set {
                this["GlobalFreqScroll"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
         global::System.Configuration.DefaultSettingValueAttribute("20"), 
         global::System.Configuration.UserScopedSettingAttribute()]
        public int GlobalVFOMult {
            get {
                return ((int)(this["GlobalVFOMult"]));
            }
            set {
                this["GlobalVFOMult"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
         global::System.Configuration.UserScopedSettingAttribute(), 
         global::System.Configuration.DefaultSettingValueAttribute("FF")]
        public string GlobalControlWord {
            get {
                return ((string)(this["GlobalControlWord"]));
            }
            set {
                this["GlobalControlWord"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
         global::System.Configuration.UserScopedSettingAttribute(), 
         global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int GlobalPFreq {
            get {
                return ((int)(this["GlobalPFreq"]));
            }
            set {
                this["GlobalPFreq"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
         global::System.Configuration.UserScopedSettingAttribute(), 
         global::System.Configuration.DefaultSettingValueAttribute("No DDS selected- Please select DDS via Config menu.")]
        public string GlobalDDSDescr {
            get {
                return ((string)(this["GlobalDDSDescr"]));
            }
            set {
                this["GlobalDDSDescr"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
         global::System.Configuration.DefaultSettingValueAttribute("False"), 
         global::System.Configuration.UserScopedSettingAttribute()]
        public bool GlobalAutoConnect {
            get {
                return ((bool)(this["GlobalAutoConnect"]));
            }
            set {
                this["GlobalAutoConnect"] = value;
            }
        }
    }
}
