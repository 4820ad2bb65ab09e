/*
 * A report viewer form that filters by a date range, from and to account codes, a debit/credit
 * letter, a customer range and a fixed voucher type, fetches the rows and passes header text to
 * the report. The nine-argument constructor fills the filter boxes and runs OnMakeReport at once.
 * The default constructor only seeds the dates. OnMakeReport writes the dates back to EZInstance,
 * builds DateTimeString and loads LocalTable. OnSendParameters later reads DateTimeString and the
 * description boxes. OnGenerateColumns defines three column layouts (local, foreign and both
 * currencies) that the base class picks from.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Filter controls are created in InitializeComponent. Column definitions and data loading come
    /// from overriding the FormReportViewer hooks below.
    /// </summary>
    public class FormKCT01SCViewer : FormReportViewer
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Voucher-type filter passed to KCT01SC_Get. Only the nine-argument constructor changes
        /// it, and no control edits it, so it keeps its value for the life of the form.
        /// </summary>
        private object m_Ma_Ct = string.Empty;

        #region MY PUBLIC FUNCTIONS GENERATED AUTOMATICALLY

        /// <summary>
        /// FormKCT01SCViewer - default constructor
        /// </summary>
        public FormKCT01SCViewer() : 
            base()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            // The shared working dates that OnMakeReport writes back are read here, so a new
            // viewer opens on the last range reported.
            TextFromDate.Value = EZInstance.StartWorkingDate;
            TextToDate.Value = EZInstance.EndWorkingDate;

        }

        /// <summary>
        /// FormKCT01SCViewer - nine parameters
        /// </summary>
        public FormKCT01SCViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_Tk, object ps_Tk_Du, object ps_No_Co
                                    , object ps_Ma_Dt, object ps_Ma_Dt_Du, int pi_Loai_Tte) : 
            base()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
         
            // Set before OnMakeReport runs, because KCT01SC_Get receives CurrencyIndex as its last
            // argument.
            CurrencyIndex = pi_Loai_Tte;
            m_Ma_Ct = ps_Ma_Ct;

            TextFromDate.Value = pd_Ngay_Ct1;
            TextToDate.Value = pd_Ngay_Ct2;

            TextFromAccount.Value = ps_Tk;
            TextToAccount.Value = ps_Tk_Du;
            TextDebitCredit.Value = ps_No_Co;
            TextFromCustomer.Value = ps_Ma_Dt;
            TextToCustomer.Value = ps_Ma_Dt_Du;

            // The description boxes are read from each search box's "_MA_TK" or "_MA_KH" field
            // data, only after the code boxes have been given their values.
            textControlFromAccountDesc.Value = TextFromAccount.GetFieldData("_MA_TK");
            textControlToAccountDesc.Value = TextToAccount.GetFieldData("_MA_TK");
            textControlFromCustomerDesc.Value = TextFromCustomer.GetFieldData("_MA_KH");
            textControlToCustomerDesc.Value = TextToCustomer.GetFieldData("_MA_KH");

            // Builds the report straight away. If either date argument is not a DateTime,
            // OnMakeReport returns and no data is loaded.
            OnMakeReport();
        }
        #endregion
 
        /// <summary>
        /// OnGenerateColumns
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so that repeated calls do not pile up duplicate language fields.
            DynamicLanguageColumns.Clear();
            // T2 is tied to the local interface language and T3 to the foreign one. Both also
            // appear as columns in each of the layouts below.
            DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "T2"));       // _TENMATHANG
            DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "T3"));    // _TENMATHANG2

            // Each entry is {field, header text, format code, numeric format}. Header text joins
            // text strings with "/". For example, entry N1 joins string 464 and string 638. The
            // local layout ends with N1/N2 using LocalAmount.
            LocalColNames = new object[8][] { new object[4]{"T4", EZInstance.GetTextString(496, true), "N3", null}                                        // Ma_Ct
                                                , new object[4]{"T5", EZInstance.GetTextString(495, false)+"/"+EZInstance.GetTextString(284, true), "N3", null}       // So_Ct
                                                , new object[4]{"T6", EZInstance.GetTextString(495, false)+ "/" +EZInstance.GetTextString(270, true), "D", null}        // Ngay_Ct
                                                , new object[4]{"T2", EZInstance.GetTextString(345, false)+"/"+EZInstance.GetTextString(622, true), "D", null}             // _TENMATHANG
                                                , new object[4]{"T3", EZInstance.GetTextString(345, false)+"/"+EZInstance.GetTextString(623, true), "D", null}             // _TENMATHANG2
                                                , new object[4]{"C1", EZInstance.GetTextString(417, true), "D", null}                                                // Ma_DT
                                                , new object[4]{"N1", EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(638, true), "N", EZInstance.TextNumericFormat.LocalAmount}           //ps_No
                                                , new object[4]{"N2", EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(639, true), "N", EZInstance.TextNumericFormat.LocalAmount} };         //ps_Co

            // Same as the local layout except the amount columns are N3/N4 with ForeignAmount.
            ForeignColNames = new object[8][] { new object[4]{"T4", EZInstance.GetTextString(496, true), "N3", null}                                        // Ma_Ct
                                                , new object[4]{"T5", EZInstance.GetTextString(495, false)+"/"+EZInstance.GetTextString(284, true), "N3", null}       // So_Ct
                                                , new object[4]{"T6", EZInstance.GetTextString(495, false)+ "/" +EZInstance.GetTextString(270, true), "D", null}        // Ngay_Ct
                                                , new object[4]{"T2", EZInstance.GetTextString(345, false)+"/"+EZInstance.GetTextString(622, true), "D", null}             // _TENMATHANG
                                                , new object[4]{"T3", EZInstance.GetTextString(345, false)+"/"+EZInstance.GetTextString(623, true), "D", null}             // _TENMATHANG2
                                                , new object[4]{"C1", EZInstance.GetTextString(417, true), "D", null}                                                // Ma_DT
                                                , new object[4]{"N3", EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(638, true), "N", EZInstance.TextNumericFormat.ForeignAmount}           //ps_No
                                                , new object[4]{"N4", EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(639, true), "N", EZInstance.TextNumericFormat.ForeignAmount} };         //ps_Co

            // Ten entries, with both amount pairs. The local pair is prefixed with
            // EZInstance.DefaultCurrency and the foreign pair with string 320.
            BothCurrColNames = new object[10][] { new object[4]{"T4",EZInstance.GetTextString(496, true), "N3", null}                                                                                                // Ma_Ct
                                                , new object[4]{"T5",EZInstance.GetTextString(495, false)+"/"+EZInstance.GetTextString(284, true), "N3", null}                                                       // So_Ct
                                                , new object[4]{"T6",EZInstance.GetTextString(495, false)+ "/" +EZInstance.GetTextString(270, true), "D", null}                                                        // Ngay_Ct
                                                , new object[4]{"T2",EZInstance.GetTextString(345, false)+"/"+EZInstance.GetTextString(622, true), "D", null}                                                             // _TENMATHANG
                                                , new object[4]{"T3",EZInstance.GetTextString(345, false)+"/"+EZInstance.GetTextString(623, true), "D", null}                                                             // _TENMATHANG2
                                                , new object[4]{"C1",EZInstance.GetTextString(417, true), "D", null}                                                                                                // Ma_DT
                                                , new object[4]{"N1",EZInstance.DefaultCurrency+"/"+EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(638, true), "N", EZInstance.TextNumericFormat.LocalAmount}         //ps_No
                                                , new object[4]{"N2",EZInstance.DefaultCurrency+"/"+EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(639, true), "N", EZInstance.TextNumericFormat.LocalAmount}         //ps_Co
                                                , new object[4]{"N3",EZInstance.GetTextString(320, false)+"/"+EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(638, true), "N", EZInstance.TextNumericFormat.ForeignAmount}       //ps_No
                                                , new object[4]{"N4",EZInstance.GetTextString(320, false)+"/"+EZInstance.GetTextString(464, false)+"/"+EZInstance.GetTextString(639, true), "N", EZInstance.TextNumericFormat.ForeignAmount} };     //ps_Co

            // Called last, after DynamicLanguageColumns and all three layouts are assigned.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// MakeReport
        /// </summary>
        protected override void OnMakeReport()
        {

            // The chosen range is written back to the shared working dates before the fetch, so
            // the next default-constructed viewer opens on this range. An empty date box makes no
            // report.
            if (!(TextFromDate.Value is DateTime) || !(TextToDate.Value is DateTime))
                return;
            // The casts depend on the type test above. The from date is stored before the to date,
            // with no check that from is not later than to.
            EZInstance.StartWorkingDate = (DateTime)TextFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TextToDate.Value;

            // Each date is formatted as time then day/month/year, so a value at midnight renders
            // as 00:00:00 followed by its date. OnSendParameters reads this into the "DateText"
            // parameter.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:HH:mm:ss dd/MM/yyyy}", TextFromDate.Value)
                                + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:HH:mm:ss dd/MM/yyyy}", TextToDate.Value);

            // A new data-access object is created on every report run.
            NorvaVel.ReportDataAccess data = new NorvaVel.ReportDataAccess();

            // The voucher-type slot holds the constructor's ps_Ma_Ct, empty (every voucher type)
            // unless one was given. Argument order must match
            // KCT01SC_Get: subsidiaries, date range, voucher type, account, contra account, side,
            // customer range, language, currency index.
            LocalTable = data.KCT01SC_Get(EZInstance.Subsidiaries, TextFromDate.Value, TextToDate.Value, m_Ma_Ct
                            , TextFromAccount.Value, TextToAccount.Value, TextDebitCredit.Value, TextFromCustomer.Value, TextToCustomer.Value
                            , EZInstance.DefLanguage, CurrencyIndex);

            // Called after LocalTable is assigned, so the base class works on the freshly fetched
            // rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// OnSendParameters
        /// </summary>
        protected override void OnSendParameters()
        {
            // Uses the string built in the most recent OnMakeReport. If that run returned early at
            // the date check, this is the value from an earlier run.
            StimulReport["DateText"] = DateTimeString;

            // Each parameter has the form label string, ": ", the merged local and
            // "_TEN_TK2"/"_TEN_KH2" description, then the code in brackets. The from-account line
            // is always sent, even when its box is empty.
            StimulReport["tk1-rp"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(textControlFromAccountDesc.Value
                                        , TextFromAccount.GetFieldData("_TEN_TK2"))
                                            + "[" + TextFromAccount.Value+"]";
            // The from-customer, to-account and to-customer lines are set only when their box text
            // is non-empty. Otherwise this method leaves that parameter unset.
            if(!string.IsNullOrEmpty(TextFromCustomer.Value.ToString()))
                StimulReport["kc1-rp"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(textControlFromCustomerDesc.Value
                                        , TextFromCustomer.GetFieldData("_TEN_KH2"))
                                            + "[" + TextFromCustomer.Value+"]";
            if(!string.IsNullOrEmpty(TextToAccount.Value.ToString()))
                StimulReport["tk2-rp"] = EZInstance.GetReportString(417) + ": " + EZInstance.MergeReportString(textControlToAccountDesc.Value
                                        , TextToAccount.GetFieldData("_TEN_TK2"))
                                            + "[" + TextToAccount.Value+"]";
            if(!string.IsNullOrEmpty(TextToCustomer.Value.ToString()))
                StimulReport["kc2-rp"] = EZInstance.GetReportString(1335) + ": " + EZInstance.MergeReportString(textControlToCustomerDesc.Value
                                        , TextToCustomer.GetFieldData("_TEN_KH2"))
                                            + "[" + TextToCustomer.Value+"]";
        }

        #region Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard Windows Forms dispose pattern. Designer components are released only on
            // explicit disposal, before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Account boxes search table DM_TK and customer boxes search DM_KH. Each box shows its
        /// description in the linked disabled TextControl. Tab order runs from account 0, customer
        /// 1, debit/credit 2, to account 3, to customer 4, then dates 5 and 6. Unlike the other
        /// three search boxes, the from-account box does not set EmptyIsValid. Rows matching "_HSD
        /// = 1" are drawn in bold.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT01SCViewer));
            RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColor1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.labelDebitCreditHint = new RALNOBEX.Controls.LabelControl();
            this.TextDebitCredit = new RALNOBEX.Controls.TextOption();
            this.textControlToAccountDesc = new RALNOBEX.Controls.TextControl();
            this.textControlFromAccountDesc = new RALNOBEX.Controls.TextControl();
            this.TextToAccount = new RALNOBEX.Controls.TextSearch();
            this.TextFromAccount = new RALNOBEX.Controls.TextSearch();
            this.labelToAccount = new RALNOBEX.Controls.LabelControl();
            this.labelDebitCredit = new RALNOBEX.Controls.LabelControl();
            this.labelFromAccount = new RALNOBEX.Controls.LabelControl();
            this.textControlFromCustomerDesc = new RALNOBEX.Controls.TextControl();
            this.TextFromCustomer = new RALNOBEX.Controls.TextSearch();
            this.labelFromCustomer = new RALNOBEX.Controls.LabelControl();
            this.labelToCustomer = new RALNOBEX.Controls.LabelControl();
            this.TextToCustomer = new RALNOBEX.Controls.TextSearch();
            this.textControlToCustomerDesc = new RALNOBEX.Controls.TextControl();
            this.TextToDate = new RALNOBEX.Controls.TextDate();
            this.labelFromDate = new RALNOBEX.Controls.LabelControl();
            this.TextFromDate = new RALNOBEX.Controls.TextDate();
            this.labelToDate = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextToDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelToDate);
            this.ReportContainer.Panel1.Controls.Add(this.textControlToCustomerDesc);
            this.ReportContainer.Panel1.Controls.Add(this.textControlFromCustomerDesc);
            this.ReportContainer.Panel1.Controls.Add(this.TextToCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.labelToCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.TextFromCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.labelFromCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.labelDebitCreditHint);
            this.ReportContainer.Panel1.Controls.Add(this.TextDebitCredit);
            this.ReportContainer.Panel1.Controls.Add(this.textControlToAccountDesc);
            this.ReportContainer.Panel1.Controls.Add(this.textControlFromAccountDesc);
            this.ReportContainer.Panel1.Controls.Add(this.TextToAccount);
            this.ReportContainer.Panel1.Controls.Add(this.TextFromAccount);
            this.ReportContainer.Panel1.Controls.Add(this.labelToAccount);
            this.ReportContainer.Panel1.Controls.Add(this.labelDebitCredit);
            this.ReportContainer.Panel1.Controls.Add(this.labelFromAccount);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // labelDebitCreditHint
            // 
            this.labelDebitCreditHint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDebitCreditHint.ForeColor = System.Drawing.Color.Blue;
            this.labelDebitCreditHint.Location = new System.Drawing.Point(151, 70);
            this.labelDebitCreditHint.Name = "labelDebitCreditHint";
            this.labelDebitCreditHint.Size = new System.Drawing.Size(196, 28);
            this.labelDebitCreditHint.TabIndex = 92;
            this.labelDebitCreditHint.Text = "labelDebitCreditHint";
            this.labelDebitCreditHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDebitCreditHint.TextStringID = 500;
            // 
            // TextDebitCredit
            // 
            this.TextDebitCredit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDebitCredit.CheckTextSearched = false;
            this.TextDebitCredit.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextDebitCredit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextDebitCredit.InputMask = ">L";
            this.TextDebitCredit.Location = new System.Drawing.Point(123, 74);
            this.TextDebitCredit.Name = "TextDebitCredit";
            this.TextDebitCredit.OldValue = null;
            this.TextDebitCredit.Size = new System.Drawing.Size(22, 20);
            this.TextDebitCredit.TabIndex = 2;
            this.TextDebitCredit.Text = "N";
            this.TextDebitCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextDebitCredit.Value = "N";
            // 
            // textControlToAccountDesc
            // 
            this.textControlToAccountDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControlToAccountDesc.BackColor = System.Drawing.SystemColors.Control;
            this.textControlToAccountDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlToAccountDesc.CheckTextSearched = false;
            this.textControlToAccountDesc.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlToAccountDesc.Enabled = false;
            this.textControlToAccountDesc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControlToAccountDesc.ForeColor = System.Drawing.Color.Blue;
            this.textControlToAccountDesc.Location = new System.Drawing.Point(229, 110);
            this.textControlToAccountDesc.Name = "textControlToAccountDesc";
            this.textControlToAccountDesc.OldValue = null;
            this.textControlToAccountDesc.Size = new System.Drawing.Size(670, 13);
            this.textControlToAccountDesc.TabIndex = 90;
            this.textControlToAccountDesc.Value = ((object)(resources.GetObject("textControlToAccountDesc.Value")));
            // 
            // textControlFromAccountDesc
            // 
            this.textControlFromAccountDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControlFromAccountDesc.BackColor = System.Drawing.SystemColors.Control;
            this.textControlFromAccountDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlFromAccountDesc.CheckTextSearched = false;
            this.textControlFromAccountDesc.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlFromAccountDesc.Enabled = false;
            this.textControlFromAccountDesc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControlFromAccountDesc.ForeColor = System.Drawing.Color.Blue;
            this.textControlFromAccountDesc.Location = new System.Drawing.Point(229, 14);
            this.textControlFromAccountDesc.Name = "textControlFromAccountDesc";
            this.textControlFromAccountDesc.OldValue = null;
            this.textControlFromAccountDesc.Size = new System.Drawing.Size(670, 13);
            this.textControlFromAccountDesc.TabIndex = 91;
            this.textControlFromAccountDesc.Value = ((object)(resources.GetObject("textControlFromAccountDesc.Value")));
            // 
            // TextToAccount
            // 
            this.TextToAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextToAccount.CheckTextSearched = false;
            this.TextToAccount.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextToAccount.EmptyIsValid = true;
            this.TextToAccount.FieldDisplay = "Ten_Tk";
            this.TextToAccount.FieldName = "";
            this.TextToAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextToAccount.FoundIsValid = true;
            this.TextToAccount.Location = new System.Drawing.Point(123, 106);
            this.TextToAccount.MaxLength = 32;
            this.TextToAccount.Name = "TextToAccount";
            this.TextToAccount.OldValue = null;
            this.TextToAccount.Size = new System.Drawing.Size(100, 20);
            this.TextToAccount.TabIndex = 3;
            this.TextToAccount.TableName = "DM_TK";
            this.TextToAccount.TextDisplay = this.textControlToAccountDesc;
            this.TextToAccount.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextToAccount.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextToAccount.Value = ((object)(resources.GetObject("TextToAccount.Value")));
            // 
            // TextFromAccount
            // 
            this.TextFromAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextFromAccount.CheckTextSearched = false;
            this.TextFromAccount.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextFromAccount.FieldDisplay = "Ten_Tk";
            this.TextFromAccount.FieldName = "";
            this.TextFromAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextFromAccount.FoundIsValid = true;
            this.TextFromAccount.Location = new System.Drawing.Point(123, 10);
            this.TextFromAccount.MaxLength = 32;
            this.TextFromAccount.Name = "TextFromAccount";
            this.TextFromAccount.OldValue = null;
            this.TextFromAccount.Size = new System.Drawing.Size(100, 20);
            this.TextFromAccount.TabIndex = 0;
            this.TextFromAccount.TableName = "DM_TK";
            this.TextFromAccount.TextDisplay = this.textControlFromAccountDesc;
            this.TextFromAccount.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextFromAccount.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextFromAccount.Value = ((object)(resources.GetObject("TextFromAccount.Value")));
            // 
            // labelToAccount
            // 
            this.labelToAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelToAccount.Location = new System.Drawing.Point(12, 102);
            this.labelToAccount.Name = "labelToAccount";
            this.labelToAccount.Size = new System.Drawing.Size(100, 28);
            this.labelToAccount.TabIndex = 89;
            this.labelToAccount.Text = "labelToAccount";
            this.labelToAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelToAccount.TextStringID = 417;
            // 
            // labelDebitCredit
            // 
            this.labelDebitCredit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDebitCredit.Location = new System.Drawing.Point(12, 70);
            this.labelDebitCredit.Name = "labelDebitCredit";
            this.labelDebitCredit.Size = new System.Drawing.Size(100, 28);
            this.labelDebitCredit.TabIndex = 88;
            this.labelDebitCredit.Text = "labelDebitCredit";
            this.labelDebitCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDebitCredit.TextStringID = 464;
            // 
            // labelFromAccount
            // 
            this.labelFromAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelFromAccount.Location = new System.Drawing.Point(12, 6);
            this.labelFromAccount.Name = "labelFromAccount";
            this.labelFromAccount.Size = new System.Drawing.Size(100, 28);
            this.labelFromAccount.TabIndex = 87;
            this.labelFromAccount.Text = "labelFromAccount";
            this.labelFromAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFromAccount.TextStringID = 416;
            // 
            // textControlFromCustomerDesc
            // 
            this.textControlFromCustomerDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControlFromCustomerDesc.BackColor = System.Drawing.SystemColors.Control;
            this.textControlFromCustomerDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlFromCustomerDesc.CheckTextSearched = false;
            this.textControlFromCustomerDesc.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlFromCustomerDesc.Enabled = false;
            this.textControlFromCustomerDesc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControlFromCustomerDesc.ForeColor = System.Drawing.Color.Blue;
            this.textControlFromCustomerDesc.Location = new System.Drawing.Point(229, 46);
            this.textControlFromCustomerDesc.Name = "textControlFromCustomerDesc";
            this.textControlFromCustomerDesc.OldValue = null;
            this.textControlFromCustomerDesc.Size = new System.Drawing.Size(670, 13);
            this.textControlFromCustomerDesc.TabIndex = 95;
            this.textControlFromCustomerDesc.Value = ((object)(resources.GetObject("textControlFromCustomerDesc.Value")));
            // 
            // TextFromCustomer
            // 
            this.TextFromCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextFromCustomer.CheckTextSearched = false;
            this.TextFromCustomer.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextFromCustomer.EmptyIsValid = true;
            this.TextFromCustomer.FieldDisplay = "_MA_KH";
            this.TextFromCustomer.FieldName = "";
            this.TextFromCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextFromCustomer.FoundIsValid = true;
            this.TextFromCustomer.Location = new System.Drawing.Point(123, 42);
            this.TextFromCustomer.MaxLength = 32;
            this.TextFromCustomer.Name = "TextFromCustomer";
            this.TextFromCustomer.OldValue = null;
            this.TextFromCustomer.Size = new System.Drawing.Size(100, 20);
            this.TextFromCustomer.TabIndex = 1;
            this.TextFromCustomer.TableName = "DM_KH";
            this.TextFromCustomer.TextDisplay = this.textControlFromCustomerDesc;
            this.TextFromCustomer.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextFromCustomer.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextFromCustomer.Value = ((object)(resources.GetObject("TextFromCustomer.Value")));
            // 
            // labelFromCustomer
            // 
            this.labelFromCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelFromCustomer.Location = new System.Drawing.Point(12, 38);
            this.labelFromCustomer.Name = "labelFromCustomer";
            this.labelFromCustomer.Size = new System.Drawing.Size(100, 28);
            this.labelFromCustomer.TabIndex = 94;
            this.labelFromCustomer.Text = "labelFromCustomer";
            this.labelFromCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFromCustomer.TextStringID = 325;
            // 
            // labelToCustomer
            // 
            this.labelToCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelToCustomer.Location = new System.Drawing.Point(12, 134);
            this.labelToCustomer.Name = "labelToCustomer";
            this.labelToCustomer.Size = new System.Drawing.Size(100, 28);
            this.labelToCustomer.TabIndex = 94;
            this.labelToCustomer.Text = "labelToCustomer";
            this.labelToCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelToCustomer.TextStringID = 1335;
            // 
            // TextToCustomer
            // 
            this.TextToCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextToCustomer.CheckTextSearched = false;
            this.TextToCustomer.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextToCustomer.EmptyIsValid = true;
            this.TextToCustomer.FieldDisplay = "_MA_KH";
            this.TextToCustomer.FieldName = "";
            this.TextToCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextToCustomer.FoundIsValid = true;
            this.TextToCustomer.Location = new System.Drawing.Point(123, 138);
            this.TextToCustomer.MaxLength = 32;
            this.TextToCustomer.Name = "TextToCustomer";
            this.TextToCustomer.OldValue = null;
            this.TextToCustomer.Size = new System.Drawing.Size(100, 20);
            this.TextToCustomer.TabIndex = 4;
            this.TextToCustomer.TableName = "DM_KH";
            this.TextToCustomer.TextDisplay = this.textControlToCustomerDesc;
            this.TextToCustomer.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextToCustomer.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextToCustomer.Value = ((object)(resources.GetObject("TextToCustomer.Value")));
            // 
            // textControlToCustomerDesc
            // 
            this.textControlToCustomerDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControlToCustomerDesc.BackColor = System.Drawing.SystemColors.Control;
            this.textControlToCustomerDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlToCustomerDesc.CheckTextSearched = false;
            this.textControlToCustomerDesc.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlToCustomerDesc.Enabled = false;
            this.textControlToCustomerDesc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControlToCustomerDesc.ForeColor = System.Drawing.Color.Blue;
            this.textControlToCustomerDesc.Location = new System.Drawing.Point(229, 142);
            this.textControlToCustomerDesc.Name = "textControlToCustomerDesc";
            this.textControlToCustomerDesc.OldValue = null;
            this.textControlToCustomerDesc.Size = new System.Drawing.Size(670, 13);
            this.textControlToCustomerDesc.TabIndex = 95;
            this.textControlToCustomerDesc.Value = ((object)(resources.GetObject("textControlToCustomerDesc.Value")));
            // 
            // TextToDate
            // 
            this.TextToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextToDate.Location = new System.Drawing.Point(351, 170);
            this.TextToDate.Mask = "##/##/####";
            this.TextToDate.Name = "TextToDate";
            this.TextToDate.OldValue = null;
            this.TextToDate.Size = new System.Drawing.Size(100, 20);
            this.TextToDate.TabIndex = 6;
            this.TextToDate.Value = ((object)(resources.GetObject("TextToDate.Value")));
            // 
            // labelFromDate
            // 
            this.labelFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelFromDate.Location = new System.Drawing.Point(245, 166);
            this.labelFromDate.Name = "labelFromDate";
            this.labelFromDate.Size = new System.Drawing.Size(100, 28);
            this.labelFromDate.TabIndex = 97;
            this.labelFromDate.Text = "labelFromDate";
            this.labelFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelFromDate.TextStringID = 272;
            // 
            // TextFromDate
            // 
            this.TextFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextFromDate.Location = new System.Drawing.Point(123, 170);
            this.TextFromDate.Mask = "##/##/####";
            this.TextFromDate.Name = "TextFromDate";
            this.TextFromDate.OldValue = null;
            this.TextFromDate.Size = new System.Drawing.Size(100, 20);
            this.TextFromDate.TabIndex = 5;
            this.TextFromDate.Value = ((object)(resources.GetObject("TextFromDate.Value")));
            // 
            // labelToDate
            // 
            this.labelToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelToDate.Location = new System.Drawing.Point(12, 166);
            this.labelToDate.Name = "labelToDate";
            this.labelToDate.Size = new System.Drawing.Size(100, 28);
            this.labelToDate.TabIndex = 98;
            this.labelToDate.Text = "labelToDate";
            this.labelToDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelToDate.TextStringID = 273;
            // 
            // FormKCT01SCViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor1.DynamicFontColorCondition = "_HSD = 1";
            dynamicFontColor1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor1);
            this.Name = "FormKCT01SCViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private RALNOBEX.Controls.LabelControl labelDebitCreditHint;
        /// <summary>
        /// One upper-case letter, set by input mask "&gt;L", starting as "N". It is passed
        /// unchanged as the side argument of KCT01SC_Get.
        /// </summary>
        private RALNOBEX.Controls.TextOption TextDebitCredit;
        private RALNOBEX.Controls.TextControl textControlToAccountDesc;
        private RALNOBEX.Controls.TextControl textControlFromAccountDesc;
        /// <summary>
        /// Its value is sent to KCT01SC_Get as the contra-account argument, next to
        /// TextFromAccount.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextToAccount;
        private RALNOBEX.Controls.TextSearch TextFromAccount;
        private RALNOBEX.Controls.LabelControl labelToAccount;
        private RALNOBEX.Controls.LabelControl labelDebitCredit;
        private RALNOBEX.Controls.LabelControl labelFromAccount;
        private RALNOBEX.Controls.TextControl textControlToCustomerDesc;
        private RALNOBEX.Controls.TextControl textControlFromCustomerDesc;
        private RALNOBEX.Controls.TextSearch TextToCustomer;
        private RALNOBEX.Controls.LabelControl labelToCustomer;
        private RALNOBEX.Controls.TextSearch TextFromCustomer;
        private RALNOBEX.Controls.LabelControl labelFromCustomer;
        /// <summary>
        /// TextFromDate and TextToDate must both hold DateTime values, or OnMakeReport loads
        /// nothing.
        /// </summary>
        private RALNOBEX.Controls.TextDate TextToDate;
        private RALNOBEX.Controls.LabelControl labelFromDate;
        private RALNOBEX.Controls.TextDate TextFromDate;
        private RALNOBEX.Controls.LabelControl labelToDate;
    }
}
