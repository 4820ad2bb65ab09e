namespace RALNOBEX.Properties
{
    using System.Diagnostics;
    using System.Configuration;
    using System.CodeDom.Compiler;



    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class EZSettings : ApplicationSettingsBase
    {

        public EZSettings()
        {
            // Mono's settings file provider writes a setting that still holds its default value as empty, so the
            // next start would read an empty server name; each value is set again before a save.
            SettingsSaving += (sender, e) =>
            {
                foreach (SettingsPropertyValue value in PropertyValues) value.PropertyValue = value.PropertyValue;
            };
        }

        private static EZSettings defaultInstance = ((EZSettings)(SettingsBase.Synchronized(new EZSettings())));
        public static EZSettings Default
        {
            get
            {
                return defaultInstance;
            }
        }


        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("localhost\\SQLSTANDIN")]
        public string ServerName
        {

            get
            {
                return ((string)(this["ServerName"]));
            }

            set
            {
            this["ServerName"] = value;
            }

        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("SA")]
        public string ServerUserName
        {

            get
            {
                return ((string)(this["ServerUserName"]));
            }

            set
            {
            this["ServerUserName"] = value;
            }

        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("StandIn-2026")]
        public string ServerPassword
        {

            get
            {
                return ((string)(this["ServerPassword"]));
            }

            set
            {
            this["ServerPassword"] = value;
            }

        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("DB3BRIBEFEN2026_JAPAN")]
        public string DatabaseName
        {

            get
            {
                return ((string)(this["DatabaseName"]));
            }

            set
            {
            this["DatabaseName"] = value;
            }

        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("D:\\3BRIBEFEN\\BACKUP")]
        public string DatabaseBackupPath
        {

            get
            {
                return ((string)(this["DatabaseBackupPath"]));
            }

            set
            {
            this["DatabaseBackupPath"] = value;
            }

        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("0000-0000-0000-0000-0000")]
        public string SoftwareActiveCode
        {

            get
            {
                return ((string)(this["SoftwareActiveCode"]));
            }

            set
            {
            this["SoftwareActiveCode"] = value;
            }

        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("10")]
        public int CalculatorTopPosition
        {

            get
            {
                return ((int)(this["CalculatorTopPosition"]));
            }

            set
            {
            this["CalculatorTopPosition"] = value;
            }

        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("10")]
        public int CalculatorLeftPosition
        {

            get
            {
                return ((int)(this["CalculatorLeftPosition"]));
            }

            set
            {
            this["CalculatorLeftPosition"] = value;
            }

        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string LOGOPicturePath
        {

            get
            {
                return ((string)(this["LOGOPicturePath"]));
            }

            set
            {
            this["LOGOPicturePath"] = value;
            }

        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("2")]
        public int LocalFormLanguage
        {

            get
            {
                return ((int)(this["LocalFormLanguage"]));
            }

            set
            {
            this["LocalFormLanguage"] = value;
            }

        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("2")]
        public int LocalReportLanguage
        {

            get
            {
                return ((int)(this["LocalReportLanguage"]));
            }

            set
            {
            this["LocalReportLanguage"] = value;
            }

        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("ADMIN")]
        public string LocalLastUserName
        {

            get
            {
                return ((string)(this["LocalLastUserName"]));
            }

            set
            {
            this["LocalLastUserName"] = value;
            }

        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("Vietnamese")]
        public string LocalSourceLanguage
        {

            get
            {
                return ((string)(this["LocalSourceLanguage"]));
            }

            set
            {
            this["LocalSourceLanguage"] = value;
            }

        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("Japanese")]
        public string LocalTargetLanguage
        {

            get
            {
                return ((string)(this["LocalTargetLanguage"]));
            }

            set
            {
            this["LocalTargetLanguage"] = value;
            }

        }

        [ApplicationScopedSetting, DebuggerNonUserCode, DefaultSettingValue("Microsoft Sans Serif, 8.25pt")]
        public System.Drawing.Font DefaultFont
        {

            get
            {
                return ((System.Drawing.Font)(this["DefaultFont"]));
            }

        }
    }
}
