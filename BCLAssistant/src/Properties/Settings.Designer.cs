namespace BCLAssistant.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0" +
        ".0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\Program Files\\ZalvaVex\\BCLAssistant\\Schedule.xml")]
        public string XMLURLName {
            get {
                return ((string)(this["XMLURLName"]));
            }
            set {
                this["XMLURLName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool convertUTCToJST {
            get {
                return ((bool)(this["convertUTCToJST"]));
            }
            set {
                this["convertUTCToJST"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool soundOn {
            get {
                return ((bool)(this["soundOn"]));
            }
            set {
                this["soundOn"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool autoNearTime {
            get {
                return ((bool)(this["autoNearTime"]));
            }
            set {
                this["autoNearTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string registationCode {
            get {
                return ((string)(this["registationCode"]));
            }
            set {
                this["registationCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection limitDate {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["limitDate"]));
            }
            set {
                this["limitDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\Windows\\Media\\ringout.wav")]
        public string soundFile {
            get {
                return ((string)(this["soundFile"]));
            }
            set {
                this["soundFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public string nearTime {
            get {
                return ((string)(this["nearTime"]));
            }
            set {
                this["nearTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Security.Cryptography.RSACryptoServiceProvider provider {
            get {
                return ((global::System.Security.Cryptography.RSACryptoServiceProvider)(this["provider"]));
            }
            set {
                this["provider"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public string soundOnTime {
            get {
                return ((string)(this["soundOnTime"]));
            }
            set {
                this["soundOnTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.bcl-downloads.example/soft/BCLAssistant/Schedule.xml")]
        public string dataupdataUrl {
            get {
                return ((string)(this["dataupdataUrl"]));
            }
            set {
                this["dataupdataUrl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.bcl-downloads.example/soft/BCLAssistant/windows/Read Me.txt")]
        public string softupdataUrl {
            get {
                return ((string)(this["softupdataUrl"]));
            }
            set {
                this["softupdataUrl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\Program Files\\ZalvaVex\\BCLAssistant\\Read Me.txt")]
        public string readMeFile {
            get {
                return ((string)(this["readMeFile"]));
            }
            set {
                this["readMeFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.bcl-downloads.example/soft/software.xml")]
        public string downloadPageUrl {
            get {
                return ((string)(this["downloadPageUrl"]));
            }
            set {
                this["downloadPageUrl"] = value;
            }
        }
    }
}
