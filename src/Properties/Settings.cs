using System.ComponentModel;
using System.Configuration;

namespace CymeFen.Properties {
    
    // Mono saves a setting that was never assigned as an empty value, which reads back as "" and not
    // as its default (the shortcut caption 项目, for one); so every value is assigned before saving.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, CancelEventArgs e) {
            foreach (SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
