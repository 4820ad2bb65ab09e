/*
 * Keeps the application's process-wide state in static members. This covers system options shared
 * by all users, per-user options, the selected company's details, licence data, connection and
 * window settings, and text lookups for forms and reports. Values come from four places: NorvaVel
 * system variables (GetMemvar/SetMemvar), per-user variables keyed by UserName
 * (GetUservar/SetUservar), keyed buffers (GetBuffer/SetBuffer), and EZSettings.Default plus an XML
 * config file beside the executable. UserName has to be set before InitSysMem and InitUserMem, and
 * InitSysMem should run before CompanyRegister(string), which reads DefLanguage. Most setters
 * write through to their store only when the value actually changes, so assigning the current
 * value does no I/O.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Management;
using NorvaVel;
using System.Net;
using RALNOBEX.Properties;

namespace RALNOBEX
{
    /// <summary>
    /// All members are static and shared by the whole process, and none of the code here takes a
    /// lock around them. State changed by one screen is seen immediately by every other caller.
    /// </summary>
    public static class EZInstance
    {
        #region System Variables

        #region Verify and Parameter

        /// <summary>
        /// Native serial-key entry points in a 32-bit and a 64-bit DLL. SoftwareEncode and
        /// SoftwareDecode pick the pair with Is64Bit, so the DLL for the detected bitness must be
        /// present at run time. GetSerialKey returns a pointer to an ANSI string that
        /// SoftwareEncode copies with Marshal.PtrToStringAnsi.
        /// </summary>
        [DllImport("EZDLLClasses32.DLL", EntryPoint = "GetSerialKey")]
        public static extern IntPtr GetSerialKey32(int m_CodeNumber);

        /// <summary>
        /// The key string is marshaled with the default DllImport character set, ANSI. It is passed
        /// in the dash-joined five-group form that SoftwareDecode builds.
        /// </summary>
        [DllImport("EZDLLClasses32.DLL", EntryPoint = "CheckSerialKey")]
        public static extern bool CheckSerialKey32(int m_CodeNumber, string m_SerialKey);

        /// <summary>
        /// 64-bit counterpart of GetSerialKey32; it takes the same code number and also returns a
        /// pointer to an ANSI string.
        /// </summary>
        [DllImport("EZDLLClasses64.DLL", EntryPoint = "GetSerialKey")]
        public static extern IntPtr GetSerialKey64(int m_CodeNumber);

        /// <summary>
        /// 64-bit counterpart of CheckSerialKey32; it takes the same code number and the same
        /// dash-joined key.
        /// </summary>
        [DllImport("EZDLLClasses64.DLL", EntryPoint = "CheckSerialKey")]
        public static extern bool CheckSerialKey64(int m_CodeNumber, string m_SerialKey);
        #endregion

        #region Thông tin Phiên bản Phần mềm và Người dùng đăng ký Phần mềm

        /// <summary>
        /// Reads the file version resource of the executing assembly's file on every access. It
        /// reports FileVersion, which can differ from the assembly version number.
        /// </summary>
        public static string VersionInfoOfApplication
        {
            get
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();

                // Reading the version info using FileVersionInfo
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(assembly.Location);
                return info.FileVersion;
            }
        }

        /// <summary>
        /// Licence start bound. CheckTrueVer sets it to new DateTime(1, 1, 1) when the licence
        /// carries no start entry, and LicenceDateChecked treats that value as no lower bound.
        /// </summary>
        private static DateTime _LimitedUsedStartDateLicence;
        /// <summary>
        /// Licence end bound, with the same year-1 convention meaning no upper bound.
        /// </summary>
        private static DateTime _LimitedUsedEndDateLicence;
        /// <summary>
        /// Copies stored system options into the backing fields, not through the properties, so
        /// nothing is written back and the DefLanguage setter does not re-run CompanyRegister.
        /// DefLanguage comes from the per-user store and the rest from system variable store 1.
        /// There is no try/catch: a blank or non-numeric value throws out of the method and leaves
        /// every later field at its previous value. The e-invoice entries at the end come from
        /// keyed buffers, and those lines tolerate blanks.
        /// </summary>
        public static void InitSysMem()
        {
            // Cấu hình hệ thống
            _DefLanguage = short.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796325207)).ToString());
            // From here on the system store index 1 is used. AutoPayment keeps the stored number
            // itself.
            _AutoPayment = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796325031)).ToString());
            // Font name and size replace the Arial 8.25 initial values. float.Parse uses the
            // current culture, the same culture FontSize's setter uses when it writes the number
            // back.
            _FontName = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796325054)).ToString();
            _FontSize = float.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796325001)).ToString());
            _DefaultKey = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796325017)).ToString());
            _KeySaveAs = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796325097)).ToString());
            _NotValidChars = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796325115)).ToString();
            // Currency list and default currency are copied as raw text with no checking.
            _Currencies = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796325067)).ToString();
            _DefaultCurrency = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796325088)).ToString();
            // CostingMethod keeps the raw number. Its field comment documents 1 and 0, but any
            // short is accepted here.
            _CostingMethod = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796324912)).ToString());
            // Flags from here are read with short.Parse followed by == 1. Only exactly 1 gives
            // true; 0, 2 or any other number gives false, and blank text throws.
            _ControlContractPerformance = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796324925)).ToString()) == 1;
            _InventoryByWarehouse = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796324888)).ToString()) == 1;
            _InventoryByLotNumber = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796324971)).ToString()) == 1;
            _UnCompMethod = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796324991)).ToString());
            _DaysBackup = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796324943)).ToString());
            _MaxRowsInvoice = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321699)).ToString());
            _AutoDeleteJournalDocument = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321724)).ToString()) == 1;
            _ChangedInvoice = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321689)).ToString()) == 1;
            _ReplaceCreatorByEditor = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321778)).ToString()) == 1;
            _EditFromLister = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321741)).ToString()) == 1;
            _SetCurrentDateOnNewInvoice = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321574)).ToString()) == 1;
            _CostingInvoice = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321597)).ToString()) == 1;
            _AlcoholCtrl = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321556)).ToString()) == 1;
            _DampCtrl = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321648)).ToString()) == 1;
            _DeadLineCtrl = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321607)).ToString()) == 1;
            _LotNumberCtrl = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321629)).ToString()) == 1;
            _LocationCtrl = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321457)).ToString()) == 1;
            _QualityCtrl = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321415)).ToString()) == 1;
            // DebitWarning, StockWarning, ExchangeRate and ShowDateTime keep the stored number
            // instead of a flag.
            _DebitWarning = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321505)).ToString());
            _StockWarning = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321528)).ToString());
            _ExchangeRate = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321483)).ToString());
            _ShowDateTime = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321313)).ToString());
            _ChangedPrice = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321335)).ToString()) == 1;
            _Change_Item_Name = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321294)).ToString()) == 1;
            _TaxcodeDuplicated = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321381)).ToString()) == 1;
            _TaxcodeIsValidated = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321407)).ToString()) == 1;
            _DoubleQuantityColumns = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321372)).ToString()) == 1;
            _UsedTwoSalePrice = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322227)).ToString()) == 1;
            _ShowSignatures = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322183)).ToString()) == 1;
            // Account codes are kept as strings, so these lines cannot fail on parsing. A blank
            // entry simply becomes an empty code.
            _Account1331 = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322207)).ToString();
            _Account33311 = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322288)).ToString();
            _Account33312 = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322304)).ToString();
            _Account3332 = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322256)).ToString();
            _Account33331 = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322269)).ToString();
            _Account33332 = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322093)).ToString();
            _Account5156 = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322109)).ToString();
            _Account521 = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322062)).ToString();
            _Account6356 = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322076)).ToString();
            _Account413 = NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322153)).ToString();

            // Decimal-place counts for local and foreign prices and amounts, percentages, exchange
            // format and number digits. All are parsed as short, so a blank stored value throws
            // here.
            _LCPriceDecimals = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322167)).ToString());
            _FCPriceDecimals = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322125)).ToString());
            _LCAmountDecimals = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321955)).ToString());
            _FCAmountDecimals = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321980)).ToString());
            _PercentDecimals = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321937)).ToString());
            _ExchangeFormat = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322023)).ToString());
            _NumberDigits = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322046)).ToString());
            // Tolerance amounts use decimal.Parse with the current culture, so the stored text
            // must use that culture's decimal separator. The setters write with the same culture.
            _AmountRange = decimal.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321999)).ToString());
            _VATRange = decimal.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321825)).ToString());
            _DiscountRange = decimal.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321844)).ToString());
            // VATInPrice is a 1/0 flag; its field comment gives 1 as price including VAT.
            _VATInPrice = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321804)).ToString()) == 1;

            // AllowEmptyWarehouse and LockAfterPrint are 1/0 flags, while DiscountType between
            // them keeps its number.
            _AllowEmptyWarehouse = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321891)).ToString()) == 1;
            _DiscountType = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321914)).ToString());
            _LockAfterPrint = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321874)).ToString()) == 1;

            // LockDefault, PostDefault and HistoryCtrl are flags, and Bilingual keeps its number.
            _LockDefault = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322729)).ToString()) == 1;
            _PostDefault = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322690)).ToString()) == 1;
            _HistoryCtrl = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322711)).ToString()) == 1;
            _Bilingual = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796322795)).ToString());

            // Cấu hình Hóa đơn điện tử
            string ls_TokenOrHsm = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-1796322816)).ToString();
            // Unlike the system variables, these buffers may be blank. A blank token/HSM choice
            // becomes 0; any other text must parse as a short.
            _InvoiceTokenOrHsm = string.IsNullOrEmpty(ls_TokenOrHsm) ? 0 : short.Parse(ls_TokenOrHsm);
            string ls_UAT = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-1796322778)).ToString();
            // A blank value becomes 32. Otherwise the text must parse as a short, and it is not
            // limited to any set of values.
            _Invoice_UAT_32_78 = string.IsNullOrEmpty(ls_UAT) ? 32 : short.Parse(ls_UAT);
            string ls_Posted = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-1796322612)).ToString();
            // Only the exact text "1" gives true, so "01" or " 1" read as false.
            _InvoicePostedBeforePublished = !string.IsNullOrEmpty(ls_Posted) && ls_Posted == "1";
            string ls_Edited = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-1796322582)).ToString();
            _InvoiceEditedAfterPublished = !string.IsNullOrEmpty(ls_Edited) && ls_Edited == "1";
            string ls_MultiVAT = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-1796322677)).ToString();
            _InvoiceMultiVATaxes = !string.IsNullOrEmpty(ls_MultiVAT) && ls_MultiVAT == "1";
            string ls_ItemName = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-1796322639)).ToString();
            // Blank item-name and discount display choices become 0.
            _EInvoiceItemNameWithLotandDate = string.IsNullOrEmpty(ls_ItemName) ? 0 : short.Parse(ls_ItemName);
            string ls_Discount = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-1796322478)).ToString();
            _EInvoiceDiscountDisplayMethod = string.IsNullOrEmpty(ls_Discount) ? 0 : short.Parse(ls_Discount);
            // The payment method list and the tag name are stored as raw text. A blank tag is
            // replaced later by the EXMLTagToBeESigned getter, not here.
            _EInvoicePaymentMethodList = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-1796322448)).ToString();
            _EXMLTagToBeESigned = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-1796322540)).ToString();
        }

        /// <summary>
        /// Loads the per-user options stored under the current UserName, so UserName must be set
        /// first. Unlike InitSysMem, the whole body sits in a try/catch that swallows everything.
        /// The first bad value stops loading without a message, and every field after it keeps its
        /// previous value, which is the static initial value on the first call. The order of these
        /// lines therefore decides which options survive a malformed entry.
        /// </summary>
        public static void InitUserMem()
        {
            // Cấu hình Người dùng
            try
            {
                // Quantity decimals, norm quantity and ratio format are per user here, while price
                // and amount decimals are system-wide.
                _QuantityDecimals = short.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796322503)).ToString());
                _NormQuantity = short.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796322528)).ToString());
                _RatioFormat = short.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796322353)).ToString());
                // A blank entry defaults to 2 decimals, the same as the field's initial value.
                // Otherwise the user variable is read a second time and parsed with int.Parse.
                _CalculatorDecimals = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796322307)).ToString()) ? 2 : int.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796322307)).ToString());
                // A blank value means false. Otherwise the value is true only when it parses to
                // exactly 1, and the variable is fetched twice.
                _ZalnoDorWindowState = !string.IsNullOrEmpty(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796322334)).ToString()) && short.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796322334)).ToString()) == 1;
                _CompanyNameDisplayed = !string.IsNullOrEmpty(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796322422)).ToString()) && short.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796322422)).ToString()) == 1;
                // These filter and scanner switches are plain short.Parse tests, so a blank entry
                // throws and ends loading at this point.
                _FilterByUser = short.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796322383)).ToString()) == 1;
                _ItemFilter = short.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796323236)).ToString()) == 1;
                _ObjectFilter = short.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796323252)).ToString()) == 1;
                _BarcodeReader = short.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796323204)).ToString()) == 1;
                // String options are copied as they are stored, so an empty entry gives an empty
                // default subsidiary, payment method, process or code.
                _DefaultSubsidiary = NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796323226)).ToString();
                _PaymentMethod = NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796323312)).ToString();
                _ProcessCode = NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796323267)).ToString();
                _DefaultCode1 = NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796323287)).ToString();
                _DefaultCode2 = NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796323120)).ToString();
                _DefaultCode3 = NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796323077)).ToString();
                _DefaultWarehouse = NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796323102)).ToString();
                // Day count and notification count are parsed as short, and AskWhenEscape is a 1/0
                // flag.
                _DaysFilter = short.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796323185)).ToString());
                _TimesNotification = short.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796323139)).ToString());
                _AskWhenEscape = short.Parse(NorvaVel.NorvaVel.GetUservar(UserName, StringDecryptor.Get(-1796323161)).ToString()) == 1;
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Refreshes EInvoiceUrl from a downloaded XML file. The cached copy under
        /// Application.CommonAppDataPath is deleted, PublicClass.downloadFromWeb fetches a new copy
        /// into that folder, and the text of the first matching element becomes the URL. Any
        /// failure (network, missing file or missing element) is swallowed, and EInvoiceUrl keeps
        /// its current value. The TVANCode setter calls it whenever the code changes.
        /// </summary>
        public static void InitEInvoiceParas()
        {
            try
            {
                // File.Delete does not throw when the file is absent, so the first run still
                // reaches the download.
                File.Delete(Application.CommonAppDataPath + StringDecryptor.Get(-1796322989));
                PublicClass.downloadFromWeb(StringDecryptor.Get(-1796323007), StringDecryptor.Get(-1796323041), Application.CommonAppDataPath);
                XmlDocument doc = new XmlDocument();
                // Setting XmlResolver to null stops the loader from fetching external DTDs or
                // entities named in the downloaded file.
                doc.XmlResolver = null;
                doc.Load(Application.CommonAppDataPath + StringDecryptor.Get(-1796322989));
                // When the tag is missing, Item(0) returns null and reading InnerText throws. The
                // catch then leaves EInvoiceUrl unchanged.
                EInvoiceUrl = doc.GetElementsByTagName(StringDecryptor.Get(-1796323060)).Item(0).InnerText;
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Downloads and parses an XML document on every read, so repeated reads repeat the network
        /// call. Any failure, including a missing element or non-numeric text, yields port 0.
        /// </summary>
        public static int Server3TViewerPort
        {
            get
            {
                try
                {
                    XmlDocument doc = PublicClass.downloadFromWeb(StringDecryptor.Get(-1796323014));
                    return int.Parse(doc.GetElementsByTagName(StringDecryptor.Get(-1796322863)).Item(0).InnerText);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Switches the session to company ps_Code and loads its details. If the user has no rows
        /// for that code, it falls back to the user's only company when exactly one exists;
        /// otherwise it returns false before reading anything more. The data layer then fills
        /// signatory, e-invoice, mail and SMS fields by ref. Only when the company is reported as
        /// registered are the public company properties, default titles, subsidiary list, printed
        /// invoice type and TVAN code refreshed, and the result is true.
        /// </summary>
        public static bool CompanyRegister(string ps_Code)
        {
            // These locals receive the company's details by ref. They reach the public properties
            // only when lb_Registered comes back true.
            bool lb_Registered = false;
            bool lb_HasParentCompany = false;
            bool lb_ParentCompany = false;
            string ls_Name = string.Empty;
            string ls_Address = string.Empty;
            string ls_Website = string.Empty;
            string ls_Email = string.Empty;
            string ls_Phone = string.Empty;
            string ls_Fax = string.Empty;
            string ls_TaxCode = string.Empty;
            string ls_BankAccount = string.Empty;
            string ls_BankOwner = string.Empty;
            string ls_BankName = string.Empty;
            string ls_BankCapital = string.Empty;
            DateTime ld_OpeningDate = DateTime.Today;
            DateTime ld_EndingDate = DateTime.Today;

            NorvaVel.CompanyDataAccess companyAccess = new NorvaVel.CompanyDataAccess();
            // When the lookup for ps_Code under this user has no rows, the size of the user's full
            // company list decides. Exactly one row replaces ps_Code and, through
            // DefaultSubsidiary's setter, saves that code as the user's default; any other count
            // returns false.
            if (companyAccess.GetCompanies(ps_Code, UserName).Rows.Count == 0)
            {
                DataTable companies = companyAccess.GetCompanies(UserName);
                if (companies.Rows.Count == 1)
                    DefaultSubsidiary = ps_Code = companies.Rows[0][StringDecryptor.Get(-1796322818)].ToString();
                else
                    return lb_Registered;
            }

            // Signatory names and titles and the e-invoice, mail and SMS settings are passed as
            // ref to the backing fields themselves. They are overwritten even when the company
            // turns out not to be registered.
            companyAccess.CompanyRegister(DefLanguage, ps_Code, ref lb_Registered, ref lb_HasParentCompany, ref lb_ParentCompany, ref ls_Name, ref ls_Address,
                ref ls_Website, ref ls_Email, ref ls_Phone, ref ls_Fax, ref ls_TaxCode, ref ls_BankAccount, ref ls_BankOwner, ref ls_BankName, ref ls_BankCapital,
                ref ld_OpeningDate, ref ld_EndingDate,
                ref _Director_Position, ref _Director_Position2, ref _Director_Name,
                ref _Chief_Accountant_Position, ref _Chief_Accountant_Position2, ref _Chief_Accountant,
                ref _Cashier_Position, ref _Cashier_Position2, ref _Cashier_Name,
                ref _Stock_Keeper_Position, ref _Stock_Keeper_Position2, ref _Stock_Keeper,
                ref _EInvoiceServiceUrl, ref _EInvoiceSystemCode, ref _EInvoiceAuthorization, ref _EWebserviceUsername, ref _EWebservicePassword,
                ref _EZMailHost, ref _EZMailPort, ref _EZMailSenderName, ref _EZMailSenderAddress, ref _EZMailSenderPassword,
                ref _EZMailEnableSSL, ref _EZMailUseDefaultCredentials, ref _EZMailOneByOne,
                ref _EZSmsUrl, ref _EZSmsAPIKey, ref _EZSmsSecretKey, ref _EZSmsBrandName, ref _EZSmsType, ref _EZSmsOneByOne);
            // The mail signature is read as rich text from the company row for ps_Code, also
            // whether or not the company is registered.
            _EZMailSenderSignature = NorvaVel.NorvaVel.GetRichTextFromDb(StringDecryptor.Get(-1796322832), StringDecryptor.Get(-1796322818), ps_Code, StringDecryptor.Get(-1796322843));

            if (lb_Registered)
            {
                // The copy to the public properties happens only for a registered company, so an
                // unregistered code leaves the previous company's name, address and bank data in
                // place.
                HasParentCompany = lb_HasParentCompany;
                ParentCompany = lb_ParentCompany;
                Subsidiary = ps_Code;
                AddressOfEnterprise = ls_Address;
                // The logo is read as a picture from the same company row and replaces the
                // previous logo.
                LogoOfEnterpriese = NorvaVel.NorvaVel.GetPicture(StringDecryptor.Get(-1796322832), StringDecryptor.Get(-1796322818), ps_Code, StringDecryptor.Get(-1796322936), StringDecryptor.Get(-1796322887));
                WebsiteAddress = ls_Website;
                EmailAddress = ls_Email;
                PhoneNumbers = ls_Phone;
                FaxNumbers = ls_Fax;
                TaxCodeOfEnterprise = ls_TaxCode;
                BankAccount = ls_BankAccount;
                BankOwner = ls_BankOwner;
                BankName = ls_BankName;
                BankCapital = ls_BankCapital;
                OpeningDateOfEnterprise = ld_OpeningDate;
                // This goes through the EndingDateOfEnterprise setter, which keeps the user's
                // group end date instead when that date is later.
                EndingDateOfEnterprise = ld_EndingDate;

                // A company with no stored title gets the same fixed default as the field's
                // initial value, so an empty stored title is replaced by the default.
                _Director_Position = string.IsNullOrEmpty(_Director_Position) ? StringDecryptor.Get(-1796324124) : _Director_Position;
                _Director_Position2 = string.IsNullOrEmpty(_Director_Position2) ? StringDecryptor.Get(-1796324209) : _Director_Position2;
                _Chief_Accountant_Position = string.IsNullOrEmpty(_Chief_Accountant_Position) ? StringDecryptor.Get(-1796324162) : _Chief_Accountant_Position;
                _Chief_Accountant_Position2 = string.IsNullOrEmpty(_Chief_Accountant_Position2) ? StringDecryptor.Get(-1796324003) : _Chief_Accountant_Position2;
                _Cashier_Position = string.IsNullOrEmpty(_Cashier_Position) ? StringDecryptor.Get(-1796324028) : _Cashier_Position;
                _Cashier_Position2 = string.IsNullOrEmpty(_Cashier_Position2) ? StringDecryptor.Get(-1796323983) : _Cashier_Position2;
                _Stock_Keeper_Position = string.IsNullOrEmpty(_Stock_Keeper_Position) ? StringDecryptor.Get(-1796323997) : _Stock_Keeper_Position;
                _Stock_Keeper_Position2 = string.IsNullOrEmpty(_Stock_Keeper_Position2) ? StringDecryptor.Get(-1796324084) : _Stock_Keeper_Position2;

                // A parent company gets its list from GetSubsidiaries. Any other company gets a
                // list holding only its own code, with the same delimiter string on both sides.
                if (ParentCompany)
                    Subsidiaries = companyAccess.GetSubsidiaries(UserName);
                else
                    Subsidiaries = StringDecryptor.Get(-1796284267) + Subsidiary + StringDecryptor.Get(-1796284267);

                // The invoice type and TVAN code live in buffers keyed by the subsidiary code plus
                // a suffix, so each company keeps its own values. A blank invoice type becomes 0.
                string ls_InvoiceType = NorvaVel.NorvaVel.GetBuffer(Subsidiary + StringDecryptor.Get(-1796322906)).ToString();
                _InvoiceTypePrinted = string.IsNullOrEmpty(ls_InvoiceType) ? 0 : short.Parse(ls_InvoiceType);
                _TVANCode = NorvaVel.NorvaVel.GetBuffer(Subsidiary + StringDecryptor.Get(-1796319668)).ToString();
                // A blank TVAN code takes the field's initial default. Assigning the field
                // directly skips the TVANCode setter, so no download and no write-back happens
                // here.
                _TVANCode = !string.IsNullOrEmpty(_TVANCode) ? _TVANCode : StringDecryptor.Get(-1796291489);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the displayed parent name, enterprise name, address and tax code for the current
        /// Subsidiary from the licence data, in DefLanguage's language. Without licence data, or
        /// without a licence row for Subsidiary, fixed placeholder values are used and
        /// CheckTrialVersion becomes true. When a concurrent-user limit is set and the current
        /// connection count is above it, a message is shown and the process exits. The DefLanguage
        /// setter calls this method again after a language change.
        /// </summary>
        public static void CompanyRegister()
        {
            DataTable licence = CheckTrueVer(NorvaVel.NorvaVel.GetSmartkeyInfo());
            if (licence != null && licence.Rows.Count != 0)
            {
                // Rows.Find works because CheckTrueVer makes the first licence column the table's
                // primary key. Subsidiary must match a value of that column.
                DataRow row = licence.Rows.Find(Subsidiary);
                if (row == null)
                {
                    NameOfParentEnterprise = string.Empty;
                    NameOfEnterprise = StringDecryptor.Get(-1796324857);
                    AddressOfEnterprise = StringDecryptor.Get(-1796324664);
                    TaxCodeOfEnterprise = StringDecryptor.Get(-1796319620);
                    CheckTrialVersion = true;
                    return;
                }
                // A limit of 0 means unlimited. For example, a limit of 5 with 6 current
                // connections stops the application, while 5 connections are allowed.
                if (NorvaVel.NorvaVel.LimitedConcurrentUserLicence != 0 && NorvaVel.NorvaVel.LimitedConcurrentUserLicence < NorvaVel.NorvaVel.ConcurrentConnections())
                {
                    MessageBox.Show(StringDecryptor.Get(-1796319635), SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Environment.Exit(0) ends the whole process once the user dismisses the
                    // message, not just the current form.
                    Environment.Exit(0);
                    return;
                }
                // DefLanguage 0 picks the first-language name and address columns; any other value
                // picks the second-language ones. The tax code column is shared by both.
                NameOfParentEnterprise = row[DefLanguage == 0 ? StringDecryptor.Get(-1796319590) : StringDecryptor.Get(-1796319502)].ToString();
                NameOfEnterprise = row[DefLanguage == 0 ? StringDecryptor.Get(-1796319566) : StringDecryptor.Get(-1796319612)].ToString();
                AddressOfEnterprise = row[DefLanguage == 0 ? StringDecryptor.Get(-1796319409) : StringDecryptor.Get(-1796319582)].ToString();
                TaxCodeOfEnterprise = row[StringDecryptor.Get(-1796319366)].ToString();
                CheckTrialVersion = false;
                return;
            }
            // Same placeholders as the missing-row case, used when CheckTrueVer returned null or
            // an empty table.
            NameOfParentEnterprise = string.Empty;
            NameOfEnterprise = StringDecryptor.Get(-1796324857);
            AddressOfEnterprise = StringDecryptor.Get(-1796324664);
            TaxCodeOfEnterprise = StringDecryptor.Get(-1796319620);
            CheckTrialVersion = true;
        }

        /// <summary>
        /// Unpacks a licence string and returns its company rows as a DataTable. It returns null
        /// when the input is empty, lacks the expected header, fails the key check, or throws
        /// anywhere. The text is Base64-decoded, three single characters are removed at fixed
        /// positions, and the result is decoded again. Then the header is checked and stripped, and
        /// the key, the company XML and optional tagged values are cut out. The optional values are
        /// stored in static properties and NorvaVel's user limit before the key check, so they
        /// change even when null is returned.
        /// </summary>
        public static DataTable CheckTrueVer(string ps_InfoData)
        {
            if (string.IsNullOrEmpty(ps_InfoData))
                return null;
            try
            {
                NorvaVel.UserDataAccess userAccess = new NorvaVel.UserDataAccess();
                string ls_Data = userAccess.Base64Decode(ps_InfoData);
                // Drops the middle character. For a length of 11, (11 - 1) / 2 = 5, so index 5
                // goes and 10 characters remain.
                ls_Data = ls_Data.Substring(0, (ls_Data.Length - 1) / 2) + ls_Data.Substring((ls_Data.Length - 1) / 2 + 1);
                // Drops the fourth character from the end. With 10 characters that is index 6,
                // leaving 9.
                ls_Data = ls_Data.Substring(0, ls_Data.Length - 4) + ls_Data.Substring(ls_Data.Length - 3);
                // Drops the character at index 3. The remaining text is then Base64-decoded a
                // second time.
                ls_Data = ls_Data.Substring(0, 3) + ls_Data.Substring(4);
                ls_Data = userAccess.Base64Decode(ls_Data);
                // The first 27 characters must equal a fixed header. Shorter text makes Substring
                // throw, and the catch turns that into null.
                if (ls_Data.Substring(0, 27) != StringDecryptor.Get(-1796319380))
                    return null;
                // Skips the header plus one more character, so every offset below counts from
                // position 28 of the decoded text.
                ls_Data = ls_Data.Substring(28);

                // The key runs from index 20 to the first occurrence of the delimiter string. It
                // is later cut into five groups ending at index 24, so a usable key needs at least
                // 24 characters.
                string ls_Key = ls_Data.Substring(20, ls_Data.IndexOf(StringDecryptor.Get(-1796297908)) - 20);
                // The company data is everything from 17 characters after its marker to the end of
                // the text. It is later read as XML.
                string ls_Companies = ls_Data.Substring(ls_Data.IndexOf(StringDecryptor.Get(-1796319478)) + 17);

                // Each optional value is read only when its marker occurs. Otherwise a neutral
                // default is used: year 1 for the dates (no bound), 0 for the user limit
                // (unlimited), a fixed version name, and the default module string.
                if (ls_Data.Contains(StringDecryptor.Get(-1796319438)))
                    LimitedUsedStartDateLicence = DateTime.Parse(GetLicenceValue(ls_Data, StringDecryptor.Get(-1796319271), 23));
                else
                    LimitedUsedStartDateLicence = new DateTime(1, 1, 1);

                if (ls_Data.Contains(StringDecryptor.Get(-1796319237)))
                    LimitedUsedEndDateLicence = DateTime.Parse(GetLicenceValue(ls_Data, StringDecryptor.Get(-1796319264), 21));
                else
                    LimitedUsedEndDateLicence = new DateTime(1, 1, 1);

                // The concurrent-user limit is stored on NorvaVel.NorvaVel, where
                // CompanyRegister() compares it with ConcurrentConnections.
                if (ls_Data.Contains(StringDecryptor.Get(-1796319356)))
                    NorvaVel.NorvaVel.LimitedConcurrentUserLicence = int.Parse(GetLicenceValue(ls_Data, StringDecryptor.Get(-1796319320), 24));
                else
                    NorvaVel.NorvaVel.LimitedConcurrentUserLicence = 0;

                if (ls_Data.Contains(StringDecryptor.Get(-1796320181)))
                    SoftwareVersionName = GetLicenceValue(ls_Data, StringDecryptor.Get(-1796320143), 22);
                else
                    SoftwareVersionName = StringDecryptor.Get(-1796320238);

                // Without a modules entry, the 100-character default is 9 ones, 41 zeros, 9 ones
                // and 41 zeros, the same value the SoftwareAccessModuls getter builds.
                if (ls_Data.Contains(StringDecryptor.Get(-1796320252)))
                    SoftwareAccessModuls = GetLicenceValue(ls_Data, StringDecryptor.Get(-1796320213), 23);
                else
                    SoftwareAccessModuls = new string('1', 9).ToString() + new string('0', 41).ToString() + new string('1', 9).ToString() + new string('0', 41).ToString();

                // Groups start at 0, 5, 10, 15 and 20, so one separator character between groups
                // is skipped. SoftwareDecode joins them again with dashes.
                string ls_Chars1 = ls_Key.Substring(0, 4);
                string ls_Chars2 = ls_Key.Substring(5, 4);
                string ls_Chars3 = ls_Key.Substring(10, 4);
                string ls_Chars4 = ls_Key.Substring(15, 4);
                string ls_Chars5 = ls_Key.Substring(20, 4);
                // SoftwareCustomerNumber is the code number passed to the native key check.
                if (SoftwareDecode(SoftwareCustomerNumber, ls_Chars1, ls_Chars2, ls_Chars3, ls_Chars4, ls_Chars5))
                {
                    SoftwareLicenceKey = ls_Key;
                    // The schema is built before reading, so ReadXml loads typed columns with
                    // length limits. The first column becomes the primary key that
                    // CompanyRegister() uses with Rows.Find.
                    DataTable licence = new DataTable(StringDecryptor.Get(-1796320051));
                    DataColumn keyColumn = CreateLicenceColumn(StringDecryptor.Get(-1796289785), StringDecryptor.Get(-1796283981), 4);
                    licence.Columns.Add(keyColumn);
                    licence.Columns.Add(CreateLicenceColumn(StringDecryptor.Get(-1796320005), StringDecryptor.Get(-1796283981), 1));
                    licence.Columns.Add(CreateLicenceColumn(StringDecryptor.Get(-1796320023), StringDecryptor.Get(-1796283981), 2));
                    licence.Columns.Add(CreateLicenceColumn(StringDecryptor.Get(-1796319366), StringDecryptor.Get(-1796283981), 20));
                    licence.Columns.Add(CreateLicenceColumn(StringDecryptor.Get(-1796319590), StringDecryptor.Get(-1796283981), 128));
                    licence.Columns.Add(CreateLicenceColumn(StringDecryptor.Get(-1796319502), StringDecryptor.Get(-1796283981), 128));
                    licence.Columns.Add(CreateLicenceColumn(StringDecryptor.Get(-1796319566), StringDecryptor.Get(-1796283981), 128));
                    licence.Columns.Add(CreateLicenceColumn(StringDecryptor.Get(-1796319612), StringDecryptor.Get(-1796283981), 128));
                    licence.Columns.Add(CreateLicenceColumn(StringDecryptor.Get(-1796319409), StringDecryptor.Get(-1796283981), 128));
                    licence.Columns.Add(CreateLicenceColumn(StringDecryptor.Get(-1796319582), StringDecryptor.Get(-1796283981), 128));
                    // The last column gets a length of 0, so CreateLicenceColumn leaves MaxLength
                    // unset. RegisteredName casts its values to bool.
                    licence.Columns.Add(CreateLicenceColumn(StringDecryptor.Get(-1796320101), StringDecryptor.Get(-1796280737), 0));
                    licence.PrimaryKey = new DataColumn[] { keyColumn };

                    // This ReadXml overload takes a file path, so the company XML is written to a
                    // temporary file under CommonAppDataPath, loaded, and deleted. If ReadXml
                    // throws, the catch returns null before the delete line runs.
                    string ls_FileName = Application.CommonAppDataPath + StringDecryptor.Get(-1796320120);
                    File.WriteAllText(ls_FileName, ls_Companies);
                    licence.ReadXml(ls_FileName);
                    File.Delete(ls_FileName);
                    return licence;
                }
            }
            catch
            {
                return null;
            }
            // Reached when SoftwareDecode rejects the key; the tagged values set above stay in
            // effect.
            return null;
        }

        /// <summary>
        /// Returns a tagged value that starts pi_Offset characters after the tag's first occurrence
        /// and ends before the next delimiter after the tag. For example, a tag at index 100,
        /// offset 23 and a delimiter at 133 give Substring(123, 10). A missing tag makes IndexOf
        /// return -1, and the second IndexOf then throws ArgumentOutOfRangeException; callers test
        /// the text for a marker before calling.
        /// </summary>
        private static string GetLicenceValue(string ps_Data, string ps_Tag, int pi_Offset)
        {
            int li_Start = ps_Data.IndexOf(ps_Tag);
            return ps_Data.Substring(li_Start + pi_Offset, ps_Data.IndexOf(StringDecryptor.Get(-1796297908), li_Start) - li_Start - pi_Offset);
        }

        /// <summary>
        /// Builds one licence-table column, with its type resolved from a type name by
        /// Type.GetType. A pi_MaxLength of 0 or less leaves MaxLength at its default of -1, which
        /// means no limit.
        /// </summary>
        private static DataColumn CreateLicenceColumn(string ps_ColumnName, string ps_TypeName, int pi_MaxLength)
        {
            DataColumn column = new DataColumn();
            column.ColumnName = ps_ColumnName;
            column.DataType = Type.GetType(ps_TypeName);
            if (pi_MaxLength > 0)
                column.MaxLength = pi_MaxLength;
            return column;
        }

        #endregion Thông tin Phiên bản Phần mềm và Người dùng đăng ký Phần mềm

        #region Đăng nhập hệ thống
        /// <summary>
        /// Filled by CheckTrueVer once SoftwareDecode accepts the key, and empty until then.
        /// </summary>
        private static string _ls_SoftwareLicenceKey = string.Empty;
        public static string SoftwareLicenceKey
        {
            get
            {
                return _ls_SoftwareLicenceKey;
            }
            set
            {
                _ls_SoftwareLicenceKey = value;
            }
        }

        #region Property of TaxCode
        /// <summary>
        /// Returns true when a tax code is acceptable. Blank values pass, and so does everything
        /// while TaxcodeIsValidated is off. Otherwise the text must match one of
        /// IsBusinessCodeValidated's layouts, and the tenth digit must equal a weighted checksum of
        /// the first nine.
        /// </summary>
        public static bool TaxCodeValidate(object taxCode)
        {
            #region if not check
            // DBNull and empty text are accepted so optional tax-code fields can stay blank. A
            // null reference would throw on Equals instead.
            if (taxCode.Equals(DBNull.Value) || string.Empty.Equals(taxCode.ToString()))
                return true;
            if (!TaxcodeIsValidated)
                return true;
            #endregion
            if (!IsBusinessCodeValidated(taxCode))
                return false;
            // Worked example: for 1000000001 the total is 1 * 31 = 31, then 31 - (31 / 11) * 11 =
            // 9, and 10 - 9 = 1 matches the tenth digit, so the code passes.
            int total = 0;
            // The pattern check above guarantees at least ten digits once dashes are removed, so
            // chars[0] to chars[9] parse. The cast needs taxCode to be a string, not just any
            // object whose ToString matches.
            char[] chars = ((string)taxCode).Replace("-", string.Empty).ToCharArray();
            int last_value = short.Parse(chars[9].ToString());
            total += short.Parse(chars[0].ToString()) * 31;
            total += short.Parse(chars[1].ToString()) * 29;
            total += short.Parse(chars[2].ToString()) * 23;
            total += short.Parse(chars[3].ToString()) * 19;
            total += short.Parse(chars[4].ToString()) * 17;
            total += short.Parse(chars[5].ToString()) * 13;
            total += short.Parse(chars[6].ToString()) * 7;
            total += short.Parse(chars[7].ToString()) * 5;
            total += short.Parse(chars[8].ToString()) * 3;
            // Integer division makes this the remainder of total divided by 11. A remainder of 0
            // gives 10 - 0 = 10, which never equals a single digit, so such codes are rejected.
            total -= (total / 11) * 11;

            if (10 - total == last_value)
                return true;
            return false;
        }
        /// <summary>
        /// Accepts three layouts: 10 or 13 digits; 10 or 13 digits followed by a dash and 3 digits;
        /// or digit groups of 4, 2, 6 and 3 joined by dashes. The three regexes are rebuilt on
        /// every call.
        /// </summary>
        private static bool IsBusinessCodeValidated(object code)
        {
            Regex rx1 = new Regex(@"^(\d{10}|\d{13})$");
            Regex rx2 = new Regex(@"^(\d{10}-\d{3}|\d{13}-\d{3})$");
            Regex rx3 = new Regex(@"^(\d{4}-\d{2}-\d{6}-\d{3})$");

            string Code = code.ToString();

            if (rx1.IsMatch(Code) || rx2.IsMatch(Code) || rx3.IsMatch(Code))
                return true;
            else
                return false;
        }
        /// <summary>
        /// True when the whole text is one or more letters, digits, hyphens, dots, backslashes,
        /// plus signs or underscores. Empty text fails because of the + quantifier.
        /// </summary>
        public static bool IsCodeValidated(object code)
        {
            string rex = @"^([0-9a-zA-Z-\.\\\\\+_]+)+$";
            Regex rx1 = new Regex(rex);
            return rx1.IsMatch(code.ToString());
        }
        /// <summary>
        /// Stricter variant of IsCodeValidated that allows only letters, digits, hyphens and
        /// underscores.
        /// </summary>
        public static bool IsAlphaValidated(object code)
        {
            string rex = @"^([0-9a-zA-Z-_]+)+$";
            Regex rx1 = new Regex(rex);
            return rx1.IsMatch(code.ToString());
        }
        /// <summary>
        /// Spells a decimal amount in words. The number is padded into a 24-character string and
        /// read as eight 3-character groups from the largest scale down. Each digit gets a digit
        /// word plus a scale word chosen by group and position, with special cases by position. A
        /// negative amount gets a prefix word and is spelled as positive. For a currency other than
        /// VND, a fixed currency word is replaced by the currency's name from lookup 2033, or by
        /// the code itself. pi_Number must be DBNull or a boxed decimal, since the (decimal) cast
        /// throws on a boxed int or double.
        /// </summary>
        public static string NumToWordVN(object pi_Number, object ps_Currency, int pi_DecimalDigits)
        {
            // Xử lý đọc số
            string ret = string.Empty;
            string retval = string.Empty;
            // 8 groups of 3 characters make 24, the width ConvertNumberToString is asked for.
            // Groups 0 to 6 hold the 21 integer digits, and group 7 holds the decimal separator
            // and two decimals.
            const int nro_3numbers = 8;
            // Zero and DBNull both produce a fixed phrase without walking the groups.
            if (pi_Number.Equals(DBNull.Value) || (decimal)pi_Number == 0)
                ret = StringDecryptor.Get(-1796319978);
            else
            {
                // arrString holds 5-character scale words, 15 characters (three positions) per
                // group, read at nc * 15 + i * 5. arrStringParse holds 4-character digit words for
                // 1 to 9, read at (k - 1) * 4. Every slice is trimmed before use.
                string arrString = StringDecryptor.Get(-1796319939);
                string arrStringParse = StringDecryptor.Get(-1796319824);
                string separator = StringDecryptor.Get(-1796285374);
                string sDecimalSeparator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                // The sign is kept in retval and prefixed only after all groups are spelled. The
                // amount is made positive so the digit string has no minus sign.
                if ((decimal)pi_Number < 0)
                {
                    retval = StringDecryptor.Get(-1796320669);
                    pi_Number = (decimal)pi_Number * -1;
                }
                string strNumber = ConvertNumberToString(pi_Number, nro_3numbers * 3, pi_DecimalDigits);
                for (int nc = 0; nc < nro_3numbers; nc++)
                {
                    // Slices group nc out of the fixed-width string; for example, nc 6 covers
                    // characters 18 to 20, the last three integer digits.
                    string str3number = strNumber.Substring(nc * 3, 3);
                    if (!string.Empty.Equals(str3number.Trim()))
                    {
                        string str = string.Empty;
                        // A group equal to one fixed string adds nothing, unless it is the last
                        // integer group (nc 6), which adds a fixed word.
                        if (str3number == StringDecryptor.Get(-1796320750))
                        {
                            if (nc == nro_3numbers - 2)
                                str = StringDecryptor.Get(-1796320760);
                        }
                        else if (str3number == sDecimalSeparator + StringDecryptor.Get(-1796297930))
                        {
                            str = string.Empty;
                        }
                        else
                        {
                            // n1, n2 and n3 keep the group's three characters so the rules below
                            // can look at neighbouring digits.
                            string n1 = str3number.Substring(0, 1);
                            string n2 = str3number.Substring(1, 1);
                            string n3 = str3number.Substring(2, 1);

                            for (int i = 0; i < 3; i++)
                            {
                                string sKetQua = string.Empty;
                                int k = 0;
                                // In the decimal group position 0 is the separator itself, so it
                                // is left as k = 0 instead of being parsed.
                                if (!str3number.Substring(i, 1).Contains(sDecimalSeparator))
                                    k = short.Parse(str3number.Substring(i, 1));
                                // Default rendering for a non-zero digit: the digit word and then
                                // the scale word for this group and position, each followed by the
                                // separator.
                                if (k > 0)
                                    sKetQua = arrStringParse.Substring((k - 1) * 4, 4).Trim() + separator + arrString.Substring(nc * 15 + i * 5, 5).Trim() + separator;

                                // Special cases replace the default. A 1 in the middle position
                                // becomes a fixed word. A 0 in the last position still emits the
                                // scale word unless the group equals a fixed string. A last digit
                                // of 5 or 1 has its leading characters rewritten depending on n2,
                                // one character for 5 and four for 1.
                                if (i == 1 && k == 1)
                                    sKetQua = StringDecryptor.Get(-1796320711);
                                else if (i == 2 && k == 0 && str3number != StringDecryptor.Get(-1796320730))
                                    sKetQua = arrString.Substring(nc * 15 + i * 5, 5).Trim() + separator;
                                else if (i == 2 && k == 5 && !StringDecryptor.Get(-1796320548).Contains(n2))
                                    sKetQua = StringDecryptor.Get(-1796320555) + sKetQua.Substring(1);
                                else if (i == 2 && k == 1 && n2 == "1")
                                    sKetQua = StringDecryptor.Get(-1796320563) + sKetQua.Substring(4);
                                else if (i == 2 && k == 1 && !StringDecryptor.Get(-1796320548).Contains(n2))
                                    sKetQua = StringDecryptor.Get(-1796320516) + sKetQua.Substring(4);
                                else if (i == 1 && k == 0 && n3 != "0" && !string.Empty.Equals(ret + str))
                                {
                                    // A 0 in the middle followed by a non-zero last digit inserts
                                    // a joining word. This happens only when earlier text exists
                                    // and n1 is 0 or one of a fixed set of digits.
                                    if (StringDecryptor.Get(-1796320529).Contains(n1) || n1 == "0")
                                        sKetQua = StringDecryptor.Get(-1796320609);
                                }
                                else if (i == 0 && k == 0 && !string.Empty.Equals(ret + str) && nc != nro_3numbers - 1)
                                    sKetQua = StringDecryptor.Get(-1796320624) + separator + arrString.Substring(nc * 15 + i * 5, 5).Trim() + separator;

                                // The final case covers a 0 in the first position after earlier
                                // text in an integer group, for example 012 following a larger
                                // group. It emits a fixed word plus the scale word so that
                                // position is still read out.
                                str += sKetQua;
                            }
                        }

                        ret += str;
                    }
                }
            }

            // The sign word joins only now, and Trim removes the separators left at both ends.
            ret = retval + ret;
            ret = ret.Trim();

            // ps_Currency must be a string for this cast. VND keeps the built-in currency word,
            // and other codes trigger the lookup.
            if ((string)ps_Currency != "VND")
            {
                // Looks up the currency row in lookup 2033. A missing row or empty PrgString falls
                // back to the currency code itself.
                var m_Row = NorvaVel.NorvaVel.SelectDataRow(false, "2033", "Currency", ps_Currency.ToString(), null);
                ret = ret.Replace("đồng", m_Row != null && !string.IsNullOrEmpty(m_Row["PrgString"].ToString()) ? m_Row["PrgString"].ToString() : (string)ps_Currency);
            }
            // Upper-cases the first character and appends a fixed ending. An empty ret would make
            // Substring(0, 1) throw.
            return ret.Substring(0, 1).ToUpper() + ret.Substring(1) + StringDecryptor.Get(-1796290763);
        }
        /// <summary>
        /// Takes the words from ConvertNumberToJapanese.NumberToJapanese and appends the currency
        /// text directly, with no separator in between.
        /// </summary>
        public static string NumToWordEN(object pi_Number, object ps_Currency, int pi_DecimalDigits)
        {
            return ConvertNumberToJapanese.NumberToJapanese(pi_Number) + ps_Currency.ToString();
        }
        /// <summary>
        /// Formats a decimal as fixed-width text: the integer part is left-padded with zeros and
        /// the fraction is cut or padded to exactly 2 digits, using the current culture's
        /// separator. With pi_MaxLength 24, 123.456 becomes 18 zeros and 123, the separator, then
        /// 45; the third decimal is cut, not rounded. An integer part longer than pi_MaxLength - 3
        /// gets no padding, and the result is then longer than pi_MaxLength.
        /// </summary>
        private static string ConvertNumberToString(object pi_Number, int pi_MaxLength, int pi_DecimalDigits)
        {
            string sRet = ((decimal)pi_Number).ToString();
            string sDecimalSymbol = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            string sPhanNguyen = string.Empty;
            string sPhanThapPhan = string.Empty;
            string sRetVal = string.Empty;
            int nNum = 0;

            // The argument is overwritten here, so every result carries exactly two decimal digits
            // whatever the caller passes.
            pi_DecimalDigits = 2;
            if (sRet.Contains(sDecimalSymbol)) // Nếu có phần thập phân: 123.45
            {
                // decimal.ToString and NumberDecimalSeparator both use the current culture, so the
                // separator search finds the right character.
                sPhanNguyen = sRet.Substring(0, sRet.IndexOf(sDecimalSymbol));
                // PadRight handles a one-digit fraction (5 becomes 50), and Substring drops any
                // digits after the second.
                sPhanThapPhan = sRet.Substring(sRet.IndexOf(sDecimalSymbol) + 1).PadRight(pi_DecimalDigits, '0').Substring(0, pi_DecimalDigits); //45

                if (pi_DecimalDigits < 2)
                    nNum = pi_MaxLength - sPhanNguyen.Length - 3;
                else
                    nNum = pi_MaxLength - sPhanNguyen.Length - pi_DecimalDigits - 1; // số lương những số 0 được thêm vào
                // Each Insert adds one leading zero until the total width is reached. For 123.45
                // at width 24, 18 zeros are added.
                for (int i = 0; i < nNum; i++)
                    sPhanNguyen = sPhanNguyen.Insert(0, "0"); //Chêm các số 0 vào phần nguyên. vd: 000000123.45

                if (pi_DecimalDigits < 2)
                {
                    nNum = 2 - pi_DecimalDigits;
                    for (int i = 0; i < nNum; i++)
                        sPhanThapPhan = sPhanThapPhan.Insert(sPhanThapPhan.Length, "0"); //Chêm các số 0 vào phần thập phân
                }

                sRetVal = sPhanNguyen + sDecimalSymbol + sPhanThapPhan; // 000000123.45
            }
            else
            {
                // A whole number such as 5 becomes 20 zeros, then 5, the separator and 00, which
                // is 24 characters.
                sPhanNguyen = sRet;
                nNum = pi_DecimalDigits < 2 ? pi_MaxLength - sPhanNguyen.Length - 3 : pi_MaxLength - sPhanNguyen.Length - pi_DecimalDigits - 1; // số lương những số 0 được thêm vào
                for (int i = 0; i < nNum; i++)
                    sPhanNguyen = sPhanNguyen.Insert(0, "0"); //Chêm các số 0 vào phần nguyên
                nNum = pi_DecimalDigits < 2 ? 2 : pi_DecimalDigits;
                for (int i = 0; i < nNum; i++)
                    sPhanThapPhan = sPhanThapPhan + "0"; //Chêm các số 0 vào phần thập phân
                sRetVal = sPhanNguyen + sDecimalSymbol + sPhanThapPhan;
            }

            return sRetVal;
        }
        #endregion

        public static int SoftwareActiveNumber => 912537140;

        /// <summary>
        /// Fixed code number that CheckTrueVer passes to SoftwareDecode when checking the licence
        /// key.
        /// </summary>
        public static int SoftwareCustomerNumber => 467932366;

        /// <summary>
        /// Both bounds are filled by CheckTrueVer and read by LicenceDateChecked, where year 1
        /// means unbounded.
        /// </summary>
        public static DateTime LimitedUsedStartDateLicence { get => _LimitedUsedStartDateLicence; set => _LimitedUsedStartDateLicence = value; }
        public static DateTime LimitedUsedEndDateLicence { get => _LimitedUsedEndDateLicence; set => _LimitedUsedEndDateLicence = value; }

        /// <summary>
        /// Starts as a fixed name, and CheckTrueVer replaces it with the licence's version name or
        /// another fixed default.
        /// </summary>
        private static string _SoftwareVersionName = StringDecryptor.Get(-1796324156);
        public static string SoftwareVersionName { get => _SoftwareVersionName; set => _SoftwareVersionName = value; }

        private static string _SoftwareAccessModuls = string.Empty;
        /// <summary>
        /// One character per module. A blank value is replaced in the getter by the 100-character
        /// default of 9 ones, 41 zeros, 9 ones and 41 zeros, and the default is cached in the
        /// field.
        /// </summary>
        public static string SoftwareAccessModuls
        {
            get
            {
                // RRRRRRRRRAAAAAAAARRRRRRRRRAAAAAAAA//: nội dung cho 100 chức năng
                if (string.IsNullOrEmpty(_SoftwareAccessModuls))
                    _SoftwareAccessModuls = new string('1', 9).ToString() + new string('0', 41).ToString() + new string('1', 9).ToString() + new string('0', 41).ToString();
                return _SoftwareAccessModuls;
            }
            set => _SoftwareAccessModuls = value;
        }
        /// <summary>
        /// Returns true when the module's character is anything other than "1", and false for index
        /// -1. With the default string, indexes 0 to 8 give false and index 9 gives true. An index
        /// at or beyond the string's length throws.
        /// </summary>
        public static bool SoftwareModulAccessed(int pi_ModulIndex)
        {
            if (pi_ModulIndex == -1)
                return false;
            return SoftwareAccessModuls.Substring(pi_ModulIndex, 1) != "1";
        }
        /// <summary>
        /// Checks a document date against the licence period. DBNull passes; any other value must
        /// be a boxed DateTime. Because &amp;&amp; binds tighter than ||, each bound is tested only
        /// when it is not year 1. A date one day past a set end bound shows an error with both
        /// bounds and returns false.
        /// </summary>
        public static bool LicenceDateChecked(object m_Date)
        {
            if (m_Date == DBNull.Value)
                return true;
            DateTime v_Date = (DateTime)m_Date;

            if (LimitedUsedStartDateLicence != new DateTime(1, 1, 1) && v_Date < LimitedUsedStartDateLicence ||
                    LimitedUsedEndDateLicence != new DateTime(1, 1, 1) && v_Date > LimitedUsedEndDateLicence)
            {
                string m_Msg = StringDecryptor.Get(-1796320432) + LimitedUsedStartDateLicence.ToShortDateString() + StringDecryptor.Get(-1796320493) +
                               LimitedUsedEndDateLicence.ToShortDateString() + StringDecryptor.Get(-1796320462);
                MessageBox.Show(m_Msg, SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Caption of every message box shown by this class.
        /// </summary>
        private static string _SoftwareName = StringDecryptor.Get(-1796324109);
        public static string SoftwareName { get => _SoftwareName; set => _SoftwareName = value; }

        /// <summary>
        /// # True = phiên bản dùng thử
        /// </summary>
        private static bool _CheckTrialVersion = false;
        /// <summary>
        /// Set by CompanyRegister(), and true whenever no licence row covers the current
        /// Subsidiary.
        /// </summary>
        public static bool CheckTrialVersion { get => _CheckTrialVersion; set => _CheckTrialVersion = value; }

        /// <summary>
        /// Gives a fixed marker text in trial mode and an empty string otherwise.
        /// </summary>
        public static string DEMOString => CheckTrialVersion ? StringDecryptor.Get(-1796325191) : string.Empty;

        /// <summary>
        /// DateTime.Today is taken once, when the class is first used, not at each read.
        /// </summary>
        private static DateTime _StartWorkingDate = DateTime.Today;
        public static DateTime StartWorkingDate { get => _StartWorkingDate; set => _StartWorkingDate = value; }

        private static DateTime _EndWorkingDate = DateTime.Today;
        public static DateTime EndWorkingDate { get => _EndWorkingDate; set => _EndWorkingDate = value; }

        #endregion

        #region Config - System Parameters
        /// <summary>
        /// # 0: Ngôn ngữ trong nước, 1: Ngôn ngữ nước ngoài
        /// </summary>
        private static int _DefLanguage;
        /// <summary>
        /// Language for company names: 0 picks the first language and anything else the second. A
        /// change is saved as a user variable under UserName and immediately reloads the enterprise
        /// name, address and tax code through CompanyRegister(). That call can also end the process
        /// when the concurrent-user limit is exceeded.
        /// </summary>
        public static int DefLanguage
        {
            get => _DefLanguage;
            set
            {
                if (_DefLanguage != value)
                {
                    _DefLanguage = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796325207), _DefLanguage.ToString());
                    CompanyRegister();
                }
            }
        }

        /// <summary>
        /// Typical write-through setter: the field and the system variable are updated only when
        /// the value differs, so assigning the current value does no I/O.
        /// </summary>
        private static int _AutoPayment;
        public static int AutoPayment
        {
            get => _AutoPayment;
            set
            {
                if (_AutoPayment != value)
                {
                    _AutoPayment = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796325031), _AutoPayment.ToString());
                }
            }
        }

        /// <summary>
        /// Flags are written as "1" or "0", which InitSysMem reads back with its == 1 test.
        /// </summary>
        private static bool _AutoDeleteJournalDocument;
        public static bool AutoDeleteJournalDocument
        {
            get => _AutoDeleteJournalDocument;
            set
            {
                if (_AutoDeleteJournalDocument != value)
                {
                    _AutoDeleteJournalDocument = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321724), _AutoDeleteJournalDocument ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Arial is only the value before InitSysMem loads the stored font name.
        /// </summary>
        private static string _FontName = "Arial";
        public static string FontName
        {
            get
            {
                return _FontName;
            }
            set
            {
                if (_FontName != value)
                {
                    _FontName = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796325054), _FontName);
                }
            }
        }
        /// <summary>
        /// 8.25 applies until InitSysMem runs. The setter writes the number with the current
        /// culture, the same culture float.Parse uses when reading it back.
        /// </summary>
        private static float _FontSize = 8.25f;

        public static float FontSize
        {
            get
            {
                return _FontSize;
            }
            set
            {
                if (_FontSize != value)
                {
                    _FontSize = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796325001), _FontSize.ToString());
                }
            }
        }
        /// <summary>
        /// Returns a new Font on every read, which the caller owns and should dispose. While
        /// UserValidated is false, the stored font is ignored and Arial 8.25 is used.
        /// </summary>
        public static Font SystemFont
        {
            get
            {
                if (!UserValidated)
                    return new Font("Arial", 8.25f);
                return new Font(FontName, FontSize);
            }
        }

        /// <summary>
        /// Stored as its number and read back by InitSysMem with short.Parse, so values outside the
        /// short range would fail to load.
        /// </summary>
        private static int _DefaultKey;
        public static int DefaultKey
        {
            get
            {
                return _DefaultKey;
            }
            set
            {
                if (_DefaultKey != value)
                {
                    _DefaultKey = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796325017), _DefaultKey.ToString());
                }
            }
        }
        private static int _KeySaveAs;

        public static int KeySaveAs
        {
            get
            {
                return _KeySaveAs;
            }
            set
            {
                if (_KeySaveAs != value)
                {
                    _KeySaveAs = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796325097), _KeySaveAs.ToString());
                }
            }
        }
        /// <summary>
        /// String != compares text, not references, so assigning equal text does not trigger a
        /// write.
        /// </summary>
        private static string _NotValidChars;

        public static string NotValidChars
        {
            get
            {
                return _NotValidChars;
            }
            set
            {
                if (_NotValidChars != value)
                {
                    _NotValidChars = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796325115), _NotValidChars);
                }
            }
        }

        private static string _Currencies;

        /// <summary>
        /// The currency list is kept as a single text value, and the setter stores it verbatim.
        /// </summary>
        public static string Currencies
        {
            get
            {
                return _Currencies;
            }
            set
            {
                if (_Currencies != value)
                {
                    _Currencies = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796325067), _Currencies);
                }
            }
        }

        private static string _DefaultCurrency;

        public static string DefaultCurrency
        {
            get
            {
                return _DefaultCurrency;
            }
            set
            {
                if (_DefaultCurrency != value)
                {
                    _DefaultCurrency = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796325088), _DefaultCurrency);
                }
            }
        }

        /// <summary>
        /// 1: Nguyên tệ, 0: Nội tệ
        /// </summary>
        private static int _ReportCurrency = 0;

        /// <summary>
        /// Held only in memory, with no stored variable behind it. It starts at 0 every run, and
        /// each assignment simply overwrites it.
        /// </summary>
        public static int ReportCurrency
        {
            get
            {
                return _ReportCurrency;
            }
            set
            {
                _ReportCurrency = value;
            }
        }

        /// <summary>
        /// 1: Phương pháp nhập trước xuất trước (FIFO), 0: Phương pháp bình quân gia quyền (Average)
        /// </summary>
        private static int _CostingMethod;

        /// <summary>
        /// Persisted as the number itself; values other than 0 and 1 are stored without complaint.
        /// </summary>
        public static int CostingMethod
        {
            get
            {
                return _CostingMethod;
            }
            set
            {
                if (_CostingMethod != value)
                {
                    _CostingMethod = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796324912), _CostingMethod.ToString());
                }
            }
        }

        /// <summary>
        /// Kiểm soát Hợp đồng kinh tế (1: Có, 0: Không)
        /// </summary>
        private static bool _ControlContractPerformance;

        /// <summary>
        /// Persisted as "1"/"0" in the system store, so the change applies to every user of the
        /// database.
        /// </summary>
        public static bool ControlContractPerformance
        {
            get
            {
                return _ControlContractPerformance;
            }
            set
            {
                if (_ControlContractPerformance != value)
                {
                    _ControlContractPerformance = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796324925), _ControlContractPerformance ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Hàng hóa tồn kho theo Kho (1: Có, 0: Không)
        /// </summary>
        private static bool _InventoryByWarehouse;

        public static bool InventoryByWarehouse
        {
            get
            {
                return _InventoryByWarehouse;
            }
            set
            {
                if (_InventoryByWarehouse != value)
                {
                    _InventoryByWarehouse = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796324888), _InventoryByWarehouse ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Hàng hóa tồn kho theo Lô (1: Có, 0: Không)
        /// </summary>
        private static bool _InventoryByLotNumber;
        public static bool InventoryByLotNumber
        {
            get
            {
                return _InventoryByLotNumber;
            }
            set
            {
                if (_InventoryByLotNumber != value)
                {
                    _InventoryByLotNumber = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796324971), _InventoryByLotNumber ? "1" : "0");
                }
            }
        }

        private static int _UnCompMethod;

        public static int UnCompMethod
        {
            get
            {
                return _UnCompMethod;
            }
            set
            {
                if (_UnCompMethod != value)
                {
                    _UnCompMethod = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796324991), _UnCompMethod.ToString());
                }
            }
        }

        /// <summary>
        /// Số lượng dòng tối đa cho mỗi trang của Chứng từ
        /// </summary>
        private static int _MaxRowsInvoice;

        /// <summary>
        /// Rows per page, stored as text and read back with short.Parse. A value above 32767 would
        /// be saved but make InitSysMem throw.
        /// </summary>
        public static int MaxRowsInvoice
        {
            get
            {
                return _MaxRowsInvoice;
            }
            set
            {
                if (_MaxRowsInvoice != value)
                {
                    _MaxRowsInvoice = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321699), _MaxRowsInvoice.ToString());
                }
            }
        }

        /// <summary>
        /// Saved as its number and read back by InitSysMem as a short.
        /// </summary>
        private static int _DaysBackup;

        public static int DaysBackup
        {
            get
            {
                return _DaysBackup;
            }
            set
            {
                if (_DaysBackup != value)
                {
                    _DaysBackup = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796324943), _DaysBackup.ToString());
                }
            }
        }

        private static bool _ChangedInvoice;
        public static bool ChangedInvoice
        {
            get
            {
                return _ChangedInvoice;
            }
            set
            {
                if (_ChangedInvoice != value)
                {
                    _ChangedInvoice = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321689), _ChangedInvoice ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Starts false, and InitSysMem overwrites it with the stored flag.
        /// </summary>
        private static bool _ReplaceCreatorByEditor = false;
        public static bool ReplaceCreatorByEditor
        {
            get
            {
                return _ReplaceCreatorByEditor;
            }
            set
            {
                if (_ReplaceCreatorByEditor != value)
                {
                    _ReplaceCreatorByEditor = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321778), _ReplaceCreatorByEditor ? "1" : "0");
                }
            }
        }

        private static bool _EditFromLister;
        public static bool EditFromLister
        {
            get
            {
                return _EditFromLister;
            }
            set
            {
                if (_EditFromLister != value)
                {
                    _EditFromLister = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321741), _EditFromLister ? "1" : "0");
                }
            }
        }

        private static bool _SetCurrentDateOnNewInvoice;
        public static bool SetCurrentDateOnNewInvoice
        {
            get
            {
                return _SetCurrentDateOnNewInvoice;
            }
            set
            {
                if (_SetCurrentDateOnNewInvoice != value)
                {
                    _SetCurrentDateOnNewInvoice = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321574), _SetCurrentDateOnNewInvoice ? "1" : "0");
                }
            }
        }

        private static bool _UsedTwoSalePrice;
        public static bool UsedTwoSalePrice
        {
            get
            {
                return _UsedTwoSalePrice;
            }
            set
            {
                if (_UsedTwoSalePrice != value)
                {
                    _UsedTwoSalePrice = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322227), _UsedTwoSalePrice ? "1" : "0");
                }
            }
        }

        private static bool _ChangedPrice;
        public static bool ChangedPrice
        {
            get
            {
                return _ChangedPrice;
            }
            set
            {
                if (_ChangedPrice != value)
                {
                    _ChangedPrice = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321335), _ChangedPrice ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Cho phép người nhập được phép thay tên Hàng hóa
        /// </summary>
        private static bool _Change_Item_Name;
        /// <summary>
        /// Stored as "1"/"0"; the getter returns the cached field without reading the store again.
        /// </summary>
        public static bool Change_Item_Name
        {
            get
            {
                return _Change_Item_Name;
            }
            set
            {
                if (_Change_Item_Name != value)
                {
                    _Change_Item_Name = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321294), _Change_Item_Name ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Mã số thuế Khách hàng phải khác nhau - Bắt buộc nhập không trùng lặp
        /// </summary>
        private static bool _TaxcodeDuplicated;
        public static bool TaxcodeDuplicated
        {
            get
            {
                return _TaxcodeDuplicated;
            }
            set
            {
                if (_TaxcodeDuplicated != value)
                {
                    _TaxcodeDuplicated = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321381), _TaxcodeDuplicated ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Kiểm tra mã số thuế khách hàng có đúng quy định của thuế hay không ?
        /// </summary>
        private static bool _TaxcodeIsValidated;
        /// <summary>
        /// TaxCodeValidate reads this switch. When it is false, every tax code passes.
        /// </summary>
        public static bool TaxcodeIsValidated
        {
            get
            {
                return _TaxcodeIsValidated;
            }
            set
            {
                if (_TaxcodeIsValidated != value)
                {
                    _TaxcodeIsValidated = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321407), _TaxcodeIsValidated ? "1" : "0");
                }
            }
        }

        private static bool _DoubleQuantityColumns;
        public static bool DoubleQuantityColumns
        {
            get
            {
                return _DoubleQuantityColumns;
            }
            set
            {
                if (_DoubleQuantityColumns != value)
                {
                    _DoubleQuantityColumns = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321372), _DoubleQuantityColumns ? "1" : "0");
                }
            }
        }

        private static bool _CostingInvoice;
        public static bool CostingInvoice
        {
            get
            {
                return _CostingInvoice;
            }
            set
            {
                if (_CostingInvoice != value)
                {
                    _CostingInvoice = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321597), _CostingInvoice ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Được phép kiểm soát hàng hóa Rượu
        /// </summary>
        private static bool _AlcoholCtrl;
        public static bool AlcoholCtrl
        {
            get
            {
                return _AlcoholCtrl;
            }
            set
            {
                if (_AlcoholCtrl != value)
                {
                    _AlcoholCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321556), _AlcoholCtrl ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Được phép kiểm soát hàng hóa Độ ẩm
        /// </summary>
        private static bool _DampCtrl;
        public static bool DampCtrl
        {
            get
            {
                return _DampCtrl;
            }
            set
            {
                if (_DampCtrl != value)
                {
                    _DampCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321648), _DampCtrl ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Được phép kiểm soát hàng hóa Hạn sử dụng
        /// </summary>
        private static bool _DeadLineCtrl;
        public static bool DeadLineCtrl
        {
            get
            {
                return _DeadLineCtrl;
            }
            set
            {
                if (_DeadLineCtrl != value)
                {
                    _DeadLineCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321607), _DeadLineCtrl ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Được phép kiểm soát hàng hóa Số lô
        /// </summary>
        private static bool _LotNumberCtrl;
        public static bool LotNumberCtrl
        {
            get
            {
                return _LotNumberCtrl;
            }
            set
            {
                if (_LotNumberCtrl != value)
                {
                    _LotNumberCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321629), _LotNumberCtrl ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Được phép kiểm soát hàng hóa Vị trí
        /// </summary>
        private static bool _LocationCtrl;
        public static bool LocationCtrl
        {
            get
            {
                return _LocationCtrl;
            }
            set
            {
                if (_LocationCtrl != value)
                {
                    _LocationCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321457), _LocationCtrl ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Được phép kiểm soát hàng hóa Phẩm chất
        /// </summary>
        private static bool _QualityCtrl;
        /// <summary>
        /// Unlike the other flags, the getter reads the system variable again on every access and
        /// refreshes the field, so changes written to the store outside this property show up. A
        /// blank or non-numeric stored value makes the getter itself throw.
        /// </summary>
        public static bool QualityCtrl
        {
            get
            {
                _QualityCtrl = short.Parse(NorvaVel.NorvaVel.GetMemvar(1, StringDecryptor.Get(-1796321415)).ToString()) == 1;
                return _QualityCtrl;
            }
            set
            {
                if (_QualityCtrl != value)
                {
                    _QualityCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321415), _QualityCtrl ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Cảnh báo tiền Nợ sắp đến hạn
        /// </summary>
        private static int _DebitWarning;
        /// <summary>
        /// Warning settings keep their numbers and are persisted with ToString.
        /// </summary>
        public static int DebitWarning
        {
            get
            {
                return _DebitWarning;
            }
            set
            {
                if (_DebitWarning != value)
                {
                    _DebitWarning = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321505), _DebitWarning.ToString());
                }
            }
        }

        /// <summary>
        /// Cảnh báo hàng hóa tồn kho dưới mức tối thiểu
        /// </summary>
        private static int _StockWarning;

        public static int StockWarning
        {
            get
            {
                return _StockWarning;
            }
            set
            {
                if (_StockWarning != value)
                {
                    _StockWarning = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321528), _StockWarning.ToString());
                }
            }
        }

        /// <summary>
        /// Numeric option stored as its number, like the warnings above.
        /// </summary>
        private static int _ExchangeRate;
        public static int ExchangeRate
        {
            get
            {
                return _ExchangeRate;
            }
            set
            {
                if (_ExchangeRate != value)
                {
                    _ExchangeRate = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321483), _ExchangeRate.ToString());
                }
            }
        }

        private static int _ShowDateTime;
        public static int ShowDateTime
        {
            get
            {
                return _ShowDateTime;
            }
            set
            {
                if (_ShowDateTime != value)
                {
                    _ShowDateTime = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321313), _ShowDateTime.ToString());
                }
            }
        }

        private static bool _ShowSignatures;
        public static bool ShowSignatures
        {
            get
            {
                return _ShowSignatures;
            }
            set
            {
                if (_ShowSignatures != value)
                {
                    _ShowSignatures = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322183), _ShowSignatures ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Number of Decimals Quantity
        /// </summary>
        private static int _QuantityDecimals;
        /// <summary>
        /// Per-user setting: the setter writes with SetUservar under the current UserName, so the
        /// value follows the logged-in user rather than the whole system.
        /// </summary>
        public static int QuantityDecimals
        {
            get
            {
                return _QuantityDecimals;
            }
            set
            {
                if (_QuantityDecimals != value)
                {
                    _QuantityDecimals = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796322503), _QuantityDecimals.ToString());
                }
            }
        }

        /// <summary>
        /// Norm quantity field value
        /// </summary>
        private static int _NormQuantity;
        /// <summary>
        /// Per-user, like QuantityDecimals, and reloaded by InitUserMem.
        /// </summary>
        public static int NormQuantity
        {
            get
            {
                return _NormQuantity;
            }
            set
            {
                if (_NormQuantity != value)
                {
                    _NormQuantity = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796322528), _NormQuantity.ToString());
                }
            }
        }

        private static int _RatioFormat;
        public static int RatioFormat
        {
            get
            {
                return _RatioFormat;
            }
            set
            {
                if (_RatioFormat != value)
                {
                    _RatioFormat = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796322353), _RatioFormat.ToString());
                }
            }
        }

        /// <summary>
        /// Number of Decimals LC Price
        /// </summary>
        private static int _LCPriceDecimals;
        /// <summary>
        /// Price and amount decimal counts are system-wide, unlike QuantityDecimals, which is per
        /// user.
        /// </summary>
        public static int LCPriceDecimals
        {
            get
            {
                return _LCPriceDecimals;
            }
            set
            {
                if (_LCPriceDecimals != value)
                {
                    _LCPriceDecimals = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322167), _LCPriceDecimals.ToString());
                }
            }
        }

        /// <summary>
        /// Number of Decimals FC Price
        /// </summary>
        private static int _FCPriceDecimals;
        public static int FCPriceDecimals
        {
            get
            {
                return _FCPriceDecimals;
            }
            set
            {
                if (_FCPriceDecimals != value)
                {
                    _FCPriceDecimals = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322125), _FCPriceDecimals.ToString());
                }
            }
        }

        /// <summary>
        /// Number of Decimals LC Amount
        /// </summary>
        private static int _LCAmountDecimals;
        public static int LCAmountDecimals
        {
            get
            {
                return _LCAmountDecimals;
            }
            set
            {
                if (_LCAmountDecimals != value)
                {
                    _LCAmountDecimals = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321955), _LCAmountDecimals.ToString());
                }
            }
        }

        /// <summary>
        /// Number of Decimals FC Amount
        /// </summary>
        private static int _FCAmountDecimals;
        public static int FCAmountDecimals
        {
            get
            {
                return _FCAmountDecimals;
            }
            set
            {
                if (_FCAmountDecimals != value)
                {
                    _FCAmountDecimals = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321980), _FCAmountDecimals.ToString());
                }
            }
        }

        /// <summary>
        /// Number of Decimals Percent
        /// </summary>
        private static int _PercentDecimals;
        public static int PercentDecimals
        {
            get
            {
                return _PercentDecimals;
            }
            set
            {
                if (_PercentDecimals != value)
                {
                    _PercentDecimals = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321937), _PercentDecimals.ToString());
                }
            }
        }

        /// <summary>
        /// # Biến kiểm soát dạng hiểu tỷ giá ngoại tệ
        /// </summary>
        private static int _ExchangeFormat;
        /// <summary>
        /// System-wide numeric setting; InitSysMem reads it with short.Parse.
        /// </summary>
        public static int ExchangeFormat
        {
            get
            {
                return _ExchangeFormat;
            }
            set
            {
                if (_ExchangeFormat != value)
                {
                    _ExchangeFormat = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322023), _ExchangeFormat.ToString());
                }
            }
        }

        /// <summary>
        /// Cấu hình khi sử dụng Đọc chữ số tiền
        /// </summary>
        private static int _NumberDigits;
        public static int NumberDigits
        {
            get
            {
                return _NumberDigits;
            }
            set
            {
                if (_NumberDigits != value)
                {
                    _NumberDigits = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322046), _NumberDigits.ToString());
                }
            }
        }

        /// <summary>
        /// decimal ToString uses the current culture, matching decimal.Parse in InitSysMem on the
        /// same machine.
        /// </summary>
        private static decimal _AmountRange;

        public static decimal AmountRange
        {
            get
            {
                return _AmountRange;
            }
            set
            {
                if (_AmountRange != value)
                {
                    _AmountRange = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321999), _AmountRange.ToString());
                }
            }
        }

        /// <summary>
        /// Số tiền chênh lệch cho phép giữa Tiền thuế tính toán và Tiền thuế trên chứng từ
        /// </summary>
        private static decimal _VATRange;
        public static decimal VATRange
        {
            get
            {
                return _VATRange;
            }
            set
            {
                if (_VATRange != value)
                {
                    _VATRange = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321825), _VATRange.ToString());
                }
            }
        }

        /// <summary>
        /// Số tiền chênh lệch cho phép giữa Tiền chiết khấu tính toán và Tiền chiết khấu trên chứng từ
        /// </summary>
        private static decimal _DiscountRange;
        public static decimal DiscountRange
        {
            get
            {
                return _DiscountRange;
            }
            set
            {
                if (_DiscountRange != value)
                {
                    _DiscountRange = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321844), _DiscountRange.ToString());
                }
            }
        }

        /// <summary>
        /// Giá hàng có VAT - 1; Không bao gồm VAT - 0
        /// </summary>
        private static bool _VATInPrice;
        /// <summary>
        /// Stored as "1"/"0"; its field comment gives 1 as price including VAT.
        /// </summary>
        public static bool VATInPrice
        {
            get
            {
                return _VATInPrice;
            }
            set
            {
                if (_VATInPrice != value)
                {
                    _VATInPrice = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321804), _VATInPrice ? "1" : "0");
                }
            }
        }

        private static bool _AllowEmptyWarehouse;
        public static bool AllowEmptyWarehouse
        {
            get
            {
                return _AllowEmptyWarehouse;
            }
            set
            {
                if (_AllowEmptyWarehouse != value)
                {
                    _AllowEmptyWarehouse = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321891), _AllowEmptyWarehouse ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Kiểu chiết khấu trên chứng từ
        /// </summary>
        private static int _DiscountType;
        /// <summary>
        /// Stored as a number; the setter does not check its range.
        /// </summary>
        public static int DiscountType
        {
            get
            {
                return _DiscountType;
            }
            set
            {
                if (_DiscountType != value)
                {
                    _DiscountType = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321914), _DiscountType.ToString());
                }
            }
        }

        /// <summary>
        /// Chứng từ được khóa sau khi in: 1: Được khóa, 0: Không khóa
        /// </summary>
        private static bool _LockAfterPrint;
        public static bool LockAfterPrint
        {
            get
            {
                return _LockAfterPrint;
            }
            set
            {
                if (_LockAfterPrint != value)
                {
                    _LockAfterPrint = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796321874), _LockAfterPrint ? "1" : "0");
                }
            }
        }

        #endregion

        #region Config of Entries
        /// <summary>
        /// Account codes are written back as plain text on change. Null and empty are different
        /// values here, so switching between them also writes.
        /// </summary>
        private static string _Account1331;
        public static string Account1331 { get => _Account1331; set { if (_Account1331 != value) { _Account1331 = value; NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322207), _Account1331); } } }

        private static string _Account33311;
        public static string Account33311 { get => _Account33311; set { if (_Account33311 != value) { _Account33311 = value; NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322288), _Account33311); } } }

        private static string _Account33312;
        public static string Account33312 { get => _Account33312; set { if (_Account33312 != value) { _Account33312 = value; NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322304), _Account33312); } } }

        private static string _Account3332;
        public static string Account3332 { get => _Account3332; set { if (_Account3332 != value) { _Account3332 = value; NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322256), _Account3332); } } }

        private static string _Account33331;
        public static string Account33331 { get => _Account33331; set { if (_Account33331 != value) { _Account33331 = value; NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322269), _Account33331); } } }

        private static string _Account33332;
        public static string Account33332 { get => _Account33332; set { if (_Account33332 != value) { _Account33332 = value; NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322093), _Account33332); } } }

        private static string _Account5156;
        public static string Account5156 { get => _Account5156; set { if (_Account5156 != value) { _Account5156 = value; NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322109), _Account5156); } } }

        private static string _Account521;
        public static string Account521 { get => _Account521; set { if (_Account521 != value) { _Account521 = value; NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322062), _Account521); } } }

        private static string _Account6356;
        public static string Account6356 { get => _Account6356; set { if (_Account6356 != value) { _Account6356 = value; NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322076), _Account6356); } } }

        private static string _Account413;
        public static string Account413 { get => _Account413; set { if (_Account413 != value) { _Account413 = value; NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322153), _Account413); } } }

        #endregion

        #region Chức vụ - Người ký
        /// <summary>
        /// Default titles in two languages. CompanyRegister(string) overwrites these fields by ref
        /// and restores the same defaults when stored titles are empty.
        /// </summary>
        private static string _Director_Position = StringDecryptor.Get(-1796324124);
        private static string _Director_Position2 = StringDecryptor.Get(-1796324209);
        /// <summary>
        /// Names start as null and are filled only by CompanyRegister(string).
        /// </summary>
        private static string _Director_Name;
        private static string _Chief_Accountant_Position = StringDecryptor.Get(-1796324162);
        private static string _Chief_Accountant_Position2 = StringDecryptor.Get(-1796324003);
        private static string _Chief_Accountant;
        private static string _Cashier_Position = StringDecryptor.Get(-1796324028);
        private static string _Cashier_Position2 = StringDecryptor.Get(-1796323983);
        private static string _Cashier_Name;
        private static string _Stock_Keeper_Position = StringDecryptor.Get(-1796323997);
        private static string _Stock_Keeper_Position2 = StringDecryptor.Get(-1796324084);
        private static string _Stock_Keeper;
        /// <summary>
        /// Three date-line texts that DateTime_String chooses between by LocalReportLanguage.
        /// </summary>
        private static string _DateTime_String0 = StringDecryptor.Get(-1796324037);
        private static string _DateTime_String1 = StringDecryptor.Get(-1796323860);
        private static string _DateTime_String2 = StringDecryptor.Get(-1796323913);

        /// <summary>
        /// The getter merges the first- and second-language titles by LocalReportLanguage (first
        /// only, second only, or both joined). The setter changes only the first-language title in
        /// memory and saves nothing.
        /// </summary>
        public static string Director_Position
        {
            get => MergeReportString(_Director_Position, _Director_Position2);
            set { if (_Director_Position != value) { _Director_Position = value; } }
        }
        /// <summary>
        /// Names are held in memory only: CompanyRegister(string) fills them and the setters do not
        /// save them.
        /// </summary>
        public static string Director_Name
        {
            get => _Director_Name;
            set { if (_Director_Name != value) { _Director_Name = value; } }
        }
        public static string Chief_Accountant_Position
        {
            get => MergeReportString(_Chief_Accountant_Position, _Chief_Accountant_Position2);
            set { if (_Chief_Accountant_Position != value) { _Chief_Accountant_Position = value; } }
        }
        public static string Chief_Accountant
        {
            get => _Chief_Accountant;
            set { if (_Chief_Accountant != value) { _Chief_Accountant = value; } }
        }
        public static string Cashier_Position
        {
            get => MergeReportString(_Cashier_Position, _Cashier_Position2);
            set { if (_Cashier_Position != value) { _Cashier_Position = value; } }
        }
        public static string Cashier_Name
        {
            get => _Cashier_Name;
            set { if (_Cashier_Name != value) { _Cashier_Name = value; } }
        }
        public static string Stock_Keeper_Position
        {
            get => MergeReportString(_Stock_Keeper_Position, _Stock_Keeper_Position2);
            set { if (_Stock_Keeper_Position != value) { _Stock_Keeper_Position = value; } }
        }
        public static string Stock_Keeper
        {
            get => _Stock_Keeper;
            set { if (_Stock_Keeper != value) { _Stock_Keeper = value; } }
        }

        /// <summary>
        /// Text entries 1769 and 1770 from the text table, merged for the current report language.
        /// </summary>
        public static string Creator_Position_Invoice => GetReportString(1769);

        public static string Creator_Position_Report => GetReportString(1770);

        /// <summary>
        /// Text 1767, or 1768 in the next property, placed between fixed opening and closing
        /// strings.
        /// </summary>
        public static string Name_Signature => StringDecryptor.Get(-1796286316) + GetReportString(1767) + StringDecryptor.Get(-1796286286);

        public static string Name_Signature_Stemp => StringDecryptor.Get(-1796286316) + GetReportString(1768) + StringDecryptor.Get(-1796286286);

        /// <summary>
        /// 0 and 1 pick the first- and second-language lines, and any other value gets the third.
        /// </summary>
        public static string DateTime_String
        {
            get
            {
                if (LocalReportLanguage == 0)
                    return _DateTime_String0;
                else if (LocalReportLanguage == 1)
                    return _DateTime_String1;
                return _DateTime_String2;
            }
        }

        public static string EndMessage
        {
            get
            {
                // Multi-row merge: when both languages are shown, the two texts are joined with
                // the multi-row separator instead of the single-line one.
                return GetTextString(1491, true);
            }
        }

        public static string ProcMessage
        {
            get
            {
                return GetTextString(1489, true);
            }
        }

        public static string DeleMessage
        {
            get
            {
                return GetTextString(1490, true);
            }
        }


        /// <summary>
        /// With LocalReportLanguage 2, the getter switches to 0 so both texts come out in the first
        /// language only, then restores the setting. Each switch goes through the setter, which
        /// saves EZSettings, so one read does two saves.
        /// </summary>
        public static string FirstRowReport
        {
            get
            {
                if (LocalReportLanguage == 2)
                {
                    int old_value = LocalReportLanguage;
                    LocalReportLanguage = 0;
                    string ret = GetReportString(1492) + StringDecryptor.Get(-1796285374) + GetReportString(1493);
                    LocalReportLanguage = old_value;
                    return ret;
                }

                return GetReportString(1492);
            }
        }

        /// <summary>
        /// Same switch, to language 1. Both texts come out in the second language only, between
        /// fixed opening and closing strings.
        /// </summary>
        public static string SecondRowReport
        {
            get
            {
                if (LocalReportLanguage == 2)
                {
                    int old_value = LocalReportLanguage;
                    LocalReportLanguage = 1;
                    string ret = StringDecryptor.Get(-1796286316) + GetReportString(1492) + GetReportString(1493) + StringDecryptor.Get(-1796286286);
                    LocalReportLanguage = old_value;
                    return ret;
                }

                return GetReportString(1493);
            }
        }

        public static string ThirdRowReport
        {
            get
            {
                return string.Empty;
            }
        }
        #endregion

        #region Ban lãnh đạo
        private static string _RegisteredName = null;
        /// <summary>
        /// Looked up lazily from the licence. The name comes from the first row whose flag column
        /// is true, in DefLanguage's language. Without licence data, the placeholder name is
        /// cached. When rows exist but none is flagged, the field stays empty and the licence is
        /// decoded again on the next read. Once cached, the name does not follow later DefLanguage
        /// changes.
        /// </summary>
        public static string RegisteredName
        {
            get
            {
                if (string.IsNullOrEmpty(_RegisteredName))
                {
                    DataTable licence = CheckTrueVer(NorvaVel.NorvaVel.GetSmartkeyInfo());
                    if (licence == null || licence.Rows.Count == 0)
                        _RegisteredName = StringDecryptor.Get(-1796324857);
                    else
                    {
                        foreach (DataRow row in licence.Rows)
                        {
                            if ((bool)row[StringDecryptor.Get(-1796320101)])
                            {
                                _RegisteredName = row[DefLanguage == 0 ? StringDecryptor.Get(-1796319566) : StringDecryptor.Get(-1796319612)].ToString();
                                break;
                            }
                        }
                    }
                }
                return _RegisteredName;
            }
            set
            {
                _RegisteredName = value;
            }
        }

        private static bool _ParentCompany;
        public static bool ParentCompany { get => _ParentCompany; set => _ParentCompany = value; }

        private static bool _HasParentCompany;
        public static bool HasParentCompany { get => _HasParentCompany; set => _HasParentCompany = value; }

        /// <summary>
        /// Shows text 1 and returns true for a parent company; for any other company it returns
        /// false without a message.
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
        /// Set by CompanyRegister(string): either the parent's subsidiary list or the current code
        /// between delimiters.
        /// </summary>
        private static string _Subsidiaries;
        public static string Subsidiaries { get => _Subsidiaries; set => _Subsidiaries = value; }

        /// <summary>
        /// The fixed initial code stands for the company until CompanyRegister(string) assigns the
        /// real one.
        /// </summary>
        private static string _Subsidiary = StringDecryptor.Get(-1796324848);
        public static string Subsidiary { get => _Subsidiary; set => _Subsidiary = value; }

        /// <summary>
        /// Placeholder name and address are the same values CompanyRegister() uses when no licence
        /// row matches.
        /// </summary>
        private static string _NameOfParentEnterprise = StringDecryptor.Get(-1796324857);
        public static string NameOfParentEnterprise { get => _NameOfParentEnterprise; set => _NameOfParentEnterprise = value; }

        private static string _NameOfEnterprise = StringDecryptor.Get(-1796324857);
        public static string NameOfEnterprise { get => _NameOfEnterprise; set => _NameOfEnterprise = value; }

        private static string _AddressOfEnterprise = StringDecryptor.Get(-1796324664);
        public static string AddressOfEnterprise { get => _AddressOfEnterprise; set => _AddressOfEnterprise = value; }

        private static Bitmap _LogoOfEnterpriese = null;
        public static Bitmap LogoOfEnterpriese { get => _LogoOfEnterpriese; set => _LogoOfEnterpriese = value; }

        private static string _WebsiteAddress = string.Empty;
        public static string WebsiteAddress { get => _WebsiteAddress; set => _WebsiteAddress = value; }

        private static string _EmailAddress = string.Empty;
        public static string EmailAddress { get => _EmailAddress; set => _EmailAddress = value; }

        private static string _PhoneNumbers = string.Empty;
        public static string PhoneNumbers { get => _PhoneNumbers; set => _PhoneNumbers = value; }

        private static string _FaxNumbers = string.Empty;
        public static string FaxNumbers { get => _FaxNumbers; set => _FaxNumbers = value; }

        private static string _TaxCodeOfEnterprise = string.Empty;
        public static string TaxCodeOfEnterprise { get => _TaxCodeOfEnterprise; set => _TaxCodeOfEnterprise = value; }

        private static string _BankAccount = string.Empty;
        public static string BankAccount { get => _BankAccount; set => _BankAccount = value; }

        private static string _BankOwner = string.Empty;
        public static string BankOwner { get => _BankOwner; set => _BankOwner = value; }

        private static string _BankName = string.Empty;
        public static string BankName { get => _BankName; set => _BankName = value; }

        private static string _BankCapital = string.Empty;
        public static string BankCapital { get => _BankCapital; set => _BankCapital = value; }

        /// <summary>
        /// Both dates start at the moment the class is first used, including the time of day, until
        /// CompanyRegister(string) replaces them.
        /// </summary>
        private static DateTime _OpeningDateOfEnterprise = DateTime.Now;
        public static DateTime OpeningDateOfEnterprise { get => _OpeningDateOfEnterprise; set => _OpeningDateOfEnterprise = value; }

        private static DateTime _EndingDateOfEnterprise = DateTime.Now;
        /// <summary>
        /// The setter keeps the later of the assigned date and the user's group end date from
        /// GrpList_EndDate_Get, where DBNull means no group date. Assigning a date a month before
        /// the group end stores the group end.
        /// </summary>
        public static DateTime EndingDateOfEnterprise
        {
            get
            {
                return _EndingDateOfEnterprise;
            }
            set
            {
                object o = NorvaVel.NorvaVel.GrpList_EndDate_Get(UserName);
                _EndingDateOfEnterprise = o != DBNull.Value && (DateTime)o > value ? (DateTime)o : value;
            }
        }
        #endregion

        #region Window Settings
        /// <summary>
        /// Window and display preferences are per user and stored as "1"/"0".
        /// </summary>
        private static bool _ZalnoDorWindowState = false;
        public static bool ZalnoDorWindowState
        {
            get
            {
                return _ZalnoDorWindowState;
            }
            set
            {
                if (_ZalnoDorWindowState != value)
                {
                    _ZalnoDorWindowState = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796322334), _ZalnoDorWindowState ? "1" : "0");
                }
            }
        }

        private static bool _CompanyNameDisplayed = false;
        public static bool CompanyNameDisplayed
        {
            get
            {
                return _CompanyNameDisplayed;
            }
            set
            {
                if (_CompanyNameDisplayed != value)
                {
                    _CompanyNameDisplayed = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796322422), _CompanyNameDisplayed ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// 2 is also the value InitUserMem uses when the stored entry is blank.
        /// </summary>
        private static int _CalculatorDecimals = 2;

        public static int CalculatorDecimals
        {
            get
            {
                return _CalculatorDecimals;
            }
            set
            {
                if (_CalculatorDecimals != value)
                {
                    _CalculatorDecimals = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796322307), _CalculatorDecimals.ToString());
                }
            }
        }

        #endregion


        #region Config Invoice Data

        /// <summary>
        /// Kept in a buffer keyed by Subsidiary plus a suffix, so each company has its own value.
        /// CompanyRegister(string) reloads it when the company changes.
        /// </summary>
        private static int _InvoiceTypePrinted;
        /// <summary>
        /// # Loại chứng từ được Phát hành
        /// </summary>
        public static int InvoiceTypePrinted
        {
            get
            {
                return _InvoiceTypePrinted;
            }
            set
            {
                if (_InvoiceTypePrinted != value)
                {
                    _InvoiceTypePrinted = value;
                    NorvaVel.NorvaVel.SetBuffer(Subsidiary + StringDecryptor.Get(-1796322906), _InvoiceTypePrinted.ToString());
                }
            }
        }

        /// <summary>
        /// A single buffer entry, not keyed by company, unlike InvoiceTypePrinted.
        /// </summary>
        private static string _EInvoicePaymentMethodList;
        /// <summary>
        /// Phương thức thanh toán cho phép trên E-Invoice
        /// </summary>
        public static string EInvoicePaymentMethodList
        {
            get
            {
                return _EInvoicePaymentMethodList;
            }
            set
            {
                if (_EInvoicePaymentMethodList != value)
                {
                    _EInvoicePaymentMethodList = value;
                    NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-1796322448), _EInvoicePaymentMethodList);
                }
            }
        }

        /// <summary>
        /// A blank value is replaced in the getter by a fixed default tag name. The default is
        /// cached in memory but not written to the buffer.
        /// </summary>
        private static string _EXMLTagToBeESigned;
        public static string EXMLTagToBeESigned
        {
            get
            {
                if (string.IsNullOrEmpty(_EXMLTagToBeESigned))
                    _EXMLTagToBeESigned = StringDecryptor.Get(-1796320469);
                return _EXMLTagToBeESigned;
            }
            set
            {
                if (_EXMLTagToBeESigned != value)
                {
                    _EXMLTagToBeESigned = value;
                    NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-1796322540), _EXMLTagToBeESigned);
                }
            }
        }

        #endregion


        #region Config

        /// <summary>
        /// Chứng từ bị Khóa Mặc định
        /// </summary>
        private static bool _LockDefault;

        /// <summary>
        /// System-wide default for new documents, stored as "1"/"0".
        /// </summary>
        private static bool _PostDefault;

        /// <summary>
        /// Có xem tất cả các Chứng từ trong quá khứ ?
        /// </summary>
        private static bool _HistoryCtrl;

        /// <summary>
        /// 0: Tiếng Việt - 1: Tiếng Anh - 2: Cả hai
        /// </summary>
        private static int _Bilingual;

        /// <summary>
        /// System-wide flags like the ones above, loaded by InitSysMem and written with SetMemvar.
        /// </summary>
        public static bool LockDefault
        {
            get
            {
                return _LockDefault;
            }
            set
            {
                if (_LockDefault != value)
                {
                    _LockDefault = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322729), _LockDefault ? "1" : "0");
                }
            }
        }

        public static bool PostDefault
        {
            get
            {
                return _PostDefault;
            }
            set
            {
                if (_PostDefault != value)
                {
                    _PostDefault = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322690), _PostDefault ? "1" : "0");
                }
            }
        }

        public static bool HistoryCtrl
        {
            get
            {
                return _HistoryCtrl;
            }
            set
            {
                if (_HistoryCtrl != value)
                {
                    _HistoryCtrl = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322711), _HistoryCtrl ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// 0: Tiếng Việt - 1: Tiếng Anh - 2: Cả hai
        /// </summary>
        public static int Bilingual
        {
            get
            {
                return _Bilingual;
            }
            set
            {
                if (_Bilingual != value)
                {
                    _Bilingual = value;
                    NorvaVel.NorvaVel.SetMemvar(StringDecryptor.Get(-1796322795), _Bilingual.ToString());
                }
            }
        }

        /// <summary>
        /// Cấu hình khi Nạp Dữ liệu có lọc theo các tài khoản Người dùng
        /// </summary>
        private static bool _FilterByUser;
        /// <summary>
        /// Per-user filter and scanner switches, loaded by InitUserMem and written under UserName.
        /// </summary>
        public static bool FilterByUser
        {
            get
            {
                return _FilterByUser;
            }
            set
            {
                if (_FilterByUser != value)
                {
                    _FilterByUser = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796322383), _FilterByUser ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Cho phép sử dụng bộ lọc trên Danh mục vật tư
        /// </summary>
        private static bool _ItemFilter;

        public static bool ItemFilter
        {
            get
            {
                return _ItemFilter;
            }
            set
            {
                if (_ItemFilter != value)
                {
                    _ItemFilter = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796323236), _ItemFilter ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Checked at List button on Object Catalogue
        /// </summary>
        private static bool _ObjectFilter;
        public static bool ObjectFilter
        {
            get
            {
                return _ObjectFilter;
            }
            set
            {
                if (_ObjectFilter != value)
                {
                    _ObjectFilter = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796323252), _ObjectFilter ? "1" : "0");
                }
            }
        }
        /// <summary>
        /// Cho phép đọc mã từ máy quét mã vạch
        /// </summary>
        private static bool _BarcodeReader;
        public static bool BarcodeReader
        {
            get
            {
                return _BarcodeReader;
            }
            set
            {
                if (_BarcodeReader != value)
                {
                    _BarcodeReader = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796323204), _BarcodeReader ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Cấu hình đơn vị cơ sở mặc định khi khởi động phần mềm
        /// </summary>
        private static string _DefaultSubsidiary;
        /// <summary>
        /// Also set by CompanyRegister(string) when it falls back to the user's only company, which
        /// saves that code here.
        /// </summary>
        public static string DefaultSubsidiary
        {
            get
            {
                return _DefaultSubsidiary;
            }
            set
            {
                if (_DefaultSubsidiary != value)
                {
                    _DefaultSubsidiary = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796323226), _DefaultSubsidiary);
                }
            }
        }

        /// <summary>
        /// Cấu hình phương pháp thanh toán mặc định
        /// </summary>
        private static string _PaymentMethod;
        public static string PaymentMethod
        {
            get
            {
                return _PaymentMethod;
            }
            set
            {
                if (_PaymentMethod != value)
                {
                    _PaymentMethod = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796323312), _PaymentMethod);
                }
            }
        }

        private static string _ProcessCode;
        public static string ProcessCode
        {
            get
            {
                return _ProcessCode;
            }
            set
            {
                if (_ProcessCode != value)
                {
                    _ProcessCode = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796323267), _ProcessCode);
                }
            }
        }

        private static string _DefaultCode1;
        public static string DefaultCode1
        {
            get
            {
                return _DefaultCode1;
            }
            set
            {
                if (_DefaultCode1 != value)
                {
                    _DefaultCode1 = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796323287), _DefaultCode1);
                }
            }
        }

        private static string _DefaultCode2;
        public static string DefaultCode2
        {
            get
            {
                return _DefaultCode2;
            }
            set
            {
                if (_DefaultCode2 != value)
                {
                    _DefaultCode2 = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796323120), _DefaultCode2);
                }
            }
        }

        private static string _DefaultCode3;
        public static string DefaultCode3
        {
            get
            {
                return _DefaultCode3;
            }
            set
            {
                if (_DefaultCode3 != value)
                {
                    _DefaultCode3 = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796323077), _DefaultCode3);
                }
            }
        }

        /// <summary>
        /// Chọn Kho mặc định cho các chứng từ có liên quan
        /// </summary>
        private static string _DefaultWarehouse;
        public static string DefaultWarehouse
        {
            get
            {
                return _DefaultWarehouse;
            }
            set
            {
                if (_DefaultWarehouse != value)
                {
                    _DefaultWarehouse = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796323102), _DefaultWarehouse);
                }
            }
        }

        /// <summary>
        /// Per-user day count, stored as text and parsed back as a short.
        /// </summary>
        private static int _DaysFilter;
        public static int DaysFilter
        {
            get
            {
                return _DaysFilter;
            }
            set
            {
                if (_DaysFilter != value)
                {
                    _DaysFilter = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796323185), _DaysFilter.ToString());
                }
            }
        }

        /// <summary>
        /// Xác định Số lần Cảnh báo khi xóa chứng từ
        /// </summary>
        private static int _TimesNotification;
        public static int TimesNotification
        {
            get
            {
                return _TimesNotification;
            }
            set
            {
                if (_TimesNotification != value)
                {
                    _TimesNotification = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796323139), _TimesNotification.ToString());
                }
            }
        }

        /// <summary>
        /// Mỗi lần ấn Escape : 0 = Thoát ngay mà không có thông báo ; 1 = Phải thông báo thì mới thoát.
        /// </summary>
        private static bool _AskWhenEscape;
        public static bool AskWhenEscape
        {
            get
            {
                return _AskWhenEscape;
            }
            set
            {
                if (_AskWhenEscape != value)
                {
                    _AskWhenEscape = value;
                    NorvaVel.NorvaVel.SetUservar(UserName, StringDecryptor.Get(-1796323161), _AskWhenEscape ? "1" : "0");
                }
            }
        }

        /// <summary>
        /// Initial width value 7. GetConnectionString replaces it from the config file and turns a
        /// stored 0 back into 7.
        /// </summary>
        private static double _TextboxWidthTruncate = 7d;
        public static double TextboxWidthTruncate { get => _TextboxWidthTruncate; set => _TextboxWidthTruncate = value; }

        /// <summary>
        /// Reads a flag from the XML config file beside the executable on every access. Only the
        /// text "1" gives true from the file, but a missing file or tag, or any other error, also
        /// gives true.
        /// </summary>
        public static bool SetDefaultCulture
        {
            get
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(Application.StartupPath + StringDecryptor.Get(-1796320299));
                    return doc.GetElementsByTagName(StringDecryptor.Get(-1796320317)).Item(0).InnerText == "1";
                }
                catch
                {
                    return true;
                }
            }
        }

        private static string _ExportToExcelPath = string.Empty;
        /// <summary>
        /// Loads the export folder from the config file once and caches it. A configured folder
        /// that does not exist, a blank entry, or any read error falls back to a folder under an
        /// expanded environment-variable path, and that fallback is not checked for existence. The
        /// setter updates the cache first, then rewrites the config file, adding the element under
        /// the root when missing. Save errors are ignored, so the new path then lasts for this run
        /// only.
        /// </summary>
        public static string ExportToExcelPath
        {
            get
            {
                try
                {
                    if (string.IsNullOrEmpty(_ExportToExcelPath))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(Application.StartupPath + StringDecryptor.Get(-1796320299));
                        _ExportToExcelPath = doc.GetElementsByTagName(StringDecryptor.Get(-1796320277)).Item(0).InnerText;
                        if (!Directory.Exists(_ExportToExcelPath) || string.IsNullOrEmpty(_ExportToExcelPath))
                            _ExportToExcelPath = Path.Combine(Environment.ExpandEnvironmentVariables(StringDecryptor.Get(-1796280769)), StringDecryptor.Get(-1796280789));
                    }
                }
                catch
                {
                    _ExportToExcelPath = Path.Combine(Environment.ExpandEnvironmentVariables(StringDecryptor.Get(-1796280769)), StringDecryptor.Get(-1796280789));
                }
                return _ExportToExcelPath;
            }
            set
            {
                if (_ExportToExcelPath != value)
                {
                    _ExportToExcelPath = value;
                    try
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(Application.StartupPath + StringDecryptor.Get(-1796320299));
                        XmlNodeList nodes = doc.GetElementsByTagName(StringDecryptor.Get(-1796320277));
                        if (nodes.Count == 0)
                        {
                            // CreateNode with a null namespace adds a plain element, appended
                            // under the document root.
                            XmlNode node = doc.CreateNode(XmlNodeType.Element, StringDecryptor.Get(-1796320277), null);
                            node.InnerText = value;
                            doc.DocumentElement.AppendChild(node);
                        }
                        else
                            nodes.Item(0).InnerText = value;
                        doc.Save(Application.StartupPath + StringDecryptor.Get(-1796320299));
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
            }
        }

        private static int _WorkingYear;
        public static int WorkingYear { get => _WorkingYear; set => _WorkingYear = value; }

        /// <summary>
        /// Connection settings are copied from EZSettings when the class is first used. Their
        /// setters change only this in-memory copy and never save.
        /// </summary>
        private static string _ServerName = AppSettings().ServerName;
        public static string ServerName { get => _ServerName; set => _ServerName = value; }

        private static string _ServerUserName = AppSettings().ServerUserName;
        public static string ServerUserName { get => _ServerUserName; set => _ServerUserName = value; }

        private static string _ServerPassword = AppSettings().ServerPassword;
        public static string ServerPassword { get => _ServerPassword; set => _ServerPassword = value; }

        private static string _DatabaseName = AppSettings().DatabaseName;
        public static string DatabaseName { get => _DatabaseName; set => _DatabaseName = value; }

        /// <summary>
        /// Pass-through properties: the EZSettings value changes immediately but is saved only by
        /// OnSave or by a setter that calls Save.
        /// </summary>
        public static string DatabaseBackupPath { get => AppSettings().DatabaseBackupPath; set => AppSettings().DatabaseBackupPath = value; }

        /// <summary>
        /// Report folder under the startup path, chosen by LocalReportLanguage: one for 0, one for
        /// 1, and a third for any other value.
        /// </summary>
        public static string UserReportPath
        {
            get
            {
                if (LocalReportLanguage == 0)
                    return Application.StartupPath + StringDecryptor.Get(-1796320365);
                if (LocalReportLanguage == 1)
                    return Application.StartupPath + StringDecryptor.Get(-1796320336);
                return Application.StartupPath + StringDecryptor.Get(-1796321201);
            }
        }

        public static string LOGOPicturePath { get => AppSettings().LOGOPicturePath; set => AppSettings().LOGOPicturePath = value; }

        /// <summary>
        /// Setting the form language saves EZSettings at once, which also saves any pending
        /// pass-through changes such as DatabaseBackupPath.
        /// </summary>
        public static int LocalFormLanguage
        {
            get => AppSettings().LocalFormLanguage;
            set
            {
                AppSettings().LocalFormLanguage = value;
                AppSettings().Save();
            }
        }

        /// <summary>
        /// Same for the report language, which MergeReportString and the report text properties
        /// read on every call.
        /// </summary>
        public static int LocalReportLanguage
        {
            get => AppSettings().LocalReportLanguage;
            set
            {
                AppSettings().LocalReportLanguage = value;
                AppSettings().Save();
            }
        }

        public static string SoftwareActiveCode { get => AppSettings().SoftwareActiveCode; set => AppSettings().SoftwareActiveCode = value; }

        public static int CalculatorTopPosition { get => AppSettings().CalculatorTopPosition; set => AppSettings().CalculatorTopPosition = value; }

        public static int CalculatorLeftPosition { get => AppSettings().CalculatorLeftPosition; set => AppSettings().CalculatorLeftPosition = value; }

        /// <summary>
        /// SystemFont returns the fixed Arial font while this is false.
        /// </summary>
        private static bool _UserValidated = false;
        public static bool UserValidated { get => _UserValidated; set => _UserValidated = value; }

        /// <summary>
        /// Key for every per-user variable. It must be set before InitSysMem, InitUserMem and any
        /// per-user setter run.
        /// </summary>
        private static string _UserName;
        public static string UserName { get => _UserName; set => _UserName = value; }

        private static string _Password;
        public static string Password { get => _Password; set => _Password = value; }

        private static string _FullName;
        public static string FullName { get => _FullName; set => _FullName = value; }

        private static int _UserType = 0;
        public static int UserType { get => _UserType; set => _UserType = value; }

        public static string LocalLastUserName { get => AppSettings().LocalLastUserName; set => AppSettings().LocalLastUserName = value; }

        /// <summary>
        /// Builds NorvaVel.NorvaVel.ConnectionString from ServerName. The form without credentials
        /// is used only when ServerUserName and ServerPassword are both empty; otherwise the
        /// credential form is used. p_CheckWithDatabase adds DatabaseName, so false gives a
        /// server-level connection. The method then reads the command timeout, text-box width and
        /// XML invoice path from the config file. On any error the timeout becomes 0, and settings
        /// after the failing one keep their old values.
        /// </summary>
        public static void GetConnectionString(bool p_CheckWithDatabase)
        {
            if (string.IsNullOrEmpty(ServerUserName) && string.IsNullOrEmpty(ServerPassword))
                NorvaVel.NorvaVel.ConnectionString = StringDecryptor.Get(-1796321176) + ServerName + (p_CheckWithDatabase ? StringDecryptor.Get(-1796321254) + DatabaseName : string.Empty) + StringDecryptor.Get(-1796321269);
            else
                NorvaVel.NorvaVel.ConnectionString = StringDecryptor.Get(-1796321176) + ServerName + StringDecryptor.Get(-1796321070) +
                    (p_CheckWithDatabase ? StringDecryptor.Get(-1796321078) + DatabaseName + StringDecryptor.Get(-1796321070) : string.Empty) +
                    StringDecryptor.Get(-1796321030) + ServerUserName + StringDecryptor.Get(-1796321043) + ServerPassword + StringDecryptor.Get(-1796321126);
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Application.StartupPath + StringDecryptor.Get(-1796320299));
                // The timeout is parsed as a short, so a blank value or one out of range ends up
                // in the catch.
                NorvaVel.NorvaVel.LocalCommandTimeout = short.Parse(doc.GetElementsByTagName(StringDecryptor.Get(-1796321092)).Item(0).InnerText);
                TextboxWidthTruncate = double.Parse(doc.GetElementsByTagName(StringDecryptor.Get(-1796321118)).Item(0).InnerText);
                // A stored 0 counts as unset and becomes 7.
                TextboxWidthTruncate = TextboxWidthTruncate == 0d ? 7d : TextboxWidthTruncate;
                XmlInvoicePath = doc.GetElementsByTagName(StringDecryptor.Get(-1796320951)).Item(0).InnerText;
            }
            catch
            {
                NorvaVel.NorvaVel.LocalCommandTimeout = 0;
            }
        }

        /// <summary>
        /// Read from the config file on every access; it gives 0 when the file, tag or number is
        /// missing.
        /// </summary>
        public static int Network
        {
            get
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(Application.StartupPath + StringDecryptor.Get(-1796320299));
                    return int.Parse(doc.GetElementsByTagName(StringDecryptor.Get(-1796320910)).Item(0).InnerText);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Read the same way, with an empty string as the fallback.
        /// </summary>
        public static string NetworkURL
        {
            get
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(Application.StartupPath + StringDecryptor.Get(-1796320299));
                    return doc.GetElementsByTagName(StringDecryptor.Get(-1796320924)).Item(0).InnerText;
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        #endregion

        #region E-Invoice, Mail and SMS

        /// <summary>
        /// Starts at a fixed default. A changed code first refreshes EInvoiceUrl through
        /// InitEInvoiceParas and then stores the code in the current subsidiary's buffer.
        /// </summary>
        private static string _TVANCode = StringDecryptor.Get(-1796291489);
        public static string TVANCode
        {
            get
            {
                return _TVANCode;
            }
            set
            {
                if (_TVANCode != value)
                {
                    _TVANCode = value;
                    InitEInvoiceParas();
                    NorvaVel.NorvaVel.SetBuffer(Subsidiary + StringDecryptor.Get(-1796319668), _TVANCode);
                }
            }
        }

        /// <summary>
        /// Initial values for the e-invoice, mail and SMS settings. CompanyRegister(string)
        /// overwrites most of them by ref for the selected company.
        /// </summary>
        private static string _EInvoiceUrl = StringDecryptor.Get(-1796324545);
        public static string EInvoiceUrl { get => _EInvoiceUrl; set => _EInvoiceUrl = value; }

        private static string _EInvoiceServiceUrl = StringDecryptor.Get(-1796324545);
        public static string EInvoiceServiceUrl { get => _EInvoiceServiceUrl; set => _EInvoiceServiceUrl = value; }

        private static string _EInvoiceSystemCode = StringDecryptor.Get(-1796324406);
        public static string EInvoiceSystemCode { get => _EInvoiceSystemCode; set => _EInvoiceSystemCode = value; }

        private static string _EInvoiceAuthorization = StringDecryptor.Get(-1796324357);
        public static string EInvoiceAuthorization { get => _EInvoiceAuthorization; set => _EInvoiceAuthorization = value; }

        private static string _EWebserviceUsername = string.Empty;
        public static string EWebserviceUsername { get => _EWebserviceUsername; set => _EWebserviceUsername = value; }

        private static string _EWebservicePassword = string.Empty;
        public static string EWebservicePassword { get => _EWebservicePassword; set => _EWebservicePassword = value; }

        private static string _EZMailHost = StringDecryptor.Get(-1796324436);
        public static string EZMailHost { get => _EZMailHost; set => _EZMailHost = value; }

        /// <summary>
        /// 587 is the usual SMTP mail submission port.
        /// </summary>
        private static int _EZMailPort = 587;
        public static int EZMailPort { get => _EZMailPort; set => _EZMailPort = value; }

        private static string _EZMailSenderName = StringDecryptor.Get(-1796325287);
        public static string EZMailSenderName { get => _EZMailSenderName; set => _EZMailSenderName = value; }

        private static string _EZMailSenderAddress = StringDecryptor.Get(-1796325306);
        public static string EZMailSenderAddress { get => _EZMailSenderAddress; set => _EZMailSenderAddress = value; }

        private static string _EZMailSenderPassword = StringDecryptor.Get(-1796325265);
        public static string EZMailSenderPassword { get => _EZMailSenderPassword; set => _EZMailSenderPassword = value; }

        /// <summary>
        /// Filled from the company's database row by CompanyRegister(string).
        /// </summary>
        private static string _EZMailSenderSignature = string.Empty;
        public static string EZMailSenderSignature { get => _EZMailSenderSignature; set => _EZMailSenderSignature = value; }

        private static bool _EZMailEnableSSL = false;
        public static bool EZMailEnableSSL { get => _EZMailEnableSSL; set => _EZMailEnableSSL = value; }

        private static bool _EZMailUseDefaultCredentials = false;
        public static bool EZMailUseDefaultCredentials { get => _EZMailUseDefaultCredentials; set => _EZMailUseDefaultCredentials = value; }

        private static bool _EZMailOneByOne = false;
        public static bool EZMailOneByOne { get => _EZMailOneByOne; set => _EZMailOneByOne = value; }

        private static string _EZSmsUrl = StringDecryptor.Get(-1796325358);
        public static string EZSmsUrl { get => _EZSmsUrl; set => _EZSmsUrl = value; }

        private static string _EZSmsAPIKey = StringDecryptor.Get(-1796325171);
        public static string EZSmsAPIKey { get => _EZSmsAPIKey; set => _EZSmsAPIKey = value; }

        private static string _EZSmsSecretKey = StringDecryptor.Get(-1796325146);
        public static string EZSmsSecretKey { get => _EZSmsSecretKey; set => _EZSmsSecretKey = value; }

        private static string _EZSmsBrandName = StringDecryptor.Get(-1796325191);
        public static string EZSmsBrandName { get => _EZSmsBrandName; set => _EZSmsBrandName = value; }

        private static string _EZSmsType = StringDecryptor.Get(-1796289148);
        public static string EZSmsType { get => _EZSmsType; set => _EZSmsType = value; }

        private static bool _EZSmsOneByOne = false;
        public static bool EZSmsOneByOne { get => _EZSmsOneByOne; set => _EZSmsOneByOne = value; }

        #endregion

        #region Tools

        /// <summary>
        /// Single access point to EZSettings.Default, so every settings property shares one
        /// instance and one Save.
        /// </summary>
        private static EZSettings AppSettings()
        {
            return EZSettings.Default;
        }

        /// <summary>
        /// Saves all pending EZSettings changes, including pass-through properties that do not save
        /// on their own.
        /// </summary>
        public static void OnSave()
        {
            AppSettings().Save();
        }

        private static RALNOBEX.SystemForms.FormCalculator _UserCalculator;
        /// <summary>
        /// Reuses one calculator form and creates a new one only when none exists yet or the
        /// previous one set its ib_Disposed flag.
        /// </summary>
        public static RALNOBEX.SystemForms.FormCalculator UserCalculator
        {
            get
            {
                if (_UserCalculator == null || _UserCalculator.ib_Disposed)
                    _UserCalculator = new RALNOBEX.SystemForms.FormCalculator();
                return _UserCalculator;
            }
        }

        private static global::GoogleTranslator.FormGoogleTranslator _GoogleTranslator;
        /// <summary>
        /// Same reuse rule for the translator form.
        /// </summary>
        public static global::GoogleTranslator.FormGoogleTranslator GoogleTranslator
        {
            get
            {
                if (_GoogleTranslator == null || _GoogleTranslator.ib_Disposed)
                    _GoogleTranslator = new global::GoogleTranslator.FormGoogleTranslator();
                return _GoogleTranslator;
            }
        }

        /// <summary>
        /// Both translator languages are saved to EZSettings as soon as they are set.
        /// </summary>
        public static string LocalSourceLanguage
        {
            get => AppSettings().LocalSourceLanguage;
            set
            {
                AppSettings().LocalSourceLanguage = value;
                AppSettings().Save();
            }
        }

        public static string LocalTargetLanguage
        {
            get => AppSettings().LocalTargetLanguage;
            set
            {
                AppSettings().LocalTargetLanguage = value;
                AppSettings().Save();
            }
        }

        private static X509Certificate2 _UserCertificate;
        /// <summary>
        /// On the first read, opens the current user's personal certificate store and shows the
        /// selection dialog, then caches the chosen certificate. If the user cancels, the field
        /// stays null and the next read shows the dialog again. OpenExistingOnly makes Open throw
        /// when the store does not exist, and this getter does not catch that.
        /// </summary>
        public static X509Certificate2 UserCertificate
        {
            get
            {
                if (_UserCertificate == null)
                {
                    X509Store my = new X509Store(StoreLocation.CurrentUser);
                    my.Open(OpenFlags.OpenExistingOnly);
                    X509Certificate2Collection col = X509Certificate2UI.SelectFromCollection(my.Certificates, StringDecryptor.Get(-1796321003), StringDecryptor.Get(-1796320976), X509SelectionFlag.SingleSelection);
                    if (col.Count > 0)
                        _UserCertificate = col[0];
                }

                return _UserCertificate;
            }
            set
            {
                _UserCertificate = value;
            }
        }

        /// <summary>
        /// # Phát hiện máy tính có hỗ trợ OS 64 bit hay không ?
        /// </summary>
        /// <returns></returns>
        public static bool Is64Bit()
        {
            // The flag starts true and becomes false when PROCESSOR_ARCHITEW6432 is unset or
            // begins with x86; Windows sets that variable for 32-bit processes on 64-bit Windows.
            // If the flag is still false, any loaded assembly whose path contains x64 makes it
            // true. The result chooses the 32- or 64-bit native DLL.
            bool bFlag = true;
            string wow64 = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432");
            if (string.IsNullOrEmpty(wow64) || string.Compare(wow64, 0, "x86", 0, 3, true) == 0)
                bFlag = false;

            if (!bFlag)
                foreach (System.Reflection.Assembly v_assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (v_assembly.Location.ToLower().Contains("x64") == true)
                    {
                        bFlag = true;
                        break;
                    }
                }
            return bFlag;
        }
        /// <summary>
        /// Returns one property of the first instance of a WMI class as text. It returns an empty
        /// string when there is no instance or WMI fails.
        /// </summary>
        public static string GetCPUIDByWMI()
        {
            string sRetVal = string.Empty;
            try
            {
                ManagementClass mc = new ManagementClass(StringDecryptor.Get(-1796320860));
                ManagementObjectCollection moc = mc.GetInstances();
                ManagementObjectCollection.ManagementObjectEnumerator mobjEnumerator = moc.GetEnumerator();
                if (mobjEnumerator.MoveNext())
                    sRetVal = mobjEnumerator.Current.Properties[StringDecryptor.Get(-1796317618)].Value.ToString();
            }
            catch
            {
                // ignored
            }
            return sRetVal;
        }
        /// <summary>
        /// Runs a WMI query built by formatting printerName into a fixed pattern. It returns two
        /// properties of the first matching printer, joined and closed by fixed strings, or an
        /// empty string when nothing matches or the query fails.
        /// </summary>
        public static string GetPrinterId(string printerName)
        {
            try
            {
                var pqueryString = string.Format(StringDecryptor.Get(-1796317572), printerName);
                var pquery = new ManagementObjectSearcher(pqueryString);

                foreach (ManagementObject printerOb in pquery.Get())
                    return printerOb.Properties[StringDecryptor.Get(-1796317691)].Value.ToString() + StringDecryptor.Get(-1796317646) + printerOb.Properties[StringDecryptor.Get(-1796317653)].Value.ToString() + StringDecryptor.Get(-1796286286);
            }
            catch
            {
                //ignored
            }

            return string.Empty;
        }

        /// <summary>
        /// True when ServerName refers to this machine. The part before a fixed marker is compared
        /// with two fixed names, the host name (ignoring case) and the single address from
        /// GetLocalIPAddress. A server named by another local address returns false.
        /// </summary>
        public static bool CheckServer()
        {
            string sServerName = ServerName;
            if (sServerName.Contains(StringDecryptor.Get(-1796290862)))
                sServerName = sServerName.Substring(0, sServerName.IndexOf(StringDecryptor.Get(-1796290862)));
            if (sServerName == StringDecryptor.Get(-1796290763) || sServerName.ToUpper() == StringDecryptor.Get(-1796317478) || sServerName.ToUpper() == Dns.GetHostName().ToUpper() || sServerName == GetLocalIPAddress())
                return true;

            return false;
        }
        /// <summary>
        /// Returns the last address DNS lists for the host name, so the order of AddressList
        /// decides which one. An empty list throws IndexOutOfRangeException.
        /// </summary>
        private static string GetLocalIPAddress()
        {
            var hn = Dns.GetHostName();
            var ipes = Dns.GetHostEntry(hn);
            var ips = ipes.AddressList;
            return ips[ips.Length - 1].ToString();
        }
        #endregion

        #region EZ Licensce
        /// <summary>
        /// Gets a serial key for pi_CodeNumber from the native DLL chosen by Is64Bit and copies the
        /// returned ANSI string.
        /// </summary>
        public static string SoftwareEncode(int pi_CodeNumber)
        {
            IntPtr intSerialNumber =
                Is64Bit() ? GetSerialKey64(pi_CodeNumber) : GetSerialKey32(pi_CodeNumber);
            return Marshal.PtrToStringAnsi(intSerialNumber);
        }
        /// <summary>
        /// Checks a key given as five 4-character groups. Wrong lengths, or all five groups equal
        /// to one fixed value, fail before any native call. The groups are joined with dashes into
        /// 24 characters and passed to CheckSerialKey in the DLL chosen by Is64Bit.
        /// </summary>
        public static bool SoftwareDecode(int pi_CodeNumber, string ps_Chars1, string ps_Chars2, string ps_Chars3, string ps_Chars4, string ps_Chars5)
        {
            if (ps_Chars1.Length != 4 || ps_Chars2.Length != 4 || ps_Chars3.Length != 4 || ps_Chars4.Length != 4 || ps_Chars5.Length != 4 ||
                ((ps_Chars1 == ps_Chars2) && (ps_Chars2 == ps_Chars3) && (ps_Chars3 == ps_Chars4) && (ps_Chars4 == ps_Chars5) && (ps_Chars5 == StringDecryptor.Get(-1796317492))))
                return false;

            if (Is64Bit())
                return CheckSerialKey64(pi_CodeNumber, ps_Chars1 + "-" + ps_Chars2 + "-" + ps_Chars3 + "-" + ps_Chars4 + "-" + ps_Chars5);
            return CheckSerialKey32(pi_CodeNumber, ps_Chars1 + "-" + ps_Chars2 + "-" + ps_Chars3 + "-" + ps_Chars4 + "-" + ps_Chars5);
        }
        #endregion

        #region System DataView
        /// <summary>
        /// Shorthand for the single-line merge.
        /// </summary>
        public static string GetTextString(int pi_Number)
        {
            return GetTextString(pi_Number, false);
        }
        /// <summary>
        /// Returns text number pi_Number for the current form language. It returns an empty string
        /// when the text file is missing or the number is not found. File existence is checked on
        /// every call, but GetTextTable reads the file only once. The scan goes through the rows
        /// one by one.
        /// </summary>
        public static string GetTextString(int pi_Number, bool pb_MultiRow)
        {
            if (!System.IO.File.Exists(Application.StartupPath + StringDecryptor.Get(-1796317501)))
                return string.Empty;
            foreach (DataRow row in GetTextTable().Rows)
            {
                // The (int) cast needs every scanned id value to be a boxed Int32.
                if ((int)row[StringDecryptor.Get(-1796317465)] == pi_Number)
                    return MergeTextString(pb_MultiRow, row[StringDecryptor.Get(-1796317540)], row[StringDecryptor.Get(-1796317555)]);
            }
            return string.Empty;
        }
        public static string GetTextString(string ps_FormName, string ps_ObjectName)
        {
            return string.Empty;
        }
        public static string MergeTextString(object ps_First_String, object ps_Second_String)
        {
            return MergeTextString(false, ps_First_String, ps_Second_String);
        }
        /// <summary>
        /// An empty second text, or LocalFormLanguage 0, gives the first text; language 1 gives the
        /// second. Any other language joins both, with the single-line separator when pb_Type is
        /// false and the multi-row separator when it is true. For example, language 2 with A, B and
        /// false gives A, the single-line separator, then B.
        /// </summary>
        public static string MergeTextString(bool pb_Type, object ps_First_String, object ps_Second_String)
        {
            if (string.IsNullOrEmpty(ps_Second_String.ToString()) || LocalFormLanguage == 0)
                return ps_First_String.ToString();
            if (LocalFormLanguage == 1)
                return ps_Second_String.ToString();
            if (!pb_Type)
                return ps_First_String + StringDecryptor.Get(-1796317510) + ps_Second_String;
            return ps_First_String + StringDecryptor.Get(-1796297908) + ps_Second_String;
        }

        public static string GetReportString(int pi_Number)
        {
            return GetReportString(pi_Number, false);
        }
        /// <summary>
        /// Report version of GetTextString: same table and lookup, merged by LocalReportLanguage
        /// instead of LocalFormLanguage.
        /// </summary>
        public static string GetReportString(int pi_Number, bool pb_MultiRow)
        {
            if (!System.IO.File.Exists(Application.StartupPath + StringDecryptor.Get(-1796317501)))
                return string.Empty;
            foreach (DataRow row in GetTextTable().Rows)
            {
                if ((int)row[StringDecryptor.Get(-1796317465)] == pi_Number)
                    return MergeReportString(pb_MultiRow, row[StringDecryptor.Get(-1796317540)], row[StringDecryptor.Get(-1796317555)]);
            }
            return string.Empty;
        }
        public static string MergeReportString(object ps_First_String, object ps_Second_String)
        {
            return MergeReportString(false, ps_First_String, ps_Second_String);
        }
        /// <summary>
        /// Same rules as MergeTextString, keyed on LocalReportLanguage. The position titles,
        /// signature texts and report rows all go through it.
        /// </summary>
        public static string MergeReportString(bool pb_Type, object ps_First_String, object ps_Second_String)
        {
            if (string.IsNullOrEmpty(ps_Second_String.ToString()) || LocalReportLanguage == 0)
                return ps_First_String.ToString();
            if (LocalReportLanguage == 1)
                return ps_Second_String.ToString();
            if (!pb_Type)
                return ps_First_String + StringDecryptor.Get(-1796317510) + ps_Second_String;
            return ps_First_String + StringDecryptor.Get(-1796297908) + ps_Second_String;
        }

        /// <summary>
        /// Cached for the life of the process, so changes to the text file after the first load are
        /// not picked up.
        /// </summary>
        private static DataTable _TextTable;
        /// <summary>
        /// Defines the id column and two text columns of at most 1024 characters before ReadXml, so
        /// the file loads into typed columns. Callers check that the file exists before calling,
        /// because ReadXml needs it.
        /// </summary>
        private static DataTable GetTextTable()
        {
            if (_TextTable == null)
            {
                _TextTable = new DataTable(StringDecryptor.Get(-1796317520));
                DataColumn idColumn = new DataColumn();
                idColumn.ColumnName = StringDecryptor.Get(-1796317465);
                idColumn.DataType = Type.GetType(StringDecryptor.Get(-1796286075));
                DataColumn en_NameColumn = new DataColumn();
                en_NameColumn.ColumnName = StringDecryptor.Get(-1796317540);
                en_NameColumn.DataType = Type.GetType(StringDecryptor.Get(-1796283981));
                en_NameColumn.MaxLength = 1024;
                DataColumn vi_NameColumn = new DataColumn();
                vi_NameColumn.ColumnName = StringDecryptor.Get(-1796317555);
                vi_NameColumn.DataType = Type.GetType(StringDecryptor.Get(-1796283981));
                vi_NameColumn.MaxLength = 1024;


                _TextTable.Columns.Add(idColumn);
                _TextTable.Columns.Add(en_NameColumn);
                _TextTable.Columns.Add(vi_NameColumn);
                _TextTable.ReadXml(System.Windows.Forms.Application.StartupPath + StringDecryptor.Get(-1796317501));
            }
            return _TextTable;
        }
        #endregion

        #region Enum definition

        /// <summary>
        /// Interface language codes 0 and 1, the same values documented on _DefLanguage.
        /// </summary>
        public enum InterfaceLanguageEnum
        {
            LocalLanguage = 0,
            ForeignLanguage = 1
        }

        /// <summary>
        /// Explicit values keep each member's number fixed even if the members are reordered.
        /// </summary>
        public enum TextNumericFormat
        {
            None = 0,
            Quantity = 1,
            NormQuantity = 2,
            RatioQuantity = 3,
            LocalPrice = 4,
            ForeignPrice = 5,
            LocalAmount = 6,
            ForeignAmount = 7,
            Percent = 8,
            ExchangeRate = 9,
            IntNumber = 10
        }

        /// <summary>
        /// All (3) has the same value as Left | Right (1 | 2).
        /// </summary>
        public enum TextControlTrimMode
        {
            None = 0,
            Left = 1,
            Right = 2,
            All = 3
        }

        /// <summary>
        /// None is 0, which is also the default value of this enum type.
        /// </summary>
        public enum TextControlLength
        {
            None = 0,
            InvoiceCode = 1,
            InvoiceNumber = 2,
            ItemCode = 3,
            ItemUnit = 4,
            ItemDescription = 5,
            InvoiceDescription = 6
        }
        #endregion

        #endregion
    }
}
