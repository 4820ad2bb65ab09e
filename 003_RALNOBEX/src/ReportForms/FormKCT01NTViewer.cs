/*
 * A report form that collects filters on screen, fetches a table through
 * ReportDataAccess.KCT01NT_Get, and lays it out with headers for local, foreign or both
 * currencies. The filters are an account, three optional codes, a type option, a currency option
 * and a date range. OnMakeReport stores the date range in the shared EZInstance working dates and
 * builds a date caption. It then passes every on-screen value, plus the m-prefixed extra filters,
 * to the data call and puts the result in LocalTable. OnExpression edits those extra filters in a
 * FormKCT10Express dialog. OnSendParameters turns the chosen filters into caption strings for the
 * printed report.
 */
using System;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKCT01NTViewer : Controls.FormReportViewer
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.LabelControl labelControl4;
        private RALNOBEX.Controls.TextOption textAccType;
        private RALNOBEX.Controls.TextControl textBpName;
        private RALNOBEX.Controls.TextControl textJouName;
        private RALNOBEX.Controls.TextSearch textJou;
        private RALNOBEX.Controls.TextSearch textBp;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextControl textDeptName;
        private RALNOBEX.Controls.TextControl textBillSaleName;
        private RALNOBEX.Controls.TextSearch textSup;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.TextSearch textDept;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.TextDate textDate2;
        private RALNOBEX.Controls.LabelControl labelControl9;
        private RALNOBEX.Controls.TextDate textDate1;
        private RALNOBEX.Controls.LabelControl labelControl11;
        private RALNOBEX.Controls.TextOption textUnit;
        private RALNOBEX.Controls.LabelControl labelControl12;

        //Parameters selected by user for expression option

        object mMa_Ct_List = System.DBNull.Value;
        /// <summary>
        /// Like the fields around it, this starts as DBNull, so KCT01NT_Get gets a database null
        /// until the expression dialog sets a value. The mTen_* fields are only copied to and from
        /// the dialog and are never passed to the data call.
        /// </summary>
        object mSo_Ct1 = System.DBNull.Value;
        object mSo_Ct2 = System.DBNull.Value;
        object mTTien_Nt1 = System.DBNull.Value;
        object mTTien_Nt2 = System.DBNull.Value;
        object mMa_Bp = System.DBNull.Value;
        object mTen_Bp = System.DBNull.Value;
        object mMa_Hd = System.DBNull.Value;
        object mTen_Hd = System.DBNull.Value;
        object mMa_Dt0 = System.DBNull.Value;
        object mMa_Sp = System.DBNull.Value;
        object mTen_Sp = System.DBNull.Value;
        object mMa_Km = System.DBNull.Value;
        object mTen_Km = System.DBNull.Value;
        object mDien_Giai = System.DBNull.Value;
        object mDesc_EN = System.DBNull.Value;
        object mOng_Ba = System.DBNull.Value;
        /// <summary>
        /// Sent to KCT01NT_Get as an int and round-tripped through the dialog's Posted property; it
        /// starts at 1.
        /// </summary>
        int mPosted = 1;

        /// <summary>
        /// Default entry point. It shows the shared working date range and lets the user run the
        /// report.
        /// </summary>
        public FormKCT01NTViewer()
        {
            InitializeComponent();
            // textDate2 is the start of the range and textDate1 the end. OnMakeReport uses them in
            // this order and writes them back to the same EZInstance properties.
            textDate2.Value = EZInstance.StartWorkingDate;
            textDate1.Value = EZInstance.EndWorkingDate;
            // Replaces the text-option mask that InitializeComponent set, so the currency option
            // offers the number choice followed by the configured currencies.
            textUnit.InputMask = Translate.Language.Str_Dict_TextOption_Number + EZInstance.Currencies;
        }

        /// <summary>
        /// Entry point for opening the report with preset values. It builds the report immediately
        /// instead of waiting for the user.
        /// </summary>
        public FormKCT01NTViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk,
            object ps_Ma_Tte, int pi_Loai_Tte)
        {
            InitializeComponent();
            // Set before OnMakeReport runs, because CurrencyIndex is the last argument of
            // KCT01NT_Get.
            CurrencyIndex = pi_Loai_Tte;
            textUnit.InputMask = Translate.Language.Str_Dict_TextOption_Number + EZInstance.Currencies;
            // The mask is assigned first, so this value is applied against the currency list
            // rather than the designer's text mask.
            textUnit.Value = ps_Ma_Tte;
            textDate2.Value = pd_Ngay_Ct1;
            textDate1.Value = pd_Ngay_Ct2;
            textSup.Value = ps_Tk;
            // textDeptName is textSup's TextDisplay. The account name is read from the looked-up
            // Ten_Tk field so it appears without waiting for user input.
            textDeptName.Value = textSup.GetFieldData("Ten_Tk"); 
            // Runs inside the constructor. OnMakeReport casts both date values to DateTime, so a
            // null date here throws NullReferenceException and a DBNull date throws
            // InvalidCastException.
            OnMakeReport();
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always called, whether or not disposing, so the base form releases its own
            // resources.
            base.Dispose(disposing);
        }

       
        /// <summary>
        /// Creates the filter controls and adds them to ReportContainer.Panel1. Each TextSearch is
        /// paired with a read-only TextControl through TextDisplay, which shows the looked-up name.
        /// The tab order runs account, optional code, type option, currency option, second account,
        /// third code, start date, end date. All four TextSearch controls look up the DMTK table,
        /// and all except textSup accept an empty value. The single DynamicFontColorClass draws in
        /// bold the rows that match the SQL-condition prefix joined with the quoted literal.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
			    typeof(FormKCT01NTViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
			    
           
            labelControl4 = new RALNOBEX.Controls.LabelControl();
            textAccType = new RALNOBEX.Controls.TextOption();
            textJouName = new RALNOBEX.Controls.TextControl();
            textDeptName = new RALNOBEX.Controls.TextControl();
            textJou = new RALNOBEX.Controls.TextSearch();
            textSup = new RALNOBEX.Controls.TextSearch();
            labelControl5 = new RALNOBEX.Controls.LabelControl();
            labelControl2 = new RALNOBEX.Controls.LabelControl();
            labelControl3 = new RALNOBEX.Controls.LabelControl();
            textBillSaleName = new RALNOBEX.Controls.TextControl();
            textDept = new RALNOBEX.Controls.TextSearch();
            labelControl1 = new RALNOBEX.Controls.LabelControl();
            labelControl12 = new RALNOBEX.Controls.LabelControl();
            textBp = new RALNOBEX.Controls.TextSearch();
            textBpName = new RALNOBEX.Controls.TextControl();
            textDate1 = new RALNOBEX.Controls.TextDate();
            labelControl6 = new RALNOBEX.Controls.LabelControl();
            textDate2 = new RALNOBEX.Controls.TextDate();
            labelControl9 = new RALNOBEX.Controls.LabelControl();
            labelControl11 = new RALNOBEX.Controls.LabelControl();
            textUnit = new RALNOBEX.Controls.TextOption();

            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();

            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(this.textDate1);
            ReportContainer.Panel1.Controls.Add(this.labelControl6);
            ReportContainer.Panel1.Controls.Add(this.textDate2);
            ReportContainer.Panel1.Controls.Add(this.labelControl9);
            ReportContainer.Panel1.Controls.Add(this.textBpName);
            ReportContainer.Panel1.Controls.Add(this.textBillSaleName);
            ReportContainer.Panel1.Controls.Add(this.textBp);
            ReportContainer.Panel1.Controls.Add(this.labelControl12);
            ReportContainer.Panel1.Controls.Add(this.textDept);
            ReportContainer.Panel1.Controls.Add(this.labelControl1);
            ReportContainer.Panel1.Controls.Add(this.labelControl4);
            ReportContainer.Panel1.Controls.Add(this.textUnit);
            ReportContainer.Panel1.Controls.Add(this.textAccType);
            ReportContainer.Panel1.Controls.Add(this.textJouName);
            ReportContainer.Panel1.Controls.Add(this.textDeptName);
            ReportContainer.Panel1.Controls.Add(this.textJou);
            ReportContainer.Panel1.Controls.Add(this.textSup);
            ReportContainer.Panel1.Controls.Add(this.labelControl5);
            ReportContainer.Panel1.Controls.Add(this.labelControl11);
            ReportContainer.Panel1.Controls.Add(this.labelControl2);
            ReportContainer.Panel1.Controls.Add(this.labelControl3);
            ReportContainer.SplitterDistance = 200;

            // 
            // labelControl4
            // 
            labelControl4.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            labelControl4.ForeColor = System.Drawing.Color.Blue;
            labelControl4.Location = new System.Drawing.Point(151, 70);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(214, 28);
            labelControl4.TabIndex = 92;
            labelControl4.Text = "labelControl1";
            labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl4.TextStringID = 500;
            // 
            // textAccType
            // 
            textAccType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textAccType.CheckTextSearched = false;
            textAccType.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            textAccType.InputMask = Translate.Language.Str_Dict_TextOption_Text;
            textAccType.Location = new System.Drawing.Point(123, 74);
            textAccType.Name = "textAccType";
            textAccType.OldValue = null;
            textAccType.Size = new System.Drawing.Size(22, 20);
            textAccType.TabIndex = 2;
            textAccType.Text = Translate.Language.Str_Dict_TextNull;
            textAccType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textAccType.Value = Translate.Language.Str_Dict_TextNull;
            // 
            // textJouName
            // 
            textJouName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            textJouName.BackColor = System.Drawing.SystemColors.Control;
            textJouName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textJouName.CheckTextSearched = false;
            textJouName.Enabled = false;
            textJouName.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            textJouName.ForeColor = System.Drawing.Color.Blue;
            textJouName.Location = new System.Drawing.Point(229, 110);
            textJouName.Name = "textJouName";
            textJouName.OldValue = null;
            textJouName.Size = new System.Drawing.Size(458, 13);
            textJouName.TabIndex = 90;
            textJouName.Value = resources.GetObject("textJouName.Value");
            // 
            // textDeptName
            // 
            textDeptName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            textDeptName.BackColor = System.Drawing.SystemColors.Control;
            textDeptName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textDeptName.CheckTextSearched = false;
            textDeptName.Enabled = false;
            textDeptName.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            textDeptName.ForeColor = System.Drawing.Color.Blue;
            textDeptName.Location = new System.Drawing.Point(229, 14);
            textDeptName.Name = "textDeptName";
            textDeptName.OldValue = null;
            textDeptName.Size = new System.Drawing.Size(458, 13);
            textDeptName.TabIndex = 91;
            textDeptName.Value = resources.GetObject("textDeptName.Value");
            // 
            // textJou
            // 
            textJou.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textJou.CheckTextSearched = false;
            textJou.DisabledForeColor = System.Drawing.Color.Empty;
            textJou.EmptyIsValid = true;
            textJou.FieldDisplay = "Ten_Tk";
            textJou.FieldName = string.Empty;
            textJou.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            textJou.FoundIsValid = true;
            textJou.Location = new System.Drawing.Point(123, 106);
            textJou.MaxLength = 32;
            textJou.Name = "textJou";
            textJou.OldValue = null;
            textJou.Size = new System.Drawing.Size(100, 20);
            textJou.TabIndex = 4;
            textJou.TableName = "DMTK";
            textJou.TextDisplay = this.textJouName;
            textJou.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textJou.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textJou.Value = resources.GetObject("textJou.Value");
            // 
            // textSup
            // 
            textSup.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textSup.CheckTextSearched = false;
            textSup.DisabledForeColor = System.Drawing.Color.Empty;
            textSup.FieldDisplay = "Ten_Tk";
            textSup.FieldName = string.Empty;
            textSup.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            textSup.FoundIsValid = true;
            textSup.Location = new System.Drawing.Point(123, 10);
            textSup.MaxLength = 32;
            textSup.Name = "textSup";
            textSup.OldValue = null;
            textSup.Size = new System.Drawing.Size(100, 20);
            textSup.TabIndex = 0;
            textSup.TableName = "DMTK";
            textSup.TextDisplay = this.textDeptName;
            textSup.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textSup.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textSup.Value = resources.GetObject("textSup.Value");
            // 
            // labelControl5
            // 
            labelControl5.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            labelControl5.Location = new System.Drawing.Point(12, 102);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(100, 28);
            labelControl5.TabIndex = 89;
            labelControl5.Text = "labelControl1";
            labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl5.TextStringID = 417;
            // 
            // labelControl2
            // 
            labelControl2.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            labelControl2.Location = new System.Drawing.Point(12, 70);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(100, 28);
            labelControl2.TabIndex = 88;
            labelControl2.Text = "labelControl1";
            labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl2.TextStringID = 464;
            // 
            // labelControl3
            // 
            labelControl3.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            labelControl3.Location = new System.Drawing.Point(12, 6);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(100, 28);
            labelControl3.TabIndex = 87;
            labelControl3.Text = "labelControl1";
            labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl3.TextStringID = 416;
            // 
            // textBillSaleName
            // 
            textBillSaleName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            textBillSaleName.BackColor = System.Drawing.SystemColors.Control;
            textBillSaleName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBillSaleName.CheckTextSearched = false;
            textBillSaleName.Enabled = false;
            textBillSaleName.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            textBillSaleName.ForeColor = System.Drawing.Color.Blue;
            textBillSaleName.Location = new System.Drawing.Point(229, 46);
            textBillSaleName.Name = "textBillSaleName";
            textBillSaleName.OldValue = null;
            textBillSaleName.Size = new System.Drawing.Size(458, 13);
            textBillSaleName.TabIndex = 95;
            textBillSaleName.Value = resources.GetObject("textBillSaleName.Value");
            // 
            // textDept
            // 
            textDept.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textDept.CheckTextSearched = false;
            textDept.DisabledForeColor = System.Drawing.Color.Empty;
            textDept.EmptyIsValid = true;
            textDept.FieldDisplay = "Ten_Bp";
            textDept.FieldName = string.Empty;
            textDept.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            textDept.FoundIsValid = true;
            textDept.Location = new System.Drawing.Point(123, 42);
            textDept.MaxLength = 32;
            textDept.Name = "textDept";
            textDept.OldValue = null;
            textDept.Size = new System.Drawing.Size(100, 20);
            textDept.TabIndex = 1;
            textDept.TableName = "DMTK";
            textDept.TextDisplay = this.textBillSaleName;
            textDept.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textDept.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textDept.Value = resources.GetObject("textDept.Value");
            // 
            // labelControl1
            // 
            labelControl1.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            labelControl1.Location = new System.Drawing.Point(12, 38);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(100, 28);
            labelControl1.TabIndex = 94;
            labelControl1.Text = "labelControl1";
            labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl1.TextStringID = 325;
            // 
            // labelControl12
            // 
            labelControl12.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            labelControl12.Location = new System.Drawing.Point(12, 134);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(100, 28);
            labelControl12.TabIndex = 94;
            labelControl12.Text = "labelControl9";
            labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl12.TextStringID = 1335;
            // 
            // textBp
            // 
            textBp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textBp.CheckTextSearched = false;
            textBp.DisabledForeColor = System.Drawing.Color.Empty;
            textBp.EmptyIsValid = true;
            textBp.FieldDisplay = "Ten_Bp";
            textBp.FieldName = string.Empty;
            textBp.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            textBp.FoundIsValid = true;
            textBp.Location = new System.Drawing.Point(123, 138);
            textBp.MaxLength = 32;
            textBp.Name = "textBp";
            textBp.OldValue = null;
            textBp.Size = new System.Drawing.Size(100, 20);
            textBp.TabIndex = 5;
            textBp.TableName = "DMTK";
            textBp.TextDisplay = this.textBpName;
            textBp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textBp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textBp.Value = resources.GetObject("textBp.Value");
            // 
            // textBpName
            // 
            textBpName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            textBpName.BackColor = System.Drawing.SystemColors.Control;
            textBpName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBpName.CheckTextSearched = false;
            textBpName.Enabled = false;
            textBpName.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            textBpName.ForeColor = System.Drawing.Color.Blue;
            textBpName.Location = new System.Drawing.Point(229, 142);
            textBpName.Name = "textBpName";
            textBpName.OldValue = null;
            textBpName.Size = new System.Drawing.Size(458, 13);
            textBpName.TabIndex = 95;
            textBpName.Value = resources.GetObject("textBpName.Value");
            // 
            // textDate1
            // 
            textDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;

            textDate1.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            textDate1.Location = new System.Drawing.Point(543, 170);
            textDate1.Mask = Translate.Language.Str_Dict_TextDate;
            textDate1.Name = "textDate1";
            textDate1.OldValue = null;
            textDate1.Size = new System.Drawing.Size(100, 20);
            textDate1.TabIndex = 7;
            textDate1.Value = resources.GetObject("textDate1.Value");
            // 
            // labelControl6
            // 
            labelControl6.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            labelControl6.Location = new System.Drawing.Point(437, 166);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(100, 28);
            labelControl6.TabIndex = 97;
            labelControl6.Text = "labelControl7";
            labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelControl6.TextStringID = 272;
            // 
            // textDate2
            // 
            textDate2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            textDate2.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            textDate2.Location = new System.Drawing.Point(123, 170);
            textDate2.Mask = Translate.Language.Str_Dict_TextDate;
            textDate2.Name = "textDate2";
            textDate2.OldValue = null;
            textDate2.Size = new System.Drawing.Size(100, 20);
            textDate2.TabIndex = 6;
            textDate2.Value = resources.GetObject("textDate2.Value");
            // 
            // labelControl9
            // 
            labelControl9.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            labelControl9.Location = new System.Drawing.Point(12, 166);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(100, 28);
            labelControl9.TabIndex = 98;
            labelControl9.Text = "labelControl6";
            labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl9.TextStringID = 273;
            // 
            // labelControl11
            // 
            labelControl11.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            labelControl11.Location = new System.Drawing.Point(432, 70);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(100, 28);
            labelControl11.TabIndex = 88;
            labelControl11.Text = "labelControl1";
            labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelControl11.TextStringID = 375;
            // 
            // textUnit
            // 
            textUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textUnit.CheckTextSearched = false;
            textUnit.Font = new System.Drawing.Font(EZInstance.FontName, 8.25F);
            textUnit.InputMask = Translate.Language.Str_Dict_TextOption_Text;
            textUnit.Location = new System.Drawing.Point(543, 74);
            textUnit.Name = "textUnit";
            textUnit.OldValue = null;
            textUnit.Size = new System.Drawing.Size(28, 20);
            textUnit.TabIndex = 3;
            textUnit.Text = Translate.Language.Str_Dict_TextNull;
            textUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textUnit.Value = Translate.Language.Str_Dict_TextNull;
            // 
            // FormKCT01NTViewer
            // 
            CheckDetailMost = true;
            ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = Translate.Language.Str_Dict_DynamicFontStyleSQLcondition
                + "'Cong Hoac Day No'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font(EZInstance.FontName, 8.25F, System.Drawing.FontStyle.Bold);
            DynamicFontColors.Add(dynamicFontColorClass1);

            Name = "KCT01NTViewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Generate the format for all columns in datatable
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so that a repeated call does not add the two language entries again.
            DynamicLanguageColumns.Clear();
            // Ma_Hd is tied to the local interface language and Ten_Hd to the foreign one.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ma_Hd"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Hd"));

            //Local Language Header
            LocalColNames = new object[14][];

            // Each header entry is {column name, caption, data format, numeric format}. Most
            // captions join two text strings with a colon. For example, entry 1 is
            // GetTextString(495,false) + ":" + GetTextString(284,true), giving "<text 495>:<text
            // 284>".
            LocalColNames[0] = new object[] { "Flags", EZInstance.GetTextString(
                496, true), "", null};

            LocalColNames[1] = new object[] { "Flags1", EZInstance.GetTextString(
               495, false) + ":" +EZInstance.GetTextString(284, true), "", null};
            LocalColNames[2] = new object[] { "Flags2", EZInstance.GetTextString(
                495, false) + ":" + EZInstance.GetTextString(270, true), EZInstance.TextDataFormat.Date, null};
            LocalColNames[3] = new object[] { "LK1", EZInstance.GetTextString(
                325, false) + ":" + EZInstance.GetTextString(644, true), EZInstance.TextDataFormat.Date, null};
            LocalColNames[4] = new object[] { "Ten_Bp", EZInstance.GetTextString(
                325, false) + ":" + EZInstance.GetTextString(1184, true), EZInstance.TextDataFormat.Date, null};
            LocalColNames[5] = new object[] { "Ma_Hd", EZInstance.GetTextString(
                345, false) + ":" + EZInstance.GetTextString(622, true), EZInstance.TextDataFormat.Date, null};
            LocalColNames[6] = new object[] { "Ten_Hd", EZInstance.GetTextString(
                345, false) + ":" + EZInstance.GetTextString(623, true), EZInstance.TextDataFormat.Date, null};
            // This caption is a single text string, with no colon join.
            LocalColNames[7] = new object[] { "Flags3", EZInstance.GetTextString(
                417, true), EZInstance.TextDataFormat.Date, null};
            LocalColNames[8] = new object[] { "Ma_Km", EZInstance.GetTextString(
                375, false) + ":" + EZInstance.GetTextString(644, true), EZInstance.TextDataFormat.Date, null};
            // Ty_Gia is the first numeric column and uses the exchange-rate format. Entries 0 to 9
            // are the same in all three header sets.
            LocalColNames[9] = new object[] { "Ty_Gia", EZInstance.GetTextString(
                375, false) + ":" + EZInstance.GetTextString(461, true), EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.ExchangeRate};
            // The last four local columns are amount columns with the local-amount format. Entries
            // 10 and 12 use text 638, and entries 11 and 13 use text 639.
            LocalColNames[10] = new object[] { "Tien_Trong", EZInstance.GetTextString(
                464, false) + ":" + EZInstance.GetTextString(638, true), EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.LocalAmount};
            LocalColNames[11] = new object[] { "So_Du", EZInstance.GetTextString(
                464, false) + ":" + EZInstance.GetTextString(639, true), EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.LocalAmount};
            LocalColNames[12] = new object[] { "Tien_Ng", EZInstance.GetTextString(
                1415, false) + ":" + EZInstance.GetTextString(638, true), EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.LocalAmount};
            LocalColNames[13] = new object[] { "So_Du_Ng", EZInstance.GetTextString(
                1415, false) + ":" + EZInstance.GetTextString(639, true), EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.LocalAmount};

            // Foreign Language Header
            ForeignColNames = new object[14][];

            // Mirrors LocalColNames up to index 9.
            ForeignColNames[0] = new object[] { "Flags", EZInstance.GetTextString(
                496, true), "", null};

            ForeignColNames[1] = new object[] { "Flags1", EZInstance.GetTextString(
               495, false) + ":" +EZInstance.GetTextString(284, true), "", null};
            ForeignColNames[2] = new object[] { "Flags2", EZInstance.GetTextString(
                495, false) + ":" + EZInstance.GetTextString(270, true), EZInstance.TextDataFormat.Date, null};
            ForeignColNames[3] = new object[] { "LK1", EZInstance.GetTextString(
                325, false) + ":" + EZInstance.GetTextString(644, true), EZInstance.TextDataFormat.Date, null};
            ForeignColNames[4] = new object[] { "Ten_Bp", EZInstance.GetTextString(
                325, false) + ":" + EZInstance.GetTextString(1184, true), EZInstance.TextDataFormat.Date, null};
            ForeignColNames[5] = new object[] { "Ma_Hd", EZInstance.GetTextString(
                345, false) + ":" + EZInstance.GetTextString(622, true), EZInstance.TextDataFormat.Date, null};
            ForeignColNames[6] = new object[] { "Ten_Hd", EZInstance.GetTextString(
                345, false) + ":" + EZInstance.GetTextString(623, true), EZInstance.TextDataFormat.Date, null};
            ForeignColNames[7] = new object[] { "Flags3", EZInstance.GetTextString(
                417, true), EZInstance.TextDataFormat.Date, null};
            ForeignColNames[8] = new object[] { "Ma_Km", EZInstance.GetTextString(
                375, false) + ":" + EZInstance.GetTextString(644, true), EZInstance.TextDataFormat.Date, null};
            ForeignColNames[9] = new object[] { "Ty_Gia", EZInstance.GetTextString(
                375, false) + ":" + EZInstance.GetTextString(461, true), EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.ExchangeRate};
            // From here the foreign set swaps in the _Nt amount columns with the foreign-amount
            // format and keeps the local set's captions.
            ForeignColNames[10] = new object[] { "Tien_Nt0", EZInstance.GetTextString(
                464, false) + ":" + EZInstance.GetTextString(638, true), EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.ForeignAmount};
            ForeignColNames[11] = new object[] { "So_Du_Nt", EZInstance.GetTextString(
                464, false) + ":" + EZInstance.GetTextString(639, true), EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.ForeignAmount};
            ForeignColNames[12] = new object[] { "Tien_Ng_Nt", EZInstance.GetTextString(
                1415, false) + ":" + EZInstance.GetTextString(638, true), EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.ForeignAmount};
            ForeignColNames[13] = new object[] { "So_Du_Ng_Nt", EZInstance.GetTextString(
                1415, false) + ":" + EZInstance.GetTextString(639, true), EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.ForeignAmount};

            //Both Currencies
            BothCurrColNames = new object[18][];

            // 18 entries: the shared first ten, then the four local amount columns, then the four
            // foreign amount columns.
            BothCurrColNames[0] = new object[] { "Flags", EZInstance.GetTextString(
                496, true), "", null};

            BothCurrColNames[1] = new object[] { "Flags1", EZInstance.GetTextString(
               495, false) + ":" +EZInstance.GetTextString(284, true), "", null};
            BothCurrColNames[2] = new object[] { "Flags2", EZInstance.GetTextString(
                495, false) + ":" + EZInstance.GetTextString(270, true), EZInstance.TextDataFormat.Date, null};
            BothCurrColNames[3] = new object[] { "LK1", EZInstance.GetTextString(
                325, false) + ":" + EZInstance.GetTextString(644, true), EZInstance.TextDataFormat.Date, null};
            BothCurrColNames[4] = new object[] { "Ten_Bp", EZInstance.GetTextString(
                325, false) + ":" + EZInstance.GetTextString(1184, true), EZInstance.TextDataFormat.Date, null};
            BothCurrColNames[5] = new object[] { "Ma_Hd", EZInstance.GetTextString(
                345, false) + ":" + EZInstance.GetTextString(622, true), EZInstance.TextDataFormat.Date, null};
            BothCurrColNames[6] = new object[] { "Ten_Hd", EZInstance.GetTextString(
                345, false) + ":" + EZInstance.GetTextString(623, true), EZInstance.TextDataFormat.Date, null};
            BothCurrColNames[7] = new object[] { "Flags3", EZInstance.GetTextString(
                417, true), EZInstance.TextDataFormat.Date, null};
            BothCurrColNames[8] = new object[] { "Ma_Km", EZInstance.GetTextString(
                375, false) + ":" + EZInstance.GetTextString(644, true), EZInstance.TextDataFormat.Date, null};
            BothCurrColNames[9] = new object[] { "Ty_Gia", EZInstance.GetTextString(
                375, false) + ":" + EZInstance.GetTextString(461, true), EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.ExchangeRate};
            // Local amount captions get the default currency code in front, giving
            // "<currency>:<text 464>:<text 638>". This tells them apart from the foreign captions.
            BothCurrColNames[10] = new object[] { "Tien_Trong", EZInstance.DefaultCurrency + ":" 
            + EZInstance.GetTextString(464, false) + ":" + EZInstance.GetTextString(638, true), 
                EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.LocalAmount};
            BothCurrColNames[11] = new object[] { "So_Du", EZInstance.DefaultCurrency + ":"
            + EZInstance.GetTextString(464, false) + ":" + EZInstance.GetTextString(639, true), 
                EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.LocalAmount};
            BothCurrColNames[12] = new object[] { "Tien_Ng", EZInstance.DefaultCurrency + ":"
            + EZInstance.GetTextString(1415, false) + ":" + EZInstance.GetTextString(638, true), 
                EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.LocalAmount};
            BothCurrColNames[13] = new object[] { "So_Du_Ng", EZInstance.DefaultCurrency + ":"
            + EZInstance.GetTextString(1415, false) + ":" + EZInstance.GetTextString(639, true), 
                EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.LocalAmount};
            // Foreign amount captions get text 320 in front instead of a currency code.
            BothCurrColNames[14] = new object[] { "Tien_Nt0", EZInstance.GetTextString(320, false) + ":"
            + EZInstance.GetTextString(464, false) + ":" + EZInstance.GetTextString(638, true), 
                EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.ForeignAmount};
            BothCurrColNames[15] = new object[] { "So_Du_Nt", EZInstance.GetTextString(320, false) + ":"
            + EZInstance.GetTextString(464, false) + ":" + EZInstance.GetTextString(639, true), 
                EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.ForeignAmount};
            BothCurrColNames[16] = new object[] { "Tien_Ng_Nt", EZInstance.GetTextString(320, false) + ":"
            + EZInstance.GetTextString(1415, false) + ":" + EZInstance.GetTextString(638, true), 
                EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.ForeignAmount};
            BothCurrColNames[17] = new object[] { "So_Du_Ng_Nt", EZInstance.GetTextString(320, false) + ":"
            + EZInstance.GetTextString(1415, false) + ":" + EZInstance.GetTextString(639, true), 
                EZInstance.TextDataFormat.Number, EZInstance.TextNumericFormat.ForeignAmount};

            // Called last, after all three header arrays and the language columns are filled.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Process of loading data, generate datatable
        /// </summary>
        protected override void OnMakeReport()
        {
            //build report data base
            EZInstance.StartWorkingDate = (DateTime)textDate2.Value;
            // Writing the range back to EZInstance means the next default-constructed form opens
            // with the dates used here.
            EZInstance.EndWorkingDate = (DateTime)textDate1.Value;
            // Builds "<text 273> <start> <text 1322> <end>", with both dates formatted by the
            // date-only pattern. OnSendParameters sends this string to the report.
            DateTimeString = EZInstance.GetReportString(273)
                + " " + string.Format(Translate.Language.Str_Dict_TextFormat_DateOnly, textDate2.Value)
                + " " + EZInstance.GetReportString(1322)
                + " " + string.Format(Translate.Language.Str_Dict_TextFormat_DateOnly, textDate1.Value);

            NorvaVel.ReportDataAccess mDataAccess = new NorvaVel.ReportDataAccess();
            // Arguments go in this order: subsidiaries, start and end dates, the expression-dialog
            // filters, then the screen controls. mMa_Dt0, mMa_Hd, mMa_Bp, mMa_Km and mMa_Sp are
            // placed among the screen values, so reorder only together with the KCT01NT_Get
            // signature.
            LocalTable = mDataAccess.KCT01NT_Get(EZInstance.Subsidiaries, textDate2.Value, textDate1.Value,
                this.mMa_Ct_List, this.mSo_Ct1, this.mSo_Ct2, this.mTTien_Nt1, this.mTTien_Nt2,
                textSup.Value, textJou.Value, textAccType.Value, textUnit.Value, mMa_Dt0, textDept.Value,
                textBp.Value, mMa_Hd, mMa_Bp, mMa_Km, mMa_Sp, this.mDien_Giai,
                this.mDesc_EN, this.mOng_Ba, this.mPosted, EZInstance.DefLanguage, this.CurrencyIndex);

            // Called after LocalTable is filled, so the base code sees the new data.
            base.OnMakeReport();
        }
        
        /// <summary>
        /// Send Parameters to Report form
        /// </summary>
        protected override void OnSendParameters()
        {
            // Holds the caption from the most recent OnMakeReport. It is not rebuilt here.
            StimulReport["DateTimeString"] = DateTimeString;
            // The key is the localized text 416 itself, and the value reads "<text 416>: <name> -
            // <code>" plus a line break. The account line is always sent, unlike the optional
            // lines below.
            StimulReport[EZInstance.GetReportString(416)] = EZInstance.GetReportString(416) + ": "
                + EZInstance.MergeReportString(textDeptName.Value, textSup.GetFieldData("Ten_Tk")) + " - " + textSup.Value
                + Translate.Language.Str_Dict_TextVBNewLine;

            // DBNull.ToString() gives an empty string, so a DBNull value skips this line. A null
            // Value would throw here.
            if (!string.IsNullOrEmpty(textDept.Value.ToString()))
                StimulReport[EZInstance.GetReportString(325)] = EZInstance.GetReportString(325) + ": "
                    + EZInstance.MergeReportString(textBillSaleName.Value, textDept.GetFieldData("Ten_Tk")) + " - " + textDept.Value
                    + Translate.Language.Str_Dict_TextVBNewLine;

            // Same pattern as the line above, for textJou. Its name comes from textJouName merged
            // with the looked-up Ten_Tk.
            if (!string.IsNullOrEmpty(textJou.Value.ToString()))
                StimulReport[EZInstance.GetReportString(417)] = EZInstance.GetReportString(417) + ": "
                    + EZInstance.MergeReportString(textJouName.Value, textJou.GetFieldData("Ten_Tk")) + " - " + textJou.Value
                    + Translate.Language.Str_Dict_TextVBNewLine;

            // Same pattern again, for textBp and its display textBpName, keyed by text 1335.
            if (!string.IsNullOrEmpty(textBp.Value.ToString()))
                StimulReport[EZInstance.GetReportString(1335)] = EZInstance.GetReportString(1335) + ": "
                    + EZInstance.MergeReportString(textBpName.Value, textBp.GetFieldData("Ten_Tk")) + " - " + textBp.Value
                    + Translate.Language.Str_Dict_TextVBNewLine;

            // The currency line is sent only when the option text differs from the null
            // placeholder. It ends without the line break the other lines carry.
            if (textUnit.Text != Translate.Language.Str_Dict_TextNull)
                StimulReport[EZInstance.GetReportString(375)] = EZInstance.GetReportString(375) + ": "
                    + textUnit.Text;
        }

        /// <summary>
        /// Send string to the Expression Screen
        /// </summary>
        protected override void OnExpression()
        {
            // The base handler runs before the dialog opens.
            base.OnExpression();
            // A new dialog is created on each call, so all state it needs is copied in below.
            FormKCT10Express lc_Expression = new FormKCT10Express();

            // Seeding the dialog with the current values makes it reopen showing the previous
            // choices.
            lc_Expression.Ma_Ct_List = mMa_Ct_List;
            lc_Expression.So_Ct1 = mSo_Ct1;
            lc_Expression.So_Ct2 = mSo_Ct2;
            lc_Expression.TTien_Nt1 = mTTien_Nt1;
            lc_Expression.TTien_Nt2 = mTTien_Nt2;
            lc_Expression.Ma_Bp = mMa_Bp;
            lc_Expression.Ten_Bp = mTen_Bp;
            lc_Expression.Ma_Hd = mMa_Hd;
            lc_Expression.Ten_Hd = mTen_Hd;
            lc_Expression.Ma_Dt0 = mMa_Dt0;
            lc_Expression.Ma_Sp = mMa_Sp;
            lc_Expression.Ten_Sp = mTen_Sp;
            lc_Expression.Ma_Km = mMa_Km;
            lc_Expression.Ten_Km = mTen_Km;
            lc_Expression.Dien_Giai = mDien_Giai;
            lc_Expression.Desc_EN = mDesc_EN;
            lc_Expression.Ong_Ba = mOng_Ba;
            lc_Expression.Posted = mPosted;

            // The ShowDialog result is not checked, so the properties are copied back however the
            // dialog closes.
            lc_Expression.ShowDialog();

            // These values take effect only when KCT01NT_Get next runs. This method does not call
            // OnMakeReport itself.
            mMa_Ct_List = lc_Expression.Ma_Ct_List;
            mSo_Ct1 = lc_Expression.So_Ct1;
            mSo_Ct2 = lc_Expression.So_Ct2;
            mTTien_Nt1 = lc_Expression.TTien_Nt1;
            mTTien_Nt2 = lc_Expression.TTien_Nt2;
            mMa_Bp = lc_Expression.Ma_Bp;
            mTen_Bp = lc_Expression.Ten_Bp;
            mMa_Hd = lc_Expression.Ma_Hd;
            mTen_Hd = lc_Expression.Ten_Hd;
            mMa_Dt0 = lc_Expression.Ma_Dt0;
            mMa_Sp = lc_Expression.Ma_Sp;
            mTen_Sp = lc_Expression.Ten_Sp;
            mMa_Km = lc_Expression.Ma_Km;
            mTen_Km = lc_Expression.Ten_Km;
            mDien_Giai = lc_Expression.Dien_Giai;
            mDesc_EN = lc_Expression.Desc_EN;
            mOng_Ba = lc_Expression.Ong_Ba;
            // Posted is copied back as an int and sent unchanged on the next build.
            mPosted = lc_Expression.Posted;

        }
    }
}
