namespace FendaTro.Properties
{
    // Handles events on the settings class (Settings.Designer.cs is generated from Settings.settings).
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving -= this.SettingsSavingEventHandler;
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        /// <summary>
        /// Mono's settings provider writes a value that was read but never assigned as an empty
        /// string, which the next start reads back. Assigning each value to itself before saving has
        /// it written as it is; under .NET it changes nothing.
        /// </summary>
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
