using System.Configuration;

namespace RoboReaderLF2.Properties {
    
    internal sealed partial class Settings {
        
        /// <summary>
        /// Under Mono, Save writes every setting that was not assigned as empty, so each one is
        /// assigned its own value first.
        /// </summary>
        public Settings() {
            this.SettingsSaving += (sender, e) => {
                foreach (SettingsProperty Eigenschaft in this.Properties)
                    this[Eigenschaft.Name] = this[Eigenschaft.Name];
            };
        }
    }
}
