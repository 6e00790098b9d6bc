namespace RoboReaderLF2.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class updateLanguage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal updateLanguage() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RoboReaderLF2.Resources.updateLanguage", typeof(updateLanguage).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AlreadyUpToDate {
            get {
                return ResourceManager.GetString("AlreadyUpToDate", resourceCulture);
            }
        }
        
        public static string CancelCheckingMenu {
            get {
                return ResourceManager.GetString("CancelCheckingMenu", resourceCulture);
            }
        }
        
        public static string CancelUpdatingMenu {
            get {
                return ResourceManager.GetString("CancelUpdatingMenu", resourceCulture);
            }
        }
        
        public static string ChangesInVersion {
            get {
                return ResourceManager.GetString("ChangesInVersion", resourceCulture);
            }
        }
        
        public static string CheckForUpdatesMenu {
            get {
                return ResourceManager.GetString("CheckForUpdatesMenu", resourceCulture);
            }
        }
        
        public static string Checking {
            get {
                return ResourceManager.GetString("Checking", resourceCulture);
            }
        }
        
        public static string CloseButton {
            get {
                return ResourceManager.GetString("CloseButton", resourceCulture);
            }
        }
        
        public static string Downloading {
            get {
                return ResourceManager.GetString("Downloading", resourceCulture);
            }
        }
        
        public static string DownloadUpdateMenu {
            get {
                return ResourceManager.GetString("DownloadUpdateMenu", resourceCulture);
            }
        }

        public static string ErrorTitle {
            get {
                return ResourceManager.GetString("ErrorTitle", resourceCulture);
            }
        }
        
        public static string Extracting {
            get {
                return ResourceManager.GetString("Extracting", resourceCulture);
            }
        }
        
        public static string FailedToCheck {
            get {
                return ResourceManager.GetString("FailedToCheck", resourceCulture);
            }
        }
        
        public static string FailedToDownload {
            get {
                return ResourceManager.GetString("FailedToDownload", resourceCulture);
            }
        }
        
        public static string FailedToExtract {
            get {
                return ResourceManager.GetString("FailedToExtract", resourceCulture);
            }
        }
        
        public static string HideMenu {
            get {
                return ResourceManager.GetString("HideMenu", resourceCulture);
            }
        }
        
        public static string InstallOnNextStart {
            get {
                return ResourceManager.GetString("InstallOnNextStart", resourceCulture);
            }
        }
        
        public static string InstallUpdateMenu {
            get {
                return ResourceManager.GetString("InstallUpdateMenu", resourceCulture);
            }
        }
        
        public static string PrematureExitMessage {
            get {
                return ResourceManager.GetString("PrematureExitMessage", resourceCulture);
            }
        }
        
        public static string PrematureExitTitle {
            get {
                return ResourceManager.GetString("PrematureExitTitle", resourceCulture);
            }
        }
        
        public static string StopChecking {
            get {
                return ResourceManager.GetString("StopChecking", resourceCulture);
            }
        }
        
        public static string StopDownloading {
            get {
                return ResourceManager.GetString("StopDownloading", resourceCulture);
            }
        }
        
        public static string StopExtracting {
            get {
                return ResourceManager.GetString("StopExtracting", resourceCulture);
            }
        }
        
        public static string SuccessfullyUpdated {
            get {
                return ResourceManager.GetString("SuccessfullyUpdated", resourceCulture);
            }
        }
        
        public static string TryAgainLater {
            get {
                return ResourceManager.GetString("TryAgainLater", resourceCulture);
            }
        }
        
        public static string TryAgainNow {
            get {
                return ResourceManager.GetString("TryAgainNow", resourceCulture);
            }
        }
        
        public static string UpdateAvailable {
            get {
                return ResourceManager.GetString("UpdateAvailable", resourceCulture);
            }
        }
        
        public static string UpdateFailed {
            get {
                return ResourceManager.GetString("UpdateFailed", resourceCulture);
            }
        }
        
        public static string UpdateNowButton {
            get {
                return ResourceManager.GetString("UpdateNowButton", resourceCulture);
            }
        }
        
        public static string ViewChangesMenu {
            get {
                return ResourceManager.GetString("ViewChangesMenu", resourceCulture);
            }
        }
        
        public static string ViewError {
            get {
                return ResourceManager.GetString("ViewError", resourceCulture);
            }
        }
    }
}
