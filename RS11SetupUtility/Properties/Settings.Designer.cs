namespace RS11SetupUtility.Properties {

    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string COMport {
            get { return ((string)(this["COMport"])); }
            set { this["COMport"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RS11Default.cfg")]
        public string ConfigFile {
            get { return ((string)(this["ConfigFile"])); }
            set { this["ConfigFile"] = value; }
        }
    }
}
