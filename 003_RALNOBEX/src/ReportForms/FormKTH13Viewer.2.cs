/*
 * A report viewer form that takes a date range and four optional code filters (accounting period,
 * segmentation, customer, account) and loads report rows through ReportDataAccess.KTH13_Get into
 * the base viewer's LocalTable. OnGenerateColumns builds three column layouts, for local, foreign
 * and both currencies, and passes them to the base class. OnMakeReport reads and writes the shared
 * EZInstance working dates and builds DateTimeString, which OnSendParameters later sends to the
 * report with one caption per filter. OnShowDetail opens a FormKCT13Viewer for the selected grid
 * row, filtered by that row's code and the form's other filters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Each code search box below is paired with a disabled name box through its TextDisplay
    /// property, and both values are read back when building filter captions.
    /// </summary>
    public class FormKTH13Viewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private Controls.TextControl oTextAccountingPeriodName;
        /// <summary>
        /// Accounting period code; its Value goes to KTH13_Get and to the drill-down form
        /// unchanged, and an empty value leaves its filter caption blank.
        /// </summary>
        private Controls.TextSearch oTextAccountingPeriodCode;
        private Controls.LabelControl oLabelAccountingPeriodCode;
        private Controls.TextControl oTextAccountTitle;
        private Controls.TextControl oTextAccountNumberTitle;
        /// <summary>
        /// Account code; its lookup displays T_ACCT_CODE, and its matched name shows in
        /// oTextAccountTitle.
        /// </summary>
        private Controls.TextSearch oTextAccountNumberCode;
        private Controls.LabelControl oLabelAccountNumberCode;
        /// <summary>
        /// Customer code; its TextDisplay is oTextAccountNumberTitle, so the customer name appears
        /// in that control, and OnSendParameters reads the name from there.
        /// </summary>
        private Controls.TextSearch oTextCustomerCode;
        private Controls.LabelControl oLabelCustomerCode;
        private Controls.TextDate oTextEndDate;
        private Controls.LabelControl oLabelEndDate;
        private Controls.TextDate oTextStartDate;
        private Controls.LabelControl oLabelStartDate;
        private Controls.TextControl oTextSegmentationName;
        /// <summary>
        /// Segmentation code; its lookup list is narrowed by the FirstFilter "PT_CODE IS NOT NULL"
        /// set in InitializeComponent.
        /// </summary>
        private Controls.TextSearch oTextSegmentationCode;
        private Controls.LabelControl oLabelSegmentationCode;

        #region "Constructor/Destructor Functions..."

        public FormKTH13Viewer()
        {
            InitializeComponent();

            // These assignments come after InitializeComponent because the controls do not exist
            // before it, and they replace the resource values it loaded. As a result, the form
            // opens on the shared working range that OnMakeReport last wrote.
            oTextStartDate.Value = EZInstance.StartWorkingDate;
            oTextEndDate.Value = EZInstance.EndWorkingDate;
        }

        #endregion

        #region "Event Process Functions..."

        /// <summary>
        /// Each row of the arrays below holds a column name, a header whose parts are joined with
        /// "\r" so they stack as separate header lines, a third value, and a numeric format that is
        /// null for the text columns.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Generate Formality Columns for Language String...
            DynamicLanguageColumns.Clear();
            // The code column is registered under the local interface language as T_ACCT_CODE and
            // under the foreign language as T_AC_ACCT_CODE.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "T_ACCT_CODE"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "T_AC_ACCT_CODE"));

            // Generate Formality Columns for Local Currency...
            object[][] LocalCurrFormColNames = {
                new object[] {"T_GNAME",     EZInstance.GetTextString(325, false) + "\r" + EZInstance.GetTextString(644, true),           "_C", null},
                new object[] {"T_ACCT_CODE", EZInstance.GetTextString(325, false) + "\r" + EZInstance.GetTextString(1184, false) + "\r" + EZInstance.GetTextString(622, true),    "T_ACCT_CODE", null},
                new object[] {"T_AC_ACCT_CODE", EZInstance.GetTextString(325, false) + "\r" + EZInstance.GetTextString(1184, false) + "\r" + EZInstance.GetTextString(623, true), "T_ACCT_CODE", null},
                new object[] {"T_BEGIN_DEBIT_AMOUNT",        EZInstance.GetTextString(989, false) + "\r" + EZInstance.GetTextString(638, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_BEGIN_CREDIT_AMOUNT",        EZInstance.GetTextString(989, false) + "\r" + EZInstance.GetTextString(639, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_ACCUM_LOCAL_AMOUNT",        EZInstance.GetTextString(464, false) + "\r" + EZInstance.GetTextString(638, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_ACCUM_FOREIGN_AMOUNT",     EZInstance.GetTextString(464, false) + "\r" + EZInstance.GetTextString(639, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_USE_LOCAL_AMOUNT",        EZInstance.GetTextString(1332, false) + "\r" + EZInstance.GetTextString(638, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_USE_FOREIGN_AMOUNT",     EZInstance.GetTextString(1332, false) + "\r" + EZInstance.GetTextString(639, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.LocalAmount} 
            };
            // The local layout has nine columns: three text columns and six amount columns, all
            // formatted as LocalAmount.
            LocalColNames = LocalCurrFormColNames;

            // Generate Formality Columns for Base Currency...
            object[][] ForeignCurrFormColNames = {
                new object[] {"T_GNAME",     EZInstance.GetTextString(325, false) + "\r" + EZInstance.GetTextString(644, true),           "_C", null},
                new object[] {"T_ACCT_CODE", EZInstance.GetTextString(325, false) + "\r" + EZInstance.GetTextString(1184, false) + "\r" + EZInstance.GetTextString(622, true),    "T_ACCT_CODE", null},
                new object[] {"T_AC_ACCT_CODE", EZInstance.GetTextString(325, false) + "\r" + EZInstance.GetTextString(1184, false) + "\r" + EZInstance.GetTextString(623, true), "T_ACCT_CODE", null},     
                new object[] {"T_BEGIN_DEBIT_LOCAL_AMOUNT",        EZInstance.GetTextString(989, false) + "\r" + EZInstance.GetTextString(638, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"T_BEGIN_CREDIT_LOCAL_AMOUNT",        EZInstance.GetTextString(989, false) + "\r" + EZInstance.GetTextString(639, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"T_ACCUM_LOCAL_LOCAL_AMOUNT",        EZInstance.GetTextString(464, false) + "\r" + EZInstance.GetTextString(638, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"T_ACCUM_FOREIGN_LOCAL_AMOUNT",     EZInstance.GetTextString(464, false) + "\r" + EZInstance.GetTextString(639, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"T_USE_LOCAL_LOCAL_AMOUNT",        EZInstance.GetTextString(1332, false) + "\r" + EZInstance.GetTextString(638, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"T_USE_FOREIGN_LOCAL_AMOUNT",     EZInstance.GetTextString(1332, false) + "\r" + EZInstance.GetTextString(639, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.ForeignAmount} 
            };
            // The foreign layout has the same headers but reads the *_LOCAL_AMOUNT fields,
            // formatted as ForeignAmount.
            ForeignColNames = ForeignCurrFormColNames;

            // Generate Formality Columns for Both Currency...
            object[][] BothCurrFormColNames = {
                new object[] {"T_GNAME",            EZInstance.GetTextString(325, false) + "\r" + EZInstance.GetTextString(644, true),           "_C", null},
                new object[] {"T_ACCT_CODE",        EZInstance.GetTextString(325, false) + "\r" + EZInstance.GetTextString(1184, false) + "\r" + EZInstance.GetTextString(622, true),    "T_ACCT_CODE", null},
                new object[] {"T_AC_ACCT_CODE",     EZInstance.GetTextString(325, false) + "\r" + EZInstance.GetTextString(1184, false) + "\r" + EZInstance.GetTextString(623, true), "T_ACCT_CODE", null},
                new object[] {"T_BEGIN_DEBIT_AMOUNT",        EZInstance.DefaultCurrency + "\r" + EZInstance.GetTextString(989, false) + "\r" + EZInstance.GetTextString(638, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_BEGIN_CREDIT_AMOUNT",        EZInstance.DefaultCurrency + "\r" + EZInstance.GetTextString(989, false) + "\r" + EZInstance.GetTextString(639, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_ACCUM_LOCAL_AMOUNT",        EZInstance.DefaultCurrency + "\r" + EZInstance.GetTextString(464, false) + "\r" + EZInstance.GetTextString(638, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_ACCUM_FOREIGN_AMOUNT",     EZInstance.DefaultCurrency + "\r" + EZInstance.GetTextString(464, false) + "\r" + EZInstance.GetTextString(639, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_USE_LOCAL_AMOUNT",        EZInstance.DefaultCurrency + "\r" + EZInstance.GetTextString(1332, false) + "\r" + EZInstance.GetTextString(638, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_USE_FOREIGN_AMOUNT",     EZInstance.DefaultCurrency + "\r" + EZInstance.GetTextString(1332, false) + "\r" + EZInstance.GetTextString(639, true),       "T_BEGIN_DEBIT_AMOUNT",     EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"T_BEGIN_DEBIT_LOCAL_AMOUNT",  EZInstance.GetTextString(320, false) + "\r" + EZInstance.GetTextString(989, false) + "\r" + EZInstance.GetTextString(638, true), "T_BEGIN_DEBIT_AMOUNT", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"T_BEGIN_CREDIT_LOCAL_AMOUNT",  EZInstance.GetTextString(320, false) + "\r" + EZInstance.GetTextString(989, false) + "\r" + EZInstance.GetTextString(639, true), "T_BEGIN_DEBIT_AMOUNT", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"T_ACCUM_LOCAL_LOCAL_AMOUNT",  EZInstance.GetTextString(320, false) + "\r" + EZInstance.GetTextString(464, false) + "\r" + EZInstance.GetTextString(638, true), "T_BEGIN_DEBIT_AMOUNT", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"T_ACCUM_FOREIGN_LOCAL_AMOUNT", EZInstance.GetTextString(320, false) + "\r" + EZInstance.GetTextString(464, false) + "\r" + EZInstance.GetTextString(639, true), "T_BEGIN_DEBIT_AMOUNT", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"T_USE_LOCAL_LOCAL_AMOUNT",  EZInstance.GetTextString(320, false) + "\r" + EZInstance.GetTextString(1332, false) + "\r" + EZInstance.GetTextString(638, true), "T_BEGIN_DEBIT_AMOUNT", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"T_USE_FOREIGN_LOCAL_AMOUNT", EZInstance.GetTextString(320, false) + "\r" + EZInstance.GetTextString(1332, false) + "\r" + EZInstance.GetTextString(639, true), "T_BEGIN_DEBIT_AMOUNT", EZInstance.TextNumericFormat.ForeignAmount}
            };
            // The combined layout has fifteen columns. The six local amount headers are prefixed
            // with EZInstance.DefaultCurrency, and six foreign amount columns follow with headers
            // that begin with text string 320.
            BothCurrColNames = BothCurrFormColNames;

            // The base call comes after all three assignments, so anything the base does with
            // LocalColNames, ForeignColNames or BothCurrColNames sees these arrays.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The chosen dates are written back to the shared working dates, so the next report
            // opened starts from the same range; an empty date field makes no report.
            if (!(oTextStartDate.Value is DateTime) || !(oTextEndDate.Value is DateTime))
            {
                // Returning here also skips base.OnMakeReport and leaves LocalTable and
                // DateTimeString as they were.
                return;
            }
            // The is-checks above guarantee that these casts cannot throw.
            EZInstance.StartWorkingDate = (DateTime)oTextStartDate.Value;
            // The next line formats both dates with the current culture's short date pattern
            // ("{0:d}"). The result is label 273, the start date, label 1322 and the end date,
            // with three spaces between each part.
            EZInstance.EndWorkingDate = (DateTime)oTextEndDate.Value;

            // Make Date-Time Report String...
            DateTimeString = EZInstance.GetReportString(273) + "\x20\x20\x20" + string.Format("{0:d}", oTextStartDate.Value) + "\x20\x20\x20" + EZInstance.GetReportString(1322) + "\x20\x20\x20" + string.Format("{0:d}", oTextEndDate.Value);

            // Get Report Data from Database...
            ReportDataAccess oReportDataAccess = new ReportDataAccess();
            // Filter values are passed as raw objects, so an empty filter box goes to the query as
            // it is. CurrencyIndex comes from the base form and tells the query which currency
            // mode to return.
            LocalTable = oReportDataAccess.KTH13_Get(EZInstance.Subsidiaries, oTextStartDate.Value, oTextEndDate.Value, oTextAccountingPeriodCode.Value, oTextSegmentationCode.Value, oTextCustomerCode.Value, oTextAccountNumberCode.Value, EZInstance.DefLanguage, CurrencyIndex);

            // The base runs only after LocalTable is assigned, so it works on the freshly loaded
            // rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// The grid row is mapped back to its DataRow through the DataRowView it is bound to.
        /// </summary>
        protected override void OnShowDetail()
        {
            // Translate Selected Cell into Row...
            DataRow oRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            // Rows with an empty T_GNAME open no detail form.
            if (string.IsNullOrEmpty(oRow["T_GNAME"].ToString()))
            {
                return;
            }

            // Declare Data Variable...
            object oSelectedAccountNumberCode = DBNull.Value;
            object oSelectedCustomerCode = DBNull.Value;

            // T_GNAME holds a customer code when TYPE is "_C" and an account code otherwise; the
            // code the row does not carry is taken from the matching filter box. For example, a
            // row with TYPE "_C" and T_GNAME "X1" opens details for customer X1 under the current
            // account filter.
            if (oRow["TYPE"].ToString() == "_C")
            {
                oSelectedCustomerCode = oRow["T_GNAME"];
                oSelectedAccountNumberCode = oTextAccountNumberCode.Value;
            }
            else
            {
                // For non-"_C" rows the row's code replaces the account filter, while the customer
                // filter box is passed through unchanged.
                oSelectedAccountNumberCode = oRow["T_GNAME"];
                oSelectedCustomerCode = oTextCustomerCode.Value;
            }

            // Enter Source/Target Data ...
            FormKCT13Viewer frm = new FormKCT13Viewer(oTextStartDate.Value, oTextEndDate.Value, oTextAccountingPeriodCode.Value, oTextSegmentationCode.Value, oSelectedCustomerCode, oSelectedAccountNumberCode, CurrencyIndex);

            // Set FORM & REPORT Setting ===> DATA TO SEND, RELATED DATA, ETC...
            frm.TitleText = EZInstance.GetTextString(1364);
            // The detail form's title and report title both use string 1364, one from the
            // interface texts and one from the report texts.
            frm.ReportTitle = EZInstance.GetReportString(1364);
            // The detail form renders through FormKCH13.mrt and is opened with Show, so this
            // viewer remains usable while it is open.
            frm.ReportFile = "FormKCH13.mrt";

            // Show the FORM ...
            frm.Show();
        }

        /// <summary>
        /// p_STR_DT01 is whatever OnMakeReport last built; if no report has been made,
        /// DateTimeString keeps its previous value. Each p_STR_FILTER value is empty when its code
        /// box is empty, and otherwise reads "&lt;label&gt; : &lt;merged name&gt; ~ &lt;code&gt;".
        /// </summary>
        protected override void OnSendParameters()
        {
            // DATE-TIME
            StimulReport["p_STR_DT01"] = DateTimeString;

            // OTHER CONDITION BELOW ...
            StimulReport["p_STR_FILTER01"] = string.IsNullOrEmpty(oTextAccountingPeriodCode.Value.ToString()) ? string.Empty : EZInstance.GetReportString(416) + " : " + EZInstance.MergeReportString(oTextAccountingPeriodName.Value, oTextAccountingPeriodCode.GetFieldData("T_NAME")) + " ~ " + oTextAccountingPeriodCode.Value;
            // The segmentation caption merges the name box with the lookup's T_NAME field, using
            // the same pattern as the accounting period caption.
            StimulReport["p_STR_FILTER02"] = string.IsNullOrEmpty(oTextSegmentationCode.Value.ToString()) ? string.Empty : EZInstance.GetReportString(954) + " : " + EZInstance.MergeReportString(oTextSegmentationName.Value, oTextSegmentationCode.GetFieldData("T_NAME")) + " ~ " + oTextSegmentationCode.Value;
            // The customer caption takes its name from oTextAccountNumberTitle, because that
            // control is the customer box's TextDisplay.
            StimulReport["p_STR_FILTER03"] = string.IsNullOrEmpty(oTextCustomerCode.Value.ToString()) ? string.Empty : EZInstance.GetReportString(1040) + " : " + EZInstance.MergeReportString(oTextAccountNumberTitle.Value, oTextCustomerCode.GetFieldData("T_NAME")) + " ~ " + oTextCustomerCode.Value;
            // Unlike the other captions, the account caption merges the lookup's T_AC_ACCT_CODE
            // field rather than T_NAME. For example, code 1010 yields "<label 325> : <merged> ~
            // 1010".
            StimulReport["p_STR_FILTER04"] = string.IsNullOrEmpty(oTextAccountNumberCode.Value.ToString()) ? string.Empty : EZInstance.GetReportString(325) + " : " + EZInstance.MergeReportString(oTextAccountTitle.Value, oTextAccountNumberCode.GetFieldData("T_AC_ACCT_CODE")) + " ~ " + oTextAccountNumberCode.Value;
        }

        #endregion

        #region "Windows Form Designer generated code"
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose; finalizer-driven calls
            // skip straight to the base.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            // The base dispose runs in both cases, so the inherited viewer controls are always
            // cleaned up.
            base.Dispose(disposing);
        }
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            var oResourceMgr = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH13Viewer));
            var oControlConditionField = new PublicClass.DynamicFontColorClass();

            oTextAccountingPeriodName = new Controls.TextControl();
            oTextAccountingPeriodCode = new Controls.TextSearch();
            oLabelAccountingPeriodCode = new Controls.LabelControl();
            oTextAccountTitle = new Controls.TextControl();
            oTextAccountNumberCode = new Controls.TextSearch();
            oLabelAccountNumberCode = new Controls.LabelControl();
            oLabelCustomerCode = new Controls.LabelControl();
            oTextCustomerCode = new Controls.TextSearch();
            oTextAccountNumberTitle = new Controls.TextControl();
            oTextEndDate = new Controls.TextDate();
            oLabelEndDate = new Controls.LabelControl();
            oTextStartDate = new Controls.TextDate();
            oLabelStartDate = new Controls.LabelControl();
            oTextSegmentationName = new Controls.TextControl();
            oTextSegmentationCode = new Controls.TextSearch();
            oLabelSegmentationCode = new Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(oTextSegmentationName);
            ReportContainer.Panel1.Controls.Add(oTextSegmentationCode);
            ReportContainer.Panel1.Controls.Add(oLabelSegmentationCode);
            ReportContainer.Panel1.Controls.Add(oTextEndDate);
            ReportContainer.Panel1.Controls.Add(oLabelEndDate);
            ReportContainer.Panel1.Controls.Add(oTextStartDate);
            ReportContainer.Panel1.Controls.Add(oLabelStartDate);
            ReportContainer.Panel1.Controls.Add(oTextAccountNumberTitle);
            ReportContainer.Panel1.Controls.Add(oTextAccountTitle);
            ReportContainer.Panel1.Controls.Add(oTextCustomerCode);
            ReportContainer.Panel1.Controls.Add(oLabelCustomerCode);
            ReportContainer.Panel1.Controls.Add(oTextAccountNumberCode);
            ReportContainer.Panel1.Controls.Add(oLabelAccountNumberCode);
            ReportContainer.Panel1.Controls.Add(oTextAccountingPeriodName);
            ReportContainer.Panel1.Controls.Add(oTextAccountingPeriodCode);
            ReportContainer.Panel1.Controls.Add(oLabelAccountingPeriodCode);
            ReportContainer.SplitterDistance = 168;
            // 
            // oTextAccountingPeriodName
            // 
            oTextAccountingPeriodName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            oTextAccountingPeriodName.BackColor = SystemColors.Control;
            oTextAccountingPeriodName.BorderStyle = BorderStyle.None;
            oTextAccountingPeriodName.CheckTextSearched = false;
            oTextAccountingPeriodName.Enabled = false;
            oTextAccountingPeriodName.Font = new Font("Microsoft Sans Serif", 8.25f);
            oTextAccountingPeriodName.ForeColor = Color.Blue;
            oTextAccountingPeriodName.Location = new Point(229, 46);
            oTextAccountingPeriodName.Name = "oTextAccountingPeriodName";
            oTextAccountingPeriodName.OldValue = null;
            oTextAccountingPeriodName.Size = new Size(458, 13);
            oTextAccountingPeriodName.TabIndex = 1;
            oTextAccountingPeriodName.UserTextLength = EZInstance.TextControlLength.None;
            oTextAccountingPeriodName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            oTextAccountingPeriodName.Value = oResourceMgr.GetObject("@NAME");
            // 
            // oTextAccountingPeriodCode
            // 
            oTextAccountingPeriodCode.CharacterCasing = CharacterCasing.Upper;
            oTextAccountingPeriodCode.CheckTextSearched = false;
            oTextAccountingPeriodCode.DisabledForeColor = Color.Empty;
            oTextAccountingPeriodCode.EmptyIsValid = true;
            oTextAccountingPeriodCode.FieldDisplay = "T_NAME";
            oTextAccountingPeriodCode.FieldName = "";
            oTextAccountingPeriodCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            oTextAccountingPeriodCode.FoundIsValid = true;
            oTextAccountingPeriodCode.Location = new Point(123, 42);
            oTextAccountingPeriodCode.MaxLength = 32;
            oTextAccountingPeriodCode.Name = "oTextAccountingPeriodCode";
            oTextAccountingPeriodCode.OldValue = null;
            oTextAccountingPeriodCode.Size = new Size(100, 20);
            oTextAccountingPeriodCode.TabIndex = 2;
            oTextAccountingPeriodCode.TableName = "TCNVD_CMAPD_L_Name";
            oTextAccountingPeriodCode.TextDisplay = oTextAccountingPeriodName;
            oTextAccountingPeriodCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            oTextAccountingPeriodCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            oTextAccountingPeriodCode.Value = oResourceMgr.GetObject("@CODE");
            // 
            // oLabelAccountingPeriodCode
            // 
            oLabelAccountingPeriodCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            oLabelAccountingPeriodCode.Location = new Point(12, 38);
            oLabelAccountingPeriodCode.Name = "oLabelAccountingPeriodCode";
            oLabelAccountingPeriodCode.Size = new Size(100, 28);
            oLabelAccountingPeriodCode.TabIndex = 87;
            oLabelAccountingPeriodCode.Text = "조정기간";
            oLabelAccountingPeriodCode.TextAlign = ContentAlignment.MiddleLeft;
            oLabelAccountingPeriodCode.TextStringID = 416;
            // 
            // oTextAccountTitle
            // 
            oTextAccountTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            oTextAccountTitle.BackColor = SystemColors.Control;
            oTextAccountTitle.BorderStyle = BorderStyle.None;
            oTextAccountTitle.CheckTextSearched = false;
            oTextAccountTitle.Enabled = false;
            oTextAccountTitle.Font = new Font("Microsoft Sans Serif", 8.25f);
            oTextAccountTitle.ForeColor = Color.Blue;
            oTextAccountTitle.Location = new Point(229, 142);
            oTextAccountTitle.Name = "oTextAccountTitle";
            oTextAccountTitle.OldValue = null;
            oTextAccountTitle.Size = new Size(458, 13);
            oTextAccountTitle.TabIndex = 3;
            oTextAccountTitle.UserTextLength = EZInstance.TextControlLength.None;
            oTextAccountTitle.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            oTextAccountTitle.Value = oResourceMgr.GetObject("@NAME");
            // 
            // oTextAccountNumberCode
            // 
            oTextAccountNumberCode.CharacterCasing = CharacterCasing.Upper;
            oTextAccountNumberCode.CheckTextSearched = false;
            oTextAccountNumberCode.DisabledForeColor = Color.Empty;
            oTextAccountNumberCode.EmptyIsValid = true;
            oTextAccountNumberCode.FieldDisplay = "T_ACCT_CODE";
            oTextAccountNumberCode.FieldName = "";
            oTextAccountNumberCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            oTextAccountNumberCode.FoundIsValid = true;
            oTextAccountNumberCode.Location = new Point(123, 138);
            oTextAccountNumberCode.MaxLength = 32;
            oTextAccountNumberCode.Name = "oTextAccountNumberCode";
            oTextAccountNumberCode.OldValue = null;
            oTextAccountNumberCode.Size = new Size(100, 20);
            oTextAccountNumberCode.TabIndex = 6;
            oTextAccountNumberCode.TableName = "TCBVD_GACNT_L_Name";
            oTextAccountNumberCode.TextDisplay = oTextAccountTitle;
            oTextAccountNumberCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            oTextAccountNumberCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            oTextAccountNumberCode.Value = oResourceMgr.GetObject("@CODE");
            // 
            // oLabelAccountNumberCode
            // 
            oLabelAccountNumberCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            oLabelAccountNumberCode.Location = new Point(12, 134);
            oLabelAccountNumberCode.Name = "oLabelAccountNumberCode";
            oLabelAccountNumberCode.Size = new Size(100, 28);
            oLabelAccountNumberCode.TabIndex = 94;
            oLabelAccountNumberCode.Text = "계정과목";
            oLabelAccountNumberCode.TextAlign = ContentAlignment.MiddleLeft;
            oLabelAccountNumberCode.TextStringID = 325;
            // 
            // oLabelCustomerCode
            // 
            oLabelCustomerCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            oLabelCustomerCode.Location = new Point(12, 102);
            oLabelCustomerCode.Name = "oLabelCustomerCode";
            oLabelCustomerCode.Size = new Size(100, 28);
            oLabelCustomerCode.TabIndex = 94;
            oLabelCustomerCode.Text = "거래처";
            oLabelCustomerCode.TextAlign = ContentAlignment.MiddleLeft;
            oLabelCustomerCode.TextStringID = 1040;
            // 
            // oTextCustomerCode
            // 
            oTextCustomerCode.CharacterCasing = CharacterCasing.Upper;
            oTextCustomerCode.CheckTextSearched = false;
            oTextCustomerCode.DisabledForeColor = Color.Empty;
            oTextCustomerCode.EmptyIsValid = true;
            oTextCustomerCode.FieldDisplay = "T_NAME";
            oTextCustomerCode.FieldName = "";
            oTextCustomerCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            oTextCustomerCode.FoundIsValid = true;
            oTextCustomerCode.Location = new Point(123, 106);
            oTextCustomerCode.MaxLength = 32;
            oTextCustomerCode.Name = "oTextCustomerCode";
            oTextCustomerCode.OldValue = null;
            oTextCustomerCode.Size = new Size(100, 20);
            oTextCustomerCode.TabIndex = 5;
            oTextCustomerCode.TableName = "TCBVD_BPNER_L_Name";
            oTextCustomerCode.TextDisplay = oTextAccountNumberTitle;
            oTextCustomerCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            oTextCustomerCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            oTextCustomerCode.Value = oResourceMgr.GetObject("@CODE");
            // 
            // oTextAccountNumberTitle
            // 
            oTextAccountNumberTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            oTextAccountNumberTitle.BackColor = SystemColors.Control;
            oTextAccountNumberTitle.BorderStyle = BorderStyle.None;
            oTextAccountNumberTitle.CheckTextSearched = false;
            oTextAccountNumberTitle.Enabled = false;
            oTextAccountNumberTitle.Font = new Font("Microsoft Sans Serif", 8.25f);
            oTextAccountNumberTitle.ForeColor = Color.Blue;
            oTextAccountNumberTitle.Location = new Point(229, 110);
            oTextAccountNumberTitle.Name = "oTextAccountNumberTitle";
            oTextAccountNumberTitle.OldValue = null;
            oTextAccountNumberTitle.Size = new Size(458, 13);
            oTextAccountNumberTitle.TabIndex = 5;
            oTextAccountNumberTitle.UserTextLength = EZInstance.TextControlLength.None;
            oTextAccountNumberTitle.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            oTextAccountNumberTitle.Value = oResourceMgr.GetObject("@NAME");
            // 
            // oTextEndDate
            // 
            oTextEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            oTextEndDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            oTextEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
            oTextEndDate.Location = new Point(351, 10);
            oTextEndDate.Mask = "0000/00/00";
            oTextEndDate.Name = "oTextEndDate";
            oTextEndDate.OldValue = null;
            oTextEndDate.Size = new Size(100, 20);
            oTextEndDate.TabIndex = 1;
            oTextEndDate.Value = oResourceMgr.GetObject("$this.ToDate.Value");
            // 
            // oLabelEndDate
            // 
            oLabelEndDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            oLabelEndDate.Location = new Point(245, 6);
            oLabelEndDate.Name = "oLabelEndDate";
            oLabelEndDate.Size = new Size(100, 28);
            oLabelEndDate.TabIndex = 97;
            oLabelEndDate.Text = "종료";
            oLabelEndDate.TextAlign = ContentAlignment.MiddleRight;
            oLabelEndDate.TextStringID = 272;
            // 
            // oTextStartDate
            // 
            oTextStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            oTextStartDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            oTextStartDate.InsertKeyMode = InsertKeyMode.Overwrite;
            oTextStartDate.Location = new Point(123, 10);
            oTextStartDate.Mask = "0000/00/00";
            oTextStartDate.Name = "oTextStartDate";
            oTextStartDate.OldValue = null;
            oTextStartDate.Size = new Size(100, 20);
            oTextStartDate.TabIndex = 0;
            oTextStartDate.Value = oResourceMgr.GetObject("$this.FromDate.Value");
            // 
            // oLabelStartDate
            // 
            oLabelStartDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            oLabelStartDate.Location = new Point(12, 6);
            oLabelStartDate.Name = "oLabelStartDate";
            oLabelStartDate.Size = new Size(100, 28);
            oLabelStartDate.TabIndex = 98;
            oLabelStartDate.Text = "기간";
            oLabelStartDate.TextAlign = ContentAlignment.MiddleLeft;
            oLabelStartDate.TextStringID = 273;
            // 
            // oTextSegmentationName
            // 
            oTextSegmentationName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            oTextSegmentationName.BackColor = SystemColors.Control;
            oTextSegmentationName.BorderStyle = BorderStyle.None;
            oTextSegmentationName.CheckTextSearched = false;
            oTextSegmentationName.Enabled = false;
            oTextSegmentationName.Font = new Font("Microsoft Sans Serif", 8.25f);
            oTextSegmentationName.ForeColor = Color.Blue;
            oTextSegmentationName.Location = new Point(229, 78);
            oTextSegmentationName.Name = "oTextSegmentationName";
            oTextSegmentationName.OldValue = null;
            oTextSegmentationName.Size = new Size(458, 13);
            oTextSegmentationName.TabIndex = 102;
            oTextSegmentationName.UserTextLength = EZInstance.TextControlLength.None;
            oTextSegmentationName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            oTextSegmentationName.Value = oResourceMgr.GetObject("@NAME");
            // 
            // oTextSegmentationCode
            // 
            oTextSegmentationCode.CharacterCasing = CharacterCasing.Upper;
            oTextSegmentationCode.CheckTextSearched = false;
            oTextSegmentationCode.DisabledForeColor = Color.Empty;
            oTextSegmentationCode.EmptyIsValid = true;
            oTextSegmentationCode.FieldDisplay = "T_NAME";
            oTextSegmentationCode.FieldName = "";
            oTextSegmentationCode.FirstFilter = "PT_CODE IS NOT NULL";
            oTextSegmentationCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            oTextSegmentationCode.FoundIsValid = true;
            oTextSegmentationCode.Location = new Point(123, 74);
            oTextSegmentationCode.MaxLength = 32;
            oTextSegmentationCode.Name = "oTextSegmentationCode";
            oTextSegmentationCode.OldValue = null;
            oTextSegmentationCode.Size = new Size(100, 20);
            oTextSegmentationCode.TabIndex = 3;
            oTextSegmentationCode.TableName = "TCNVD_SGMNT_L_Name";
            oTextSegmentationCode.TextDisplay = oTextSegmentationName;
            oTextSegmentationCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            oTextSegmentationCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            oTextSegmentationCode.Value = oResourceMgr.GetObject("@CODE");
            // 
            // oLabelSegmentationCode
            // 
            oLabelSegmentationCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            oLabelSegmentationCode.Location = new Point(12, 70);
            oLabelSegmentationCode.Name = "oLabelSegmentationCode";
            oLabelSegmentationCode.Size = new Size(100, 28);
            oLabelSegmentationCode.TabIndex = 104;
            oLabelSegmentationCode.Text = "사업";
            oLabelSegmentationCode.TextAlign = ContentAlignment.MiddleLeft;
            oLabelSegmentationCode.TextStringID = 954;

            // 
            // FormKTH13Viewer
            // 
            ClientSize = new Size(1006, 688);
            oControlConditionField.DynamicBackColor = Color.White;
            oControlConditionField.DynamicFontColor = Color.Black;
            oControlConditionField.DynamicFontColorCondition = "RecordType = '_T'";
            oControlConditionField.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            DynamicFontColors.Add(oControlConditionField);
            Name = "FormKTH13Viewer";
            Controls.SetChildIndex(ReportContainer, 0);
            Controls.SetChildIndex(TextValidateLastControl, 0);
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
