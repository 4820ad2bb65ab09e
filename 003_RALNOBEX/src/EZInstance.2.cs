/*
 * Keeps the application's shared state in static fields behind the properties of one static class:
 * licence data, company details, company-wide and per-user settings, database connection details,
 * and cached helper windows. Most setters compare the new value with the cached field and, only on
 * a change, write its text form back through NorvaVel.NorvaVel.SetMemvar for company-wide values
 * or SetUservar keyed by UserName. InitSysMem and InitUserMem fill the same fields from those
 * stores without writing back. Licence text from GetSmartkeyInfo is unpacked by CheckTrueVer,
 * whose rows CompanyRegister() and RegisteredName turn into company names and the trial flag.
 * Interface and report texts come from CROSS_LANG.XML, loaded once and merged by language mode,
 * and local settings come from the EZSettings default object and CFGPACK.XML.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using System.Management;
using System.Net;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using RALNOBEX;
using RALNOBEX.SystemForms;
using NorvaVel;
using GoogleTranslator;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;

namespace RALNOBEX
{
    /// <summary>
    /// Every member is static, so all state here is shared by the whole process, and there is no
    /// locking around the lazily filled caches below (text table, registered name, export path,
    /// helper windows, certificate).
    /// </summary>
    public static class EZInstance
    {
        #region Enum

        /// <summary>
        /// Its members line up with the 0 and 1 that MergeTextString and MergeReportString test,
        /// but those methods compare plain ints read from the settings, not this enum.
        /// </summary>
        public enum InterfaceLanguageEnum
        {
            LocalLanguage,
            ForeignLanguage
        }

        public enum TextControlLength
        {
            None,
            InvoiceCode,
            InvoiceNumber,
            ItemCode,
            ItemUnit,
            ItemDescription,
            InvoiceDescription
        }

        public enum TextControlTrimMode
        {
            None,
            Left,
            Right,
            All
        }

        public enum TextNumericFormat
        {
            None,
            Quantity,
            NormQuantity,
            RatioQuantity,
            LocalPrice,
            ForeignPrice,
            LocalAmount,
            ForeignAmount,
            Percent,
            ExchangeRate,
            IntNumber
        }
        #endregion

        #region Private variables

        #region Software info
        /// <summary>
        /// Filled by CheckTrueVer with the active-number text once SoftwareDecode accepts it; empty
        /// until then.
        /// </summary>
        private static string ib_SoftwareLicenceKey = string.Empty;
        /// <summary>
        /// Both licence bounds keep the default DateTime (year 1) until CheckTrueVer sets them, and
        /// LicenceDateChecked treats year 1 as no bound on that side.
        /// </summary>
        private static DateTime id_LimitedUsedStartDateLicence;
        private static DateTime id_LimitedUsedEndDateLicence;
        /// <summary>
        /// Starts as "REGULAR", but CheckTrueVer replaces it with the licence's version text, or
        /// with "TRIAL" when the licence carries no version tag.
        /// </summary>
        private static string is_SoftwareVersionName = "REGULAR";
        /// <summary>
        /// Empty means not loaded yet: the SoftwareAccessModuls getter fills in a default pattern
        /// on its first read.
        /// </summary>
        private static string is_SoftwareAccessModuls = string.Empty;
        private static string is_SoftwareName = "EZACCOUNTING for OBRIVO";

        #endregion

        #region Instance

        /// <summary>
        /// Set by the parameterless CompanyRegister: true when no licence row matches Subsidiary or
        /// there are no licence rows, false when a row matches; DEMOString reads it.
        /// </summary>
        private static bool ib_CheckTrialVersion = false;
        private static DateTime id_StartWorkingDate = DateTime.Today;
        private static DateTime id_EndWorkingDate = DateTime.Today;

        /// <summary>
        /// The per-user language index that InitSysMem loads from the user variable def_language; 0
        /// selects the Vietnamese name and address columns of the licence rows, any other value the
        /// English ones.
        /// </summary>
        private static int ii_DefLanguage;
        private static int ii_AutoPayment;
        private static bool ib_AutoDeleteJournalDocument;
        /// <summary>
        /// Font name and size start as Arial 8.25, the same pair SystemFont returns before a user
        /// is validated; InitSysMem replaces them with the stored title_font and point_font.
        /// </summary>
        private static string is_FontName = "Arial";
        private static float ii_FontSize = 8.25F;
        private static int ii_DefaultKey;
        private static int ii_KeySaveAs;
        private static string is_NotValidChars;
        private static string is_Currencies;
        private static string is_DefaultCurrency;
        private static int ii_ReportCurrency = 0;
        private static int ii_CostingMethod;
        private static bool ib_ControlContractPerformance;
        private static bool ib_InventoryByWarehouse;
        private static bool ib_InventoryByLotNumber;
        private static int ii_UnCompMethod;
        private static int ii_MaxRowsInvoice;
        private static int ii_DaysBackup;
        //System Paras 29012021
        private static bool ib_ChangedInvoice;
        private static bool ib_ReplaceCreatorByEditor = false;
        private static bool ib_EditFromLister;
        private static bool ib_SetCurrentDateOnNewInvoice;
        private static bool ib_UsedTwoSalePrice;
        private static bool ib_ChangedPrice;
        private static bool ib_Change_Item_Name;
        private static bool ib_TaxcodeDuplicated;
        private static bool ib_TaxcodeIsValidated;
        private static bool ib_DoubleQuantityColumns;
        private static bool ib_CostingInvoice;
        private static bool ib_AlcoholCtrl;
        private static bool ib_DampCtrl;
        private static bool ib_DeadLineCtrl;
        private static bool ib_LotNumberCtrl;
        private static bool ib_LocationCtrl;
        private static bool ib_QualityCtrl;

        /// <summary>
        /// Warning levels and display modes are small integers; InitSysMem parses them with
        /// Int16.Parse, so stored values must fit -32768..32767.
        /// </summary>
        private static int ii_DebitWarning;
        private static int ii_StockWarning;
        private static int ii_ExchangeRate;
        private static int ii_ShowDateTime;
        private static bool ib_ShowSignatures;

        /// <summary>
        /// Signature titles start at built-in Vietnamese and English defaults;
        /// CompanyRegister(string) passes these fields by ref and afterwards restores the defaults
        /// for any that come back empty.
        /// </summary>
        private static string is_Director_Position = "GIÁM ĐỐC";
        private static string is_Director_Position_En = "DIRECTOR";
        /// <summary>
        /// Signer names have no default and stay null until CompanyRegister(string) fills them by
        /// ref.
        /// </summary>
        private static string is_Director_Name;
        private static string is_Chief_Accountant_Position = "KẾ TOÁN TRƯỞNG";
        private static string is_Chief_Accountant_Position_En = "CHIEF ACCOUNTANT";
        private static string is_Chief_Accountant;
        private static string is_Cashier_Position = "THỦ QUỸ";
        private static string is_Cashier_Position_En = "CASHIER";
        private static string is_Cashier_Name;
        private static string is_Stock_Keeper_Position = "THỦ KHO";
        private static string is_Stock_Keeper_Position_En = "STOCK KEEPER";
        private static string is_Stock_Keeper;

        /// <summary>
        /// One date-time caption per report language; DateTime_String picks among them by
        /// LocalReportLanguage.
        /// </summary>
        private static string is_DateTime_String_Vi = "君が代";
        private static string is_DateTime_String_En = "君が代";
        private static string is_DateTime_String_Ja = "君が代";

        /// <summary>
        /// Account codes, each kept under its own memvar key (ACCVAT, ACCNOVAT and so on) by the
        /// matching property and loaded by InitSysMem.
        /// </summary>
        private static string is_Account1331;
        private static string is_Account33311;
        private static string is_Account33312;
        private static string is_Account3332;
        private static string is_Account33331;
        private static string is_Account33332;
        private static string is_Account5156;
        private static string is_Account521;
        private static string is_Account6356;
        private static string is_Account413;

        /// <summary>
        /// Null marks the registered name as not yet computed; the RegisteredName getter fills it
        /// on first read and tries again on each read while it stays empty.
        /// </summary>
        private static string is_RegisteredName = null;
        /// <summary>
        /// Parent and has-parent flags come from the company record in CompanyRegister(string);
        /// DontInputData reads ParentCompany.
        /// </summary>
        private static bool ib_ParentCompany = false;
        private static bool ib_HasParentCompany = false;

        /// <summary>
        /// Subsidiaries holds the codes the current company covers, as built by
        /// CompanyRegister(string); Subsidiary is the current code and starts as "1".
        /// </summary>
        private static string is_Subsidiaries;
        private static string is_Subsidiary = "1";
        private static string is_NameOfParentEnterprise = "君が代";
        private static string is_NameOfEnterprise = "君が代";
        private static string is_AddressOfEnterprise = "君が代";
        /// <summary>
        /// Null until CompanyRegister(string) loads the logo picture from the company row.
        /// </summary>
        private static Bitmap io_LogoOfEnterpriese = null;

        #endregion

        #region User instance

        /// <summary>
        /// Loaded by InitSysMem; changing it through TVANCode also refreshes EInvoiceUrl.
        /// </summary>
        private static string is_TVANCode = string.Empty;
        /// <summary>
        /// EInvoiceUrl is replaced by InitEInvoiceParas; the other e-invoice endpoints and
        /// credentials are written by ref in CompanyRegister(string).
        /// </summary>
        private static string is_EInvoiceUrl = "君が代";
        private static string is_EInvoiceServiceUrl = "君が代";
        private static string is_EInvoiceSystemCode = string.Empty;
        private static string is_EInvoiceAuthorization = string.Empty;
        private static string is_EWebserviceUsername = string.Empty;
        private static string is_EWebservicePassword = string.Empty;

        private static string is_WebsiteAddress = string.Empty;
        private static string is_EmailAddress = string.Empty;
        private static string is_PhoneNumbers = string.Empty;
        private static string is_FaxNumbers = string.Empty;
        private static string is_TaxCodeOfEnterprise = string.Empty;
        private static string is_BankAccount = string.Empty;
        private static string is_BankOwner = string.Empty;
        private static string is_BankName = string.Empty;
        private static string is_BankCapital = string.Empty;
        /// <summary>
        /// Opening and ending dates start at DateTime.Now, time of day included, until
        /// CompanyRegister(string) sets them from the company row.
        /// </summary>
        private static DateTime id_OpeningDateOfEnterprise = DateTime.Now;
        private static DateTime id_EndingDateOfEnterprise = DateTime.Now;

        /// <summary>
        /// Mail and SMS settings start at fixed defaults (port 587) and are overwritten by ref in
        /// CompanyRegister(string); their setters only change memory.
        /// </summary>
        private static string is_EZMailHost = "君が代";
        private static int ii_EZMailPort = 587;
        private static string is_EZMailSenderName = "君が代";
        private static string is_EZMailSenderAddress = "君が代";
        private static string is_EZMailSenderPassword = "君が代";
        private static string is_EZMailSenderSignature = string.Empty;
        private static bool ib_EZMailEnableSSL = false;
        private static bool ib_EZMailUseDefaultCredentials = false;
        private static bool ib_EZMailOneByOne = false;

        private static string is_EZSmsUrl = "君が代";
        private static string is_EZSmsAPIKey = "君が代";
        private static string is_EZSmsSecretKey = "君が代";
        private static string is_EZSmsBrandName = "君が代";
        private static string is_EZSmsType = "君が代";
        private static bool ib_EZSmsOneByOne = false;

        /// <summary>
        /// Per-user view and number-format settings, loaded by InitUserMem or InitSysMem and
        /// persisted by their setters.
        /// </summary>
        private static bool ib_ZalnoDorWindowState = false;
        private static bool ib_CompanyNameDisplayed = false;
        /// <summary>
        /// Defaults to 2, and InitUserMem keeps 2 when the stored der_round value is empty.
        /// </summary>
        private static int ii_CalculatorDecimals = 2;
        private static int ii_QuantityDecimals;
        private static int ii_NormQuantity;
        private static int ii_RatioFormat;
        private static int ii_LCPriceDecimals;
        private static int ii_FCPriceDecimals;
        private static int ii_LCAmountDecimals;
        private static int ii_FCAmountDecimals;
        private static int ii_PercentDecimals;
        private static int ii_ExchangeFormat;
        private static int ii_NumberDigits;
        /// <summary>
        /// Allowed ranges kept as decimal; InitSysMem parses them with decimal.Parse and the
        /// setters store decimal.ToString, both in the current culture.
        /// </summary>
        private static decimal id_AmountRange;
        private static decimal id_VATRange;
        private static decimal id_DiscountRange;
        private static bool ib_VATInPrice;
        private static bool ib_AllowEmptyWarehouse;
        private static int ii_DiscountType;
        private static bool ib_LockAfterPrint;
        private static int ii_InvoiceTypePrinted;
        private static bool ib_LockDefault;
        private static bool ib_PostDefault;
        private static bool ib_HistoryCtrl;
        private static int ii_Bilingual;

        /// <summary>
        /// Per-user filters and default codes, each stored under a user variable keyed by UserName.
        /// </summary>
        private static bool ib_FilterByUser;
        private static bool ib_ItemFilter;
        private static bool ib_ObjectFilter;
        private static bool ib_BarcodeReader;
        private static string is_DefaultSubsidiary;
        private static string is_PaymentMethod;
        private static string is_ProcessCode;
        private static string is_DefaultCode1;
        private static string is_DefaultCode2;
        private static string is_DefaultCode3;
        private static string is_DefaultWarehouse;
        private static int ii_DaysFilter;
        private static int ii_TimesNotification;
        private static bool ib_AskWhenEscape;
        #endregion

        #region Multi form

        /// <summary>
        /// Helper windows and the signing certificate, created on first use by the matching
        /// properties and kept for reuse.
        /// </summary>
        private static FormCalculator io_UserCalculator;
        private static FormGoogleTranslator io_GoogleTranslator;
        private static X509Certificate2 io_UserCertificate;
        /// <summary>
        /// The CROSS_LANG.XML text table, built once by GetCross_Language_Table and shared by every
        /// text lookup.
        /// </summary>
        private static DataTable idt_Crosslanguage;
        #endregion

        #region Config file
        /// <summary>
        /// Default for TextboxWidthTruncate; GetConnectionString replaces it from CFGPACK.XML and
        /// falls back to 7 when the file gives 0.
        /// </summary>
        private static double id_TextboxWidthTruncate = 7F;
        /// <summary>
        /// Empty means not yet read; the ExportToExcelPath getter fills and caches it.
        /// </summary>
        private static string is_ExportToExcelPath = string.Empty;
        #endregion

        #region Database server
        /// <summary>
        /// Starts at 0 and changes only through its setter.
        /// </summary>
        private static int ii_WorkingYear = 0;
        /// <summary>
        /// These four copy the stored values from the EZSettings default object once, when the
        /// class is first initialized; later changes to those settings do not reach them, and their
        /// own setters do not write back.
        /// </summary>
        private static string is_ServerName = SettingObject().ServerName;
        private static string is_ServerUserName = SettingObject().ServerUserName;
        private static string is_ServerPassword = SettingObject().ServerPassword;
        private static string is_DatabaseName = SettingObject().DatabaseName;
        #endregion

        #region User instance

        /// <summary>
        /// Stays false until a caller sets it; SystemFont returns Arial 8.25 while it is false.
        /// </summary>
        private static bool ib_UserValidated = false;

        /// <summary>
        /// Keys every SetUservar and GetUservar call in this class, so it has to be set before
        /// InitSysMem, InitUserMem or any per-user setter runs.
        /// </summary>
        private static string is_UserName;
        private static string is_Password;
        private static string is_FullName;
        private static int ii_UserType = 0;

        #endregion

        #endregion

        #region Import functions from DLL file

        #region 32bit
        /// <summary>
        /// function encode basex.
        /// </summary>
        [DllImport("EZDLLClasses32.DLL", EntryPoint = "GetSerialKey")]
        public static extern IntPtr GetSerialKey32(int m_CodeNumber);


        /// <summary>
        /// function giai ma basex.
        /// </summary>
        [DllImport("EZDLLClasses32.DLL", EntryPoint = "CheckSerialKey")]
        public static extern bool CheckSerialKey32(int m_CodeNumber, string m_SerialKey);
        #endregion

        #region 64bit
        /// <summary>
        /// function encode basex.
        /// </summary>
        [DllImport("EZDLLClasses64.DLL", EntryPoint = "GetSerialKey")]
        public static extern IntPtr GetSerialKey64(int m_CodeNumber);


        /// <summary>
        /// function giai ma basex.
        /// </summary>
        [DllImport("EZDLLClasses64.DLL", EntryPoint = "CheckSerialKey")]
        public static extern bool CheckSerialKey64(int m_CodeNumber, string m_SerialKey);
        #endregion

        #endregion

        #region Check Software

        public static string VersionInfoOfApplication
        {
            get
            {
                // GetExecutingAssembly is the assembly that holds this class; its file version
                // resource is read from disk on every access, nothing is cached.
                Assembly lasm_Assembly = Assembly.GetExecutingAssembly();
                FileVersionInfo lfvi_Info = FileVersionInfo.GetVersionInfo(lasm_Assembly.Location);
                return lfvi_Info.FileVersion;
            }
        }

        /// <summary>
        /// Written by CheckTrueVer with the accepted active-number text; nothing here checks it
        /// again.
        /// </summary>
        public static string SoftwareLicenceKey
        {
            get { return ib_SoftwareLicenceKey; }
            set { ib_SoftwareLicenceKey = value; }
        }

        /// <summary>
        /// Software active number.
        /// </summary>
        public static int SoftwareActiveNumber
        {
            get { return 912537140; }
        }

        /// <summary>
        /// Software customer number of system.
        /// </summary>
        public static int SoftwareCustomerNumber
        {
            // CheckTrueVer passes this fixed value to SoftwareDecode as the code number the
            // licence key is tested against.
            get { return 467932366; }
        }

        /// <summary>
        /// A year-1 value (new DateTime(1, 1, 1)) means no lower bound; CheckTrueVer writes that
        /// value when the licence has no start tag.
        /// </summary>
        public static DateTime LimitedUsedStartDateLicence
        {
            get { return id_LimitedUsedStartDateLicence; }
            set { id_LimitedUsedStartDateLicence = value; }
        }
        /// <summary>
        /// The same year-1 rule applies to the upper bound, which comes from the licence's end tag.
        /// </summary>
        public static DateTime LimitedUsedEndDateLicence
        {
            get { return id_LimitedUsedEndDateLicence; }
            set { id_LimitedUsedEndDateLicence = value; }
        }

        public static string SoftwareVersionName
        {
            get { return is_SoftwareVersionName; }
            set { is_SoftwareVersionName = value; }
        }

        public static string SoftwareAccessModuls
        {
            get
            {
                if (string.IsNullOrEmpty(is_SoftwareAccessModuls))
                {
                    // The default is 100 characters: nine '1', forty-one '0', nine '1', forty-one
                    // '0', so positions 0-8 and 50-58 hold '1'. CheckTrueVer writes the same
                    // pattern when the licence has no module tag.
                    is_SoftwareAccessModuls = new string('1', 9) + new string('0', 41) + new string('1', 9) + new string('0', 41);
                }
                return is_SoftwareAccessModuls;
            }
            set { is_SoftwareAccessModuls = value; }
        }

        /// <summary>
        /// Reads one character of SoftwareAccessModuls and returns true when it is anything other
        /// than '1': with the default pattern, index 3 gives false and index 10 gives true. An
        /// index of -1 returns false at once; any other index outside the string makes Substring
        /// throw.
        /// </summary>
        public static bool SoftwareModulAccessed(int pi_ModulIndex)
        {
            if (pi_ModulIndex == -1) { return false; }
                return SoftwareAccessModuls.Substring(pi_ModulIndex, 1) != "1";
        }

        /// <summary>
        /// DBNull passes without a check. Any other value is cast to DateTime, so a non-date object
        /// throws InvalidCastException. A date fails only against a bound that is not year 1: below
        /// the start or above the end shows an error box and returns false, and with both bounds at
        /// year 1 every date passes.
        /// </summary>
        public static bool LicenceDateChecked(object m_Date)
        {
            if (m_Date == DBNull.Value)
            {
                return true;
            }
            DateTime ldt_Date = (DateTime)m_Date;
            if ((LimitedUsedStartDateLicence != new DateTime(1, 1, 1) && ldt_Date < LimitedUsedStartDateLicence) ||
                (LimitedUsedEndDateLicence != new DateTime(1, 1, 1) && ldt_Date > LimitedUsedEndDateLicence))
            {
                MessageBox.Show("Dữ liệu ngày phải nằm trong khóang thời gian sau: \nTừ " +
                                    LimitedUsedStartDateLicence.ToShortDateString() + " đến " + LimitedUsedEndDateLicence.ToShortDateString() + ".",
                                    SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

       public static string SoftwareName
        {
            get { return is_SoftwareName; }
            set { is_SoftwareName = value; }
        }

        public static bool CheckTrialVersion
        {
            get { return ib_CheckTrialVersion; }
            set { ib_CheckTrialVersion = value; }
        }

        /// <summary>
        /// Gives a fixed marker text only while CheckTrialVersion is true and an empty string
        /// otherwise, so appending it changes nothing in a licensed run.
        /// </summary>
        public static string DEMOString
        {
            get 
            {
                return (CheckTrialVersion) ? "君が代" : string.Empty; 
            }
        }

        public static DateTime StartWorkingDate
        {
            get { return id_StartWorkingDate; }
            set { id_StartWorkingDate = value; }
        }

        public static DateTime EndWorkingDate
        {
            get { return id_EndWorkingDate; }
            set { id_EndWorkingDate = value; }
        }
        #endregion

        #region Properties

        /// <summary>
        /// This setter writes to the per-user variable def_language and then calls the
        /// parameterless CompanyRegister, which reloads the company name, address and tax code from
        /// the licence rows in the newly chosen language columns. Assigning the current value does
        /// neither.
        /// </summary>
        public static int DefLanguage
        {
            get { return ii_DefLanguage; }
            set
            {
                if (ii_DefLanguage != value)
                {
                    ii_DefLanguage = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "def_language", ii_DefLanguage.ToString());
                    CompanyRegister();
                }
            }
        }

        /// <summary>
        /// Pattern shared by the setters below: compare with the cached field and, only on a
        /// change, update it and write the text form through SetMemvar, so assigning an unchanged
        /// value costs no store write. Integers are written with ToString and read back by
        /// InitSysMem with Int16.Parse.
        /// </summary>
        public static int AutoPayment
        {
            get { return ii_AutoPayment; }
            set
            {
                if (ii_AutoPayment != value)
                {
                    ii_AutoPayment = value;
                    NorvaVel.NorvaVel.SetMemvar("auto_paymt", ii_AutoPayment.ToString());
                }
            }
        }

        /// <summary>
        /// Booleans are stored as "1" or "0" and turned back by InitSysMem with Int16.Parse(...) ==
        /// 1.
        /// </summary>
        public static bool AutoDeleteJournalDocument
        {
            get { return ib_AutoDeleteJournalDocument; }
            set
            {
                if (ib_AutoDeleteJournalDocument != value)
                {
                    ib_AutoDeleteJournalDocument = value;
                    NorvaVel.NorvaVel.SetMemvar("auto_djnl", (ib_AutoDeleteJournalDocument) ? "1" : "0");
                }
            }
        }

        public static string FontName
        {
            get { return is_FontName; }
            set
            {
                if (is_FontName != value)
                {
                    is_FontName = value;
                    NorvaVel.NorvaVel.SetMemvar("title_font", is_FontName);
                }
            }
        }

        /// <summary>
        /// Written with float.ToString and read back by InitSysMem with float.Parse, both in the
        /// current culture, so a stored 8.25 round-trips only while the decimal separator stays the
        /// same.
        /// </summary>
        public static float FontSize
        {
            get { return ii_FontSize; }
            set
            {
                if (ii_FontSize != value)
                {
                    ii_FontSize = value;
                    NorvaVel.NorvaVel.SetMemvar("point_font", ii_FontSize.ToString());
                }
            }
        }

        /// <summary>
        /// Builds a new Font on every read, which the caller then owns; before validation the
        /// stored font is ignored and Arial 8.25 is used.
        /// </summary>
        public static Font SystemFont
        {
            get
            {
                if (!UserValidated) { return new Font("Arial", 8.25F); }
                return new Font(FontName, FontSize);
            }
        }
        
        public static int DefaultKey
        {
            get { return ii_DefaultKey; }
            set 
            {
                if (ii_DefaultKey != value)
                {
                    ii_DefaultKey = value;
                    NorvaVel.NorvaVel.SetMemvar("print_key", ii_DefaultKey.ToString());
                }
            }
        }

        public static int KeySaveAs
        {
            get { return ii_KeySaveAs; }
            set
            {
                if (ii_KeySaveAs != value)
                {
                    ii_KeySaveAs = value;
                    NorvaVel.NorvaVel.SetMemvar("save_as", ii_KeySaveAs.ToString());
                }
            }
        }

        public static string NotValidChars
        {
            get { return is_NotValidChars; }
            set 
            {
                if (is_NotValidChars != value)
                {
                    is_NotValidChars = value;
                    NorvaVel.NorvaVel.SetMemvar("notvalids", is_NotValidChars);
                }
            }
        }

        /// <summary>
        /// The whole list is one string under memvar avarepics; DefaultCurrency is stored
        /// separately under default_curc.
        /// </summary>
        public static string Currencies
        {
            get { return is_Currencies; }
            set
            {
                if (is_Currencies != value)
                {
                    is_Currencies = value;
                    NorvaVel.NorvaVel.SetMemvar("avarepics", is_Currencies);
                }
            }
        }

        public static string DefaultCurrency
        {
            get { return is_DefaultCurrency; }
            set
            {
                if (is_DefaultCurrency != value)
                {
                    is_DefaultCurrency = value;
                    NorvaVel.NorvaVel.SetMemvar("default_curc", is_DefaultCurrency);
                }
            }
        }

        /// <summary>
        /// No change check and no backing store: the value starts at 0 on every run and lasts only
        /// for the current run.
        /// </summary>
        public static int ReportCurrency
        {
            get { return ii_ReportCurrency; }
            set
            {
                ii_ReportCurrency = value;
            }
        }

        public static int CostingMethod
        {
            get { return ii_CostingMethod; }
            set
            {
                if (ii_CostingMethod != value)
                {
                    ii_CostingMethod = value;
                    NorvaVel.NorvaVel.SetMemvar("inactmeth", ii_CostingMethod.ToString());
                }
            }
        }

        public static bool ControlContractPerformance
        {
            get { return ib_ControlContractPerformance; }
            set
            {
                if (ib_ControlContractPerformance != value)
                {
                    ib_ControlContractPerformance = value;
                    NorvaVel.NorvaVel.SetMemvar("ctexpire", (ib_ControlContractPerformance) ? "1" : "0");
                }
            }
        }

        public static bool InventoryByWarehouse
        {
            get { return ib_InventoryByWarehouse; }
            set
            {
                if (ib_InventoryByWarehouse != value)
                {
                    ib_InventoryByWarehouse = value;
                    NorvaVel.NorvaVel.SetMemvar("inbywhus", (ib_InventoryByWarehouse) ? "1" : "0");
                }
            }
        }

        public static bool InventoryByLotNumber
        {
            get { return ib_InventoryByLotNumber; }
            set
            {
                if (ib_InventoryByLotNumber != value)
                {
                    ib_InventoryByLotNumber = value;
                    NorvaVel.NorvaVel.SetMemvar("inbylots", (ib_InventoryByLotNumber) ? "1" : "0");
                }
            }
        }

        public static int UnCompMethod
        {
            get { return ii_UnCompMethod; }
            set
            {
                if (ii_UnCompMethod != value)
                {
                    ii_UnCompMethod = value;
                    NorvaVel.NorvaVel.SetMemvar("ucompmeth", ii_UnCompMethod.ToString());
                }
            }
        }

        public static int MaxRowsInvoice
        {
            get { return ii_MaxRowsInvoice; }
            set
            {
                if (ii_MaxRowsInvoice != value)
                {
                    ii_MaxRowsInvoice = value;
                    NorvaVel.NorvaVel.SetMemvar("maxsopr", ii_MaxRowsInvoice.ToString());
                }
            }
        }

        public static int DaysBackup
        {
            get { return ii_DaysBackup; }
            set
            {
                if (ii_DaysBackup != value)
                {
                    ii_DaysBackup = value;
                    NorvaVel.NorvaVel.SetMemvar("daysbackup", ii_DaysBackup.ToString());
                }
            }
        }
        //System Paras 29012021
        public static bool ChangedInvoice
        {
            get { return ib_ChangedInvoice; }
            set
            {
                if (ib_ChangedInvoice != value)
                {
                    ib_ChangedInvoice = value;
                    NorvaVel.NorvaVel.SetMemvar("ADDINVO", (ib_ChangedInvoice) ? "1" : "0");
                }
            }
        }

        public static bool ReplaceCreatorByEditor
        {
            get { return ib_ReplaceCreatorByEditor; }
            set
            {
                if (ib_ReplaceCreatorByEditor != value)
                {
                    ib_ReplaceCreatorByEditor = value;
                    NorvaVel.NorvaVel.SetMemvar("REPAUTHOR", (ib_ReplaceCreatorByEditor) ? "1" : "0");
                }
            }
        }

        public static bool EditFromLister
        {
            get { return ib_EditFromLister; }
            set
            {
                if (ib_EditFromLister != value)
                {
                    ib_EditFromLister = value;
                    NorvaVel.NorvaVel.SetMemvar("EDITLIST", (ib_EditFromLister) ? "1" : "0");
                }
            }
        }

        public static bool SetCurrentDateOnNewInvoice
        {
            get { return ib_SetCurrentDateOnNewInvoice; }
            set
            {
                if (ib_SetCurrentDateOnNewInvoice != value)
                {
                    ib_SetCurrentDateOnNewInvoice = value;
                    NorvaVel.NorvaVel.SetMemvar("CURRDATE", (ib_SetCurrentDateOnNewInvoice) ? "1" : "0");
                }
            }
        }

        public static bool UsedTwoSalePrice
        {
            get { return ib_UsedTwoSalePrice; }
            set
            {
                if (ib_UsedTwoSalePrice != value)
                {
                    ib_UsedTwoSalePrice = value;
                    NorvaVel.NorvaVel.SetMemvar("2SALEPRICE", (ib_UsedTwoSalePrice) ? "1" : "0");
                }
            }
        }

        public static bool ChangedPrice
        {
            get { return ib_ChangedPrice; }
            set
            {
                if (ib_ChangedPrice != value)
                {
                    ib_ChangedPrice = value;
                    NorvaVel.NorvaVel.SetMemvar("CHPRICE", (ib_ChangedPrice) ? "1" : "0");
                }
            }
        }
        public static bool Change_Item_Name
        {
            get { return ib_Change_Item_Name; }
            set
            {
                if (ib_Change_Item_Name != value)
                {
                    ib_Change_Item_Name = value;
                    NorvaVel.NorvaVel.SetMemvar("CHNAME", (ib_Change_Item_Name) ? "1" : "0");
                }
            }
        }

        public static bool TaxcodeDuplicated
        {
            get { return ib_TaxcodeDuplicated; }
            set
            {
                if (ib_TaxcodeDuplicated != value)
                {
                    ib_TaxcodeDuplicated = value;
                    NorvaVel.NorvaVel.SetMemvar("DUPMST", (ib_TaxcodeDuplicated) ? "1" : "0");
                }
            }
        }

        public static bool TaxcodeIsValidated
        {
            get { return ib_TaxcodeIsValidated; }
            set
            {
                if (ib_TaxcodeIsValidated != value)
                {
                    ib_TaxcodeIsValidated = value;
                    NorvaVel.NorvaVel.SetMemvar("CHKMST", (ib_TaxcodeIsValidated) ? "1" : "0");
                }
            }
        }

        public static bool DoubleQuantityColumns
        {
            get { return ib_DoubleQuantityColumns; }
            set
            {
                if (ib_DoubleQuantityColumns != value)
                {
                    ib_DoubleQuantityColumns = value;
                    NorvaVel.NorvaVel.SetMemvar("DOUBLEQUAN", (ib_DoubleQuantityColumns) ? "1" : "0");
                }
            }
        }

        public static bool CostingInvoice
        {
            get { return ib_CostingInvoice; }
            set
            {
                if (ib_CostingInvoice != value)
                {
                    ib_CostingInvoice = value;
                    NorvaVel.NorvaVel.SetMemvar("OLDCOSTV", (ib_CostingInvoice) ? "1" : "0");
                }
            }
        }

        public static bool AlcoholCtrl
        {
            get { return ib_AlcoholCtrl; }
            set
            {
                if (ib_AlcoholCtrl != value)
                {
                    ib_AlcoholCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar("ALCOHOL", (ib_AlcoholCtrl) ? "1" : "0");
                }
            }
        }

        public static bool DampCtrl
        {
            get { return ib_DampCtrl; }
            set
            {
                if (ib_DampCtrl != value)
                {
                    ib_DampCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar("DAMP", (ib_DampCtrl) ? "1" : "0");
                }
            }
        }

        public static bool DeadLineCtrl
        {
            get { return ib_DeadLineCtrl; }
            set
            {
                if (ib_DeadLineCtrl != value)
                {
                    ib_DeadLineCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar("DEADLINE", (ib_DeadLineCtrl) ? "1" : "0");
                }
            }
        }

        public static bool LotNumberCtrl
        {
            get { return ib_LotNumberCtrl; }
            set
            {
                if (ib_LotNumberCtrl != value)
                {
                    ib_LotNumberCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar("BATCH", (ib_LotNumberCtrl) ? "1" : "0");
                }
            }
        }

        public static bool LocationCtrl
        {
            get { return ib_LocationCtrl; }
            set
            {
                if (ib_LocationCtrl != value)
                {
                    ib_LocationCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar("LOCATION", (ib_LocationCtrl) ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// This getter reads memvar QUALITY from the store on every call and overwrites the cached
        /// field, so a value written elsewhere shows up at once; a missing or non-numeric stored
        /// value makes Int16.Parse throw here.
        /// </summary>
        public static bool QualityCtrl
        {
            get
            {
                ib_QualityCtrl = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(Convert.ToInt32(1), "QUALITY").ToString()) == 1;
                return ib_QualityCtrl;
            }
            set
            {
                if (ib_QualityCtrl != value)
                {
                    ib_QualityCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar("QUALITY", (ib_QualityCtrl) ? "1" : "0");
                }
            }
        }

        public static int DebitWarning
        {
            get { return ii_DebitWarning; }
            set
            {
                if (ii_DebitWarning != value)
                {
                    ii_DebitWarning = value;
                    NorvaVel.NorvaVel.SetMemvar("DEBITLIM", ii_DebitWarning.ToString());
                }
            }
        }

        /// <summary>
        /// Values of DebitWarning: 0 checks nothing, 2 stops the entry (any other value only warns).
        /// </summary>
        public enum DebitWarningLevels
        {
            DoNotCheck = 0,
            Control = 2
        }

        /// <summary>
        /// Put between a date message and its date; the other copy of FormCTBHEditor writes " > " there.
        /// </summary>
        public const string HtmlFontBold = " > ";

        public static int StockWarning
        {
            get { return ii_StockWarning; }
            set
            {
                if (ii_StockWarning != value)
                {
                    ii_StockWarning = value;
                    NorvaVel.NorvaVel.SetMemvar("STOCKLIM", ii_StockWarning.ToString());
                }
            }
        }

        public static int ExchangeRate
        {
            get { return ii_ExchangeRate; }
            set
            {
                if (ii_ExchangeRate != value)
                {
                    ii_ExchangeRate = value;
                    NorvaVel.NorvaVel.SetMemvar("EXCHRATE", ii_ExchangeRate.ToString());
                }
            }
        }

        public static int ShowDateTime
        {
            get { return ii_ShowDateTime; }
            set
            {
                if (ii_ShowDateTime != value)
                {
                    ii_ShowDateTime = value;
                    NorvaVel.NorvaVel.SetMemvar("SHOWTIME", ii_ShowDateTime.ToString());
                }
            }
        }

        public static bool ShowSignatures
        {
            get { return ib_ShowSignatures; }
            set
            {
                if (ib_ShowSignatures != value)
                {
                    ib_ShowSignatures = value;
                    NorvaVel.NorvaVel.SetMemvar("SHOWSIGNS", (ib_ShowSignatures) ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Property chức danh giám đốc.
        /// </summary>
        public static string Director_Position
        {
            // The getter returns a merged title while the setter writes only the Vietnamese field:
            // with the defaults, LocalReportLanguage 2 gives "GIÁM ĐỐC - DIRECTOR" and 1 gives
            // "DIRECTOR". The English field changes only through CompanyRegister(string), and
            // neither field is persisted here.
            get { return MergeReportString(is_Director_Position, is_Director_Position_En); }
            set
            {
                if (is_Director_Position != value)
                {
                    is_Director_Position = value;
                }
            }
        }

        /// <summary>
        /// Property họ tên giám đốc.
        /// </summary>
        public static string Director_Name
        {
            // Signer names live only in memory; CompanyRegister(string) fills them by ref from the
            // company record.
            get { return is_Director_Name; }
            set
            {
                if (is_Director_Name != value)
                {
                    is_Director_Name = value;
                }
            }
        }

        /// <summary>
        /// Property chức danh kế toán trưởng.
        /// </summary>
        public static string Chief_Accountant_Position
        {
            // Same merge as Director_Position: the Vietnamese and English titles go through
            // MergeReportString in the current report language.
            get { return MergeReportString(is_Chief_Accountant_Position, is_Chief_Accountant_Position_En); }
            set
            {
                if (is_Chief_Accountant_Position != value)
                {
                    is_Chief_Accountant_Position = value;
                }
            }
        }

        /// <summary>
        /// Property họ tên kế toán trưởng.
        /// </summary>
        public static string Chief_Accountant
        {
            get { return is_Chief_Accountant; }
            set
            {
                if (is_Chief_Accountant != value)
                {
                    is_Chief_Accountant = value;
                }
            }
        }

        /// <summary>
        /// Property chức danh thủ quỹ.
        /// </summary>
        public static string Cashier_Position
        {
            get { return MergeReportString(is_Cashier_Position, is_Cashier_Position_En); }
            set
            {
                if (is_Cashier_Position != value)
                {
                    is_Cashier_Position = value;
                }
            }
        }

        /// <summary>
        /// Property họ tên thủ quỹ.
        /// </summary>
        public static string Cashier_Name
        {
            get { return is_Cashier_Name; }
            set
            {
                if (is_Cashier_Name != value)
                {
                    is_Cashier_Name = value;
                }
            }
        }

        /// <summary>
        /// Property chức danh thủ kho.
        /// </summary>
        public static string Stock_Keeper_Position
        {
            get { return MergeReportString(is_Stock_Keeper_Position, is_Stock_Keeper_Position_En); }
            set
            {
                if (is_Stock_Keeper_Position != value)
                {
                    is_Stock_Keeper_Position = value;
                }
            }
        }

        /// <summary>
        /// Property họ tên thủ kho.
        /// </summary>
        public static string Stock_Keeper
        {
            get { return is_Stock_Keeper; }
            set
            {
                if (is_Stock_Keeper != value)
                {
                    is_Stock_Keeper = value;
                }
            }
        }

        /// <summary>
        /// Property chức vụ lập biểu ở hóa đơn.
        /// </summary>
        public static string Creator_Position_Invoice
        {
            // A text number looked up in CROSS_LANG.XML through GetReportString; the result is
            // empty when the file or the row is missing.
            get { return GetReportString(1769); }
        }

        /// <summary>
        /// Property chức vụ lập biểu ở báo cáo.
        /// </summary>
        public static string Creator_Position_Report
        {
            get { return GetReportString(1770); }
        }

        /// <summary>
        /// Property chữ ký người lập biểu.
        /// </summary>
        public static string Name_Signature
        {
            // Wrapped in angle brackets, so a missing text yields "<>".
            get { return "<" + GetReportString(1767) + ">"; }
        }

        /// <summary>
        /// Property chữ ký đóng dấu.
        /// </summary>
        public static string Name_Signature_Stemp
        {
            get { return "<" + GetReportString(1768) + ">"; }
        }

        /// <summary>
        /// Date and time patterns of the system's culture, for report formats.
        /// </summary>
        public static string SystemDateFormat
        {
            get { return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern; }
        }

        public static string SystemTimeFormat
        {
            get { return CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern; }
        }

        /// <summary>
        /// Report expressions of the page number and of the page count.
        /// </summary>
        public static string PageNoString
        {
            get { return "{PageNumber}"; }
        }

        public static string TotalPageNoString
        {
            get { return "{TotalPageCount}"; }
        }

        /// <summary>
        /// The extension of the report templates under UserReportPath.
        /// </summary>
        public const string ReportExtension = ".mrt";

        /// <summary>
        /// The minus sign and the zero that numeric text boxes type.
        /// </summary>
        public const string NegativeSign = "-";
        public const string ZeroSign = "0";

        /// <summary>
        /// CSV-style text that the Excel importers build: rows, fields and the opening quote of a
        /// text field (quotes inside are doubled).
        /// </summary>
        public const string RowSeparator = "\r\n";
        public const string Separator = ",";
        public const string UseDoubleQuote = "\"";

        /// <summary>
        /// Between the two texts of a grid header: the other copies of FormCTDHLister and
        /// FormFACalculate write "/" and "&lt;/br&gt;&lt;HR&gt;" there.
        /// </summary>
        public const string UnitSeparator = "/";
        public const string NewLineSymbol = "</br><HR>";

        /// <summary>
        /// Transaction character of a reference menu item's name that opens FormCTGTGTLister
        /// (the other copy of FormCTBHLister tests "2").
        /// </summary>
        public static string CharTransaction()
        {
            return "2";
        }

        /// <summary>
        /// Data column names whose report texts PublicClass.ReportRepairer prints in standard quality.
        /// </summary>
        public const string LCAmount = "LCAmount";
        public const string LCAmountDecimalsUnit = "LCAmountDecimalsUnit";
        public const string LCAmountStandard = "LCAmountStandard";
        public const string LCMasterCode = "LCMasterCode";
        public const string LCMasterName = "LCMasterName";

        /// <summary>
        /// What a column header puts between a group's text and the column's own text (the other
        /// copy of FormDmBHXH2Lister joins the same two texts with "-").
        /// </summary>
        public const string TextFieldSeperator = "-";

        /// <summary>
        /// Report grid column widths (third item of a LocalColNames row): small, medium, large.
        /// </summary>
        public const int SizeSmall = 60;
        public const int SizeMedium = 100;
        public const int SizeLarge = 150;

        /// <summary>
        /// Account a report viewer opens on (the other copy of FormKTH17Viewer opens on "131").
        /// </summary>
        public const string ReportDefaultAccount = "131";

        /// <summary>
        /// Separators of a report's header lines, as the other copy of FormKTS03Viewer writes
        /// them: between texts, between a date's texts, before a name, around a code.
        /// </summary>
        public const string gcbs_space = " ";
        public const string gcbs_dateSpace = " ";
        public const string gcbs_sptr = " : ";
        public const string gcbs_openParen = " ( ";
        public const string gcbs_closeParen = " ) ";

        /// <summary>
        /// The date pattern dates are typed and shown in (the one SetCurrentCulture sets).
        /// </summary>
        public const string DateInputFormat = "dd/MM/yyyy";

        /// <summary>
        /// What a report header line puts around a filter's code, after its name.
        /// </summary>
        public static class ReportLayout
        {
            public const string DisplayDateTimeSpacer = " (";
            public const string ComparisonStringSpacer = ")";
        }

        /// <summary>
        /// Text string numbers the report viewers show by name.
        /// </summary>
        public enum LanguageTextStringID
        {
            // The text of the Description column's header (FormKTH08B/C).
            Report_SearchItemDescription = 1184
        }

        /// <summary>
        /// The standard number format that a count of decimals follows: "N" + LCAmountDecimals.
        /// </summary>
        public const string TEXT_NUMERIC_DECIMALS = "N";

        /// <summary>
        /// The three category columns of a contract row (the other copy of FormDmHdEditor names
        /// them MaLoai1..3; the lists' rows call them Ma_Loai1..3).
        /// </summary>
        public const string Field1_Name = "Ma_Loai1";
        public const string Field2_Name = "Ma_Loai2";
        public const string Field3_Name = "Ma_Loai3";

        /// <summary>
        /// The object (customer) code that the contract editor's category searches filter by;
        /// empty until a caller sets it.
        /// </summary>
        public static string ObjectID { get; set; } = string.Empty;

        /// <summary>
        /// The tables and first filters of FormMemvars's account and process-code searches: the
        /// process search as FormUservars writes it; accounts are the detail accounts
        /// (Loai_Tk = 1, as the other account searches filter them).
        /// </summary>
        public const string DataServerAccount = "DMTK";
        public const string AccountSecondarySearchExpression = "Loai_Tk = 1";
        public const string DataServerProcess = "PROCESOS";
        public const string ProcessCodeSearchExpression = " PROCESOS.PROCESO = 'FAC' ";

        /// <summary>
        /// Kinds of a grid column, the third entry of a column definition: its alignment, its
        /// width class or its data type.
        /// </summary>
        public enum TextHorzAlign { Left, Center, Right }
        public enum TextAlignEnum { Center, Width3, Width4, LargeMoneyColumn }
        public enum TextDataTypeID { Varchar, Numeric, Decimal, DateTime }

        /// <summary>
        /// Text string numbers of the sale-group editor: the other copy of FormDmNxEditor shows
        /// 1132 and 1133 as its titles and 119 to 122 for its four checks, in the same order.
        /// </summary>
        public static class com_iTextString
        {
            public const int THEM_NHOM_XUAT = 1132;
            public const int SUA_NHOM_XUAT = 1133;
            public const int BAN_NHAP_MA_NHOM_NH_NX = 119;
            public const int BAN_NHAP_TEN_NHOM_NH_NX = 120;
            public const int BAN_NHAP_CT_BUT_TOAN = 121;
            public const int VUI_LONG_NHAP_MA_TAI_KHOAN_CHECKLIST = 122;
        }

        /// <summary>
        /// Text string numbers of FormPaymentCollection, as its sibling dialogs show the same
        /// labels (FormInvoiceCollection, FormInvoiceECollection, FormCompanyEditor, FormDmNvLister,
        /// FormDmBHYTEditor). -1 is no number: the label keeps its designed text.
        /// </summary>
        public static class LanguageStringInstance
        {
            public static class StringID
            {
                public const int TENDVI_label_Text = 470;
                public const int groupBox1_Text = -1;
                public const int ACCT_NUM_label_Text = 1525;
                public const int CITY = 607;
                public const int BANK = 472;
                public const int ADDRESS = 327;
                public const int PAYMENT_MODE_label_Text = 1524;
                public const int ACST_DTL_gb_Text = -1;
                public const int ISSUE_PLACE_label_Text = 2179;
                public const int ID_num_label_Text = 2174;
                public const int TELEPHONE_label_Text = 1031;
                public const int ISSUE_DATE_label_Text = 2213;
                public const int btnOK_Text = 275;
                public const int btnCancel_Text = 274;
                public const int FORM_PAYMENT_COLLECTION_Text = 308;
            }
        }

        /// <summary>
        /// Report file (under UserReportPath, without ".mrt") FormDmHdLd0Editor prints by default.
        /// No setting gives it; the name does.
        /// </summary>
        public const string User_SmallInvoice = "SmallInvoice";

        /// <summary>
        /// Shows a message with the stop icon and an OK button, as the other copy of
        /// FormDmPBTLCTEditor does for the same checks.
        /// </summary>
        public static void ShowMessageBoxStop(string ps_Message)
        {
            // The caption is the current SoftwareName.
            MessageBox.Show(ps_Message, SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Property chuỗi hiển thị ngày giờ.
        /// </summary>
        public static string DateTime_String
        {
            // 0 picks the Vietnamese caption, 1 the English one, and every other value, 2
            // included, the third one.
            get
            {
                if (LocalReportLanguage == 0) { return is_DateTime_String_Vi; }
                else if (LocalReportLanguage == 1) { return is_DateTime_String_En; }
                else { return is_DateTime_String_Ja; }
            }
        }

        /// <summary>
        /// Property chuỗi kết thúc của thông điệp.
        /// </summary>
        public static string EndMessage
        {
            // Passes pb_MultiRow true, so in bilingual form mode the two texts are joined by "|"
            // instead of " - ".
            get { return GetTextString(1491, true); }
        }

        /// <summary>
        /// Property chuỗi xử lý của thông điệp.
        /// </summary>
        public static string ProcMessage
        {
            get { return GetTextString(1489, true); }
        }

        /// <summary>
        /// Message when posting an order fails (the debt limit); the other copy of FormCTDHLister shows text 29 there.
        /// </summary>
        public static string MessagePostFailureDebtLimits
        {
            // Uses the plain overload, so a bilingual form language joins the two texts with " -
            // ".
            get { return GetTextString(29); }
        }

        /// <summary>
        /// Property chuỗi xóa của thông điệp.
        /// </summary>
        public static string DeleMessage
        {
            get { return GetTextString(1490, true); }
        }

        /// <summary>
        /// Property dòng đầu của báo cáo.
        /// </summary>
        public static string FirstRowReport
        {
            // In mixed mode (LocalReportLanguage 2) the language is switched to 0 for both lookups
            // so each returns only its Vietnamese text, then restored; the line reads text 1492, "
            // - ", text 1493. Each switch goes through the LocalReportLanguage setter, which saves
            // the settings file. In modes 0 and 1 only text 1492 is returned.
            get
            {
                if (LocalReportLanguage == 2)
                {
                    int li_Tmp = LocalReportLanguage;
                    LocalReportLanguage = 0;
                    string ls_Tmp = GetReportString(1492) + " - " + GetReportString(1493);
                    LocalReportLanguage = li_Tmp;
                    return ls_Tmp;
                }
                else
                {
                    return GetReportString(1492);
                }
            }
        }

        /// <summary>
        /// Property dòng kế tiếp của báo cáo.
        /// </summary>
        public static string SecondRowReport
        {
            // In mixed mode the language is switched to 1, so both texts come back in English,
            // joined with no separator and wrapped in angle brackets; the setter saves the
            // settings on both switches. In the other modes only text 1493 is returned, in that
            // mode's form.
            get
            {
                if (LocalReportLanguage == 2)
                {
                    int li_Tmp = LocalReportLanguage;
                    LocalReportLanguage = 1;
                    string ls_Tmp = "<" + GetReportString(1492) + GetReportString(1493) + ">";
                    LocalReportLanguage = li_Tmp;
                    return ls_Tmp;
                }
                else
                {
                    return GetReportString(1493);
                }
            }
        }

        /// <summary>
        /// Property dòng kế tiếp của báo cáo.
        /// </summary>
        public static string ThirdRowReport
        {
            // Always empty.
            get { return string.Empty; }
        }

        /// <summary>
        /// Account setters follow the compare-then-store rule, each under its own memvar key.
        /// </summary>
        public static string Account1331
        {
            get { return is_Account1331; }
            set
            {
                if (is_Account1331 != value)
                {
                    is_Account1331 = value;
                    NorvaVel.NorvaVel.SetMemvar("ACCVAT", is_Account1331);
                }
            }
        }

        public static string Account33311
        {
            get { return is_Account33311; }
            set
            {
                if (is_Account33311 != value)
                {
                    is_Account33311 = value;
                    NorvaVel.NorvaVel.SetMemvar("ACCNOVAT", is_Account33311);
                }
            }
        }

        public static string Account33312
        {
            get { return is_Account33312; }
            set
            {
                if (is_Account33312 != value)
                {
                    is_Account33312 = value;
                    NorvaVel.NorvaVel.SetMemvar("ACCTONVAT", is_Account33312);
                }
            }
        }

        public static string Account3332
        {
            get { return is_Account3332; }
            set
            {
                if (is_Account3332 != value)
                {
                    is_Account3332 = value;
                    NorvaVel.NorvaVel.SetMemvar("ACCTAX", is_Account3332);
                }
            }
        }

        public static string Account33331
        {
            get { return is_Account33331; }
            set
            {
                if (is_Account33331 != value)
                {
                    is_Account33331 = value;
                    NorvaVel.NorvaVel.SetMemvar("ACCTAXIN", is_Account33331);
                }
            }
        }
        public static string Account33332
        {
            get { return is_Account33332; }
            set
            {
                if (is_Account33332 != value)
                {
                    is_Account33332 = value;
                    NorvaVel.NorvaVel.SetMemvar("ACCTAXOUT", is_Account33332);
                }
            }
        }
        public static string Account5156
        {
            get { return is_Account5156; }
            set
            {
                if (is_Account5156 != value)
                {
                    is_Account5156 = value;
                    NorvaVel.NorvaVel.SetMemvar("ACCREV", is_Account5156);
                }
            }
        }

        public static string Account521
        {
            get { return is_Account521; }
            set
            {
                if (is_Account521 != value)
                {
                    is_Account521 = value;
                    NorvaVel.NorvaVel.SetMemvar("ACCSALEOFF", is_Account521);
                }
            }
        }

        public static string Account6356
        {
            get { return is_Account6356; }
            set
            {
                if (is_Account6356 != value)
                {
                    is_Account6356 = value;
                    NorvaVel.NorvaVel.SetMemvar("ACCEXPENSE", is_Account6356);
                }
            }
        }

        public static string Account413
        {
            get { return is_Account413; }
            set
            {
                if (is_Account413 != value)
                {
                    is_Account413 = value;
                    NorvaVel.NorvaVel.SetMemvar("ACCEXGAIN", is_Account413);
                }
            }
        }

        #region EZ network properties

        public static string RegisteredName
        {
            get
            {
                // Computed only while the cached name is empty. Computing it calls CheckTrueVer,
                // which also resets the licence dates, the concurrent-user limit, the version name
                // and the module string as a side effect.
                if (string.IsNullOrEmpty(is_RegisteredName))
                {
                    DataTable ldt_Providers = CheckTrueVer(NorvaVel.NorvaVel.GetSmartkeyInfo());
                    if (ldt_Providers == null || ldt_Providers.Rows.Count == 0)
                    {
                        // No licence rows: a fixed text is cached, so later reads skip the licence
                        // check.
                        is_RegisteredName = "君が代";
                    }
                    else
                    {
                        // Takes the first row whose active_state_bool is true, using the
                        // Vietnamese column when DefLanguage is 0 and the English one otherwise.
                        // If no row is active the name stays unset and the next read repeats the
                        // whole check.
                        foreach (DataRow rows in ldt_Providers.Rows)
                        {
                            if ((bool)rows["active_state_bool"])
                            {
                                is_RegisteredName = rows[(DefLanguage == 0) ? "name_of_enterprise_vie" : "name_of_enterprise_eng"].ToString();
                                break;
                            }
                        }
                    }
                }
                return is_RegisteredName;
            }
            set
            {
                is_RegisteredName = value;
            }
        }

        /// <summary>
        /// Property is true if current company is parent company.
        /// </summary>
        public static bool ParentCompany
        {
            get { return ib_ParentCompany; }
            set { ib_ParentCompany = value; }
        }

        /// <summary>
        /// Property is true if current company has a parent company.
        /// </summary>
        public static bool HasParentCompany
        {
            get { return ib_HasParentCompany; }
            set { ib_HasParentCompany = value; }
        }

        /// <summary>
        /// For a parent company, shows text 1 as an information box and returns true, so a caller
        /// can stop data entry; for any other company it shows nothing and returns false.
        /// </summary>
        public static bool DontInputData()
        {
            if (ParentCompany)
            {
                MessageBox.Show(GetTextString(1), SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return ParentCompany;
        }

        /// <summary>
        /// Subsidiaries and Subsidiary are set by CompanyRegister(string); their setters only
        /// change memory.
        /// </summary>
        public static string Subsidiaries
        {
            get { return is_Subsidiaries; }
            set { is_Subsidiaries = value; }
        }

        public static string Subsidiary
        {
            get { return is_Subsidiary; }
            set { is_Subsidiary = value; }
        }

        public static string NameOfParentEnterprise
        {
            get { return is_NameOfParentEnterprise; }
            set { is_NameOfParentEnterprise = value; }
        }

        /// <summary>
        /// NameOfEnterprise, AddressOfEnterprise and TaxCodeOfEnterprise are set from the licence
        /// rows by the parameterless CompanyRegister; CompanyRegister(string) sets the address and
        /// tax code again from the company record.
        /// </summary>
        public static string NameOfEnterprise
        {
            get { return is_NameOfEnterprise; }
            set { is_NameOfEnterprise = value; }
        }

        public static string AddressOfEnterprise
        {
            get { return is_AddressOfEnterprise; }
            set { is_AddressOfEnterprise = value; }
        }

        public static Bitmap LogoOfEnterpriese
        {
            get { return io_LogoOfEnterpriese; }
            set { io_LogoOfEnterpriese = value; }
        }

        public static string WebsiteAddress
        {
            get { return is_WebsiteAddress; }
            set { is_WebsiteAddress = value; }
        }

        public static string EmailAddress
        {
            get { return is_EmailAddress; }
            set { is_EmailAddress = value; }
        }

        public static string PhoneNumbers
        {
            get { return is_PhoneNumbers; }
            set { is_PhoneNumbers = value; }
        }

        public static string FaxNumbers
        {
            get { return is_FaxNumbers; }
            set { is_FaxNumbers = value; }
        }

        public static string TaxCodeOfEnterprise
        {
            get { return is_TaxCodeOfEnterprise; }
            set { is_TaxCodeOfEnterprise = value; }
        }

        public static string BankAccount
        {
            get { return is_BankAccount; }
            set { is_BankAccount = value; }
        }

        public static string BankOwner
        {
            get { return is_BankOwner; }
            set { is_BankOwner = value; }
        }

        public static string BankName
        {
            get { return is_BankName; }
            set { is_BankName = value; }
        }

        public static string BankCapital
        {
            get { return is_BankCapital; }
            set { is_BankCapital = value; }
        }

        public static DateTime OpeningDateOfEnterprise
        {
            get { return id_OpeningDateOfEnterprise; }
            set { id_OpeningDateOfEnterprise = value; }
        }

        public static DateTime EndingDateOfEnterprise
        {
            get { return id_EndingDateOfEnterprise; }
            set
            {
                // The group end date for UserName wins when it is later: assigning a date before
                // the group date stores the group date instead, while DBNull means no group date
                // and the value is kept as given.
                object ldt_GrpEndDate = NorvaVel.NorvaVel.GrpList_EndDate_Get(UserName);
                if (ldt_GrpEndDate != DBNull.Value && (DateTime)ldt_GrpEndDate > value)
                {
                    id_EndingDateOfEnterprise = (DateTime)ldt_GrpEndDate;
                }
                else
                {
                    id_EndingDateOfEnterprise = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Per-user settings from here on go through SetUservar with UserName as the key, so they
        /// follow whichever user is current when the setter runs.
        /// </summary>
        public static bool ZalnoDorWindowState
        {
            get { return ib_ZalnoDorWindowState; }
            set
            {
                if (ib_ZalnoDorWindowState != value)
                {
                    ib_ZalnoDorWindowState = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "zoom", ib_ZalnoDorWindowState ? "1" : "0");
                }
            }
        }

        public static bool CompanyNameDisplayed
        {
            get { return ib_CompanyNameDisplayed; }
            set
            {
                if (ib_CompanyNameDisplayed != value)
                {
                    ib_CompanyNameDisplayed = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "m_company", ib_CompanyNameDisplayed ? "1" : "0");
                }
            }
        }

        public static int CalculatorDecimals
        {
            get { return ii_CalculatorDecimals; }
            set
            {
                if (ii_CalculatorDecimals != value)
                {
                    ii_CalculatorDecimals = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "der_round", ii_CalculatorDecimals.ToString());
                }
            }
        }

        /// <summary>
        /// QuantityDecimals, NormQuantity and RatioFormat are per-user settings, while the price,
        /// amount and percent decimals from LCPriceDecimals on are company-wide memvars.
        /// </summary>
        public static int QuantityDecimals
        {
            get { return ii_QuantityDecimals; }
            set
            {
                if (ii_QuantityDecimals != value)
                {
                    ii_QuantityDecimals = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "quantroun", ii_QuantityDecimals.ToString());
                }
            }
        }

        public static int NormQuantity
        {
            get { return ii_NormQuantity; }
            set
            {
                if (ii_NormQuantity != value)
                {
                    ii_NormQuantity = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "norm_qin", ii_NormQuantity.ToString());
                }
            }
        }

        public static int RatioFormat
        {
            get { return ii_RatioFormat; }
            set
            {
                if (ii_RatioFormat != value)
                {
                    ii_RatioFormat = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "ratio_fmt", ii_RatioFormat.ToString());
                }
            }
        }

        public static int LCPriceDecimals
        {
            get { return ii_LCPriceDecimals; }
            set
            {
                if (ii_LCPriceDecimals != value)
                {
                    ii_LCPriceDecimals = value;
                    NorvaVel.NorvaVel.SetMemvar("pillecpp", ii_LCPriceDecimals.ToString());
                }
            }
        }

        public static int FCPriceDecimals
        {
            get { return ii_FCPriceDecimals; }
            set
            {
                if (ii_FCPriceDecimals != value)
                {
                    ii_FCPriceDecimals = value;
                    NorvaVel.NorvaVel.SetMemvar("pillecfp", ii_FCPriceDecimals.ToString());
                }
            }
        }

        public static int LCAmountDecimals
        {
            get { return ii_LCAmountDecimals; }
            set
            {
                if (ii_LCAmountDecimals != value)
                {
                    ii_LCAmountDecimals = value;
                    NorvaVel.NorvaVel.SetMemvar("pillecpa", ii_LCAmountDecimals.ToString());
                }
            }
        }

        public static int FCAmountDecimals
        {
            get { return ii_FCAmountDecimals; }
            set
            {
                if (ii_FCAmountDecimals != value)
                {
                    ii_FCAmountDecimals = value;
                    NorvaVel.NorvaVel.SetMemvar("pillecfa", ii_FCAmountDecimals.ToString());
                }
            }
        }

        public static int PercentDecimals
        {
            get { return ii_PercentDecimals; }
            set
            {
                if (ii_PercentDecimals != value)
                {
                    ii_PercentDecimals = value;
                    NorvaVel.NorvaVel.SetMemvar("pilleper", ii_PercentDecimals.ToString());
                }
            }
        }

        public static int ExchangeFormat
        {
            get { return ii_ExchangeFormat; }
            set
            {
                if (ii_ExchangeFormat != value)
                {
                    ii_ExchangeFormat = value;
                    NorvaVel.NorvaVel.SetMemvar("pilleexch", ii_ExchangeFormat.ToString());
                }
            }
        }

        public static int NumberDigits
        {
            get { return ii_NumberDigits; }
            set
            {
                if (ii_NumberDigits != value)
                {
                    ii_NumberDigits = value;
                    NorvaVel.NorvaVel.SetMemvar("pillednum", ii_NumberDigits.ToString());
                }
            }
        }

        /// <summary>
        /// Written with decimal.ToString in the current culture; InitSysMem reads it back with
        /// decimal.Parse in the same culture.
        /// </summary>
        public static decimal AmountRange
        {
            get { return id_AmountRange; }
            set
            {
                if (id_AmountRange != value)
                {
                    id_AmountRange = value;
                    NorvaVel.NorvaVel.SetMemvar("range_amt", id_AmountRange.ToString());
                }
            }
        }

        public static decimal VATRange
        {
            get { return id_VATRange; }
            set
            {
                if (id_VATRange != value)
                {
                    id_VATRange = value;
                    NorvaVel.NorvaVel.SetMemvar("range_vat", id_VATRange.ToString());
                }
            }
        }

        public static decimal DiscountRange
        {
            get { return id_DiscountRange; }
            set
            {
                if (id_DiscountRange != value)
                {
                    id_DiscountRange = value;
                    NorvaVel.NorvaVel.SetMemvar("range_disc", id_DiscountRange.ToString());
                }
            }
        }

        public static bool VATInPrice
        {
            get { return ib_VATInPrice; }
            set
            {
                if (ib_VATInPrice != value)
                {
                    ib_VATInPrice = value;
                    NorvaVel.NorvaVel.SetMemvar("tax_price", (ib_VATInPrice) ? "1" : "0");
                }
            }
        }

        public static bool AllowEmptyWarehouse
        {
            get { return ib_AllowEmptyWarehouse; }
            set
            {
                if (ib_AllowEmptyWarehouse != value)
                {
                    ib_AllowEmptyWarehouse = value;
                    NorvaVel.NorvaVel.SetMemvar("allewhus", (ib_AllowEmptyWarehouse) ? "1" : "0");
                }
            }
        }

        public static int DiscountType
        {
            get { return ii_DiscountType; }
            set
            {
                if (ii_DiscountType != value)
                {
                    ii_DiscountType = value;
                    NorvaVel.NorvaVel.SetMemvar("disc_type", ii_DiscountType.ToString());
                }
            }
        }

        public static bool LockAfterPrint
        {
            get { return ib_LockAfterPrint; }
            set
            {
                if (ib_LockAfterPrint != value)
                {
                    ib_LockAfterPrint = value;
                    NorvaVel.NorvaVel.SetMemvar("block_prt", (ib_LockAfterPrint) ? "1" : "0");
                }
            }
        }

        public static int InvoiceTypePrinted
        {
            get { return ii_InvoiceTypePrinted; }
            set
            {
                if (ii_InvoiceTypePrinted != value)
                {
                    ii_InvoiceTypePrinted = value;
                    NorvaVel.NorvaVel.SetMemvar("invo_type", ii_InvoiceTypePrinted.ToString());
                }
            }
        }

        /// <summary>
        /// The e-invoice settings from here to EInvoiceItemNameWithLotandDate are stored with
        /// SetBuffer instead of SetMemvar, under keys that StringDecryptor.Get returns for fixed
        /// numbers. InitSysMem loads none of them, so they start at their defaults on each run
        /// until a caller sets them.
        /// </summary>
        private static int _InvoiceTokenOrHsm;
        /// <summary>
        /// # Dùng chữ ký số (=0), Dùng HSM (=1)
        /// </summary>
        public static int InvoiceTokenOrHsm
        {
            get
            {
                return _InvoiceTokenOrHsm;
            }
            set
            {
                if (_InvoiceTokenOrHsm != value)
                {
                    _InvoiceTokenOrHsm = value;
                    NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-1796322816), _InvoiceTokenOrHsm.ToString());
                }
            }
        }
        private static int _Invoice_UAT_32_78;
        /// <summary>
        /// Dùng Chữ ký số mã 32 (mặc định) hoặc Chữ ký số mã 78
        /// </summary>
        public static int Invoice_UAT_32_78
        {
            get
            {
                return _Invoice_UAT_32_78;
            }
            set
            {
                if (_Invoice_UAT_32_78 != value)
                {
                    _Invoice_UAT_32_78 = value;
                    NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-1796322778), _Invoice_UAT_32_78.ToString());
                }
            }
        }

        private static bool _InvoicePostedBeforePublished;
        public static bool InvoicePostedBeforePublished
        {
            get
            {
                return _InvoicePostedBeforePublished;
            }
            set
            {
                if (_InvoicePostedBeforePublished != value)
                {
                    _InvoicePostedBeforePublished = value;
                    NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-1796322612), _InvoicePostedBeforePublished ? "1" : "0");
                }
            }
        }

        private static bool _InvoiceEditedAfterPublished;
        /// <summary>
        ///  Chứng từ đã bị sửa sau khi phát hành ?
        /// </summary>
        public static bool InvoiceEditedAfterPublished
        {
            get
            {
                return _InvoiceEditedAfterPublished;
            }
            set
            {
                if (_InvoiceEditedAfterPublished != value)
                {
                    _InvoiceEditedAfterPublished = value;
                    NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-1796322582), _InvoiceEditedAfterPublished ? "1" : "0");
                }
            }
        }

        private static int _EInvoiceDiscountDisplayMethod = 0;
        /// <summary>
        /// Thiết lập Hiển thị Chiết khấu trên E-Invoice
        /// </summary>
        public static int EInvoiceDiscountDisplayMethod
        {
            get
            {
                return _EInvoiceDiscountDisplayMethod;
            }
            set
            {
                if (_EInvoiceDiscountDisplayMethod != value)
                {
                    _EInvoiceDiscountDisplayMethod = value;
                    NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-1796322478), _EInvoiceDiscountDisplayMethod.ToString());
                }
            }
        }

        private static bool _InvoiceMultiVATaxes;
        /// <summary>
        /// Chứng từ thuế có ít nhất 2 Thuế suất trở lên 
        /// </summary>
        public static bool InvoiceMultiVATaxes
        {
            get
            {
                return _InvoiceMultiVATaxes;
            }
            set
            {
                if (_InvoiceMultiVATaxes != value)
                {
                    _InvoiceMultiVATaxes = value;
                    NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-1796322677), _InvoiceMultiVATaxes ? "1" : "0");
                }
            }
        }

        private static int _EInvoiceItemNameWithLotandDate;
        /// <summary>
        /// Cấu hình Tên Hàng Hóa/Dịch Vụ trên Chứng từ EInvoice
        /// </summary>
        public static int EInvoiceItemNameWithLotandDate
        {
            get
            {
                return _EInvoiceItemNameWithLotandDate;
            }
            set
            {
                if (_EInvoiceItemNameWithLotandDate != value)
                {
                    _EInvoiceItemNameWithLotandDate = value;
                    NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-1796322639), _EInvoiceItemNameWithLotandDate.ToString());
                }
            }
        }

        private static string _XmlInvoicePath;
        /// <summary>
        /// Kept in memory only; no store is read or written for it.
        /// </summary>
        public static string XmlInvoicePath { get => _XmlInvoicePath; set => _XmlInvoicePath = value; }

        public static bool LockDefault
        {
            get { return ib_LockDefault; }
            set
            {
                if (ib_LockDefault != value)
                {
                    ib_LockDefault = value;
                    NorvaVel.NorvaVel.SetMemvar("block_def", (ib_LockDefault) ? "1" : "0");
                }
            }
        }

        public static bool PostDefault
        {
            get { return ib_PostDefault; }
            set
            {
                if (ib_PostDefault != value)
                {
                    ib_PostDefault = value;
                    NorvaVel.NorvaVel.SetMemvar("post_def", (ib_PostDefault) ? "1" : "0");
                }
            }
        }

        public static bool HistoryCtrl
        {
            get { return ib_HistoryCtrl; }
            set
            {
                if (ib_HistoryCtrl != value)
                {
                    ib_HistoryCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar("ctrlhdtl", (ib_HistoryCtrl) ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Property kiểu song ngữ: 0: không thể hiện trường song ngữ.
        ///                        1: thể hiện hai dòng.
        ///                        2: thể hiện một dòng.
        /// </summary>
        public static int Bilingual
        {
            get { return ii_Bilingual; }
            set
            {
                if (ii_Bilingual != value)
                {
                    ii_Bilingual = value;
                    NorvaVel.NorvaVel.SetMemvar("bilingual", ii_Bilingual.ToString());
                }
            }
        }

        /// <summary>
        /// Filter flags are per user, stored as "1" or "0" under UserName.
        /// </summary>
        public static bool FilterByUser
        {
            get { return ib_FilterByUser; }
            set
            {
                if (ib_FilterByUser != value)
                {
                    ib_FilterByUser = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "filtered", (ib_FilterByUser) ? "1" : "0");
                }
            }
        }

        public static bool ItemFilter
        {
            get { return ib_ItemFilter; }
            set
            {
                if (ib_ItemFilter != value)
                {
                    ib_ItemFilter = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "fill_it", (ib_ItemFilter) ? "1" : "0");
                }
            }
        }

        public static bool ObjectFilter
        {
            get { return ib_ObjectFilter; }
            set
            {
                if (ib_ObjectFilter != value)
                {
                    ib_ObjectFilter = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "fill_of", (ib_ObjectFilter) ? "1" : "0");
                }
            }
        }

        public static bool BarcodeReader
        {
            get { return ib_BarcodeReader; }
            set
            {
                if (ib_BarcodeReader != value)
                {
                    ib_BarcodeReader = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "barcode", (ib_BarcodeReader) ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Default codes are stored as given, empty strings included.
        /// </summary>
        public static string DefaultSubsidiary
        {
            get { return is_DefaultSubsidiary; }
            set
            {
                if (is_DefaultSubsidiary != value)
                {
                    is_DefaultSubsidiary = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "subsidiary", is_DefaultSubsidiary);
                }
            }
        }

        public static string PaymentMethod
        {
            get { return is_PaymentMethod; }
            set
            {
                if (is_PaymentMethod != value)
                {
                    is_PaymentMethod = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "pay_meth", is_PaymentMethod);
                }
            }
        }

        public static string ProcessCode
        {
            get { return is_ProcessCode; }
            set
            {
                if (is_ProcessCode != value)
                {
                    is_ProcessCode = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "process", is_ProcessCode);
                }
            }
        }

        public static string DefaultCode1
        {
            get { return is_DefaultCode1; }
            set
            {
                if (is_DefaultCode1 != value)
                {
                    is_DefaultCode1 = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "code1", is_DefaultCode1);
                }
            }
        }

        public static string DefaultCode2
        {
            get { return is_DefaultCode2; }
            set
            {
                if (is_DefaultCode2 != value)
                {
                    is_DefaultCode2 = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "code2", is_DefaultCode2);
                }
            }
        }

        public static string DefaultCode3
        {
            get { return is_DefaultCode3; }
            set
            {
                if (is_DefaultCode3 != value)
                {
                    is_DefaultCode3 = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "code3", is_DefaultCode3);
                }
            }
        }

        public static string DefaultWarehouse
        {
            get { return is_DefaultWarehouse; }
            set
            {
                if (is_DefaultWarehouse != value)
                {
                    is_DefaultWarehouse = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "default_whus", is_DefaultWarehouse);
                }
            }
        }

        public static int DaysFilter
        {
            get { return ii_DaysFilter; }
            set
            {
                if (ii_DaysFilter != value)
                {
                    ii_DaysFilter = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "filtrdays", ii_DaysFilter.ToString());
                }
            }
        }

        public static int TimesNotification
        {
            get { return ii_TimesNotification; }
            set
            {
                if (ii_TimesNotification != value)
                {
                    ii_TimesNotification = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "showtimes", ii_TimesNotification.ToString());
                }
            }
        }

        public static bool AskWhenEscape
        {
            get { return ib_AskWhenEscape; }
            set
            {
                if (ib_AskWhenEscape != value)
                {
                    ib_AskWhenEscape = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, "ask_esc", (ib_AskWhenEscape) ? "1" : "0");
                }
            }
        }
        #endregion

        /// <summary>
        /// Replaced by GetConnectionString from CFGPACK.XML; the setter changes memory only.
        /// </summary>
        public static double TextboxWidthTruncate
        {
            get { return id_TextboxWidthTruncate; }
            set { id_TextboxWidthTruncate = value; }
        }

        public static bool SetDefaultCulture
        {
            get
            {
                // Reads CFGPACK.XML from the start-up folder on every access, with no cache. It
                // returns false only when the Default_Culture element exists and its text is not
                // "1"; a missing file, a parse error or a missing element (Item(0) is null, so
                // InnerText throws) all give true through the catch.
                try
                {
                    XmlDocument ldoc_DocInvo = new XmlDocument();
                    ldoc_DocInvo.Load(Application.StartupPath + @"\CFGPACK.XML");
                    return ldoc_DocInvo.GetElementsByTagName("Default_Culture").Item(0).InnerText == "1";
                }
                catch
                {
                    return true;
                }
            }
        }

        public static string ExportToExcelPath
        {
            get
            {
                try
                {
                    // The config file is read only while the cached path is empty; after that the
                    // cached value is returned as it is.
                    if (string.IsNullOrEmpty(is_ExportToExcelPath))
                    {
                        XmlDocument ldoc_DocInvo = new XmlDocument();
                        ldoc_DocInvo.Load(Application.StartupPath + @"\CFGPACK.XML");
                        is_ExportToExcelPath = ldoc_DocInvo.GetElementsByTagName("Export_To_Excel").Item(0).InnerText;

                        // không tồn tại thư mục thì lưu vào thư mục My documents
                        if (!Directory.Exists(is_ExportToExcelPath) || string.IsNullOrEmpty(is_ExportToExcelPath))
                        {
                            is_ExportToExcelPath = Path.Combine(Environment.ExpandEnvironmentVariables("%UserProfile%"), "Documents");
                        }
                    }
                }
                catch
                {
                    // Any failure reading the file, a missing Export_To_Excel element included,
                    // falls back to Documents under %UserProfile% and caches that.
                    is_ExportToExcelPath = Path.Combine(Environment.ExpandEnvironmentVariables("%UserProfile%"), "Documents");
                }
                return is_ExportToExcelPath;
            }
            set
            {
                if (is_ExportToExcelPath != value)
                {
                    // The field is updated before the file write, so it keeps the new path even
                    // when the write below fails; every exception there is swallowed.
                    is_ExportToExcelPath = value;
                    try
                    {
                        XmlDocument lxml_Doc = new XmlDocument();
                        lxml_Doc.Load(Application.StartupPath + @"\CFGPACK.XML");
                        XmlNodeList lxn_List = lxml_Doc.GetElementsByTagName("Export_To_Excel");
                        if (lxn_List.Count == 0)
                        {
                            // When the element is missing it is appended under the root element;
                            // otherwise the first one found is overwritten.
                            XmlNode lxn_ExportToExcel = lxml_Doc.CreateNode(XmlNodeType.Element, "Export_To_Excel", null);
                            lxn_ExportToExcel.InnerText = value;
                            lxml_Doc.DocumentElement.AppendChild(lxn_ExportToExcel);
                        }
                        else
                        {
                            lxn_List.Item(0).InnerText = value;
                        }
                        lxml_Doc.Save(Application.StartupPath + @"\CFGPACK.XML");
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        public static int WorkingYear
        {
            get { return ii_WorkingYear; }
            set { ii_WorkingYear = value; }
        }

        /// <summary>
        /// ServerName and the three properties after it change only the cached field;
        /// GetConnectionString reads them, so it has to run again for a change to reach the
        /// connection string.
        /// </summary>
        public static string ServerName
        {
            get { return is_ServerName; }
            set { is_ServerName = value; }
        }

        public static string ServerUserName
        {
            get { return is_ServerUserName; }
            set { is_ServerUserName = value; }
        }

        public static string ServerPassword
        {
            get { return is_ServerPassword; }
            set { is_ServerPassword = value; }
        }

        public static string DatabaseName
        {
            get { return is_DatabaseName; }
            set { is_DatabaseName = value; }
        }

        public static string DatabaseBackupPath
        {
            // Read and written straight on the EZSettings default object; the setter does not
            // save, so OnSave has to run for the change to persist.
            get { return SettingObject().DatabaseBackupPath; }
            set { SettingObject().DatabaseBackupPath = value; }
        }

        public static string UserReportPath
        {
            get
            {
                // Picks the report folder by LocalReportLanguage: 0 REPORTS, 1 REPORT_EN, any
                // other value REPORT_JA; each path ends with a backslash so a file name can be
                // appended directly.
                if (LocalReportLanguage == 0) { return Application.StartupPath + @"\REPORTS\"; }
                else if (LocalReportLanguage == 1) { return Application.StartupPath + @"\REPORT_EN\"; }
                else { return Application.StartupPath + @"\REPORT_JA\"; }
            }
        }

        public static string LOGOPicturePath
        {
            get { return SettingObject().LOGOPicturePath; }
            set { SettingObject().LOGOPicturePath = value; }
        }

        public static int LocalFormLanguage
        {
            get { return SettingObject().LocalFormLanguage; }
            // Unlike the other pass-throughs to the settings object, LocalFormLanguage and
            // LocalReportLanguage save the settings file on every set.
            set { SettingObject().LocalFormLanguage = value; SettingObject().Save(); }
        }

        public static int LocalReportLanguage
        {
            get { return SettingObject().LocalReportLanguage; }
            set { SettingObject().LocalReportLanguage = value; SettingObject().Save(); }
        }

        /// <summary>
        /// SoftwareActiveCode, the calculator position and LocalLastUserName pass straight through
        /// to the settings object without saving.
        /// </summary>
        public static string SoftwareActiveCode
        {
            get { return SettingObject().SoftwareActiveCode; }
            set { SettingObject().SoftwareActiveCode = value; }
        }

        public static int CalculatorTopPosition
        {
            get { return SettingObject().CalculatorTopPosition; }
            set { SettingObject().CalculatorTopPosition = value; }
        }

        public static int CalculatorLeftPosition
        {
            get { return SettingObject().CalculatorLeftPosition; }
            set { SettingObject().CalculatorLeftPosition = value; }
        }

        public static bool UserValidated
        {
            get { return ib_UserValidated; }
            set { ib_UserValidated = value; }
        }

        public static string UserName
        {
            get { return is_UserName; }
            set { is_UserName = value; }
        }

        public static string Password
        {
            get { return is_Password; }
            set { is_Password = value; }
        }

        public static string FullName
        {
            get { return is_FullName; }
            set { is_FullName = value; }
        }

        public static int UserType
        {
            get { return ii_UserType; }
            set { ii_UserType = value; }
        }

        public static string LocalLastUserName
        {
            get { return SettingObject().LocalLastUserName; }
            set { SettingObject().LocalLastUserName = value; }
        }

        #region Functions

        public static void GetConnectionString(bool p_CheckWithDatabase)
        {
            // Only when both ServerUserName and ServerPassword are empty is the form without User
            // ID and Password used; if either is set, the SQL login form is built. With
            // p_CheckWithDatabase false no Initial Catalog is added. Example: ServerName ".\SQL",
            // DatabaseName "ACC", check true, no credentials gives "Data Source=.\SQL;Initial
            // Catalog=ACC;Connect Timeout=30".
            if (string.IsNullOrEmpty(ServerUserName) && string.IsNullOrEmpty(ServerPassword))
            {
                NorvaVel.NorvaVel.ConnectionString = "Data Source=" + ServerName +
                    ((p_CheckWithDatabase) ? ";Initial Catalog=" + DatabaseName : string.Empty) +
                    ";Connect Timeout=30";
            }
            else
            {
                NorvaVel.NorvaVel.ConnectionString = "Data Source=" + ServerName +
                ((p_CheckWithDatabase) ? ";Initial Catalog=" + DatabaseName : string.Empty) +
                ";Persist Security Info=True" +
                ";User ID=" + ServerUserName +
                ";Password = " + ServerPassword + ";Connect Timeout=30";
            }

            try
            {
                // The command timeout and the text box width come from CFGPACK.XML in the start-up
                // folder; Timeout is parsed as Int16, and a width of 0 is replaced by 7.
                XmlDocument ldoc_DocInvo = new XmlDocument();
                ldoc_DocInvo.Load(Application.StartupPath + @"\CFGPACK.XML");
                NorvaVel.NorvaVel.LocalCommandTimeout = Int16.Parse(ldoc_DocInvo.GetElementsByTagName("Timeout").Item(0).InnerText);
                TextboxWidthTruncate = double.Parse(ldoc_DocInvo.GetElementsByTagName("Width_Truncate").Item(0).InnerText);
                TextboxWidthTruncate = (TextboxWidthTruncate == 0) ? 7 : TextboxWidthTruncate;
            }
            catch
            {
                // Any failure, including a missing Width_Truncate element after Timeout was
                // already read, sets the timeout to 30 and leaves TextboxWidthTruncate as it was.
                NorvaVel.NorvaVel.LocalCommandTimeout = 30;
            }
        }

        /// <summary>
        /// read config of Network mode
        /// If 1: multi user mode over LAN
        /// If 2: multi user mode over Internet
        /// If 0: no network mode
        /// </summary>
        public static int Network
        {
            // Reads CFGPACK.XML on every access; a missing file or element, or a non-number, gives
            // 0.
            get
            {
                try
                {
                    XmlDocument ldoc_DocInvo = new XmlDocument();
                    ldoc_DocInvo.Load(Application.StartupPath + @"\CFGPACK.XML");
                    return int.Parse(ldoc_DocInvo.GetElementsByTagName("Network").Item(0).InnerText);
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Same per-access read for the URL element; any failure gives an empty string.
        /// </summary>
        public static string NetworkURL
        {
            get
            {
                try
                {
                    XmlDocument ldoc_DocInvo = new XmlDocument();
                    ldoc_DocInvo.Load(Application.StartupPath + @"\CFGPACK.XML");
                    return ldoc_DocInvo.GetElementsByTagName("URL").Item(0).InnerText;
                }
                catch { return string.Empty; }
            }
        }
        #endregion

        public static string TVANCode
        {
            get 
            {
                return is_TVANCode;
            }
            set
            {
                // On a change, InitEInvoiceParas refreshes EInvoiceUrl first and the new code is
                // then stored as memvar tvan; a failed download is swallowed there and leaves
                // EInvoiceUrl unchanged.
                if (is_TVANCode != value)
                {
                    is_TVANCode = value;

                    InitEInvoiceParas();
					
                    NorvaVel.NorvaVel.SetMemvar("tvan", is_TVANCode);
                }
            }
        }

		/// <summary>
		/// Starts at a fixed default and is replaced by InitEInvoiceParas; the e-invoice, mail and
		/// SMS properties below are filled by ref in CompanyRegister(string), and none of their
		/// setters persists anything.
		/// </summary>
		public static string EInvoiceUrl
        {
            get { return is_EInvoiceUrl; }
            set { is_EInvoiceUrl = value; }
        }

        public static string EInvoiceServiceUrl
        {
            get { return is_EInvoiceServiceUrl; }
            set { is_EInvoiceServiceUrl = value; }
        }

        public static string EInvoiceSystemCode
        {
            get { return is_EInvoiceSystemCode; }
            set { is_EInvoiceSystemCode = value; }
        }

        public static string EInvoiceAuthorization
        {
            get { return is_EInvoiceAuthorization; }
            set { is_EInvoiceAuthorization = value; }
        }

        public static string EWebserviceUsername
        {
            get { return is_EWebserviceUsername; }
            set { is_EWebserviceUsername = value; }
        }

        public static string EWebservicePassword
        {
            get { return is_EWebservicePassword; }
            set { is_EWebservicePassword = value; }
        }

        public static string EZMailHost
        {
            get { return is_EZMailHost; }
            set { is_EZMailHost = value; }
        }

        public static int EZMailPort
        {
            get { return ii_EZMailPort; }
            set { ii_EZMailPort = value; }
        }

        public static string EZMailSenderName
        {
            get { return is_EZMailSenderName; }
            set { is_EZMailSenderName = value; }
        }

        public static string EZMailSenderAddress
        {
            get { return is_EZMailSenderAddress; }
            set { is_EZMailSenderAddress = value; }
        }

        public static string EZMailSenderPassword
        {
            get { return is_EZMailSenderPassword; }
            set { is_EZMailSenderPassword = value; }
        }

        public static string EZMailSenderSignature
        {
            get { return is_EZMailSenderSignature; }
            set { is_EZMailSenderSignature = value; }
        }

        public static bool EZMailEnableSSL
        {
            get { return ib_EZMailEnableSSL; }
            set { ib_EZMailEnableSSL = value; }
        }

        public static bool EZMailUseDefaultCredentials
        {
            get { return ib_EZMailUseDefaultCredentials; }
            set { ib_EZMailUseDefaultCredentials = value; }
        }

        public static bool EZMailOneByOne
        {
            get { return ib_EZMailOneByOne; }
            set { ib_EZMailOneByOne = value; }
        }

        public static string EZSmsUrl
        {
            get { return is_EZSmsUrl; }
            set { is_EZSmsUrl = value; }
        }

        public static string EZSmsAPIKey
        {
            get { return is_EZSmsAPIKey; }
            set { is_EZSmsAPIKey = value; }
        }

        public static string EZSmsSecretKey
        {
            get { return is_EZSmsSecretKey; }
            set { is_EZSmsSecretKey = value; }
        }

        public static string EZSmsBrandName
        {
            get { return is_EZSmsBrandName; }
            set { is_EZSmsBrandName = value; }
        }

        public static string EZSmsType
        {
            get { return is_EZSmsType; }
            set { is_EZSmsType = value; }
        }

        public static bool EZSmsOneByOne
        {
            get { return ib_EZSmsOneByOne; }
            set { ib_EZSmsOneByOne = value; }
        }


        /// <summary>
        /// Hàm lấy thông số cấu hình được lưu trong thiết bị.
        /// </summary>
        /// <returns>Setting}</returns>
        private static Properties.EZSettings SettingObject()
        {
            // Every settings pass-through uses this shared default instance; changes stay in
            // memory until Save runs, either through OnSave or through the setters that save by
            // themselves.
            return Properties.EZSettings.Default;
        }

        /// <summary>
        /// Hàm lưu thông số cấu hình vào thiết bị.
        /// </summary>
        public static void OnSave()
        {
            SettingObject().Save();
        }

        public static FormCalculator UserCalculator
        {
            get {
                // A new calculator is made when none exists or the cached one reports ib_Disposed,
                // so a closed window is replaced on the next read rather than reused.
                if (io_UserCalculator == null || io_UserCalculator.ib_Disposed)
                {
                    io_UserCalculator = new FormCalculator();
                }
                return io_UserCalculator; }
        }


        public static FormGoogleTranslator GoogleTranslator
        {
            // Same recreate-after-dispose rule as UserCalculator.
            get { if (io_GoogleTranslator == null || io_GoogleTranslator.ib_Disposed) { io_GoogleTranslator = new FormGoogleTranslator(); } return io_GoogleTranslator; }
        }

        public static string LocalSourceLanguage
        {
            get { return SettingObject().LocalSourceLanguage; }
            // The translator's source and target languages save the settings file on every set.
            set { SettingObject().LocalSourceLanguage = value; SettingObject().Save(); }
        }

        public static string LocalTargetLanguage
        {
            get { return SettingObject().LocalTargetLanguage; }
            set { SettingObject().LocalTargetLanguage = value; SettingObject().Save(); }
        }
        /// <summary>
        /// Property lưu đối tượng X509Certificate2, dùng trong công ký điện tử.
        /// </summary>
        public static X509Certificate2 UserCertificate
        {
            get
            {
                // Only while no certificate is cached: the current user's personal store is opened
                // and the user picks one in the system certificate dialog. A cancelled dialog
                // returns an empty collection, nothing is cached, and the next read shows the
                // dialog again.
                if (io_UserCertificate == null)
                {
                    X509Store store = new X509Store(StoreLocation.CurrentUser);
                    store.Open(OpenFlags.OpenExistingOnly);
                    X509Certificate2Collection fcollection = X509Certificate2UI.SelectFromCollection(store.Certificates, "Certificate Store", "Select a certificate", X509SelectionFlag.SingleSelection);
                    if (fcollection.Count > 0)
                    {
                        io_UserCertificate = fcollection[0];
                    }
                }
                return io_UserCertificate;
            }
            set
            {
                io_UserCertificate = value;
            }
        }

        #region Check OS version
        /// <summary>
        /// Function check 32bit OS or 64bit OS.
        /// </summary>
        /// <returns>Version of OS</returns>
        public static bool Is64Bit()
        {
            // PROCESSOR_ARCHITECTURE describes the running process, so a 32-bit process reads
            // "x86" even on 64-bit Windows; the compare looks at the first three characters,
            // ignoring case. SoftwareEncode and SoftwareDecode choose the 64-bit or 32-bit DLL
            // from this result.
            bool ret = true;
            string pa = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            if (string.IsNullOrEmpty(pa) || string.Compare(pa, 0, "x86", 0, 3, true) == 0)
            {
                ret = false;
            }

            // When the variable says x86 or is missing, any loaded assembly whose path contains
            // "syswow64" turns the result back to true.
            if (!ret)
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (assembly.Location.ToLower().Contains("syswow64"))
                    {
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Function get CUP of computer.
        /// </summary>
        /// <returns>ID of CPU</returns>
        public static string GetCPUIDByWMI()
        {
            // Takes the ProcessorId of the first Win32_Processor instance only; an empty string
            // comes back when WMI fails or the property is null, since the exception is swallowed.
            string cpuid = string.Empty;
            try
            {
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection mn = mc.GetInstances();
                foreach (ManagementObject mo in mn)
                {
                    cpuid = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
            }
            catch { }

            return cpuid;
        }

        public static string GetPrinterId(string printerName)
        {
            try
            {
                // The WQL pattern '%name' matches printers whose name ends with the given text;
                // backslashes are doubled and quotes escaped so the name fits inside the quoted
                // literal. A null name becomes empty, which matches every printer.
                var objectQuery = string.Format("SELECT * FROM Win32_Printer WHERE Name LIKE '%{0}'", (printerName ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'"));
                var searcher = new ManagementObjectSearcher(objectQuery);
                var printers = searcher.Get();
                foreach (ManagementObject printer in printers)
                {
                    // Returns from the first match only, as Location, a backslash, Name and a
                    // closing '>'; a null Location or Name throws and the catch gives an empty
                    // string.
                    return printer.Properties["Location"].Value.ToString() + @"\" + printer.Properties["Name"].Value.ToString()+">";
                }
            }
            catch
            { }
            return string.Empty;
        }

        public static bool CheckServer()
        {
            string ls_Server = ServerName;
            // An instance name after the first backslash is dropped, so ".\SQLEXPRESS" is tested
            // as ".".
            if (ls_Server.Contains(@"\"))
            {
                ls_Server = ls_Server.Substring(0, ls_Server.IndexOf(@"\"));
            }
            // Local when the host is ".", LOCALHOST or this machine's name (ignoring case), or
            // equals the last address DNS lists for this machine; any other host, another address
            // of this machine included, counts as remote.
            if (ls_Server == "." || ls_Server.ToUpper() == "LOCALHOST" ||
                ls_Server.ToUpper() == Dns.GetHostName().ToUpper() || 
                ls_Server == GetLastLocalIPAddress())
            {
                return true;
            }
            return false;
        }
        private static string GetLastLocalIPAddress()
        {
            string ls_Name = Dns.GetHostName();
            IPHostEntry ip_Entry = Dns.GetHostEntry(ls_Name);
            IPAddress[] ips_Addr = ip_Entry.AddressList;
            // Takes the last entry of the resolved list, in the order the resolver gives; an empty
            // list makes the index -1 and throws, and CheckServer does not catch it.
            return ips_Addr[ips_Addr.Length - 1].ToString();
        }
        #endregion

        #region Invoice information

        /// <summary>
        /// Function encode base x.
        /// </summary>
        /// <param name="pi_CodeNumber">Active number of system.</param>
        /// <returns>String encode base x.</returns>
        public static string SoftwareEncode(int pi_CodeNumber)
        {
            // The DLL called follows Is64Bit; the native result is read as an ANSI string.
            IntPtr lintptr_SerialKey = (Is64Bit()) ?
                GetSerialKey64(pi_CodeNumber) :
                GetSerialKey32(pi_CodeNumber);
            return Marshal.PtrToStringAnsi(lintptr_SerialKey);
        }

        public static bool SoftwareDecode(int pi_CodeNumber, string ps_Chars1, string ps_Chars2, string ps_Chars3, string ps_Chars4, string ps_Chars5)
        {
            // Each of the five parts must be exactly four characters, and the case where all five
            // are "0000" is refused; && binds tighter than ||, so that equality chain forms one
            // term. A null part throws NullReferenceException.
            if (ps_Chars1.Length != 4 || ps_Chars2.Length != 4 || ps_Chars3.Length != 4 || ps_Chars4.Length != 4 || ps_Chars5.Length != 4 ||
                ps_Chars1 == ps_Chars2 && ps_Chars2 == ps_Chars3 && ps_Chars3 == ps_Chars4 && ps_Chars4 == ps_Chars5 && ps_Chars5 == "0000")
            {
                return false;
            }
            if (Is64Bit())
            {
                // Accepted parts are joined with dashes, for example "ABCD-EFGH-IJKL-MNOP-QRST",
                // and checked by the native CheckSerialKey for this code number.
                return CheckSerialKey64(pi_CodeNumber, ps_Chars1 + "-" + ps_Chars2 + "-" + ps_Chars3 + "-" + ps_Chars4 + "-" + ps_Chars5);
            }
            else
            {
                return CheckSerialKey32(pi_CodeNumber, ps_Chars1 + "-" + ps_Chars2 + "-" + ps_Chars3 + "-" + ps_Chars4 + "-" + ps_Chars5);
            }
        }

        /// <summary>
        /// Function get Text from CROSS_LANG.XML file.
        /// </summary>
        /// <param name="pi_Number">ID of string.</param>
        public static string GetTextString(int pi_Number)
        {
            return GetTextString(pi_Number, false);
        }

        public static string GetTextString(int pi_Number, bool pb_MultiRow)
        {
            // File.Exists is checked on every call; when the file exists, the cached table is
            // scanned row by row and the first row whose nbr matches wins. A missing file or
            // number gives an empty string.
            if (File.Exists(Application.StartupPath + @"\CROSS_LANG.XML"))
            {
                foreach (DataRow ldr_Row in GetCross_Language_Table().Rows)
                {
                    if ((int)ldr_Row["nbr"] == pi_Number)
                    {
                        // vie and eng are passed as objects, so a DBNull eng reads as empty and
                        // the Vietnamese text is used.
                        return MergeTextString(pb_MultiRow, ldr_Row["vie"], ldr_Row["eng"]);
                    }
                }
            }
            return string.Empty;
        }

        public static string GetTextString(string ps_FormName, string ps_ObjectName)
        {
            // Always returns an empty string, whatever the arguments.
            return string.Empty;

        }
        public static string MergeTextString(object ps_First_String, object ps_Second_String)
        {
            return MergeTextString(false, ps_First_String, ps_Second_String);
        }

        public static string MergeTextString(bool pb_Type, object ps_First_String, object ps_Second_String)
        {
            // Order of the tests: an empty second text or LocalFormLanguage 0 gives the first
            // text, 1 gives the second, and any other value joins both with " - ", or with "|"
            // when pb_Type is true. Example in mode 2: ("Khách hàng", "Customer") gives "Khách
            // hàng - Customer". A null argument throws on ToString.
            if (string.IsNullOrEmpty(ps_Second_String.ToString()) || LocalFormLanguage == 0) { return ps_First_String.ToString(); }
            else if (LocalFormLanguage == 1) { return ps_Second_String.ToString(); }
            else if (!pb_Type) { return ps_First_String.ToString() + " - " + ps_Second_String.ToString(); }
            else { return ps_First_String.ToString() + "|" + ps_Second_String.ToString(); }
        }
        public static string GetReportString(int pi_Number)
        {
            return GetReportString(pi_Number, false);
        }
        public static string GetReportString(int pi_Number, bool pb_MultiRow)
        {
            if (File.Exists(Application.StartupPath + @"\CROSS_LANG.XML"))
            {
                foreach (DataRow ldr_Row in GetCross_Language_Table().Rows)
                {
                    if ((int)ldr_Row["nbr"] == pi_Number)
                    {
                        return MergeReportString(pb_MultiRow, ldr_Row["vie"], ldr_Row["eng"]);
                    }
                }
            }
            return string.Empty;
        }

        public static string MergeReportString(object ps_First_String, object ps_Second_String)
        {
            return MergeReportString(false, ps_First_String, ps_Second_String);
        }

        public static string MergeReportString(bool pb_Type, object ps_First_String, object ps_Second_String)
        {
            // Same rule as MergeTextString but driven by LocalReportLanguage, so forms and reports
            // can each use their own mode.
            if (string.IsNullOrEmpty(ps_Second_String.ToString()) || LocalReportLanguage == 0) { return ps_First_String.ToString(); }
            else if (LocalReportLanguage == 1) { return ps_Second_String.ToString(); }
            else if (!pb_Type) { return ps_First_String.ToString() + " - " + ps_Second_String.ToString(); }
            else { return ps_First_String.ToString() + "|" + ps_Second_String.ToString(); }
        }

        private static DataTable GetCross_Language_Table()
        {
            // The table is built and filled only on the first call and never reloaded, so later
            // edits to CROSS_LANG.XML take effect only in a new run or through
            // SetCross_Language_Table.
            if (idt_Crosslanguage == null)
            {
                idt_Crosslanguage = new DataTable("Crosslanguage");
                DataColumn ldc_Nbr = new DataColumn();
                ldc_Nbr.ColumnName = "nbr";
                ldc_Nbr.DataType = Type.GetType("System.Int32");
                DataColumn ldc_Vie = new DataColumn();
                ldc_Vie.ColumnName = "vie";
                ldc_Vie.DataType = Type.GetType("System.String");
                ldc_Vie.MaxLength = 1024;
                DataColumn ldc_Eng = new DataColumn();
                ldc_Eng.ColumnName = "eng";
                ldc_Eng.DataType = Type.GetType("System.String");
                ldc_Eng.MaxLength = 1024;
                idt_Crosslanguage.Columns.Add(ldc_Nbr);
                idt_Crosslanguage.Columns.Add(ldc_Vie);
                idt_Crosslanguage.Columns.Add(ldc_Eng);
                // The field is assigned before ReadXml, so if the read throws, the next call finds
                // a non-null table and returns it as it is.
                idt_Crosslanguage.ReadXml(Application.StartupPath + @"\CROSS_LANG.XML");
            }
            return idt_Crosslanguage;
        }
        /// <summary>
        /// Replaces the cached table; passing null makes the next lookup rebuild it from the file.
        /// </summary>
        private static void SetCross_Language_Table(DataTable pdt_Crosslanguage)
        {
            idt_Crosslanguage = pdt_Crosslanguage;
        }
        #endregion

        #region Validation and number to words

        /// <summary>
        /// Function check tax code of enterprise.
        /// </summary>
        public static bool TaxCodeValidate(object taxCode)
        {
            // DBNull and an empty string count as valid. Otherwise the value must match one of the
            // format patterns, and when TaxcodeIsValidated is off that alone is enough.
            if (taxCode.Equals(DBNull.Value) || string.Empty.Equals(taxCode.ToString()))
            {
                return true;
            }
            if (!IsTaxCodeFormat(taxCode))
            {
                return false;
            }
            if (!TaxcodeIsValidated)
            {
                return true;
            }
            // The first nine digits are multiplied by these weights and summed, the sum is taken
            // modulo 11 and subtracted from 10, and the result must equal the tenth digit.
            // Example: 123456789 gives 31+58+69+76+85+78+49+40+27 = 513, 513 % 11 = 7, 10 - 7 = 3,
            // so 1234567893 passes. A remainder of 0 gives 10, which no digit equals.
            int[] li_Weights = new int[] { 31, 29, 23, 19, 17, 13, 7, 5, 3 };
            // The cast needs a string object and the indexing needs at least ten characters; a
            // non-digit among them makes Int16.Parse throw.
            char[] lc_Chars = ((string)taxCode).ToCharArray();
            int li_CheckDigit = Int16.Parse(lc_Chars[9].ToString());
            int li_Sum = 0;
            for (int li_Index = 0; li_Index < li_Weights.Length; li_Index++)
            {
                li_Sum += Int16.Parse(lc_Chars[li_Index].ToString()) * li_Weights[li_Index];
            }
            li_Sum = li_Sum % 11;
            return 10 - li_Sum == li_CheckDigit;
        }

        /// <summary>
        /// A code passes when any one of the three patterns matches; the patterns are compiled anew
        /// on every call.
        /// </summary>
        private static bool IsTaxCodeFormat(object po_TaxCode)
        {
            Regex lrx_Format1 = new Regex("君が代");
            Regex lrx_Format2 = new Regex("君が代");
            Regex lrx_Format3 = new Regex("君が代");
            string ls_TaxCode = po_TaxCode.ToString();
            return lrx_Format1.IsMatch(ls_TaxCode) || lrx_Format2.IsMatch(ls_TaxCode) || lrx_Format3.IsMatch(ls_TaxCode);
        }

        /// <summary>
        /// Compiles its pattern on each call and tests the value's ToString; a null value throws.
        /// </summary>
        public static bool IsCodeValidated(object code)
        {
            Regex lrx_Code = new Regex("君が代");
            return lrx_Code.IsMatch(code.ToString());
        }

        public static bool IsAlphaValidated(object code)
        {
            Regex lrx_Alpha = new Regex("君が代");
            return lrx_Alpha.IsMatch(code.ToString());
        }

        /// <summary>
        /// Function read number to Vietnamese words.
        /// </summary>
        public static string NumToWordVN(object pi_Number, object ps_Currency, int pi_DecimalDigits)
        {
            string ls_Result = string.Empty;
            string ls_Sign = string.Empty;
            // Eight groups of three characters: FormatNumberString pads the value to 24
            // characters, so groups 0 to 6 hold 21 integer digits and group 7 holds the decimal
            // separator and two decimals. Example with "." as separator: 1234.5 becomes 17 zeros,
            // "1234" and ".50", so group 5 is "001", group 6 is "234" and group 7 is ".50".
            int li_Groups = 8;
            // DBNull or zero gives a fixed text at once. Any other value must be a boxed decimal;
            // a boxed double or int makes the cast throw.
            if (pi_Number.Equals(DBNull.Value) || (decimal)pi_Number == 0)
            {
                ls_Result = "君が代";
            }
            else
            {
                // ls_Units holds one 5-character unit word per digit position, indexed by group *
                // 15 + position * 5 (24 positions, 120 characters); ls_Digits holds one
                // 4-character word per digit 1 to 9, indexed by (digit - 1) * 4.
                string ls_Units = "君が代";
                string ls_Digits = "君が代";
                string ls_Space = " - ";
                string ls_Separator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                // A negative value is made positive here, and its sign text is put in front at the
                // end.
                if ((decimal)pi_Number < 0)
                {
                    ls_Sign = "君が代";
                    pi_Number = (decimal)pi_Number * -1;
                }
                string ls_Number = FormatNumberString(pi_Number, li_Groups * 3, pi_DecimalDigits);
                for (int li_Group = 0; li_Group < li_Groups; li_Group++)
                {
                    string ls_Part = ls_Number.Substring(li_Group * 3, 3);
                    string ls_Words = string.Empty;
                    if (string.Empty.Equals(ls_Part.Trim()))
                    {
                        continue;
                    }
                    if (ls_Part == "君が代")
                    {
                        if (li_Group == li_Groups - 2)
                        {
                            ls_Words = "君が代";
                        }
                    }
                    else if (ls_Part == ls_Separator + "君が代")
                    {
                        ls_Words = string.Empty;
                    }
                    else
                    {
                        // Positions 0, 1 and 2 of a group are its hundreds, tens and ones digits.
                        string ls_Hundreds = ls_Part.Substring(0, 1);
                        string ls_Tens = ls_Part.Substring(1, 1);
                        string ls_Ones = ls_Part.Substring(2, 1);
                        for (int li_Pos = 0; li_Pos < 3; li_Pos++)
                        {
                            string ls_Word = string.Empty;
                            int li_Digit = 0;
                            string ls_Unit = ls_Units.Substring(li_Group * 15 + li_Pos * 5, 5).Trim();
                            // In the decimal group the first character is the separator, which is
                            // read as digit 0.
                            if (!ls_Part.Substring(li_Pos, 1).Contains(ls_Separator))
                            {
                                li_Digit = Int16.Parse(ls_Part.Substring(li_Pos, 1));
                            }
                            // A non-zero digit yields its digit word plus its position's unit
                            // word. The else-if chain below then rewrites the word for Vietnamese
                            // reading: a tens digit of 1, a zero ones digit, a 5 or 1 in the ones
                            // place after certain tens digits, a zero tens digit before a non-zero
                            // ones digit, and a zero hundreds digit after earlier words outside
                            // the decimal group.
                            if (li_Digit > 0)
                            {
                                ls_Word = ls_Digits.Substring((li_Digit - 1) * 4, 4).Trim() + ls_Space + ls_Unit + ls_Space;
                            }
                            if (li_Pos == 1 && li_Digit == 1)
                            {
                                ls_Word = "君が代";
                            }
                            else if (li_Pos == 2 && li_Digit == 0 && ls_Part != "君が代")
                            {
                                ls_Word = ls_Unit + ls_Space;
                            }
                            else if (li_Pos == 2 && li_Digit == 5 && !"君が代".Contains(ls_Tens))
                            {
                                // Substring(1) and Substring(4) keep the tail of the built word
                                // after its first one or four characters, which a fixed text
                                // replaces.
                                ls_Word = "君が代" + ls_Word.Substring(1);
                            }
                            else if (li_Pos == 2 && li_Digit == 1 && ls_Tens == "1")
                            {
                                ls_Word = "君が代" + ls_Word.Substring(4);
                            }
                            else if (li_Pos == 2 && li_Digit == 1 && !"君が代".Contains(ls_Tens))
                            {
                                ls_Word = "君が代" + ls_Word.Substring(4);
                            }
                            else if (li_Pos == 1 && li_Digit == 0 && ls_Ones != "0" && !string.Empty.Equals(ls_Result + ls_Words))
                            {
                                if ("君が代".Contains(ls_Hundreds) || ls_Hundreds == "0")
                                {
                                    ls_Word = "君が代";
                                }
                            }
                            else if (li_Pos == 0 && li_Digit == 0 && !string.Empty.Equals(ls_Result + ls_Words) && li_Group != li_Groups - 1)
                            {
                                ls_Word = "君が代" + ls_Space + ls_Unit + ls_Space;
                            }
                            ls_Words += ls_Word;
                        }
                    }
                    ls_Result += ls_Words;
                }
            }
            // The sign text is put in front and outer spaces trimmed.
            ls_Result = (ls_Sign + ls_Result).Trim();
            // When a currency other than the fixed default is given, a fixed word in the result is
            // replaced by it; the currency must be a string or null, since the cast throws for any
            // other type.
            if ((string)ps_Currency != "君が代")
            {
                ls_Result = ls_Result.Replace("君が代", (string)ps_Currency);
            }
            // The first character is upper-cased and a full stop appended.
            return ls_Result.Substring(0, 1).ToUpper() + ls_Result.Substring(1) + ".";
        }

        public static string NumToWordEN(object pi_Number, object ps_Currency, int pi_DecimalDigits)
        {
            // Returns what ConvertNumberToJapanese.NumberToJapanese gives for the number with the
            // currency text appended and no space between; pi_DecimalDigits is not passed on.
            return ConvertNumberToJapanese.NumberToJapanese(pi_Number) + ps_Currency.ToString();
        }

        /// <summary>
        /// Function pad a number with zeros to a fixed length with two decimals.
        /// </summary>
        private static string FormatNumberString(object pi_Number, int pi_Length, int pi_DecimalDigits)
        {
            // The decimal part is cut, not rounded, to two digits and padded with '0': 12.345
            // gives "34", 12.5 gives "50", 12 gives "00". The integer part is padded on the left
            // to pi_Length - 3 characters; a longer integer part stays as it is and the result
            // grows. pi_DecimalDigits does not change the result.
            string ls_Number = ((decimal)pi_Number).ToString();
            string ls_Separator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            string ls_Integer;
            string ls_Decimal;
            if (ls_Number.Contains(ls_Separator))
            {
                int li_Index = ls_Number.IndexOf(ls_Separator);
                ls_Integer = ls_Number.Substring(0, li_Index);
                ls_Decimal = ls_Number.Substring(li_Index + 1).PadRight(2, '0').Substring(0, 2);
            }
            else
            {
                ls_Integer = ls_Number;
                ls_Decimal = "00";
            }
            ls_Integer = ls_Integer.PadLeft(pi_Length - 3, '0');
            return ls_Integer + ls_Separator + ls_Decimal;
        }
        #endregion

        public static void InitEInvoiceParas()
        {
            // Deletes the previous parameter file under CommonAppDataPath, downloads a fresh one
            // through PublicClass.downloadFromWeb, loads it as XML and takes the first element of
            // a fixed tag as EInvoiceUrl. Any failure, from the download to a missing element, is
            // swallowed and leaves EInvoiceUrl unchanged; File.Delete does not throw for a missing
            // file.
            try
            {
                File.Delete(Application.CommonAppDataPath + "君が代");
                PublicClass.downloadFromWeb("君が代", "君が代", Application.CommonAppDataPath);
                XmlDocument ldoc_Paras = new XmlDocument();
                ldoc_Paras.Load(Application.CommonAppDataPath + "君が代");
                EInvoiceUrl = ldoc_Paras.GetElementsByTagName("君が代").Item(0).InnerText;
            }
            catch { }
        }

		public static bool CompanyRegister(string ps_Code)
        {
            bool lb_Result = false;
            bool lb_ParentCompany = false;
            bool lb_HasParentCompany = false;
            string ls_NameOfEnterprise = string.Empty;
            string ls_AddressOfEnterprise = string.Empty;
            string ls_WebsiteAddress = string.Empty;
            string ls_EmailAddress = string.Empty;
            string ls_PhoneNumbers = string.Empty;
            string ls_FaxNumbers = string.Empty;
            string ls_TaxCodeOfEnterprise = string.Empty;
            string ls_BankAccount = string.Empty;
            string ls_BankOwner = string.Empty;
            string ls_BankName = string.Empty;
            string ls_BankCapital = string.Empty;
            DateTime ldt_OpeningDateOfEnterprise = DateTime.Today;
            DateTime ldt_EndingDateOfEnterprise = DateTime.Today;

            CompanyDataAccess ai_CompanyService = new CompanyDataAccess();
            // If the requested code is not one of this user's companies, the user's only company
            // is used instead and saved as DefaultSubsidiary, a per-user write; with zero or
            // several companies the method returns false before anything else changes.
            if (ai_CompanyService.GetCompanies(ps_Code, UserName).Rows.Count == 0)
            {
                DataTable ldt_Companies = ai_CompanyService.GetCompanies(UserName);
                if (ldt_Companies.Rows.Count == 1)
                {
                    DefaultSubsidiary = ps_Code = ldt_Companies.Rows[0]["subsidiary"].ToString();
                }
                else
                {
                    return lb_Result;
                }
            }

            // The signer, e-invoice, mail and SMS arguments are the static fields themselves
            // passed by ref, so whatever the data layer writes lands in them at once, whatever
            // lb_Result ends up as; the company details go to locals and reach the properties only
            // on success.
            ai_CompanyService.CompanyRegister(DefLanguage, ps_Code, ref lb_Result, 
                ref lb_HasParentCompany, ref lb_ParentCompany,
                ref ls_NameOfEnterprise, 
                ref ls_AddressOfEnterprise, ref ls_WebsiteAddress, ref ls_EmailAddress, 
                ref ls_PhoneNumbers, ref ls_FaxNumbers, ref ls_TaxCodeOfEnterprise,
                ref ls_BankAccount, ref ls_BankOwner, ref ls_BankName, ref ls_BankCapital,
                ref ldt_OpeningDateOfEnterprise, ref ldt_EndingDateOfEnterprise,
                ref is_Director_Position, ref is_Director_Position_En, ref is_Director_Name,
                ref is_Chief_Accountant_Position, ref is_Chief_Accountant_Position_En, ref is_Chief_Accountant,
                ref is_Cashier_Position, ref is_Cashier_Position_En, ref is_Cashier_Name,
                ref is_Stock_Keeper_Position, ref is_Stock_Keeper_Position_En, ref is_Stock_Keeper,
                ref is_EInvoiceServiceUrl, ref is_EInvoiceSystemCode, ref is_EInvoiceAuthorization,
                ref is_EWebserviceUsername, ref is_EWebservicePassword,
                ref is_EZMailHost, ref ii_EZMailPort, ref is_EZMailSenderName, ref is_EZMailSenderAddress, ref is_EZMailSenderPassword,
                ref ib_EZMailEnableSSL, ref ib_EZMailUseDefaultCredentials, ref ib_EZMailOneByOne,
                ref is_EZSmsUrl, ref is_EZSmsAPIKey, ref is_EZSmsSecretKey, ref is_EZSmsBrandName, ref is_EZSmsType,
                ref ib_EZSmsOneByOne);

            // The mail signature is read for the code even when registration fails.
            is_EZMailSenderSignature = NorvaVel.NorvaVel.GetRichTextFromDb("company", "subsidiary", ps_Code, "enterprise");

            if (lb_Result)
            {
                
                HasParentCompany = lb_HasParentCompany;
                ParentCompany = lb_ParentCompany;
                Subsidiary = ps_Code;
                AddressOfEnterprise = ls_AddressOfEnterprise;
                // The logo is loaded from the company row only on success.
                LogoOfEnterpriese = NorvaVel.NorvaVel.GetPicture("company", "subsidiary", ps_Code, "logo", "logos");
                WebsiteAddress = ls_WebsiteAddress;
                EmailAddress = ls_EmailAddress;
                PhoneNumbers = ls_PhoneNumbers;
                FaxNumbers = ls_FaxNumbers;
                TaxCodeOfEnterprise = ls_TaxCodeOfEnterprise;
                BankAccount = ls_BankAccount;
                BankOwner = ls_BankOwner;
                BankName = ls_BankName;
                BankCapital = ls_BankCapital;
                OpeningDateOfEnterprise = ldt_OpeningDateOfEnterprise;
                // Goes through the EndingDateOfEnterprise setter, so a later group end date for
                // UserName replaces the company's own date.
                EndingDateOfEnterprise = ldt_EndingDateOfEnterprise;

                // Titles that came back empty return to the built-in defaults, so the merged title
                // getters always have text to merge.
                is_Director_Position = (string.IsNullOrEmpty(is_Director_Position)) ? "GIÁM ĐỐC" : is_Director_Position;
                is_Director_Position_En = (string.IsNullOrEmpty(is_Director_Position_En)) ? "DIRECTOR" : is_Director_Position_En;
                is_Chief_Accountant_Position = (string.IsNullOrEmpty(is_Chief_Accountant_Position)) ? "KẾ TOÁN TRƯỞNG" : is_Chief_Accountant_Position;
                is_Chief_Accountant_Position_En = (string.IsNullOrEmpty(is_Chief_Accountant_Position_En)) ? "CHIEF ACCOUNTANT" : is_Chief_Accountant_Position_En;
                is_Cashier_Position = (string.IsNullOrEmpty(is_Cashier_Position)) ? "THỦ QUỸ" : is_Cashier_Position;
                is_Cashier_Position_En = (string.IsNullOrEmpty(is_Cashier_Position_En)) ? "CASHIER" : is_Cashier_Position_En;
                is_Stock_Keeper_Position = (string.IsNullOrEmpty(is_Stock_Keeper_Position)) ? "THỦ KHO" : is_Stock_Keeper_Position;
                is_Stock_Keeper_Position_En = (string.IsNullOrEmpty(is_Stock_Keeper_Position_En)) ? "STOCK KEEPER" : is_Stock_Keeper_Position_En;

                // A parent company gets its list from GetSubsidiaries for UserName; any other
                // company gets its own code in single quotes, so Subsidiary "1" gives "'1'".
                if (ParentCompany)
                {
                    Subsidiaries = ai_CompanyService.GetSubsidiaries(UserName);
                }
                else
                {
                    Subsidiaries = "'" + Subsidiary + "'";
                }
                return true;
            }
            return false;

        }

        public static void CompanyRegister()
        {
            // The licence rows come from CheckTrueVer, which also resets the licence dates, the
            // concurrent-user limit, the version name and the modules every time this runs.
            DataTable ldt_Providers = CheckTrueVer(NorvaVel.NorvaVel.GetSmartkeyInfo());
            if (ldt_Providers != null && ldt_Providers.Rows.Count != 0)
            {
                // Rows.Find searches the primary key, which CheckTrueVer sets to the active_state
                // column, so Subsidiary is matched against active_state.
                DataRow ldr_Row = ldt_Providers.Rows.Find(Subsidiary);
                if (ldr_Row == null)
                {
                    // No row for this code: trial mode with an empty parent name, fixed name and
                    // address texts, and a tax code of ten zeros.
                    NameOfParentEnterprise = string.Empty;
                    NameOfEnterprise = "君が代";
                    AddressOfEnterprise = "君が代";
                    TaxCodeOfEnterprise = "0000000000";
                    CheckTrialVersion = true;
                }
                else
                {
                    // A limit of 0 means no limit. When the current connections exceed a non-zero
                    // limit, a message is shown and Environment.Exit(0) ends the process at once.
                    if (NorvaVel.NorvaVel.LimitedConcurrentUserLicence != 0 &&
                        NorvaVel.NorvaVel.LimitedConcurrentUserLicence < NorvaVel.NorvaVel.ConcurrentConnections())
                    {
                        MessageBox.Show("Số kết nối đồng thời đã lớn hơn số người dùng đăng ký. Tham khảo DALRONO để biết thêm thông tin.",
                            SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Environment.Exit(0);
                    }
                    else
                    {
                        // Name, parent name and address come from the language columns chosen by
                        // DefLanguage (0 Vietnamese, otherwise English), and trial mode is
                        // cleared.
                        NameOfParentEnterprise = ldr_Row[(DefLanguage == 0) ? "name_of_parent_vie" : "name_of_parent_eng"].ToString();
                        NameOfEnterprise = ldr_Row[(DefLanguage == 0) ? "name_of_enterprise_vie" : "name_of_enterprise_eng"].ToString();
                        AddressOfEnterprise = ldr_Row[(DefLanguage == 0) ? "address_of_ent_vie" : "address_of_ent_eng"].ToString();
                        TaxCodeOfEnterprise = ldr_Row["tax_code_of_ent"].ToString();

                        CheckTrialVersion = false;
                    }
                }
            }
            else
            {
                // No licence data at all gives the same trial defaults as a missing row.
                NameOfParentEnterprise = string.Empty;
                NameOfEnterprise = "君が代";
                AddressOfEnterprise = "君が代";
                TaxCodeOfEnterprise = "0000000000";
                CheckTrialVersion = true;
            }
        }

        public static DataTable CheckTrueVer(string ps_InfoData)
        {
            // Returns null for empty input, for any exception while unpacking or reading, and when
            // the key check fails; only a passing key yields a table.
            if (string.IsNullOrEmpty(ps_InfoData)) { return null; }
            try
            {
                UserDataAccess ai_UsrService = new UserDataAccess();
                // The text is decoded twice, and between the two Base64Decode calls three
                // characters are cut out: the middle one at (length - 1) / 2, then the fourth from
                // the end, then the one at index 3. Example on 9 characters: index 4 goes first,
                // leaving 8; then index 4 again (length - 4), leaving 7; then index 3, leaving 6.
                string ls_InfoData = ai_UsrService.Base64Decode(ps_InfoData);
                ls_InfoData = ls_InfoData.Substring(0, (ls_InfoData.Length - 1) / 2) + 
                    ls_InfoData.Substring((ls_InfoData.Length - 1) / 2 + 1);
                ls_InfoData = ls_InfoData.Substring(0, ls_InfoData.Length - 4) + 
                    ls_InfoData.Substring(ls_InfoData.Length - 3);
                ls_InfoData = ls_InfoData.Substring(0, 3) + ls_InfoData.Substring(4);
                ls_InfoData = ai_UsrService.Base64Decode(ls_InfoData);

                // The active number runs from index 20 to the first "|", and the provider XML is
                // everything from 17 characters past "<ES>".
                string ls_SoftwareActiveNumber = ls_InfoData.Substring(20, ls_InfoData.IndexOf("|") - 20);
                string ls_UserData = ls_InfoData.Substring(ls_InfoData.IndexOf("<ES>") + 17);

                // Each optional tag's value starts a fixed number of characters after the tag (23,
                // 21, 24, 22 and 23 for DS, DE, LN, VT and SM) and runs up to the next "|" after
                // the tag. A missing tag sets the default instead: year-1 dates, a limit of 0,
                // "TRIAL", or the default module pattern.
                if (ls_InfoData.Contains("<DS>"))
                {
                    string ls_Start_Date = ls_InfoData.Substring(ls_InfoData.IndexOf("<DS>") + 23, ls_InfoData.IndexOf("|",
                                                                ls_InfoData.IndexOf("<DS>")) -
                                                                ls_InfoData.IndexOf("<DS>") - 23);
                    // DateTime.Parse uses the current culture, so the date text has to match it.
                    LimitedUsedStartDateLicence = DateTime.Parse(ls_Start_Date);
                }
                else { LimitedUsedStartDateLicence = new DateTime(1, 1, 1); }
                if (ls_InfoData.Contains("<DE>"))
                {
                    string ls_End_Date = ls_InfoData.Substring(ls_InfoData.IndexOf("<DE>") + 21, ls_InfoData.IndexOf("|",
                                                              ls_InfoData.IndexOf("<DE>")) -
                                                              ls_InfoData.IndexOf("<DE>") - 21);
                    LimitedUsedEndDateLicence = DateTime.Parse(ls_End_Date);
                }
                else { LimitedUsedEndDateLicence = new DateTime(1, 1, 1); }
                if (ls_InfoData.Contains("<LN>"))
                {
                    string ls_Concurrent_Connections = ls_InfoData.Substring(ls_InfoData.IndexOf("<LN>") + 24, ls_InfoData.IndexOf("|",
                                                                              ls_InfoData.IndexOf("<LN>")) -
                                                                              ls_InfoData.IndexOf("<LN>") - 24);
                    NorvaVel.NorvaVel.LimitedConcurrentUserLicence = Int32.Parse(ls_Concurrent_Connections);
                }
                else { NorvaVel.NorvaVel.LimitedConcurrentUserLicence = 0; }

                if (ls_InfoData.Contains("<VT>"))
                {
                    SoftwareVersionName = ls_InfoData.Substring(ls_InfoData.IndexOf("<VT>") + 22, ls_InfoData.IndexOf("|",
                                                                ls_InfoData.IndexOf("<VT>")) -
                                                                ls_InfoData.IndexOf("<VT>") - 22);
                }
                else { SoftwareVersionName = "TRIAL"; }

                if (ls_InfoData.Contains("<SM>"))
                {
                    SoftwareAccessModuls = ls_InfoData.Substring(ls_InfoData.IndexOf("<SM>") + 23, ls_InfoData.IndexOf("|",
                                                                 ls_InfoData.IndexOf("<SM>")) -
                                                                 ls_InfoData.IndexOf("<SM>") - 23);
                }
                else { SoftwareAccessModuls = new string('1', 9).ToString() + new string('0', 41).ToString() + new string('1', 9).ToString() + new string('0', 41).ToString(); }

                // The active number is cut into five 4-character parts starting at 0, 5, 10, 15
                // and 20, so it needs at least 24 characters with one separator between parts; a
                // shorter text throws and the catch returns null.
                string ls_Key1 = ls_SoftwareActiveNumber.Substring(0, 4);
                string ls_Key2 = ls_SoftwareActiveNumber.Substring(5, 4);
                string ls_Key3 = ls_SoftwareActiveNumber.Substring(10, 4);
                string ls_Key4 = ls_SoftwareActiveNumber.Substring(15, 4);
                string ls_Key5 = ls_SoftwareActiveNumber.Substring(20, 4);

                // The licence dates, limit, version name and modules above are already set even
                // when this check fails.
                if (SoftwareDecode(SoftwareCustomerNumber, ls_Key1, ls_Key2, ls_Key3, ls_Key4, ls_Key5))
                {
                    SoftwareLicenceKey = ls_SoftwareActiveNumber;

                    DataTable ldt_Providers = new DataTable("Providers");
                    DataColumn ldc_Active_state = new DataColumn();
                    ldc_Active_state.ColumnName = "active_state";
                    ldc_Active_state.DataType = Type.GetType("System.String");
                    ldc_Active_state.MaxLength = 4;
                    DataColumn ldc_C_code = new DataColumn();
                    ldc_C_code.ColumnName = "c_code";
                    ldc_C_code.DataType = Type.GetType("System.String");
                    ldc_C_code.MaxLength = 1;
                    DataColumn ldc_Media_code = new DataColumn();
                    ldc_Media_code.ColumnName = "media_code";
                    ldc_Media_code.DataType = Type.GetType("System.String");
                    ldc_Media_code.MaxLength = 2;
                    DataColumn ldc_Tax_code_of_ent = new DataColumn();
                    ldc_Tax_code_of_ent.ColumnName = "tax_code_of_ent";
                    ldc_Tax_code_of_ent.DataType = Type.GetType("System.String");
                    ldc_Tax_code_of_ent.MaxLength = 20;
                    DataColumn ldc_Name_of_parent_vie = new DataColumn();
                    ldc_Name_of_parent_vie.ColumnName = "name_of_parent_vie";
                    ldc_Name_of_parent_vie.DataType = Type.GetType("System.String");
                    ldc_Name_of_parent_vie.MaxLength = 128;
                    DataColumn ldc_Name_of_parent_eng = new DataColumn();
                    ldc_Name_of_parent_eng.ColumnName = "name_of_parent_eng";
                    ldc_Name_of_parent_eng.DataType = Type.GetType("System.String");
                    ldc_Name_of_parent_eng.MaxLength = 128;
                    DataColumn ldc_Name_of_enterprise_vie = new DataColumn();
                    ldc_Name_of_enterprise_vie.ColumnName = "name_of_enterprise_vie";
                    ldc_Name_of_enterprise_vie.DataType = Type.GetType("System.String");
                    ldc_Name_of_enterprise_vie.MaxLength = 128;
                    DataColumn ldc_Name_of_enterprise_eng = new DataColumn();
                    ldc_Name_of_enterprise_eng.ColumnName = "name_of_enterprise_eng";
                    ldc_Name_of_enterprise_eng.DataType = Type.GetType("System.String");
                    ldc_Name_of_enterprise_eng.MaxLength = 128;
                    DataColumn ldc_Address_of_ent_vie = new DataColumn();
                    ldc_Address_of_ent_vie.ColumnName = "address_of_ent_vie";
                    ldc_Address_of_ent_vie.DataType = Type.GetType("System.String");
                    ldc_Address_of_ent_vie.MaxLength = 128;
                    DataColumn ldc_Address_of_ent_eng = new DataColumn();
                    ldc_Address_of_ent_eng.ColumnName = "address_of_ent_eng";
                    ldc_Address_of_ent_eng.DataType = Type.GetType("System.String");
                    ldc_Address_of_ent_eng.MaxLength = 128;
                    DataColumn ldc_Active_state_bool = new DataColumn();
                    ldc_Active_state_bool.ColumnName = "active_state_bool";
                    ldc_Active_state_bool.DataType = Type.GetType("System.Boolean");

                    ldt_Providers.Columns.Add(ldc_Active_state);
                    ldt_Providers.Columns.Add(ldc_C_code);
                    ldt_Providers.Columns.Add(ldc_Media_code);
                    ldt_Providers.Columns.Add(ldc_Tax_code_of_ent);
                    ldt_Providers.Columns.Add(ldc_Name_of_parent_vie);
                    ldt_Providers.Columns.Add(ldc_Name_of_parent_eng);
                    ldt_Providers.Columns.Add(ldc_Name_of_enterprise_vie);
                    ldt_Providers.Columns.Add(ldc_Name_of_enterprise_eng);
                    ldt_Providers.Columns.Add(ldc_Address_of_ent_vie);
                    ldt_Providers.Columns.Add(ldc_Address_of_ent_eng);
                    ldt_Providers.Columns.Add(ldc_Active_state_bool);
                    
                    // active_state is the primary key, so the parameterless CompanyRegister can
                    // look a subsidiary up with Rows.Find; duplicate active_state values in the
                    // licence XML make ReadXml throw, and the method then returns null.
                    DataColumn[] PrimaryKeys = new DataColumn[1];
                    PrimaryKeys[0] = ldc_Active_state;
                    ldt_Providers.PrimaryKey = PrimaryKeys;
                    

                    // The provider XML is written to a temporary CFGPACK.XML under
                    // CommonAppDataPath, not the start-up folder copy read elsewhere, loaded into
                    // the table and deleted; if ReadXml throws, the file is left behind.
                    File.WriteAllText(Application.CommonAppDataPath + "\\CFGPACK.XML", ls_UserData);
                    ldt_Providers.ReadXml(Application.CommonAppDataPath + "\\CFGPACK.XML");
                    File.Delete(Application.CommonAppDataPath + "\\CFGPACK.XML");

                    return ldt_Providers;
                }
            }
            catch
            {
                return null;
            }

            return null;
        }
		
		public static void InitSysMem()
        {
            // Loads every company-wide setting straight into the fields, bypassing the setters so
            // nothing is written back. There is no try/catch: a missing or non-numeric value makes
            // Parse throw and stops the load part-way, leaving later fields as they were.
            // def_language is per user, so UserName must be set first.
            ii_DefLanguage = Int16.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "def_language").ToString());
            ii_AutoPayment = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "auto_paymt").ToString());
            is_FontName = NorvaVel.NorvaVel.GetMemvar(1, "title_font").ToString();
            // Parsed in the current culture, matching how the FontSize setter stores it.
            ii_FontSize = float.Parse(NorvaVel.NorvaVel.GetMemvar(1, "point_font").ToString());
            ii_DefaultKey = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "print_key").ToString());
            ii_KeySaveAs = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "save_as").ToString());
            is_NotValidChars = NorvaVel.NorvaVel.GetMemvar(1, "notvalids").ToString();
            is_Currencies = NorvaVel.NorvaVel.GetMemvar(1, "avarepics").ToString();
            is_DefaultCurrency = NorvaVel.NorvaVel.GetMemvar(1, "default_curc").ToString();
            ii_CostingMethod = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "inactmeth").ToString());
            ib_ControlContractPerformance = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "ctexpire").ToString()) == 1;
            ib_InventoryByWarehouse = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "inbywhus").ToString()) == 1;
            ib_InventoryByLotNumber = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "inbylots").ToString()) == 1;
            ii_UnCompMethod = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "ucompmeth").ToString());
            ii_MaxRowsInvoice = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "maxsopr").ToString());
            ii_DaysBackup = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "daysbackup").ToString());
            ib_AutoDeleteJournalDocument = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "auto_djnl").ToString()) == 1;
            
            ib_ChangedInvoice = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "ADDINVO").ToString()) == 1;
            ib_ReplaceCreatorByEditor = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "REPAUTHOR").ToString()) == 1;
            ib_EditFromLister = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "EDITLIST").ToString()) == 1;
            ib_SetCurrentDateOnNewInvoice = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "CURRDATE").ToString()) == 1;
            ib_UsedTwoSalePrice = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "2SALEPRICE").ToString()) == 1;
            ib_ChangedPrice = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "CHPRICE").ToString()) == 1;
            ib_Change_Item_Name = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "CHNAME").ToString()) == 1;
            ib_TaxcodeDuplicated = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "DUPMST").ToString()) == 1;
            ib_TaxcodeIsValidated = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "CHKMST").ToString()) == 1;
            ib_DoubleQuantityColumns = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "DOUBLEQUAN").ToString()) == 1;
            ib_CostingInvoice = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "OLDCOSTV").ToString()) == 1;
            ib_AlcoholCtrl = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "ALCOHOL").ToString()) == 1;
            ib_DampCtrl = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "DAMP").ToString()) == 1;
            ib_DeadLineCtrl = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "DEADLINE").ToString()) == 1;
            ib_LotNumberCtrl = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "BATCH").ToString()) == 1;
            ib_LocationCtrl = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "LOCATION").ToString()) == 1;
            ib_QualityCtrl = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "QUALITY").ToString()) == 1;
            ii_DebitWarning = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "DEBITLIM").ToString());
            ii_StockWarning = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "STOCKLIM").ToString());
            ii_ExchangeRate = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "EXCHRATE").ToString());
            ii_ShowDateTime = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "SHOWTIME").ToString());
            ib_ShowSignatures = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "SHOWSIGNS").ToString()) == 1;

            is_Account1331 = NorvaVel.NorvaVel.GetMemvar(1, "ACCVAT").ToString();
            is_Account33311 = NorvaVel.NorvaVel.GetMemvar(1, "ACCNOVAT").ToString();
            is_Account33312 = NorvaVel.NorvaVel.GetMemvar(1, "ACCTONVAT").ToString();
            is_Account3332 = NorvaVel.NorvaVel.GetMemvar(1, "ACCTAX").ToString();
            is_Account33331 = NorvaVel.NorvaVel.GetMemvar(1, "ACCTAXIN").ToString();
            is_Account33332 = NorvaVel.NorvaVel.GetMemvar(1, "ACCTAXOUT").ToString();
            is_Account5156 = NorvaVel.NorvaVel.GetMemvar(1, "ACCREV").ToString();
            is_Account521 = NorvaVel.NorvaVel.GetMemvar(1, "ACCSALEOFF").ToString();
            is_Account6356 = NorvaVel.NorvaVel.GetMemvar(1, "ACCEXPENSE").ToString();
            is_Account413 = NorvaVel.NorvaVel.GetMemvar(1, "ACCEXGAIN").ToString();

            ii_LCPriceDecimals = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "pillecpp").ToString());
            ii_FCPriceDecimals = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "pillecfp").ToString());
            ii_LCAmountDecimals = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "pillecpa").ToString());
            ii_FCAmountDecimals = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "pillecfa").ToString());
            ii_PercentDecimals = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "pilleper").ToString());
            ii_ExchangeFormat = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "pilleexch").ToString());
            ii_NumberDigits = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "pillednum").ToString());
            // Ranges are parsed with decimal.Parse in the current culture.
            id_AmountRange = decimal.Parse(NorvaVel.NorvaVel.GetMemvar(1, "range_amt").ToString());
            id_VATRange = decimal.Parse(NorvaVel.NorvaVel.GetMemvar(1, "range_vat").ToString());
            id_DiscountRange = decimal.Parse(NorvaVel.NorvaVel.GetMemvar(1, "range_disc").ToString());
            ib_VATInPrice = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "tax_price").ToString()) == 1;
            ib_AllowEmptyWarehouse = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "allewhus").ToString()) == 1;
            ii_DiscountType = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "disc_type").ToString());
            ib_LockAfterPrint = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "block_prt").ToString()) == 1;
            ii_InvoiceTypePrinted = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "invo_type").ToString());
            ib_LockDefault = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "block_def").ToString()) == 1;
            ib_PostDefault = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "post_def").ToString()) == 1;
            ib_HistoryCtrl = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "ctrlhdtl").ToString()) == 1;
            ii_Bilingual = Int16.Parse(NorvaVel.NorvaVel.GetMemvar(1, "bilingual").ToString());
            // Only the TVAN code is loaded; unlike the TVANCode setter, this does not run
            // InitEInvoiceParas, so EInvoiceUrl keeps its current value.
            is_TVANCode = NorvaVel.NorvaVel.GetMemvar(1, "tvan").ToString();
        }

        public static void InitUserMem()
        {
            // All per-user settings are read inside one try whose catch ignores everything, so the
            // first bad value silently stops the rest and leaves them at their previous values.
            try
            {
                ii_QuantityDecimals = Int16.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "quantroun").ToString());
                ii_NormQuantity = Int16.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "norm_qin").ToString());
                ii_RatioFormat = Int16.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "ratio_fmt").ToString());
                // der_round, zoom and m_company tolerate an empty value, giving 2, false and
                // false; each is fetched twice, once for the test and once for the parse.
                ii_CalculatorDecimals = (string.IsNullOrEmpty(NorvaVel.NorvaVel.GetUservar(UserName, "der_round").ToString())) ? 2 : int.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "der_round").ToString());
                ib_ZalnoDorWindowState = !string.IsNullOrEmpty(NorvaVel.NorvaVel.GetUservar(UserName, "zoom").ToString()) && Int16.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "zoom").ToString()) == 1;
                ib_CompanyNameDisplayed = !string.IsNullOrEmpty(NorvaVel.NorvaVel.GetUservar(UserName, "m_company").ToString()) && Int16.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "m_company").ToString()) == 1;

                // From here on, empty values are not tolerated: Int16.Parse of an empty string
                // throws and ends the load.
                ib_FilterByUser = Int16.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "filtered").ToString()) == 1;
                ib_ItemFilter = Int16.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "fill_it").ToString()) == 1;
                ib_ObjectFilter = Int16.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "fill_of").ToString()) == 1;
                ib_BarcodeReader = Int16.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "barcode").ToString()) == 1;
                is_DefaultSubsidiary = NorvaVel.NorvaVel.GetUservar(UserName, "subsidiary").ToString();
                is_PaymentMethod = NorvaVel.NorvaVel.GetUservar(UserName, "pay_meth").ToString();
                is_ProcessCode = NorvaVel.NorvaVel.GetUservar(UserName, "process").ToString();
                is_DefaultCode1 = NorvaVel.NorvaVel.GetUservar(UserName, "code1").ToString();
                is_DefaultCode2 = NorvaVel.NorvaVel.GetUservar(UserName, "code2").ToString();
                is_DefaultCode3 = NorvaVel.NorvaVel.GetUservar(UserName, "code3").ToString();
                is_DefaultWarehouse = NorvaVel.NorvaVel.GetUservar(UserName, "default_whus").ToString();
                ii_DaysFilter = Int16.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "filtrdays").ToString());
                ii_TimesNotification = Int16.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "showtimes").ToString());
                ib_AskWhenEscape = Int16.Parse(NorvaVel.NorvaVel.GetUservar(UserName, "ask_esc").ToString()) == 1;
            }
            catch { }
        }
    }
}
