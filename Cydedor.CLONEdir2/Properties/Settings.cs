namespace Cydedor.CLONEdir2.Properties {
    
    // Mono writes a setting that was only read, never set, as an empty value, so that it reads back empty at the
    // next start (Language "" instead of "en-US"). Setting every value before it is saved keeps it; on .NET the
    // values saved are the same.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
