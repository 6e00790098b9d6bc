namespace RoboReaderLF2.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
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
        public bool AutomaticReaderToUse {
            get {
                return ((bool)(this["AutomaticReaderToUse"]));
            }
            set {
                this["AutomaticReaderToUse"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutomaticReaderUseTimer {
            get {
                return ((bool)(this["AutomaticReaderUseTimer"]));
            }
            set {
                this["AutomaticReaderUseTimer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutomaticReaderUseDoorOpen {
            get {
                return ((bool)(this["AutomaticReaderUseDoorOpen"]));
            }
            set {
                this["AutomaticReaderUseDoorOpen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int AutomaticReaderTimerMinutes {
            get {
                return ((int)(this["AutomaticReaderTimerMinutes"]));
            }
            set {
                this["AutomaticReaderTimerMinutes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DebugMode {
            get {
                return ((bool)(this["DebugMode"]));
            }
            set {
                this["DebugMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\RoboReader\\")]
        public string ZielPfad {
            get {
                return ((string)(this["ZielPfad"]));
            }
            set {
                this["ZielPfad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LastSettingCreateSubfolder {
            get {
                return ((bool)(this["LastSettingCreateSubfolder"]));
            }
            set {
                this["LastSettingCreateSubfolder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\RoboReader\\Logs")]
        public string LogFilePath {
            get {
                return ((string)(this["LogFilePath"]));
            }
            set {
                this["LogFilePath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LogfilePerCD {
            get {
                return ((bool)(this["LogfilePerCD"]));
            }
            set {
                this["LogfilePerCD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OverWriteExistingTargetFiles {
            get {
                return ((bool)(this["OverWriteExistingTargetFiles"]));
            }
            set {
                this["OverWriteExistingTargetFiles"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseVolumeName {
            get {
                return ((bool)(this["UseVolumeName"]));
            }
            set {
                this["UseVolumeName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VolumeNamePluginPath {
            get {
                return ((string)(this["VolumeNamePluginPath"]));
            }
            set {
                this["VolumeNamePluginPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Disc")]
        public string DefaultVolumeName {
            get {
                return ((string)(this["DefaultVolumeName"]));
            }
            set {
                this["DefaultVolumeName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint RobotID {
            get {
                return ((uint)(this["RobotID"]));
            }
            set {
                this["RobotID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RoboterType {
            get {
                return ((string)(this["RoboterType"]));
            }
            set {
                this["RoboterType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Drive0ID {
            get {
                return ((uint)(this["Drive0ID"]));
            }
            set {
                this["Drive0ID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint Drive1ID {
            get {
                return ((uint)(this["Drive1ID"]));
            }
            set {
                this["Drive1ID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Drive0Location {
            get {
                return ((string)(this["Drive0Location"]));
            }
            set {
                this["Drive0Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Drive1Location {
            get {
                return ((string)(this["Drive1Location"]));
            }
            set {
                this["Drive1Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseDrive0 {
            get {
                return ((bool)(this["UseDrive0"]));
            }
            set {
                this["UseDrive0"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseDrive1 {
            get {
                return ((bool)(this["UseDrive1"]));
            }
            set {
                this["UseDrive1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int WorkProzessor {
            get {
                return ((int)(this["WorkProzessor"]));
            }
            set {
                this["WorkProzessor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool robocopy_found {
            get {
                return ((bool)(this["robocopy_found"]));
            }
            set {
                this["robocopy_found"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\Windows\\System32\\robocopy.exe")]
        public string RoboCopyPath {
            get {
                return ((string)(this["RoboCopyPath"]));
            }
            set {
                this["RoboCopyPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/E")]
        public string RoboCopyParam {
            get {
                return ((string)(this["RoboCopyParam"]));
            }
            set {
                this["RoboCopyParam"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public short RoboCopyTries {
            get {
                return ((short)(this["RoboCopyTries"]));
            }
            set {
                this["RoboCopyTries"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public short RoboCopyTimeOut {
            get {
                return ((short)(this["RoboCopyTimeOut"]));
            }
            set {
                this["RoboCopyTimeOut"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RoboCopy_log {
            get {
                return ((bool)(this["RoboCopy_log"]));
            }
            set {
                this["RoboCopy_log"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("robocopy.log")]
        public string RoboCopy_logfile {
            get {
                return ((string)(this["RoboCopy_logfile"]));
            }
            set {
                this["RoboCopy_logfile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PTRobotDebug.txt")]
        public string PTRobotDebugFile {
            get {
                return ((string)(this["PTRobotDebugFile"]));
            }
            set {
                this["PTRobotDebugFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PTRobotTrace.txt")]
        public string PTRobotTraceFile {
            get {
                return ((string)(this["PTRobotTraceFile"]));
            }
            set {
                this["PTRobotTraceFile"] = value;
            }
        }
    }
}
