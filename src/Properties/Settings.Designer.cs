namespace infraredPen.Properties
{
    /// <summary>
    /// The user settings of Settings.settings, kept by the framework in the user's own config file.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The last window state of a screen, saved by the Resize handlers; "Maximized" opens the
        /// next screen maximized.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string WriteCreateWindowState
        {
            get { return (string)this["WriteCreateWindowState"]; }
            set { this["WriteCreateWindowState"] = value; }
        }
    }
}
