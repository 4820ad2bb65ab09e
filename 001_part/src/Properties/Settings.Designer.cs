namespace eZTOols.Properties {
    // User-scoped settings of the dialogs library: the server dialog's window and the connection it edits.
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ServerFormWindowState {
            get { return ((bool)(this["ServerFormWindowState"])); }
            set { this["ServerFormWindowState"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ServerFormWidth {
            get { return ((int)(this["ServerFormWidth"])); }
            set { this["ServerFormWidth"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ServerFormHeight {
            get { return ((int)(this["ServerFormHeight"])); }
            set { this["ServerFormHeight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ServerName {
            get { return ((string)(this["ServerName"])); }
            set { this["ServerName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ServerAuthentication {
            get { return ((int)(this["ServerAuthentication"])); }
            set { this["ServerAuthentication"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ServerUserName {
            get { return ((string)(this["ServerUserName"])); }
            set { this["ServerUserName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ServerPassword {
            get { return ((string)(this["ServerPassword"])); }
            set { this["ServerPassword"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string server {
            get { return ((string)(this["server"])); }
            set { this["server"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string conection {
            get { return ((string)(this["conection"])); }
            set { this["conection"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string user {
            get { return ((string)(this["user"])); }
            set { this["user"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string pass {
            get { return ((string)(this["pass"])); }
            set { this["pass"] = value; }
        }
    }
}
