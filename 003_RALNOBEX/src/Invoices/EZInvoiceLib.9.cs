/*
 * Holds the settings of one kind of invoice and the values used to customize it. Assigning a new
 * non-empty InvoiceCode, when the connection check passes, reads that invoice's row through a
 * lazily created EZInvoiceLibDataAccess. The row's columns are copied into typed properties, and
 * BindingRP turns its report columns into a table with one row per semicolon-separated report;
 * GetObjectEvents is then called. A second group of read-only properties reads posting defaults,
 * flags and tax account codes from EZInstance on every access. A block of object fields starting
 * as DBNull.Value sits behind hidden pass-through properties, and Clone copies the object while
 * deep-copying public fields that hold another EZInvoiceLib.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using EZAPP.Common;
using NorvaVel;
using EZAPP.Object;
using DataProvider;

#endregion

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Class EZInvoice library;use for customizing invoices.
    /// </summary>
    public partial class EZInvoiceLib
    {
        /// <summary>
        /// Create new instance of <see cref="EZInvoiceLib" />.
        /// </summary>
        public EZInvoiceLib()
        {
        }

        /// <summary>
        /// The referrence to EZInvoiceLibDataAccess.
        /// </summary>
        [DefaultValue(null)]
        [Description("The referrence to EZInvoiceLibDataAccess.")]
        [Category("User's defined properties")]
        public EZInvoiceLibDataAccess EZInvoiceMethod
        {
            // Creates the data-access object on the first read and returns that same instance
            // afterwards, so GetInvoiceObject can call through it without a null check.
            get
            {
                if (_evInvoiceMethod == null)
                    _evInvoiceMethod = new EZInvoiceLibDataAccess();
                return _evInvoiceMethod;
            }
        }

        /// <summary>
        /// Clone a new instance of <see cref="EZInvoiceLib" />.
        /// </summary>
        /// <returns></returns>
        public virtual EZInvoiceLib Clone()
        {
            // MemberwiseClone copies each field as is, so reference fields such as the data-access
            // object, the ReportCollection table and the DBNull holders are shared by the original
            // and the copy until one of them is reassigned. The cast always succeeds because
            // MemberwiseClone keeps the runtime type of this instance.
            var objResult = (EZInvoiceLib)MemberwiseClone();

            // GetType returns the runtime type, so public fields declared by a subclass are
            // examined as well.
            Type objType = objResult.GetType();

            // GetFields with no binding flags returns only public fields, so the private backing
            // fields declared here are never visited and stay shared with the original.
            FieldInfo[] linqFieldInfos = objType.GetFields();
            foreach (FieldInfo objFieldInfo in linqFieldInfos)
            {
                // The value is read from the source instance; at this point the copy holds the
                // same reference, so the choice of object does not change the result.
                object value = objFieldInfo.GetValue(this);
                // Only fields whose current value is an EZInvoiceLib or a subclass are replaced; a
                // null value fails the is test and stays null in the copy.
                if (value is EZInvoiceLib)
                {
                    var oClone = (EZInvoiceLib)value;
                    // The nested copy goes through the virtual Clone, so a subclass override
                    // handles it; a chain of such fields that loops back to an earlier object
                    // would keep recursing until the stack overflows.
                    EZInvoiceLib clone = oClone.Clone();
                    // Writing the nested copy into the new object leaves the original's field
                    // pointing to its own instance.
                    objFieldInfo.SetValue(objResult, clone);
                }
            }

            return objResult;
        }

        /// <summary>
        /// The master primary key field name.
        /// </summary>
        [Category("User's defined properties")]
        [DefaultValue("Stt")]
        [Description("The master primary key field name.")]
        public string MasterKeyField { get; set; } = DataBaseContants.MasterKeyField;

        /// <summary>
        /// The detail primary key field name.
        /// </summary>
        [DefaultValue("Stt0")]
        [Description("The detail primary key field name.")]
        [Category("User's defined properties")]
        public string DetailKeyField { get; set; } = DataBaseContants.DetailKeyField;


        /// <summary>
        /// The master order string.
        /// </summary>
        [Description("The master order string.")]
        [Category("User's defined properties")]
        [DefaultValue("Ngay_Ct, So_Ct")]
        // ReSharper disable once InconsistentNaming
        public string MasterOrderString
        {
            get { return _sMasterOrderString; }
            set
            {
                // The inequality check leaves the same end state as a plain assignment; nothing
                // else happens on a change.
                if (_sMasterOrderString != value)
                    _sMasterOrderString = value;
            }
        }

        /// <summary>
        /// The detail order string.
        /// </summary>
        [Description("The detail order string.")]
        [DefaultValue("Stt_Nv")]
        [Category("User's defined properties")]
        // ReSharper disable once InconsistentNaming
        public string DetailOrderString
        {
            get { return _sDetailOrderString; }
            set
            {
                // Same pattern as MasterOrderString: the value is stored as given, with no side
                // effects.
                if (_sDetailOrderString != value)
                    _sDetailOrderString = value;
            }
        }

        /// <summary>
        /// The current invoice code to edit or add.
        /// </summary>
        [Category("User's defined properties")]
        [DefaultValue("")]
        [Description("The current invoice code to edit or add.")]
        public string InvoiceCode
        {
            get { return _sInvoiceCode; }
            set
            {
                // Null, empty and unchanged codes are ignored, so the previous code and every
                // property loaded from it stay in place. Reloading the same code therefore needs a
                // direct call to GetInvoiceObject, because the setter alone will not do it.
                if (_sInvoiceCode != value && !string.IsNullOrEmpty(value))
                {
                    // The field is set before loading because GetInvoiceObject looks up the row by
                    // reading InvoiceCode back.
                    _sInvoiceCode = value;

                    // When the connection check is false, only the code is stored and the loaded
                    // properties keep their old values. A later assignment of the same code still
                    // will not load them, because of the equality check above.
                    if (NorvaVel.NorvaVel.CheckConnected)
                    {
                        GetInvoiceObject();
                        // GetObjectEvents runs after GetInvoiceObject, so it sees the properties
                        // already filled from the new row.
                        GetObjectEvents();
                    }
                } // end if
            } // end set
        }

        /// <summary>
        /// Copies the columns of the invoice row into the properties of this class. Text columns
        /// pass through ToString, so a DBNull column becomes an empty string. Numeric columns go
        /// through short.Parse, and flag columns are compared with "T".
        /// </summary>
        internal void GetInvoiceObject()
        {
            // Expects GetInvoiceRow to return a row for the current code; the indexer calls below
            // use it without a null check.
            DataRow rata = EZInvoiceMethod.GetInvoiceRow(InvoiceCode);

            // ReSharper disable once PossibleNullReferenceException
            InvoiceName = rata["InvoiceName"].ToString();
            EnglishInvoiceName = rata["EnglishInvoiceName"].ToString();
            TransactionType = rata["TransactionType"].ToString();
            HistoryType = rata["HistoryType"].ToString();
            InvoiceType = rata["InvoiceType"].ToString();
            InvoiceTitle = rata["InvoiceTitle"].ToString();
            InvoiceSerial = rata["InvoiceSerial"].ToString();
            EnglishInvoiceTitle = rata["EnglishInvoiceTitle"].ToString();
            ReportFileName = rata["ReportFileName"].ToString();
            // A value of 0 maps to "N" and any other number maps to "D", so "1" gives "D". An
            // empty or non-numeric value makes short.Parse throw FormatException, and a value
            // outside -32768..32767 throws OverflowException.
            DefaultActivate = short.Parse(rata["DefaultActivate"].ToString()) == 0 ? "N" : "D";
            DefaultAccountCode = rata["DefaultAccountCode"].ToString();
            // These integer settings are parsed as short and widened to int. As with
            // DefaultActivate, a bad value stops the load with an exception, leaving the
            // properties above already updated and those below unchanged.
            NumberExistedType = short.Parse(rata["NumberExistedType"].ToString());
            AllowDepartmentControl = short.Parse(rata["AllowDepartmentControl"].ToString());
            AllowContractControl = short.Parse(rata["AllowContractControl"].ToString());
            AllowCategoryControl = short.Parse(rata["AllowCategoryControl"].ToString());
            AllowSaleStaffControl = short.Parse(rata["AllowSaleStaffControl"].ToString());
            AllowDeliveryStaffControl = short.Parse(rata["AllowDeliveryStaffControl"].ToString());
            // A flag becomes true only for the exact string "T". String.Equals here is ordinal and
            // case-sensitive, so "t", "K" or an empty value all give false.
            AllowProductControl = rata["AllowProductControl"].ToString().Equals("T");
            AllowMultiVAT = rata["AllowMultiVAT"].ToString().Equals("T");
            AllowPaymentTerm = rata["AllowPaymentTerm"].ToString().Equals("T");
            AllowImportTax = rata["AllowImportTax"].ToString().Equals("T");
            AllowSpecialTax = rata["AllowSpecialTax"].ToString().Equals("T");
            AllowDiscountAndCommission = rata["AllowDiscountAndCommission"].ToString().Equals("T");
            AllowInsurance = rata["AllowInsurance"].ToString().Equals("T");
            AllowExpensesControl = rata["AllowExpensesControl"].ToString().Equals("T");
            AllowQuantityControl = rata["AllowQuantityControl"].ToString().Equals("T");
            AllowMultiCurrencies = rata["AllowMultiCurrencies"].ToString().Equals("T");
            // Parsed like the other integer settings and replaces the initial -1.
            FreeFields = short.Parse(rata["FreeFields"].ToString());
            // Every comma-space pair is removed, the result is wrapped in single quotes, and the
            // property setter then upper-cases it. Example: "Ma_Kh,So_Ct" is unchanged by Replace,
            // becomes "'Ma_Kh,So_Ct'", and is stored as "'MA_KH,SO_CT'".
            MasterFieldsOverride = "'" + rata["MasterFieldsOverride"].ToString().Replace(", ", string.Empty) + "'";
            DetailFieldsOverride = "'" + rata["DetailFieldsOverride"].ToString().Replace(", ", string.Empty) + "'";
            // The raw column objects are passed instead of the strings copied above, so BindingRP
            // receives DBNull for null columns and handles the conversion itself.
            ReportCollection = BindingRP(rata["ReportFileName"], rata["InvoiceSerial"], rata["InvoiceTitle"],
                rata["EnglishInvoiceTitle"]);
        }

        /// <summary>
        /// Builds a table of string columns with one row per report. The report name alone decides
        /// the path: if it contains a semicolon, all four values are split on semicolons in step;
        /// otherwise a single row is made.
        /// </summary>
        private DataTable BindingRP(object reportName, object formNumbers, object rpTittle, object engRPTitle)
        {
            // ToString on each argument means a null reference throws here, while DBNull becomes
            // an empty string.
            string rpName = reportName.ToString();
            string formNum = formNumbers.ToString();
            string rpTit = rpTittle.ToString();
            string engRPTit = engRPTitle.ToString();
            DataTable tblInvoiceReport = new DataTable("InvoiceReport");
            // Type.GetType("System.String") resolves to typeof(string), so every column holds
            // strings.
            DataColumn clm = new DataColumn { ColumnName = "DisplayName", DataType = Type.GetType("System.String") };
            DataColumn clm3 = new DataColumn { ColumnName = "ReportName", DataType = Type.GetType("System.String") };
            DataColumn clm1 = new DataColumn { ColumnName = "FormNumber", DataType = Type.GetType("System.String") };
            DataColumn clm4 = new DataColumn { ColumnName = "InvoiceTitle", DataType = Type.GetType("System.String") };
            DataColumn clm2 = new DataColumn { ColumnName = "EnglishInvoiceTitle", DataType = Type.GetType("System.String") };
            // The column order follows these Add calls: DisplayName, ReportName, FormNumber,
            // InvoiceTitle, EnglishInvoiceTitle. It does not follow the numbering of the local
            // variables.
            tblInvoiceReport.Columns.Add(clm);
            tblInvoiceReport.Columns.Add(clm3);
            tblInvoiceReport.Columns.Add(clm1);
            tblInvoiceReport.Columns.Add(clm4);
            tblInvoiceReport.Columns.Add(clm2);
            if (rpName.Contains(";"))
            {
                // Appending a semicolon makes the last segment end like the others, so each pass
                // can cut up to the next semicolon. Example: "A;B" becomes "A;B;", which gives the
                // segments "A" and "B".
                string rpNames = rpName + ";";
                string frmNums = formNum + ";";
                string rpTits = rpTit + ";";
                string engRPTits = engRPTit + ";";
                string temp = string.Empty;
                string temp1 = string.Empty;
                string temp2 = string.Empty;
                string temp3 = string.Empty;
                // The loop runs once per semicolon in the extended string, which is one more time
                // than the stored report name has semicolons. A trailing semicolon in the stored
                // value therefore adds a row with an empty report name.
                while (rpNames.Contains(";"))
                {
                    // Each pair of lines takes the text before the first semicolon and keeps what
                    // follows it; the length Length - index - 1 is exactly the rest of the string.
                    temp = rpNames.Substring(0, rpNames.IndexOf(";"));
                    rpNames = rpNames.Substring(rpNames.IndexOf(";") + 1, rpNames.Length - rpNames.IndexOf(";") - 1);
                    // The other three strings are cut in step with the report names, so each needs
                    // at least as many semicolon-separated parts. If one runs out, IndexOf returns
                    // -1 and Substring(0, -1) throws ArgumentOutOfRangeException; extra parts in
                    // them are ignored.
                    temp1 = frmNums.Substring(0, frmNums.IndexOf(";"));
                    frmNums = frmNums.Substring(frmNums.IndexOf(";") + 1, frmNums.Length - frmNums.IndexOf(";") - 1);
                    temp2 = rpTits.Substring(0, rpTits.IndexOf(";"));
                    rpTits = rpTits.Substring(rpTits.IndexOf(";") + 1, rpTits.Length - rpTits.IndexOf(";") - 1);
                    temp3 = engRPTits.Substring(0, engRPTits.IndexOf(";"));
                    engRPTits = engRPTits.Substring(engRPTits.IndexOf(";") + 1,
                        engRPTits.Length - engRPTits.IndexOf(";") - 1);
                    DataRow row = tblInvoiceReport.NewRow();
                    // Combines the title, English title and report name; the segments "T1", "E1"
                    // and "A" give "T1 (E1) [A]".
                    row["DisplayName"] = temp2 + " (" + temp3 + ") [" + temp + "]";
                    row["ReportName"] = temp;
                    row["FormNumber"] = temp1;
                    row["InvoiceTitle"] = temp2;
                    row["EnglishInvoiceTitle"] = temp3;
                    tblInvoiceReport.Rows.Add(row);
                }
            }
            else
            {
                // Without a semicolon in the report name, one row is added and any semicolons in
                // the form number or titles are kept whole.
                DataRow row1 = tblInvoiceReport.NewRow();
                row1["DisplayName"] = rpTit + " (" + engRPTit;
                // These cells receive the original argument objects, so a DBNull argument is
                // stored as a database null rather than as an empty string.
                row1["ReportName"] = reportName;
                row1["FormNumber"] = formNumbers;
                row1["InvoiceTitle"] = rpTittle;
                row1["EnglishInvoiceTitle"] = engRPTitle;
                tblInvoiceReport.Rows.Add(row1);
            }
            // A new table is built on every call, so each load replaces ReportCollection instead
            // of adding rows to it.
            return tblInvoiceReport;
        }

        /// <summary>
        /// The current invoice name to edit or add.
        /// </summary>
        [Description("The current invoice name to edit or add.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string InvoiceName
        {
            get { return _sInvoiceName; }
            set { _sInvoiceName = value; }
        }

        /// <summary>
        /// The current english invoice name to edit or add.
        /// </summary>
        [Category("User's defined properties")]
        [Description("The current english invoice name to edit or add.")]
        [DefaultValue("")]
        public string EnglishInvoiceName
        {
            get { return _sEnglishInvoiceName; }
            set { _sEnglishInvoiceName = value; }
        }

        /// <summary>
        /// The current transaction type to edit or add.
        /// </summary>
        [Description("The current transaction type to edit or add.")]
        [Category("User's defined properties")]
        [DefaultValue("K")]
        public string TransactionType
        {
            // DefaultPostStatus reads this value to choose between status 2 and 1; it stays "K"
            // until a row is loaded.
            get { return _sTransactionType; }
            set { _sTransactionType = value; }
        }

        /// <summary>
        /// The current history type to edit or add.
        /// </summary>
        [Category("User's defined properties")]
        [DefaultValue("K")]
        [Description("The current history type to edit or add.")]
        public string HistoryType
        {
            get { return _sHistoryType; }
            set { _sHistoryType = value; }
        }

        /// <summary>
        /// The current invoice type to edit or add.
        /// </summary>
        [Description("The current invoice type to edit or add.")]
        [Category("User's defined properties")]
        [DefaultValue("1")]
        public string InvoiceType
        {
            get { return _sInvoiceType; }
            set { _sInvoiceType = value; }
        }

        /// <summary>
        /// The current invoice title to edit or add.
        /// </summary>
        [DefaultValue("")]
        [Category("User's defined properties")]
        [Description("The current invoice title to edit or add.")]
        public string InvoiceTitle
        {
            get { return _sInvoiceTitle; }
            set { _sInvoiceTitle = value; }
        }

        /// <summary>
        /// The current english invoice title to edit or add.
        /// </summary>
        [Description("The current english invoice title to edit or add.")]
        [Category("User's defined properties")]
        [DefaultValue("")]
        public string EnglishInvoiceTitle
        {
            get { return _sEnglishInvoiceTitle; }
            set { _sEnglishInvoiceTitle = value; }
        }

        /// <summary>
        /// The current invoice serial.
        /// </summary>
        [DefaultValue("")]
        [Category("User's defined properties")]
        [Description("The current invoice serial.")]
        public string InvoiceSerial
        {
            get { return _sInvoiceSerial; }
            set
            {
                if (_sInvoiceSerial != value)
                    _sInvoiceSerial = value;
            }
        }

        /// <summary>
        /// The report collection.
        /// </summary>
        [DefaultValue("")]
        [Category("User's defined properties")]
        [Description("The report collection.")]
        public DataTable ReportCollection
        {
            // Replaced as a whole by the table from BindingRP on each load and null before the
            // first one, unless it is assigned from outside.
            get { return _dtReportCollection; }
            set { _dtReportCollection = value; }
        }
        
        /// <summary>
        /// The printed price.
        /// </summary>
        [DefaultValue(true)]
        [Description("The printed price.")]
        [Category("User's defined properties")]
        public bool PrintedPrice { get; set; } = true;

        /// <summary>
        /// The report filename.
        /// </summary>
        [DefaultValue("")]
        [Category("User's defined properties")]
        [Description("The report filename.")]
        public string ReportFileName
        {
            get { return _sReportFileName; }
            set { _sReportFileName = value; }
        }

        /// <summary>
        /// The default debit or credit.
        /// </summary>
        [Category("User's defined properties")]
        [Description("The default debit or credit.")]
        [DefaultValue("N")]
        public string DefaultActivate
        {
            // GetInvoiceObject only writes "N" or "D" here, although the setter accepts any
            // string.
            get { return _sDefaultActivate; }
            set { _sDefaultActivate = value; }
        }

        /// <summary>
        /// The default account code.
        /// </summary>
        [Category("User's defined properties")]
        [Description("The default account code.")]
        [DefaultValue("")]
        public string DefaultAccountCode
        {
            get { return _sDefaultAccountCode; }
            set { _sDefaultAccountCode = value; }
        }

        /// <summary>
        /// How to solve number existed.
        /// </summary>
        [Category("User's defined properties")]
        [Description("How to solve number existed.")]
        [DefaultValue(0)]
        public int NumberExistedType
        {
            // Holds the parsed row value after a load and 0 before one.
            get { return _iNumberExistedType; }
            set { _iNumberExistedType = value; }
        }

        /// <summary>
        /// Indicating whether control department or not.
        /// </summary>
        [Category("User's defined properties")]
        [Description("Indicating whether control department or not.")]
        [DefaultValue(0)]
        public int AllowDepartmentControl
        {
            get { return _iAllowDepartmentControl; }
            set { _iAllowDepartmentControl = value; }
        }

        /// <summary>
        /// Indicating whether control contract or not.
        /// </summary>
        [Description("Indicating whether control contract or not.")]
        [DefaultValue(0)]
        [Category("User's defined properties")]
        public int AllowContractControl
        {
            get { return _iAllowContractControl; }
            set { _iAllowContractControl = value; }
        }

        /// <summary>
        /// Indicating whether control category or not.
        /// </summary>
        [DefaultValue(0)]
        [Category("User's defined properties")]
        [Description("Indicating whether control category or not.")]
        public int AllowCategoryControl
        {
            get { return _iAllowCategoryControl; }
            set { _iAllowCategoryControl = value; }
        }

        /// <summary>
        /// Indicating whether control delivery staff or not.
        /// </summary>
        [Category("User's defined properties")]
        [DefaultValue(0)]
        [Description("Indicating whether control delivery staff or not.")]
        public int AllowDeliveryStaffControl
        {
            // Backed by _iAllowDevelopmentStaffControl, which is the field to look for when
            // tracing this property.
            get { return _iAllowDevelopmentStaffControl; }
            set { _iAllowDevelopmentStaffControl = value; }
        }

        /// <summary>
        /// Indicating whether control sale staff or not.
        /// </summary>
        [Description("Indicating whether control sale staff or not.")]
        [Category("User's defined properties")]
        [DefaultValue(0)]
        public int AllowSaleStaffControl
        {
            get { return _iAllowSaleStaffControl; }
            set { _iAllowSaleStaffControl = value; }
        }

        /// <summary>
        /// Indicating whether control product or not.
        /// </summary>
        [DefaultValue(false)]
        [Category("User's defined properties")]
        [Description("Indicating whether control product or not.")]
        public bool AllowProductControl
        {
            get { return _bAllowProductControl; }
            set { _bAllowProductControl = value; }
        }

        /// <summary>
        /// Indicating whether control payment term or not.
        /// </summary>
        [DefaultValue(false)]
        [Description("Indicating whether control payment term or not.")]
        [Category("User's defined properties")]
        public bool AllowPaymentTerm
        {
            get { return _bAllowPaymentTerm; }
            set { _bAllowPaymentTerm = value; }
        }

        /// <summary>
        /// Indicating whether control multi currencies or not.
        /// </summary>
        [DefaultValue(false)]
        [Category("User's defined properties")]
        [Description("Indicating whether control multi currencies or not.")]
        public bool AllowMultiCurrencies
        {
            get { return _bAllowMultiCurrencies; }
            set { _bAllowMultiCurrencies = value; }
        }

        /// <summary>
        /// Indicating whether control quantity or not.
        /// </summary>
        [DefaultValue(false)]
        [Description("Indicating whether control quantity or not.")]
        [Category("User's defined properties")]
        public bool AllowQuantityControl
        {
            get { return _bAllowQuantityControl; }
            set { _bAllowQuantityControl = value; }
        }

        /// <summary>
        /// Indicating whether control expenses or not.
        /// </summary>
        [Description("Indicating whether control expenses or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool AllowExpensesControl
        {
            get { return _bAllowExpensesControl; }
            set { _bAllowExpensesControl = value; }
        }

        /// <summary>
        /// Indicating whether control import tax or not.
        /// </summary>
        [DefaultValue(false)]
        [Description("Indicating whether control import tax or not.")]
        [Category("User's defined properties")]
        public bool AllowImportTax
        {
            get { return _bAllowImportTax; }
            set { _bAllowImportTax = value; }
        }

        /// <summary>
        /// Indicating whether control special tax or not.
        /// </summary>
        [DefaultValue(false)]
        [Category("User's defined properties")]
        [Description("Indicating whether control special tax or not.")]
        public bool AllowSpecialTax
        {
            get { return _bAllowSpecialTax; }
            set { _bAllowSpecialTax = value; }
        }

        /// <summary>
        /// Indicating whether control discount and comission or not.
        /// </summary>
        [Category("User's defined properties")]
        [Description("Indicating whether control discount and commission or not.")]
        [DefaultValue(false)]
        public bool AllowDiscountAndCommission
        {
            get { return _bAllowDiscountAndComission; }
            set { _bAllowDiscountAndComission = value; }
        }

        /// <summary>
        /// Indicating whether control insurance or not.
        /// </summary>
        [DefaultValue(false)]
        [Description("Indicating whether control insurance or not.")]
        [Category("User's defined properties")]
        public bool AllowInsurance
        {
            get { return _bAllowInsurance; }
            set { _bAllowInsurance = value; }
        }

        /// <summary>
        /// Indicating whether control multi VAT or not.
        /// </summary>
        [Category("User's defined properties")]
        [Description("Indicating whether control multi VAT or not.")]
        [DefaultValue(false)]
        public bool AllowMultiVAT
        {
            get { return _bAllowMultiVAT; }
            set { _bAllowMultiVAT = value; }
        }

        /// <summary>
        /// The number of free fields used in the invoice.
        /// </summary>
        [Description("The number of free fields used in the invoice.")]
        [DefaultValue(-1)]
        [Category("User's defined properties")]
        public int FreeFields
        {
            // Starts at -1 from its field initializer until a loaded row replaces it.
            get { return _iFreeFields; }
            set { _iFreeFields = value; }
        }

        /// <summary>
        /// Copy current invoice to new invoice.
        /// </summary>
        [DefaultValue("")]
        [Description("Copy current invoice to new invoice.")]
        [Category("User's defined properties")]
        public string MasterFieldsOverride
        {
            get { return _sMasterFieldsOverride; }
            // Upper-cases every stored value using the current culture; the quotes added by
            // GetInvoiceObject are not affected, and assigning null throws NullReferenceException.
            set { _sMasterFieldsOverride = value.ToUpper(); }
        }

        /// <summary>
        /// Copy current invoice to new invoice.
        /// </summary>
        [Category("User's defined properties")]
        [DefaultValue("")]
        [Description("Copy current invoice to new invoice.")]
        public string DetailFieldsOverride
        {
            get { return _sDetailFieldsOverride; }
            // Same rule as MasterFieldsOverride: the value is stored upper-cased, and null cannot
            // be assigned.
            set { _sDetailFieldsOverride = value.ToUpper(); }
        }

        /// <summary>
        /// The default status to add invoice.
        /// </summary>
        [Category("User's defined properties")]
        [Description("The default status to add invoice.")]
        [DefaultValue(0)]
        public int DefaultPostStatus
        {
            get
            {
                // A TransactionType contained in "BP", such as "B" or "P", gives 2 when
                // PostDefault is on; any other type gives 1. With PostDefault off the result is 0
                // in both cases, so "K" with PostDefault true gives 1. A null TransactionType
                // makes Contains throw ArgumentNullException.
                return "BP".Contains(TransactionType) ? EZInstance.PostDefault ? 2 : 0 : EZInstance.PostDefault ? 1 : 0;
            }
        }

        /// <summary>
        /// The default lock status to add invoice.
        /// </summary>
        [Category("User's defined properties")]
        [Description("The default lock status to add invoice.")]
        [DefaultValue(false)]
        public bool DefaultLockStatus
        {
            // This and the following read-only properties have no backing field and read
            // EZInstance on every access, so they follow its current values rather than a snapshot
            // taken when the row was loaded.
            get { return EZInstance.LockDefault; }
        }

        /// <summary>
        /// The default first free value to add invoice.
        /// </summary>
        [Category("User's defined properties")]
        [Description("The default first free value to add invoice.")]
        [DefaultValue("")]
        public string FirstFreeCode
        {
            get { return EZInstance.DefaultCode1; }
        }

        /// <summary>
        /// The default second free value to add invoice.
        /// </summary>
        [DefaultValue("")]
        [Description("The default second free value to add invoice.")]
        [Category("User's defined properties")]
        public string SecondFreeCode
        {
            get { return EZInstance.DefaultCode2; }
        }

        /// <summary>
        /// The default third free value to add invoice.
        /// </summary>
        [DefaultValue("")]
        [Description("The default third free value to add invoice.")]
        [Category("User's defined properties")]
        public string ThirdFreeCode
        {
            get { return EZInstance.DefaultCode3; }
        }

        /// <summary>
        /// The default process code to add invoice.
        /// </summary>
        [Category("User's defined properties")]
        [Description("The default process code to add invoice.")]
        [DefaultValue("")]
        public string DefaultProcessCode
        {
            get { return EZInstance.ProcessCode; }
        }

        /// <summary>
        /// Indicating whether price included VAT or not.
        /// </summary>
        [Category("User's defined properties")]
        [Description("Indicating whether price included VAT or not.")]
        [DefaultValue("K")]
        public string VATInPrice
        {
            // Converts the boolean into "T" for true and "K" for false, the same "T" that
            // GetInvoiceObject tests flag columns against.
            get { return EZInstance.VATInPrice ? "T" : "K"; }
        }

        /// <summary>
        /// Get or set sale discount type.
        /// 0-Discount minus to payment amount.
        /// 1-Discount minus to sale price.
        /// </summary>
        [DefaultValue("0")]
        [Description(
            "Get or set sale discount type.\n0-Discount minus to payment amount.\n1-Discount minus to sale price.")]
        [Category("User's defined properties")]
        public string SaleDiscountType
        {
            // Returns DiscountType as text, so a value of 1 becomes "1".
            get { return EZInstance.DiscountType.ToString(); }
        }

        /// <summary>
        /// Use bilingual in invoices.
        /// False-Vietnamese.
        /// True-Vietnamese and English.
        /// </summary>
        [DefaultValue(false)]
        [Description("Use bilingual in invoices.\nFalse-Vietnamese.\nTrue-Vietnamese and English.")]
        [Category("User's defined properties")]
        public bool BilingualUsed
        {
            // Only a value of exactly 1 counts as bilingual; 0, 2 or any other value gives false.
            get { return EZInstance.Bilingual == 1; }
        }

        /// <summary>
        /// Allow change invoice that created by other.
        /// </summary>
        [DefaultValue(false)]
        [Category("User's defined properties")]
        [Description("Allow change invoice that created by other.")]
        public bool AllowChangeInvoice
        {
            get { return EZInstance.ChangedInvoice; }
        }

        /// <summary>
        /// Set lock after printed.
        /// </summary>
        [Description("Set lock after printed.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool SetLockAfterPrinted
        {
            get { return EZInstance.LockAfterPrint; }
        }

        /// <summary>
        /// Whether control history of invoice or not.
        /// </summary>
        [DefaultValue(false)]
        [Category("User's defined properties")]
        [Description("Whether control history of invoice or not.")]
        public bool InvoiceHistory
        {
            get { return EZInstance.HistoryCtrl; }
        }

        /// <summary>
        /// Show message when debit value is over the acceptable value.
        /// </summary>
        [Category("User's defined properties")]
        [DefaultValue(0)]
        [Description("Show message when debit value is over the acceptable value.")]
        public int ShowDebitWarning
        {
            get { return EZInstance.DebitWarning; }
        }

        /// <summary>
        /// Show message when stock quantity is fewer than minimum quantity.
        /// </summary>
        [Category("User's defined properties")]
        [DefaultValue(0)]
        [Description("Show message when stock quantity is fewer than minimum quantity.")]
        public int ShowItemWarning
        {
            get { return EZInstance.StockWarning; }
        }

        /// <summary>
        /// Indicating whether control lot number or not.
        /// </summary>
        [Description("Indicating whether control lot number or not.")]
        [Category("User's defined properties")]
        [DefaultValue(false)]
        public bool LotNumberControl
        {
            get { return EZInstance.LotNumberCtrl; }
        }

        /// <summary>
        /// Indicating whether control dead line or not.
        /// </summary>
        [Category("User's defined properties")]
        [Description("Indicating whether control dead line or not.")]
        [DefaultValue(false)]
        public bool DeadLineControl
        {
            get { return EZInstance.DeadLineCtrl; }
        }

        /// <summary>
        /// Indicating whether control item quality or not.
        /// </summary>
        [Description("Indicating whether control item quality or not.")]
        [DefaultValue(false)]
        [Category("User's defined properties")]
        public bool ItemQualityControl
        {
            get { return EZInstance.QualityCtrl; }
        }

        /// <summary>
        /// Indicating whether control damp percent or not.
        /// </summary>
        [DefaultValue(false)]
        [Description("Indicating whether control damp percent or not.")]
        [Category("User's defined properties")]
        public bool DampPercentControl
        {
            get { return EZInstance.DampCtrl; }
        }

        /// <summary>
        /// Indicating whether control alcohol percent or not.
        /// </summary>
        [Category("User's defined properties")]
        [DefaultValue(false)]
        [Description("Indicating whether control alcohol percent or not.")]
        public bool AlcoholPercentControl
        {
            get { return EZInstance.AlcoholCtrl; }
        }

        /// <summary>
        /// Indicating whether filter invoice by user created or not.
        /// </summary>
        [Category("User's defined properties")]
        [Description("Indicating whether filter invoice by user created or not.")]
        [DefaultValue(false)]
        public bool FilterByUser
        {
            get { return EZInstance.FilterByUser; }
        }

        /// <summary>
        /// Indicating whether control lot number or not.
        /// </summary>
        [DefaultValue(0)]
        [Description("Indicating whether control lot number or not.")]
        [Category("User's defined properties")]
        public int LastDaysInvoice
        {
            // Passes DaysFilter through unchanged as an int.
            get { return EZInstance.DaysFilter; }
        }

        /// <summary>
        /// The value added tax input account.
        /// </summary>
        [DefaultValue("")]
        [Category("User's defined properties")]
        [Description("The value added tax input account.")]
        public string InputVATAccount
        {
            // Each of these account properties returns one fixed EZInstance member, so the account
            // returned depends only on what is stored there.
            get { return EZInstance.Account1331; }
        }

        /// <summary>
        /// The value added tax output account.
        /// </summary>
        [DefaultValue("")]
        [Category("User's defined properties")]
        [Description("The value added tax output account.")]
        public string OutputVATAccount
        {
            get { return EZInstance.Account33311; }
        }

        /// <summary>
        /// The special tax account.
        /// </summary>
        [DefaultValue("")]
        [Category("User's defined properties")]
        [Description("The special tax account.")]
        public string SpecialTaxAccount
        {
            get { return EZInstance.Account3332; }
        }

        /// <summary>
        /// The import tax account.
        /// </summary>
        [DefaultValue("")]
        [Category("User's defined properties")]
        [Description("The import tax account.")]
        public string ImportTaxAccount
        {
            get { return EZInstance.Account33332; }
        }

        /// <summary>
        /// The export tax account.
        /// </summary>
        [Category("User's defined properties")]
        [DefaultValue("")]
        [Description("The export tax account.")]
        public string ExportTaxAccount
        {
            get { return EZInstance.Account33331; }
        }

        /// <summary>
        /// The sale discount account.
        /// </summary>
        [Description("The sale discount account.")]
        [DefaultValue("")]
        [Category("User's defined properties")]
        public string SaleDiscountAccount
        {
            get { return EZInstance.Account521; }
        }
        #region Private fields

        // ReSharper disable once InconsistentNaming
        private EZInvoiceLibDataAccess _evInvoiceMethod;

        // ReSharper disable once InconsistentNaming
        private string _sMasterOrderString = string.Empty;
        // ReSharper disable once InconsistentNaming
        private string _sDetailOrderString = string.Empty;
        /// <summary>
        /// Starts empty, so the first non-empty value assigned to InvoiceCode always counts as a
        /// change and can trigger a load.
        /// </summary>
        private string _sInvoiceCode = string.Empty;
        private string _sInvoiceName = string.Empty;
        private string _sEnglishInvoiceName = string.Empty;
        /// <summary>
        /// These starting values agree with the DefaultValue attributes on their properties. The
        /// attributes assign nothing, so these initializers are what a new instance actually holds.
        /// </summary>
        private string _sTransactionType = "K";
        private string _sHistoryType = "K";
        private string _sInvoiceType = "1";
        private string _sInvoiceTitle = string.Empty;
        private string _sEnglishInvoiceTitle = string.Empty;
        // ReSharper disable once InconsistentNaming
        private string _sInvoiceSerial = string.Empty;
        // ReSharper disable once InconsistentNaming
        private DataTable _dtReportCollection;
        private string _sReportFileName = string.Empty;
        private string _sDefaultActivate = "N";
        private string _sDefaultAccountCode = string.Empty;
        // ReSharper disable once InconsistentNaming
        private int _iNumberExistedType;
        // ReSharper disable once InconsistentNaming
        private int _iAllowDepartmentControl;
        private int _iAllowContractControl;
        private int _iAllowCategoryControl;
        // ReSharper disable once InconsistentNaming
        private int _iAllowDevelopmentStaffControl;
        // ReSharper disable once InconsistentNaming
        private int _iAllowSaleStaffControl;
        // ReSharper disable once InconsistentNaming
        private bool _bAllowProductControl;
        // ReSharper disable once InconsistentNaming
        private bool _bAllowPaymentTerm;
        // ReSharper disable once InconsistentNaming
        private bool _bAllowMultiCurrencies;
        // ReSharper disable once InconsistentNaming
        private bool _bAllowQuantityControl;
        // ReSharper disable once InconsistentNaming
        private bool _bAllowExpensesControl;
        // ReSharper disable once InconsistentNaming
        private bool _bAllowImportTax;
        // ReSharper disable once InconsistentNaming
        private bool _bAllowSpecialTax;
        // ReSharper disable once InconsistentNaming
        private bool _bAllowDiscountAndComission;
        // ReSharper disable once InconsistentNaming
        private bool _bAllowInsurance;
        // ReSharper disable once InconsistentNaming
        private bool _bAllowMultiVAT;
        // ReSharper disable once InconsistentNaming
        private int _iFreeFields = -1;
        // ReSharper disable once InconsistentNaming
        private string _sMasterFieldsOverride = string.Empty;
        // ReSharper disable once InconsistentNaming
        private string _sDetailFieldsOverride = string.Empty;

        /// <summary>
        /// These holders start as DBNull.Value rather than null, so a value that was never set
        /// reads back as a database null. Clone shares them between copies instead of copying them.
        /// </summary>
        private object _objMyOwnerCompanyName = DBNull.Value;
        private object _objMyOwnerCompanyAddress = DBNull.Value;
        private object _objMyOwnerBankAccount = DBNull.Value;
        private object _objMyOwnerBankName = DBNull.Value;
        private object _objMyOwnerBranchOfBank = DBNull.Value;
        private object _objMyOwnerProvinceOrCity = DBNull.Value;
        private object _objCustomerCompanyName = DBNull.Value;
        private object _objCustomerCompanyAddress = DBNull.Value;
        private object _objCustomerCompanyTaxNumber = DBNull.Value;
        private object _objCustomerName = DBNull.Value;
        private object _objCustomerBankAccount = DBNull.Value;
        private object _objCustomerBankName = DBNull.Value;
        private object _objCustomerLocation = DBNull.Value;
        private object _objDeliveryAddress = DBNull.Value;
        private object _objMyOwnerGeneralDirector = DBNull.Value;
        private object _objMyOwnerPlaceAndDateOfBirth = DBNull.Value;
        private object _objMyOwnerPosition = DBNull.Value;
        private object _objMyOwnerOldPosition = DBNull.Value;
        private object _objMyOwnerStaffId = DBNull.Value;
        private object _objMyOwnerEmail = DBNull.Value;
        private object _objMyOwnerFaxNumber = DBNull.Value;
        private object _objMyOwnerMobilePhone = DBNull.Value;
        private object _objMyOwnerTaxNumber = DBNull.Value;
        private object _objMyOwnerPhone = DBNull.Value;
        private object _objMyOwnerPlaceOfSale = DBNull.Value;
        private object _objCustomerPlaceOfSale = DBNull.Value;
        private object _objEngIsBilingual = DBNull.Value;
        private object _objMyOwnerChiefOfAccountant = DBNull.Value;
        private object _objMyOwnerDayLicensed = DBNull.Value;
        private object _objEngSignCustomerName = DBNull.Value;
        private object _objMyOwnerWebSite = DBNull.Value;
        private object _objMyOwnerCompanyNameDescription = DBNull.Value;
        private object _objMyOwnerCompanyAddressDescription = DBNull.Value;
        private object _objEngMyOwnerWebSite = DBNull.Value;
        private object _objEngMyOwnerCompanyName = DBNull.Value;
        private object _objEngMyOwnerCompanyAddress = DBNull.Value;
        private object _objEngMyOwnerBranchOfBank = DBNull.Value;
        private object _objEngMyOwnerBankName = DBNull.Value;
        private object _objEngMyOwnerProvinceOrCity = DBNull.Value;
        private object _objEngMyOwnerBankAccount = DBNull.Value;
        private object _objEngMyOwnerGeneralDirector = DBNull.Value;
        private object _objEngMyOwnerPosition = DBNull.Value;
        private object _objEngMyOwnerOldPosition = DBNull.Value;
        private object _objEngMyOwnerChiefOfAccountant = DBNull.Value;
        private object _objEngMyOwnerPlaceAndDayLicensed = DBNull.Value;
        private object _objEngMyOwnerPlaceAndDateOfBirth = DBNull.Value;
        private object _objEngMyOwnerTaxDescription = DBNull.Value;
        private object _objEngMyOwnerFaxNumber = DBNull.Value;
        private object _objEngMyOwnerMobilePhone = DBNull.Value;
        private object _objEngMyOwnerTaxNumber = DBNull.Value;
        private object _objEngMyOwnerPhone = DBNull.Value;
        private object _objEngMyOwnerPlaceOfSale = DBNull.Value;
        private object _objEngMyOwnerCompanyNameDescription = DBNull.Value;
        private object _objEngMyOwnerCompanyAddressDescription = DBNull.Value;
        private object _objEngCustomerPlaceOfSale = DBNull.Value;
        private object _objEngCustomerCompanyName = DBNull.Value;
        private object _objEngCustomerCompanyAddress = DBNull.Value;
        private object _objEngDeliveryAddress = DBNull.Value;
        private object _objEngCustomerCompanyTaxNumber = DBNull.Value;
        private object _objEngCustomerBankAccount = DBNull.Value;
        private object _objEngCustomerBankName = DBNull.Value;
        private object _objEngCustomerName = DBNull.Value;
        private object _objEngCustomerLocation = DBNull.Value;
        private object _objEngSignCustomerPlaceOfSale = DBNull.Value;
        private object _objEngSignCustomerCompanyName = DBNull.Value;
        private object _objEngSignCustomerCompanyAddress = DBNull.Value;
        private object _objEngSignCustomerBankAccount = DBNull.Value;
        private object _objEngSignCustomerBankName = DBNull.Value;
        private object _objEngSignCustomerCompanyTaxNumber = DBNull.Value;
        private object _objEngSignCustomerLocation = DBNull.Value;

        /// <summary>
        /// Starts as DBNull.Value like the holders above.
        /// </summary>
        private object _objCustomerLocationAddress = DBNull.Value;
        
        #endregion


        /// <summary>
        /// Browsable(false) hides these object properties from the property grid, unlike the
        /// categorized settings above. Each one stores and returns its field with no conversion, so
        /// any value, DBNull included, can be assigned.
        /// </summary>
        [Browsable(false)]
        public object MyOwnerCompanyName
        {
            get { return _objMyOwnerCompanyName; }
            set { _objMyOwnerCompanyName = value; }
        }

        [Browsable(false)]
        public object MyOwnerCompanyAddress
        {
            get { return _objMyOwnerCompanyAddress; }
            set { _objMyOwnerCompanyAddress = value; }
        }

        [Browsable(false)]
        public object MyOwnerBankAccount
        {
            get { return _objMyOwnerBankAccount; }
            set { _objMyOwnerBankAccount = value; }
        }

        [Browsable(false)]
        public object MyOwnerBankName
        {
            get { return _objMyOwnerBankName; }
            set { _objMyOwnerBankName = value; }
        }

        [Browsable(false)]
        public object MyOwnerBranchOfBank
        {
            get { return _objMyOwnerBranchOfBank; }
            set { _objMyOwnerBranchOfBank = value; }
        }

        [Browsable(false)]
        public object MyOwnerProvinceOrCity
        {
            get { return _objMyOwnerProvinceOrCity; }
            set { _objMyOwnerProvinceOrCity = value; }
        }

        /// <summary>
        /// Same pass-through pattern: the field keeps DBNull.Value until something is assigned.
        /// </summary>
        [Browsable(false)]
        public object CustomerCompanyName
        {
            get { return _objCustomerCompanyName; }
            set { _objCustomerCompanyName = value; }
        }

        /// <summary>
        /// Returns whatever was last stored, or DBNull.Value if nothing has been assigned.
        /// </summary>
        [Browsable(false)]
        public object CustomerBankAccount
        {
            get { return _objCustomerBankAccount; }
            set { _objCustomerBankAccount = value; }
        }
    }
}
