/*
 * Holds the settings of one invoice kind for an invoice screen. Setting InvoiceCode to a new,
 * non-empty code while NorvaVel.NorvaVel.CheckConnected is true reads that code's row through a
 * lazily created EZInvoiceLibDataAccess, copies its columns into the plain properties below and
 * then calls ApplyUserRights. The report file, serial and title columns may carry several
 * &-separated entries, which are split in step into a small Report table kept in ReportCollection.
 * A second group of read-only properties passes EZInstance values through, turning some into the
 * K/C letters or numeric codes. Until a code is loaded, every property keeps its field's initial
 * value.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Reflection;
using System.Management;

using RestSharp;

using NorvaVel;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Export;

namespace RALNOBEX.Invoices
{
    public partial class EZInvoiceLib
    {
        // The library which reads invoice settings from database then passes them to invoice interface.
        //      This library provides reading for invoice type, names, number existed type and free fields.

        // The referrence to EZInvoiceLibDataAccess.
        private EZInvoiceLibDataAccess _ezInvoiceMethod = null;

        /// <summary>
        /// Creates an object with only the field initializers applied; nothing is read from the
        /// database until InvoiceCode is set.
        /// </summary>
        public EZInvoiceLib()
        {
        }

        // Copy this library, cloning the nested libraries held in public fields.
        public virtual EZInvoiceLib Clone()
        {
            // MemberwiseClone makes a shallow copy, so each reference-typed field of the copy,
            // such as the data access object and the ReportCollection table, at first points at
            // the same object as the original.
            EZInvoiceLib _clone = (EZInvoiceLib)this.MemberwiseClone();
            // GetFields with no binding flags returns only public fields, so the private backing
            // fields of this class are not visited by the loop and stay shared between the
            // original and the copy.
            FieldInfo[] _fields = _clone.GetType().GetFields();

            foreach (FieldInfo _field in _fields)
            {
                // The value is read from the original, and only a value that is itself an
                // EZInvoiceLib is replaced by its own Clone, which repeats these steps
                // recursively; any other value, including null, stays as copied.
                object _value = _field.GetValue(this);
                if (_value is EZInvoiceLib)
                    _field.SetValue(_clone, ((EZInvoiceLib)_value).Clone());
            }

            return _clone;
        }

        // The referrence to EZInvoiceLibDataAccess.
        [Description("The referrence to EZInvoiceLibDataAccess.")]
        [DefaultValue((string)null)]
        [Category("User's defined properties")]
        public EZInvoiceLibDataAccess EZInvoiceMethod
        {
            get
            {
                // Created on the first read and kept afterwards, so every call through this
                // property, including those from _getActiveInvoiceData, uses one data access
                // object per instance; a clone shares it with the original.
                if (_ezInvoiceMethod == null)
                    _ezInvoiceMethod = new EZInvoiceLibDataAccess();
                return _ezInvoiceMethod;
            }
        }

        // The current key field name in master datatable to edit or add.
        [Description("The master primary key field name.")]
        [Category("User's defined properties")]
        [DefaultValue("Stt")]
        public string MasterKeyField
        {
            // The attributes above only describe the property for a designer or property grid;
            // DefaultValue sets nothing, and the field initializer below gives the real starting
            // value.
            get { return _masterKeyField; }
            set { _masterKeyField = value; }
        }
        private string _masterKeyField = "Stt";
        // The current key field name in detail datatable to edit or add.
        [Description("The detail primary key field name.")]
        [Category("User's defined properties")]
        [DefaultValue("Stt0")]
        public string DetailKeyField 
        {
            get { return _detailKeyField; }
            set { _detailKeyField = value; }
        }
        private string _detailKeyField = "Stt0";
        // The master field names of the customer code and of the pause flag and date (the date
        // is the one CtDH_Pause_Save stores as @Ngay_Huy).
        public string MasterCustormerCodeField() { return "ObjectID"; }
        /// <summary>
        /// PausedField and PausingDateField return fixed text on each call and have no setter, so,
        /// unlike MasterKeyField and DetailKeyField, they can't be changed per instance.
        /// </summary>
        public string PausedField() { return "Paused"; }
        public string PausingDateField() { return "Ngay_Huy"; }
        // The sort string by which master data view display.
        [Description("The master order string.")]
        [Category("User's defined properties")]
        [DefaultValue("Ngay_Ct, So_Ct")]
        public string MasterOrderString 
        {
            get { return _masterOrderString; }
            set 
            {
                // The comparison only skips assigning an equal value; the end state matches a
                // plain assignment, and null is accepted.
                if (_masterOrderString != value) 
                    _masterOrderString = value;
            }
        }
        private string _masterOrderString = "Ngay_Ct, So_Ct";
        // The sort string by which detail data view display.
        [Description("The detail order string.")]
        [Category("User's defined properties")]
        [DefaultValue("Stt_Nv")]
        public string DetailOrderString 
        {
            get { return _detailOrderString; }
            set 
            {
                // Same guarded assignment as MasterOrderString; any change here also changes
                // RowStanza, which returns this value.
                if (_detailOrderString != value) 

                    _detailOrderString = value; ;
            }
        }
        private string _detailOrderString = "Stt_Nv";

        // The column that numbers the detail lines: the one the detail view is sorted by.
        public string RowStanza
        {
            // Not stored separately: with the initial detail order this is Stt_Nv, and it follows
            // any later change to DetailOrderString.
            get { return DetailOrderString; }
        }
        // The detail column marking a line as debit (1) or credit.
        public string D_C
        {
            // Returns fixed column text equal to the property's own name, as InstallationFee does
            // below.
            get { return "D_C"; }
        }
        // The item column holding the installation fee rate.
        public string InstallationFee
        {
            get { return "InstallationFee"; }
        }

        // How a header field such as department or contract is used: hidden, entered on the
        // header, or shown per line in the detail grid.
        public enum ControlType
        {
            /// <summary>
            /// With explicit values, the int held by AllowDepartmentControl and the other
            /// Allow...Control integer properties converts to this enum by a cast; 0, their value
            /// before any load, is Hide.
            /// </summary>
            Hide = 0,
            Entry = 1,
            Display = 2
        }

        // The values of NumberExistedType: ask, then offer the next number; or only offer it.
        public enum NumberExistedTypes
        {
            /// <summary>
            /// NumberExistedType stores these as an int, 0 before loading; a different number read
            /// from the TGTrung column is kept as it is and matches neither member.
            /// </summary>
            CheckAndSuggest = 0,
            Suggest = 1
        }

        // The current invoice code to edit or add.
        [Description("The current invoice code to edit or add.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string InvoiceCode 
        {
            get { return _invoiceCode; }
            set 
            {
                // Null, empty text and an unchanged code are all ignored, so assigning the same
                // code again does not re-read the settings; a reload needs a different code to be
                // set first.
                if (_invoiceCode != value && (value != null && value != "")) 
                {
                    // The code is stored before the connection check, so when
                    // NorvaVel.NorvaVel.CheckConnected is false the new code is kept while every
                    // loaded property still holds the previous code's values or the initial ones.
                    _invoiceCode = value;

                    if (NorvaVel.NorvaVel.CheckConnected)
                    {
                        // Settings are loaded before ApplyUserRights is called; if loading throws,
                        // ApplyUserRights does not run for this code, yet InvoiceCode already
                        // holds it.
                        _getActiveInvoiceData();
                        ApplyUserRights();
                    }
                }
            }
        }
        private string _invoiceCode = string.Empty;

        /// <summary>
        /// Reads the settings row for InvoiceCode, copies each column into its property in the
        /// order below, then builds ReportCollection from the report columns. Text columns go
        /// through ToString, so a DBNull becomes an empty string. Nothing is undone on failure: if
        /// a step throws, the properties assigned before it already hold the new code's values and
        /// the rest keep the old ones.
        /// </summary>
        internal void _getActiveInvoiceData()
        {
            DataRow _dr = EZInvoiceMethod.GetInvoiceRow(this.InvoiceCode);

            InvoiceName = _dr["Ten_Ch"].ToString();
            EnglishInvoiceName = _dr["Ten_ChE"].ToString();
            TransactionType = _dr["LoaiTroCu"].ToString();
            HistoryType = _dr["LoaiLichSu"].ToString();
            InvoiceType = _dr["LoaiCT"].ToString();
            InvoiceTitle = _dr["Ten_F"].ToString();
            InvoiceSerial = _dr["KyHieu"].ToString();
            EnglishInvoiceTitle = _dr["Ten_FE"].ToString();
            ReportFileName = _dr["FileBaoCao"].ToString();
            // CoSo is read as a number: 0 gives K and any other value gives C; an empty or
            // non-numeric value makes short.Parse throw FormatException.
            DefaultActivate = (short.Parse(_dr["CoSo"].ToString()) == 0) ? "K" : "C";
            DefaultAccountCode = _dr["TKDefault"].ToString();
            // These short.Parse calls fail the same way on DBNull or non-numeric text; each short
            // is widened to the int property unchanged, so a stored 2 stays 2.
            NumberExistedType = short.Parse(_dr["TGTrung"].ToString());
            AllowDepartmentControl = short.Parse(_dr["Bo_Phan"].ToString());
            AllowContractControl = short.Parse(_dr["Hd"].ToString());
            AllowCategoryControl = short.Parse(_dr["Dt"].ToString());
            AllowSaleStaffControl = short.Parse(_dr["Nv"].ToString());
            AllowDeliveryStaffControl = short.Parse(_dr["Nnp"].ToString());
            // A flag counts as on only for the exact upper-case text C; lower-case c, K, an empty
            // value or any other text gives false.
            AllowProductControl = _dr["VatTu"].ToString().Equals("C");
            AllowMultiVAT = _dr["VAT"].ToString().Equals("C");
            AllowPaymentTerm = _dr["ThanhToan"].ToString().Equals("C");
            AllowImportTax = _dr["NK"].ToString().Equals("C");
            AllowSpecialTax = _dr["TTDB"].ToString().Equals("C");
            AllowDiscountAndCommission = _dr["CKTM"].ToString().Equals("C");
            AllowInsurance = _dr["BH"].ToString().Equals("C");
            AllowExpensesControl = _dr["ChiPhi"].ToString().Equals("C");
            AllowQuantityControl = _dr["SLg"].ToString().Equals("C");
            AllowMultiCurrencies = _dr["HaiTe"].ToString().Equals("C");
            // DV gives the number of free fields and replaces the initial -1.
            FreeFields = short.Parse(_dr["DV"].ToString());
            // The source literal here is the six-character text backslash-u-0022, not a quote
            // character, because the backslash is escaped; Replace removes only that text. The
            // result is wrapped in real double quotes and then upper-cased by the property setter,
            // so a column value ab,cd is stored as "AB,CD" including the quotes.
            MasterFieldsOverride = "\"" + _dr["DonHang"].ToString().Replace("\\u0022", string.Empty) + "\"";
            DetailFieldsOverride = "\"" + _dr["FBanHang"].ToString().Replace("\\u0022", string.Empty) + "\"";

            // The raw column objects are passed, not their text, so the helper sees a DBNull as an
            // empty string when it calls ToString on it.
            ReportCollection = this._switchReportCollection(
                    _dr["FileBaoCao"], _dr["KyHieu"], _dr["Ten_F"], _dr["Ten_FE"]);
        }

        /// <summary>
        /// Builds a table named Report with five string columns and one row per report entry. A
        /// report value containing &amp; is treated as a list, and the serial and both title values
        /// are split at the same positions, so the nth report pairs with the nth serial and nth
        /// titles.
        /// </summary>
        private DataTable _switchReportCollection(object reportColl, object serial, object title, object titleE)
        {
            DataTable _collection = new DataTable("Report");
            DataColumn _cels = new DataColumn();
            _cels.ColumnName = "Code";
            _cels.DataType = System.Type.GetType("System.String");
            DataColumn _cel1 = new DataColumn();
            _cel1.ColumnName = "xReport";
            _cel1.DataType = System.Type.GetType("System.String");
            DataColumn _cel2 = new DataColumn();
            _cel2.ColumnName = "Serial";
            _cel2.DataType = System.Type.GetType("System.String");
            DataColumn _cel3 = new DataColumn();
            _cel3.ColumnName = "Ten_F";
            _cel3.DataType = System.Type.GetType("System.String");
            DataColumn _cel4 = new DataColumn();
            _cel4.ColumnName = "Ten_FE";
            _cel4.DataType = System.Type.GetType("System.String");

            _collection.Columns.Add(_cels);
            _collection.Columns.Add(_cel1);
            _collection.Columns.Add(_cel2);
            _collection.Columns.Add(_cel3);
            _collection.Columns.Add(_cel4);

            // Without any & in the report value, a single row is built from the values as given,
            // and its Code then has no !report suffix.
            if (reportColl.ToString().Contains("&"))
            {
                // Appending a trailing & to each string lets the loop take the last segment with
                // the same IndexOf step as the others; without it the final entry would never be
                // cut off and the loop would not end on it.
                string _reports = reportColl.ToString() + "&";
                string _serials = serial.ToString() + "&";
                string _titles = title.ToString() + "&";
                string _titleEs = titleE.ToString() + "&";
                string _report = string.Empty;
                string _serial = string.Empty;
                string _title = string.Empty;
                string _titleE = string.Empty;

                // Example: reports A.mrt&B.mrt, serials S1&S2, titles T1&T2, English titles E1&E2.
                // Pass one takes A.mrt, S1, T1 and E1 and leaves B.mrt& and the like; pass two
                // takes B.mrt, S2, T2 and E2 and leaves empty strings, which end the loop. The
                // rows get Code T1-E1!A.mrt and T2-E2!B.mrt.
                while (_reports.Contains("&"))
                {
                    // Each pair of lines cuts off the text before the first & and keeps what
                    // follows it; Substring(i + 1, Length - i - 1) is the whole remainder. The
                    // other three strings need at least as many segments as the report string:
                    // once one runs out, IndexOf returns -1 and Substring throws
                    // ArgumentOutOfRangeException. Extra segments there are ignored, and an empty
                    // segment, as in A&&B, yields a row with an empty report.
                    _report = _reports.Substring(0, _reports.IndexOf("&"));
                    _reports = _reports.Substring(_reports.IndexOf("&") + 1, _reports.Length - _reports.IndexOf("&") - 1);
                    _serial = _serials.Substring(0, _serials.IndexOf("&"));
                    _serials = _serials.Substring(_serials.IndexOf("&") + 1, _serials.Length - _serials.IndexOf("&") - 1);
                    _title = _titles.Substring(0, _titles.IndexOf("&"));
                    _titles = _titles.Substring(_titles.IndexOf("&") + 1, _titles.Length - _titles.IndexOf("&") - 1);
                    _titleE = _titleEs.Substring(0, _titleEs.IndexOf("&"));
                    _titleEs = _titleEs.Substring(_titleEs.IndexOf("&") + 1, _titleEs.Length - _titleEs.IndexOf("&") - 1);

                    DataRow _row = _collection.NewRow();

                    // Code joins both titles with - and adds the report after !, so two entries
                    // with the same titles still get different codes when their report files
                    // differ.
                    _row["Code"] = _title + "-" + _titleE + "!" + _report;
                    _row["xReport"] = _report;
                    _row["Serial"] = _serial;
                    _row["Ten_F"] = _title;
                    _row["Ten_FE"] = _titleE;

                    _collection.Rows.Add(_row);
                }
            }
            else
            {
                DataRow _clzR = _collection.NewRow();

                // The objects are concatenated directly; a DBNull title contributes nothing, so a
                // missing English title with title T gives the Code T-.
                _clzR["Code"] = title + "-" + titleE;
                // The raw objects are stored, so a DBNull column value ends up as a database null
                // in this row.
                _clzR["xReport"] = reportColl;
                _clzR["Serial"] = serial;
                _clzR["Ten_F"] = title;
                _clzR["Ten_FE"] = titleE;

                _collection.Rows.Add(_clzR);
            }

            return _collection;
        }

        // The current invoice name to edit or add.
        [Description("The current invoice name to edit or add.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string InvoiceName 
        {
            get { return _invoiceName; }
            set { _invoiceName = value; }
        }
        private string _invoiceName = string.Empty;
        // The current english invoice name to edit or add.
        [Description("The current english invoice name to edit or add.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string EnglishInvoiceName 
        {
            get { return _englishInvoiceName; }
            set { _englishInvoiceName = value; }
        }
        private string _englishInvoiceName = string.Empty;
        // The current transaction type to edit or add.
        [Description("The current transaction type to edit or add.")]
        [Category("User's defined properties")]
        [DefaultValue("K")]
        public string TransactionType 
        {
            get { return _transactionType; }
            set { _transactionType = value; }
        }
        private string _transactionType = "K";
        // The current history type to edit or add.
        [Description("The current history type to edit or add.")]
        [Category("User's defined properties")]
        [DefaultValue("K")]
        public string HistoryType 
        {
            get { return _historyType; }
            set { _historyType = value; }
        }
        private string _historyType = "K";
        // The current invoice type to edit or add.
        [Description("The current invoice type to edit or add.")]
        [Category("User's defined properties")]
        [DefaultValue("1")]
        public string InvoiceType 
        {
            get { return _invoiceType; }
            set { _invoiceType = value; }
        }
        private string _invoiceType = "C";
        // The current invoice title to edit or add.
        [Description("The current invoice title to edit or add.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string InvoiceTitle 
        {
            get { return _invoiceTitle; }
            set { _invoiceTitle = value; }
        }
        private string _invoiceTitle = string.Empty;
        // The current english invoice title to edit or add.
        [Description("The current english invoice title to edit or add.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string EnglishInvoiceTitle
        {
            get { return _englishInvoiceTitle; }
            set { _englishInvoiceTitle = value; }
        }
        private string _englishInvoiceTitle = string.Empty;
        // The current invoice serial.
        [Description("The current invoice serial.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string InvoiceSerial 
        {
            get { return _invoiceSerial; }
            set 
            {
                // An equal value is skipped, which leaves the same state as a plain assignment;
                // the field starts as null, not empty text, so reads before any load return null.
                if (_invoiceSerial != value)
                    _invoiceSerial = value; 
            }
        }
        private string _invoiceSerial;
        // The report collection.
        [Description("The report collection.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public DataTable ReportCollection 
        {
            get { return _reportCollection; }
            set { _reportCollection = value; }
        }
        /// <summary>
        /// Null until the first successful load; each load replaces it with a new table, so a
        /// reference taken earlier keeps the old rows.
        /// </summary>
        private DataTable _reportCollection;
        // The printed price.
        [Description("The printed price.")]
        [Category("User's defined properties")]
        [DefaultValue(true)]
        public bool PrintedPrice 
        {
            get { return _printedPrice; }
            set { _printedPrice = value; }
        }
        /// <summary>
        /// _getActiveInvoiceData does not set this, so loading another invoice code leaves the
        /// value as it was.
        /// </summary>
        private bool _printedPrice = true;
        // The report filename.
        [Description("The report filename.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string ReportFileName 
        {
            get { return _reportFileName; }
            set { _reportFileName = value; }
        }
        private string _reportFileName = string.Empty;
        // The default debit or credit.
        [Description("The default debit or credit.")]
        [Category("User's defined properties")]
        [DefaultValue("N")]
        public string DefaultActivate 
        {
            get { return _defaultActivate; }
            set { _defaultActivate = value; }
        }
        private string _defaultActivate = "K";
        // The default account code.
        [Description("The default account code.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string DefaultAccountCode 
        {
            get { return _defaultAccountCode; }
            set { _defaultAccountCode = value; }
        }
        private string _defaultAccountCode = string.Empty;
        // How to solve number existed.
        [Description("How to solve number existed.")]
        [Category("User's defined properties")]
        [DefaultValue(0)]
        public int NumberExistedType 
        {
            get { return _numberExistedType; }
            set { _numberExistedType = value; }
        }
        /// <summary>
        /// The initial 0 equals CheckAndSuggest until a row is loaded.
        /// </summary>
        private int _numberExistedType;
        // Indicating whether control department or not.
        [Description("Indicating whether control department or not.")]
        [Category("User's defined properties")]
        [DefaultValue(0)]
        public int AllowDepartmentControl 
        {
            get { return _allowDepartmentControl; }
            set { _allowDepartmentControl = value; }
        }
        /// <summary>
        /// The five integer control settings come from the Bo_Phan, Hd, Dt, Nv and Nnp columns and
        /// are 0 before any load.
        /// </summary>
        private int _allowDepartmentControl;
        // Indicating whether control contract or not.
        [Description("Indicating whether control contract or not.")]
        [Category("User's defined properties")]
        [DefaultValue(0)]
        public int AllowContractControl 
        {
            get { return _allowContractControl; }
            set { _allowContractControl = value; }
        }
        private int _allowContractControl;
        // Indicating whether control category or not.
        [Description("Indicating whether control category or not.")]
        [Category("User's defined properties")]
        [DefaultValue(0)]
        public int AllowCategoryControl 
        {
            get { return _allowCategoryControl; }
            set { _allowCategoryControl = value; }
        }
        private int _allowCategoryControl;
        // Indicating whether control delivery staff or not.
        [Description("Indicating whether control delivery staff or not.")]
        [Category("User's defined properties")]
        [DefaultValue(0)]
        public int AllowDeliveryStaffControl 
        {
            get { return _allowDeliveryStaffControl; }
            set { _allowDeliveryStaffControl = value; }
        }
        private int _allowDeliveryStaffControl;
        // Indicating whether control sale staff or not.
        [Description("Indicating whether control sale staff or not.")]
        [Category("User's defined properties")]
        [DefaultValue(0)]
        public int AllowSaleStaffControl 
        {
            get { return _allowSaleStaffControl; }
            set { _allowSaleStaffControl = value; }
        }
        private int _allowSaleStaffControl;
        // Indicating whether control product or not.
        [Description("Indicating whether control product or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool AllowProductControl
        {
            get { return _allowProductControl; }
            set { _allowProductControl = value; }
        }
        /// <summary>
        /// The boolean flags from here on are true only when their column held C, and every one of
        /// them is false before any load.
        /// </summary>
        private bool _allowProductControl;
        // Indicating whether control payment term or not.
        [Description("Indicating whether control payment term or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool AllowPaymentTerm
        {
            get { return _allowPaymentTerm; }
            set { _allowPaymentTerm = value; }
        }
        private bool _allowPaymentTerm;
        // Indicating whether control multi currencies or not.
        [Description("Indicating whether control multi currencies or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool AllowMultiCurrencies 
        {
            get { return _allowMultiCurrencies; }
            set { _allowMultiCurrencies = value; }
        }
        private bool _allowMultiCurrencies;
        // Indicating whether control quantity or not.
        [Description("Indicating whether control quantity or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool AllowQuantityControl 
        {
            get { return _allowQuantityControl; }
            set { _allowQuantityControl = value; }
        }
        private bool _allowQuantityControl;
        // Indicating whether control expenses or not.
        [Description("Indicating whether control expenses or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool AllowExpensesControl 
        {
            get { return _allowExpensesControl; }
            set { _allowExpensesControl = value; }
        }
        private bool _allowExpensesControl;
        // Indicating whether control import tax or not.
        [Description("Indicating whether control import tax or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool AllowImportTax 
        {
            get { return _allowImportTax; }
            set { _allowImportTax = value; }
        }
        private bool _allowImportTax;
        // Indicating whether control special tax or not.
        [Description("Indicating whether control special tax or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool AllowSpecialTax
        {
            get { return _allowSpecialTax; }
            set { _allowSpecialTax = value; }
        }
        private bool _allowSpecialTax;
        // Indicating whether control discount and commission or not.
        [Description("Indicating whether control discount and commission or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool AllowDiscountAndCommission 
        {
            get { return _allowDiscountAndCommission; }
            set { _allowDiscountAndCommission = value; }
        }
        private bool _allowDiscountAndCommission;
        // Indicating whether control insurance or not.
        [Description("Indicating whether control insurance or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool AllowInsurance 
        {
            get { return _allowInsurance; }
            set { _allowInsurance = value; }
        }
        private bool _allowInsurance;
        // Indicating whether control multi VAT or not.
        [Description("Indicating whether control multi VAT or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool AllowMultiVAT 
        {
            get { return _allowMultiVAT; }
            set { _allowMultiVAT = value; }
        }
        private bool _allowMultiVAT;
        // The number of free fields used in the invoice.
        [Description("The number of free fields used in the invoice.")]
        [Category("User's defined properties")]
        [DefaultValue(-1)]
        public int FreeFields 
        {
            get { return _freeFields; }
            set { _freeFields = value; }
        }
        /// <summary>
        /// Stays -1 until a row has been read, so any value of 0 or more came from the DV column.
        /// </summary>
        private int _freeFields = -1;
        // Copy current invoice to new invoice.
        [Description("Copy current invoice to new invoice.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string MasterFieldsOverride 
        {
            get { return _masterFieldsOverride; }
            // The setter upper-cases whatever it receives, so assigning null throws
            // NullReferenceException and lower-case field names given by a caller are read back in
            // upper case.
            set { _masterFieldsOverride = value.ToUpper(); }
        }
        private string _masterFieldsOverride = string.Empty;
        // Copy current invoice to new invoice.
        [Description("Copy current invoice to new invoice.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string DetailFieldsOverride
        {
            get { return _detailFieldsOverride; }
            // Same upper-casing as MasterFieldsOverride; _getActiveInvoiceData fills it from the
            // FBanHang column.
            set { _detailFieldsOverride = value.ToUpper(); }
        }
        private string _detailFieldsOverride = string.Empty;

        // The default status to add invoice.
        [Description("The default status to add invoice.")]
        [Category("User's defined properties")]
        [DefaultValue(0)]
        public int DefaultPostStatus
        {
            get
            {
                // String.Contains tests for a substring, so TransactionType values P, T, F and
                // also PT, TF, PTF and the empty string take the first branch, while null makes
                // Contains throw ArgumentNullException. With PostDefault on, P gives 2 and the
                // initial K gives 1; with it off, both give 0.
                if (("PTF").Contains(this.TransactionType))
                    return (EZInstance.PostDefault) ? 2 : 0;
                else
                    return (EZInstance.PostDefault) ? 1 : 0;
            }
        }
        // The default lock status to add invoice.
        [Description("The default lock status to add invoice.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool DefaultLockStatus
        {
            // The conditional returns the flag unchanged: true gives true and false gives false.
            get { return (EZInstance.LockDefault) ? true : false; }
        }
        // The default first free value to add invoice.
        [Description("The default first free value to add invoice.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string FirstFreeCode
        {
            // These pass-through values are read from EZInstance on every get, not cached, so a
            // change there shows up at once without reloading the invoice code.
            get { return EZInstance.DefaultCode1; }
        }
        // The default second free value to add invoice.
        [Description("The default second free value to add invoice.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string SecondFreeCode
        {
            get { return EZInstance.DefaultCode2; }
        }
        // The default third free value to add invoice.
        [Description("The default third free value to add invoice.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string ThirdFreeCode
        {
            get { return EZInstance.DefaultCode3; }
        }
        // The default process code to add invoice.
        [Description("The default process code to add invoice.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string DefaultProcessCode
        {
            get { return EZInstance.ProcessCode; }
        }
        // Indicating whether price included VAT or not.
        [Description("Indicating whether price included VAT or not.")]
        [Category("User's defined properties")]
        [DefaultValue("K")]
        public string VATInPrice
        {
            // Turned into the same K/C letters the invoice row uses for its flags: false gives K
            // and true gives C.
            get { return (EZInstance.VATInPrice == false) ? "K" : "C"; }
        }
        // Get or set sale discount type.
        //      0-Discount minus to payment amount.
        //      1-Discount minus to sale price.
        [Description("Get or set sale discount type.\n0-Discount minus to payment amount.\n1-Discount minus to sale price.")]
        [Category("User's defined properties")]
        [DefaultValue("0")]
        public string SaleDiscountType 
        {
            // DiscountType is returned as text, so a value of 1 is read as the string 1.
            get { return EZInstance.DiscountType.ToString(); }
        }
        // Use bilingual in invoices.
        //      False-Vietnamese.
        //      True-Vietnamese and English.
        [Description("Use bilingual in invoices.\nFalse-Vietnamese.\nTrue-Vietnamese and English.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool BilingualUsed
        {
            // Only the exact value 1 counts as bilingual; 0, 2 or any other number gives false.
            get { return (EZInstance.Bilingual == 1); }
        }
        // Allow change invoice that created by other.
        [Description("Allow change invoice that created by other.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool AllowChangeInvoice
        {
            get { return EZInstance.ChangedInvoice; }
        }
        // Set lock after printed.
        [Description("Set lock after printed.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool SetLockAfterPrinted
        {
            get { return EZInstance.LockAfterPrint; }
        }
        // Whether control history of invoice or not.
        [Description("Whether control history of invoice or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool InvoiceHistory 
        {
            get { return EZInstance.HistoryCtrl; }
        }
        // Show message when debit value is over the acceptable value.
        [Description("Show message when debit value is over the acceptable value.")]
        [Category("User's defined properties")]
        [DefaultValue(0)]
        public int ShowDebitWarning 
        {
            // Returned unchanged as an int; no range is applied here.
            get { return EZInstance.DebitWarning; }
        }
        // Show message when stock quantity is fewer than minimum quantity.
        [Description("Show message when stock quantity is fewer than minimum quantity.")]
        [Category("User's defined properties")]
        [DefaultValue(0)]
        public int ShowItemWarning 
        {
            get { return EZInstance.StockWarning; }
        }
        // Indicating whether control lot number or not.
        [Description("Indicating whether control lot number or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool LotNumberControl 
        {
            get { return EZInstance.LotNumberCtrl; }
        }
        // Indicating whether control dead line or not.
        [Description("Indicating whether control dead line or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool DeadLineControl 
        {
            get { return EZInstance.DeadLineCtrl; }
        }
        // Indicating whether control item quality or not.
        [Description("Indicating whether control item quality or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool ItemQualityControl 
        {
            get { return EZInstance.QualityCtrl; }
        }
        // Indicating whether control damp percent or not.
        [Description("Indicating whether control damp percent or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool DampPercentControl 
        {
            get { return EZInstance.DampCtrl; }
        }
        // Indicating whether control alcohol percent or not.
        [Description("Indicating whether control alcohol percent or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool AlcoholPercentControl 
        {
            get { return EZInstance.AlcoholCtrl; }
        }
        // Indicating whether filter invoice by user created or not.
        [Description("Indicating whether filter invoice by user created or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool FilterByUser 
        {
            get { return EZInstance.FilterByUser; }
        }
        // The number of last days by which invoices are filtered.
        [Description("Indicating whether control lot number or not.")]
        [Category("User's defined properties")]
        [DefaultValue(0)]
        public int LastDaysInvoice 
        {
            get { return EZInstance.DaysFilter; }
        }
        // The value added tax input account.
        [Description("The value added tax input account.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string InputVATAccount 
        {
            // Account codes are returned as EZInstance holds them, with no check for empty text.
            get { return EZInstance.Account1331; }
        }
        // The value added tax output account.
        [Description("The value added tax output account.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string OutputVATAccount 
        {
            get { return EZInstance.Account33311; }
        }
        // The special tax account.
        [Description("The special tax account.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string SpecialTaxAccount 
        {
            get { return EZInstance.Account3332; }
        }
        // The import tax account.
        [Description("The import tax account.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string ImportTaxAccount 
        {
            get { return EZInstance.Account33332; }
        }
        // The export tax account.
        [Description("The export tax account.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string ExportTaxAccount 
        {
            get { return EZInstance.Account33331; }
        }
        // The sale discount account.
        [Description("The sale discount account.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string SaleDiscountAccount 
        {
            get { return EZInstance.Account521; }
        }

        // My Owner Info
        [Browsable(false)]
        public object MyOwnerCompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }
        /// <summary>
        /// Starts as DBNull.Value rather than null, so a caller writing it into a DataRow stores a
        /// database null until a real value is assigned.
        /// </summary>
        private object _companyName = DBNull.Value;
        /// <summary>
        /// Browsable(false) keeps these owner properties out of a property grid, unlike the
        /// settings above; each starts as DBNull.Value in the same way.
        /// </summary>
        [Browsable(false)]
        public object MyOwnerCompanyAddress
        {
            get { return _companyAddress; }
            set { _companyAddress = value; }
        }
        private object _companyAddress = DBNull.Value;
        [Browsable(false)]
        public object MyOwnerBankAccount
        {
            get { return _bankAccount; }
            set { _bankAccount = value; }
        }
        private object _bankAccount = DBNull.Value;
        [Browsable(false)]
        public object MyOwnerBankName
        {
            get { return _bankName; }
            set { _bankName = value; }
        }
        private object _bankName = DBNull.Value;
        [Browsable(false)]
        public object MyOwnerBranchOfBank
        {
            get { return _branchBank; }
            set { _branchBank = value; }
        }
        private object _branchBank = DBNull.Value;
        
    }
}
