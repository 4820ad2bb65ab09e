namespace RALNOBEX.Properties
{
    using System.Diagnostics;
    using System.Configuration;

    /// <summary>
    /// User-scoped choices of the send/receive data forms (FormSendData, FormReceiveData): the
    /// ";"-delimited voucher and list codes and the checked options, kept between runs.
    /// </summary>
    internal sealed class EZSendReceiveSettings : ApplicationSettingsBase
    {
        private static EZSendReceiveSettings defaultInstance = ((EZSendReceiveSettings)(SettingsBase.Synchronized(new EZSendReceiveSettings())));
        public static EZSendReceiveSettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue(";")]
        public string EZInvoiceList
        {
            get { return ((string)(this["EZInvoiceList"])); }
            set { this["EZInvoiceList"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue(";")]
        public string EZDictionaryList
        {
            get { return ((string)(this["EZDictionaryList"])); }
            set { this["EZDictionaryList"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool EZOpeningAccount
        {
            get { return ((bool)(this["EZOpeningAccount"])); }
            set { this["EZOpeningAccount"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool EZOpeningInventory
        {
            get { return ((bool)(this["EZOpeningInventory"])); }
            set { this["EZOpeningInventory"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool EZClosingConstruction
        {
            get { return ((bool)(this["EZClosingConstruction"])); }
            set { this["EZClosingConstruction"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool EZClosingProduct
        {
            get { return ((bool)(this["EZClosingProduct"])); }
            set { this["EZClosingProduct"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool EZProductAllocation
        {
            get { return ((bool)(this["EZProductAllocation"])); }
            set { this["EZProductAllocation"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool EZFixassetAllocation
        {
            get { return ((bool)(this["EZFixassetAllocation"])); }
            set { this["EZFixassetAllocation"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool EZProductNorm
        {
            get { return ((bool)(this["EZProductNorm"])); }
            set { this["EZProductNorm"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool EZOpeningWarehouse
        {
            get { return ((bool)(this["EZOpeningWarehouse"])); }
            set { this["EZOpeningWarehouse"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("0")]
        public int EZReceiveMethod
        {
            get { return ((int)(this["EZReceiveMethod"])); }
            set { this["EZReceiveMethod"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string EZUserDefine1
        {
            get { return ((string)(this["EZUserDefine1"])); }
            set { this["EZUserDefine1"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string EZUserDefine2
        {
            get { return ((string)(this["EZUserDefine2"])); }
            set { this["EZUserDefine2"] = value; }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string EZUserDefine3
        {
            get { return ((string)(this["EZUserDefine3"])); }
            set { this["EZUserDefine3"] = value; }
        }
    }
}
