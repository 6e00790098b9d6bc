namespace RoboReaderLF2 {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class sprache {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal sprache() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RoboReaderLF2.sprache", typeof(sprache).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string action_copy_fileError {
            get {
                return ResourceManager.GetString("action_copy_fileError", resourceCulture);
            }
        }
        
        internal static string action_copy_finished {
            get {
                return ResourceManager.GetString("action_copy_finished", resourceCulture);
            }
        }
        
        internal static string action_error_loading {
            get {
                return ResourceManager.GetString("action_error_loading", resourceCulture);
            }
        }
        
        internal static string action_index_finished {
            get {
                return ResourceManager.GetString("action_index_finished", resourceCulture);
            }
        }
        
        internal static string action_indexed {
            get {
                return ResourceManager.GetString("action_indexed", resourceCulture);
            }
        }
        
        internal static string action_reading {
            get {
                return ResourceManager.GetString("action_reading", resourceCulture);
            }
        }
        
        internal static string action_reading_finished {
            get {
                return ResourceManager.GetString("action_reading_finished", resourceCulture);
            }
        }
        
        internal static string AllCopyJobsComplete {
            get {
                return ResourceManager.GetString("AllCopyJobsComplete", resourceCulture);
            }
        }
        
        internal static string btn_GoCancel {
            get {
                return ResourceManager.GetString("btn_GoCancel", resourceCulture);
            }
        }
        
        internal static string btn_GoGo {
            get {
                return ResourceManager.GetString("btn_GoGo", resourceCulture);
            }
        }
        
        internal static string cfg_bottom {
            get {
                return ResourceManager.GetString("cfg_bottom", resourceCulture);
            }
        }
        
        internal static string cfg_RoboCopy_logfile_notExists {
            get {
                return ResourceManager.GetString("cfg_RoboCopy_logfile_notExists", resourceCulture);
            }
        }
        
        internal static string cfg_SearchFor {
            get {
                return ResourceManager.GetString("cfg_SearchFor", resourceCulture);
            }
        }
        
        internal static string cfg_top {
            get {
                return ResourceManager.GetString("cfg_top", resourceCulture);
            }
        }
        
        internal static string cfg_useDrive {
            get {
                return ResourceManager.GetString("cfg_useDrive", resourceCulture);
            }
        }
        
        internal static string cfg_WorkProzessorDoesNotExist {
            get {
                return ResourceManager.GetString("cfg_WorkProzessorDoesNotExist", resourceCulture);
            }
        }
        
        internal static string copy_cancelled {
            get {
                return ResourceManager.GetString("copy_cancelled", resourceCulture);
            }
        }
        
        internal static string copy_succesfful {
            get {
                return ResourceManager.GetString("copy_succesfful", resourceCulture);
            }
        }
        
        internal static string error_CoverOpen {
            get {
                return ResourceManager.GetString("error_CoverOpen", resourceCulture);
            }
        }
        
        internal static string error_Hinweis {
            get {
                return ResourceManager.GetString("error_Hinweis", resourceCulture);
            }
        }
        
        internal static string error_logdirectoryDoesNotExist {
            get {
                return ResourceManager.GetString("error_logdirectoryDoesNotExist", resourceCulture);
            }
        }
        
        internal static string error_zielpfad {
            get {
                return ResourceManager.GetString("error_zielpfad", resourceCulture);
            }
        }
        
        internal static string form1_driveschar {
            get {
                return ResourceManager.GetString("form1_driveschar", resourceCulture);
            }
        }
        
        internal static string form1_numdrives {
            get {
                return ResourceManager.GetString("form1_numdrives", resourceCulture);
            }
        }
        
        internal static string form1_robotdrives {
            get {
                return ResourceManager.GetString("form1_robotdrives", resourceCulture);
            }
        }
        
        internal static string Form1_TargetMsgBox {
            get {
                return ResourceManager.GetString("Form1_TargetMsgBox", resourceCulture);
            }
        }
        
        internal static string get_discs {
            get {
                return ResourceManager.GetString("get_discs", resourceCulture);
            }
        }
        
        internal static string Inistalisierungsfehler {
            get {
                return ResourceManager.GetString("Inistalisierungsfehler", resourceCulture);
            }
        }
        
        internal static string LangLogCopied {
            get {
                return ResourceManager.GetString("LangLogCopied", resourceCulture);
            }
        }
        
        internal static string LangLogError {
            get {
                return ResourceManager.GetString("LangLogError", resourceCulture);
            }
        }
        
        internal static string LangLogFolderCreated {
            get {
                return ResourceManager.GetString("LangLogFolderCreated", resourceCulture);
            }
        }
        
        internal static string LangLogIndexed {
            get {
                return ResourceManager.GetString("LangLogIndexed", resourceCulture);
            }
        }
        
        internal static string lbErrorsToolTip {
            get {
                return ResourceManager.GetString("lbErrorsToolTip", resourceCulture);
            }
        }
        
        internal static string lbl_drive {
            get {
                return ResourceManager.GetString("lbl_drive", resourceCulture);
            }
        }
        
        internal static string lbl_free {
            get {
                return ResourceManager.GetString("lbl_free", resourceCulture);
            }
        }
        
        internal static string lbl_LoadDrive {
            get {
                return ResourceManager.GetString("lbl_LoadDrive", resourceCulture);
            }
        }
        
        internal static string lbl_Unloading_Drive {
            get {
                return ResourceManager.GetString("lbl_Unloading_Drive", resourceCulture);
            }
        }
        
        internal static string lbl_Workprozessor {
            get {
                return ResourceManager.GetString("lbl_Workprozessor", resourceCulture);
            }
        }
        
        internal static string lblAnzahlText {
            get {
                return ResourceManager.GetString("lblAnzahlText", resourceCulture);
            }
        }
        
        internal static string m_btn_checkdiscs {
            get {
                return ResourceManager.GetString("m_btn_checkdiscs", resourceCulture);
            }
        }
        
        internal static string m_unbekannt {
            get {
                return ResourceManager.GetString("m_unbekannt", resourceCulture);
            }
        }
        
        internal static string media_per_bin {
            get {
                return ResourceManager.GetString("media_per_bin", resourceCulture);
            }
        }
        
        internal static string msg_CannotCreateDirectory {
            get {
                return ResourceManager.GetString("msg_CannotCreateDirectory", resourceCulture);
            }
        }
        
        internal static string msg_firststart {
            get {
                return ResourceManager.GetString("msg_firststart", resourceCulture);
            }
        }
        
        internal static string msg_hinweis {
            get {
                return ResourceManager.GetString("msg_hinweis", resourceCulture);
            }
        }
        
        internal static string msg_newRobot {
            get {
                return ResourceManager.GetString("msg_newRobot", resourceCulture);
            }
        }
        
        internal static string msg_robotnotfound {
            get {
                return ResourceManager.GetString("msg_robotnotfound", resourceCulture);
            }
        }
        
        internal static string msg_tooManyMedia {
            get {
                return ResourceManager.GetString("msg_tooManyMedia", resourceCulture);
            }
        }
        
        internal static string msg_warning_speicherplatzfrei {
            get {
                return ResourceManager.GetString("msg_warning_speicherplatzfrei", resourceCulture);
            }
        }
        
        internal static string msgbox_robotBusy {
            get {
                return ResourceManager.GetString("msgbox_robotBusy", resourceCulture);
            }
        }
        
        internal static string msgboxDriveReadyAfterError {
            get {
                return ResourceManager.GetString("msgboxDriveReadyAfterError", resourceCulture);
            }
        }
        
        internal static string no_drive_found {
            get {
                return ResourceManager.GetString("no_drive_found", resourceCulture);
            }
        }
        
        internal static string noDriveLoadedToUnload {
            get {
                return ResourceManager.GetString("noDriveLoadedToUnload", resourceCulture);
            }
        }
        
        internal static string number_bin {
            get {
                return ResourceManager.GetString("number_bin", resourceCulture);
            }
        }
        
        internal static string ReadError {
            get {
                return ResourceManager.GetString("ReadError", resourceCulture);
            }
        }
        
        internal static string resetButRobotHasJobs {
            get {
                return ResourceManager.GetString("resetButRobotHasJobs", resourceCulture);
            }
        }
        
        internal static string RoboticDrivesNotConfigured {
            get {
                return ResourceManager.GetString("RoboticDrivesNotConfigured", resourceCulture);
            }
        }
        
        internal static string StartErrorDirNoSpace {
            get {
                return ResourceManager.GetString("StartErrorDirNoSpace", resourceCulture);
            }
        }
        
        internal static string StartErrorDirNotWriteAble {
            get {
                return ResourceManager.GetString("StartErrorDirNotWriteAble", resourceCulture);
            }
        }
        
        internal static string status {
            get {
                return ResourceManager.GetString("status", resourceCulture);
            }
        }
        
        internal static string status_Busy {
            get {
                return ResourceManager.GetString("status_Busy", resourceCulture);
            }
        }
        
        internal static string status_Error {
            get {
                return ResourceManager.GetString("status_Error", resourceCulture);
            }
        }
        
        internal static string status_Idle {
            get {
                return ResourceManager.GetString("status_Idle", resourceCulture);
            }
        }
        
        internal static string ToolTipFreeSpace {
            get {
                return ResourceManager.GetString("ToolTipFreeSpace", resourceCulture);
            }
        }
        
        internal static string Typ {
            get {
                return ResourceManager.GetString("Typ", resourceCulture);
            }
        }
        
        internal static string warning_NoTargetDriveSelected {
            get {
                return ResourceManager.GetString("warning_NoTargetDriveSelected", resourceCulture);
            }
        }
    }
}
