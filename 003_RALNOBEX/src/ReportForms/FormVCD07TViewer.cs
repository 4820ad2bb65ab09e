/*
 * Builds a filtered report over the working date range, with one grid column set, one data table
 * and one report layout, and opens a detail viewer for a chosen row. The filters are an
 * input-object key, a warehouse key, an input voucher, a start and end date, and a cancel option.
 * OnMakeReport copies the dates back to EZInstance, builds DateTimeString and fills LocalTable
 * from ReportDataAccess.VCD07_Get. OnSendParameters later reads DateTimeString, so a report must
 * be made before its parameters are sent. OnShowDetail reads the key and voucher of the
 * highlighted grid row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using EZAPP.Miscellaneous;
using RALNOBEX.Controls;
using NorvaVel;
using PublicClass;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Filter controls sit in ReportContainer.Panel1, and the base FormReportViewer drives the
    /// overridden On* hooks.
    /// </summary>
    public class FormVCD07TViewer : FormReportViewer
    {
        /// <summary>
        /// Disposed in Dispose only when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disabled display box named as TextDisplay of textInputvoucher, and read again as part of
        /// the voucher caption.
        /// </summary>
        private TextControl textSodoanhsoDes;
        /// <summary>
        /// Uppercased search box over table "VCD02K", at most 32 characters, where an empty value
        /// counts as valid.
        /// </summary>
        private TextSearch textInputvoucher;
        private LabelControl labelInputvoucher;
        /// <summary>
        /// Masked "##/##/####" entries whose values are cast to DateTime in OnMakeReport.
        /// </summary>
        private TextDate textEndDate, textStartDate;
        private LabelControl labelEndDate;
        private LabelControl labelStartDate;
        private TextControl textCodInputobject;
        /// <summary>
        /// Uppercased search box over table "VTD99D" that shows its "clNamedvcs" field in
        /// textCodInputobject.
        /// </summary>
        private TextSearch textCodInputobject_key;
        private LabelControl labelCodInputobject_key;
        private TextControl textCodWarehouse;
        /// <summary>
        /// Uppercased search box over table "VCD08D" that shows its "clName" field in
        /// textCodWarehouse.
        /// </summary>
        private TextSearch textCodWarehouse_key;
        private LabelControl labelCodWarehouse_key;
        private LabelControl labelIsCancel;
        /// <summary>
        /// One-character option with input mask "0" and default "0", passed unchanged to VCD07_Get.
        /// </summary>
        private TextOption textIsCancel;
        private LabelControl labelheader;

        /// <summary>
        /// Register variables and initialize this form
        /// </summary>
        public FormVCD07TViewer()
            : base()
        {
            InitializeComponent();
            // These start from the shared working dates, which OnMakeReport overwrites, so a
            // viewer opened later starts from the last dates reported.
            textStartDate.Value = EZInstance.StartWorkingDate;
            textEndDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Generate labels for columns of summary viewer
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the two language columns twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "clLocal"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "clFore"));

            // Each row gives a column name, a header made of text-string pieces joined by ".|.", a
            // mask and, for numeric columns, a number format. The four voucher/price/amount groups
            // share suffix IDs 335/336/337 and differ only in prefix ID.
            LocalColNames = new object[][]
            {
                new object[] {ConvertibleColname,
                    EZInstance.GetTextString(340, false) + ".|." + EZInstance.GetTextString(644, true),
                    HiddenColumnMask},

                new object[] {"clLocal",
                    EZInstance.GetTextString(340, false) + ".|." + EZInstance.GetTextString(1184, false) + ".|." + EZInstance.GetTextString(622, true),
                    EditColumnMask},

                new object[] {"clFore",
                    EZInstance.GetTextString(340, false) + ".|." + EZInstance.GetTextString(1184, false) + ".|." + EZInstance.GetTextString(623, true),
                    EditColumnMask},

                new object[] {                    "clKeyid",
                    EZInstance.GetTextString(340, false) + ".|." + EZInstance.GetTextString(334, true),
                    HiddenColumnMask},

                new object[] {"clInputdate",
			        EZInstance.GetTextString(1838, true),
			        FormatDateColumnMask},

                new object[] {"clInputvoucher",
			        EZInstance.GetTextString(1406, false) + ".|." + EZInstance.GetTextString(335, true),
			        FormatNumericColumnMask, EZInstance.TextNumericFormat.Quantity},

                new object[] {"clInputprice",
			        EZInstance.GetTextString(1406, false) + ".|." + EZInstance.GetTextString(336, true),
			        FormatNumericColumnMask, EZInstance.TextNumericFormat.LocalPrice},

                new object[] {"clInputamount",
			        EZInstance.GetTextString(1406, false) + ".|." + EZInstance.GetTextString(337, true),
			        FormatNumericColumnMask, EZInstance.TextNumericFormat.LocalAmount},

                new object[] {"clOutputvoucher",
			        EZInstance.GetTextString(412, false) + ".|." + EZInstance.GetTextString(335, true),
			        FormatNumericColumnMask, EZInstance.TextNumericFormat.Quantity},

                new object[] {"clOutputprice",
			        EZInstance.GetTextString(412, false) + ".|." + EZInstance.GetTextString(336, true),
			        FormatNumericColumnMask, EZInstance.TextNumericFormat.LocalPrice},

                new object[] {"clOutputamount",
			        EZInstance.GetTextString(412, false) + ".|." + EZInstance.GetTextString(337, true),
			        FormatNumericColumnMask, EZInstance.TextNumericFormat.LocalAmount},

                new object[] {"clAdjustvoucher",
			        EZInstance.GetTextString(1901, false) + ".|." + EZInstance.GetTextString(335, true),
			        FormatNumericColumnMask, EZInstance.TextNumericFormat.Quantity},

                new object[] {"clAdjustprice",
			        EZInstance.GetTextString(1901, false) + ".|." + EZInstance.GetTextString(336, true),
			        FormatNumericColumnMask, EZInstance.TextNumericFormat.LocalPrice},

                new object[] {"clAdjustamount",
			        EZInstance.GetTextString(1901, false) + ".|." + EZInstance.GetTextString(337, true),
			        FormatNumericColumnMask, EZInstance.TextNumericFormat.LocalAmount},

                new object[] {"clRemainingvoucher",
			        EZInstance.GetTextString(1412, false) + ".|." + EZInstance.GetTextString(335, true),
			        FormatNumericColumnMask, EZInstance.TextNumericFormat.Quantity},

                new object[] {"clRemainingprice",
			        EZInstance.GetTextString(1412, false) + ".|." + EZInstance.GetTextString(336, true),
			        FormatNumericColumnMask, EZInstance.TextNumericFormat.LocalPrice},

                new object[] {"clRemainingamount",
			        EZInstance.GetTextString(1412, false) + ".|." + EZInstance.GetTextString(337, true),
			        FormatNumericColumnMask, EZInstance.TextNumericFormat.LocalAmount}
            };
            
            // The base call comes after LocalColNames is assigned, so it works from this table.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// General report
        /// </summary>
        protected override void OnMakeReport()
        {
            // Unboxing to DateTime throws if a date box holds null or a non-DateTime value, and
            // these writes change the dates every later viewer starts from.
            EZInstance.StartWorkingDate = (DateTime)textStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)textEndDate.Value;

            // The format " dd/MM/yyyy" has a leading space, so each date gets a space before the
            // day, and "/" is replaced by the current culture's date separator.
            DateTimeString = EZInstance.GetReportString(273) + ".| . | - | . | .|" +
                string.Format("{0: dd/MM/yyyy}", textStartDate.Value) + ".| . | - | . | .|" +
                EZInstance.GetReportString(1322) + ".| . | - | . | .|" +
                string.Format("{0: dd/MM/yyyy}", textEndDate.Value);

            ReportDataAccess dataAccess = new ReportDataAccess();
            // LocalTable must be filled before base.OnMakeReport runs. The arguments, in order,
            // are the subsidiaries, both dates, the three filter keys, the cancel option, the
            // user, the literal 1 and the language.
            LocalTable = dataAccess.VCD07_Get(EZInstance.Subsidiaries, textStartDate.Value, textEndDate.Value,
                textCodInputobject_key.Value, textCodWarehouse_key.Value, textInputvoucher.Value, textIsCancel.Value,
                EZInstance.UserName, 1, EZInstance.DefLanguage);
            base.OnMakeReport();

        }

        /// <summary>
        /// Show detail of highlighted lup.
        /// </summary>
        protected override void OnShowDetail()
        {
            // The cast needs a selected row whose item is a DataRowView, meaning the grid is bound
            // to a DataTable or DataView.
            DataRow currentRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object keyid = currentRow["clKeyid"];
            object inputvoucher = currentRow["clInputvoucher"];

            // A DBNull key stringifies to an empty string, so such rows open no detail.
            if (string.IsNullOrEmpty(keyid.ToString())) return;

            // The row key and voucher go in with the current date range, the input-object filter
            // and CurrencyIndex.
            FormVCT02TViewer form = new FormVCT02TViewer(textStartDate.Value, textEndDate.Value, textCodInputobject_key.Value,
                keyid, inputvoucher, CurrencyIndex); 
            
            form.TitleText = EZInstance.GetTextString(1414);
            form.ReportTitle = EZInstance.GetReportString(1414);
            form.ReportFile = "VCT02T";

            // Show is non-modal, so several detail windows can be open at once.
            form.Show();

        }

        /// <summary>
        /// Send data parameters to report
        /// </summary>
        protected override void OnSendParameters()
        {
            // Holds the value built by the last OnMakeReport call.
            StimulReport["_DateString"] = DateTimeString;
            
            // Each caption is set only when its key is non-empty. It joins a report string, the
            // merged display text and "@dis@" field, and the key wrapped as " <b>(key)".
            if (!string.IsNullOrEmpty(textCodInputobject_key.Value.ToString()))
                StimulReport["_InputObject"] = EZInstance.GetReportString(365) + ".|.-|." +
                    EZInstance.MergeReportString(textCodInputobject.Value,
                    textCodInputobject_key.GetFieldData("@dis@")) + ".| <b>(" + textCodInputobject_key.Value + ")";

            if (!string.IsNullOrEmpty(textCodWarehouse_key.Value.ToString()))
                StimulReport["_Warehouse"] = EZInstance.GetReportString(426) + ".|.-|." +
                    EZInstance.MergeReportString(textCodWarehouse.Value,
                    textCodWarehouse_key.GetFieldData("@dis@")) + ".| <b>(" + textCodWarehouse_key.Value + ")";

            // Unlike the other two captions, this one merges the search row's "clFore" field
            // rather than "@dis@".
            if (!string.IsNullOrEmpty(textInputvoucher.Value.ToString()))
                StimulReport["_Inputvoucher"] = EZInstance.GetReportString(340) + ".|.-|." +
                    EZInstance.MergeReportString(textSodoanhsoDes.Value,
                    textInputvoucher.GetFieldData("clFore")) + ".| <b>(" + textInputvoucher.Value + ")";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD07TViewer));
            PublicClass.DynamicFontColorClass DynamicFontColors1 = new PublicClass.DynamicFontColorClass();
            this.textSodoanhsoDes = new RALNOBEX.Controls.TextControl();
            this.textInputvoucher = new RALNOBEX.Controls.TextSearch();
            this.labelInputvoucher = new RALNOBEX.Controls.LabelControl();
            this.textEndDate = new RALNOBEX.Controls.TextDate();
            this.labelEndDate = new RALNOBEX.Controls.LabelControl();
            this.textStartDate = new RALNOBEX.Controls.TextDate();
            this.labelStartDate = new RALNOBEX.Controls.LabelControl();
            this.textCodInputobject = new RALNOBEX.Controls.TextControl();
            this.textCodInputobject_key = new RALNOBEX.Controls.TextSearch();
            this.labelCodInputobject_key = new RALNOBEX.Controls.LabelControl();
            this.labelCodWarehouse_key = new RALNOBEX.Controls.LabelControl();
            this.textCodWarehouse = new RALNOBEX.Controls.TextControl();
            this.textCodWarehouse_key = new RALNOBEX.Controls.TextSearch();
            this.labelIsCancel = new RALNOBEX.Controls.LabelControl();
            this.textIsCancel = new RALNOBEX.Controls.TextOption();
            this.labelheader = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.labelIsCancel);
            this.ReportContainer.Panel1.Controls.Add(this.textCodInputobject);
            this.ReportContainer.Panel1.Controls.Add(this.textIsCancel);
            this.ReportContainer.Panel1.Controls.Add(this.textCodInputobject_key);
            this.ReportContainer.Panel1.Controls.Add(this.labelheader);
            this.ReportContainer.Panel1.Controls.Add(this.labelCodInputobject_key);
            this.ReportContainer.Panel1.Controls.Add(this.textCodWarehouse);
            this.ReportContainer.Panel1.Controls.Add(this.textCodWarehouse_key);
            this.ReportContainer.Panel1.Controls.Add(this.labelCodWarehouse_key);
            this.ReportContainer.Panel1.Controls.Add(this.textEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.textStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.textSodoanhsoDes);
            this.ReportContainer.Panel1.Controls.Add(this.textInputvoucher);
            this.ReportContainer.Panel1.Controls.Add(this.labelInputvoucher);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
            // 
            // textSodoanhsoDes
            // 
            this.textSodoanhsoDes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textSodoanhsoDes.BackColor = System.Drawing.SystemColors.Control;
            this.textSodoanhsoDes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textSodoanhsoDes.CheckTextSearched = false;
            this.textSodoanhsoDes.Enabled = false;
            this.textSodoanhsoDes.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textSodoanhsoDes.ForeColor = System.Drawing.Color.Blue;
            this.textSodoanhsoDes.Location = new System.Drawing.Point(229, 77);
            this.textSodoanhsoDes.Name = "textSodoanhsoDes";
            this.textSodoanhsoDes.OldValue = null;
            this.textSodoanhsoDes.Size = new System.Drawing.Size(458, 13);
            this.textSodoanhsoDes.TabIndex = 8;
            this.textSodoanhsoDes.Value = resources.GetObject("textSodoanhsoDes.Value");
            // 
            // textInputvoucher
            // 
            this.textInputvoucher.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textInputvoucher.CheckTextSearched = false;
            this.textInputvoucher.DisabledForeColor = System.Drawing.Color.Empty;
            this.textInputvoucher.EmptyIsValid = true;
            this.textInputvoucher.FieldDisplay = "clLocal";
            this.textInputvoucher.FieldName = "";
            this.textInputvoucher.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textInputvoucher.FoundIsValid = true;
            this.textInputvoucher.Location = new System.Drawing.Point(123, 74);
            this.textInputvoucher.MaxLength = 32;
            this.textInputvoucher.Name = "textInputvoucher";
            this.textInputvoucher.OldValue = null;
            this.textInputvoucher.Size = new System.Drawing.Size(100, 20);
            this.textInputvoucher.TabIndex = 7;
            this.textInputvoucher.TableName = "VCD02K";
            this.textInputvoucher.TextDisplay = this.textSodoanhsoDes;
            this.textInputvoucher.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textInputvoucher.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textInputvoucher.Value = resources.GetObject("textInputvoucher.Value");
            // 
            // labelInputvoucher
            // 
            this.labelInputvoucher.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelInputvoucher.Location = new System.Drawing.Point(12, 70);
            this.labelInputvoucher.Name = "labelInputvoucher";
            this.labelInputvoucher.Size = new System.Drawing.Size(100, 28);
            this.labelInputvoucher.TabIndex = 6;
            this.labelInputvoucher.Text = "Số doanh số";
            this.labelInputvoucher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInputvoucher.TextStringID = 332;
            // 
            // textEndDate
            // 
            this.textEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textEndDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textEndDate.Location = new System.Drawing.Point(351, 106);
            this.textEndDate.Mask = "##/##/####";
            this.textEndDate.Name = "textEndDate";
            this.textEndDate.OldValue = null;
            this.textEndDate.Size = new System.Drawing.Size(100, 20);
            this.textEndDate.TabIndex = 12;
            this.textEndDate.Value = resources.GetObject("textEndDate.Value");
            // 
            // labelEndDate
            // 
            this.labelEndDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelEndDate.Location = new System.Drawing.Point(245, 102);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(100, 28);
            this.labelEndDate.TabIndex = 11;
            this.labelEndDate.Text = "Đến ngày";
            this.labelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEndDate.TextStringID = 272;
            // 
            // textStartDate
            // 
            this.textStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textStartDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textStartDate.Location = new System.Drawing.Point(123, 106);
            this.textStartDate.Mask = "##/##/####";
            this.textStartDate.Name = "textStartDate";
            this.textStartDate.OldValue = null;
            this.textStartDate.Size = new System.Drawing.Size(100, 20);
            this.textStartDate.TabIndex = 10;
            this.textStartDate.Value = resources.GetObject("textStartDate.Value");
            // 
            // labelStartDate
            // 
            this.labelStartDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelStartDate.Location = new System.Drawing.Point(12, 102);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(100, 28);
            this.labelStartDate.TabIndex = 9;
            this.labelStartDate.Text = "Từ ngày";
            this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStartDate.TextStringID = 273;
            // 
            // textCodAccount
            // 
            this.textCodInputobject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCodInputobject.BackColor = System.Drawing.SystemColors.Control;
            this.textCodInputobject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCodInputobject.CheckTextSearched = false;
            this.textCodInputobject.Enabled = false;
            this.textCodInputobject.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textCodInputobject.ForeColor = System.Drawing.Color.Blue;
            this.textCodInputobject.Location = new System.Drawing.Point(229, 13);
            this.textCodInputobject.Name = "textCodAccount";
            this.textCodInputobject.OldValue = null;
            this.textCodInputobject.Size = new System.Drawing.Size(458, 13);
            this.textCodInputobject.TabIndex = 2;
            this.textCodInputobject.Value = resources.GetObject("textCodAccount.Value");
            // 
            // textCodAccount_key
            // 
            this.textCodInputobject_key.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textCodInputobject_key.CheckTextSearched = false;
            this.textCodInputobject_key.DisabledForeColor = System.Drawing.Color.Empty;
            this.textCodInputobject_key.EmptyIsValid = true;
            this.textCodInputobject_key.FieldDisplay = "clNamedvcs";
            this.textCodInputobject_key.FieldName = "";
            this.textCodInputobject_key.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textCodInputobject_key.FoundIsValid = true;
            this.textCodInputobject_key.Location = new System.Drawing.Point(123, 10);
            this.textCodInputobject_key.MaxLength = 32;
            this.textCodInputobject_key.Name = "textCodAccount_key";
            this.textCodInputobject_key.OldValue = null;
            this.textCodInputobject_key.Size = new System.Drawing.Size(100, 20);
            this.textCodInputobject_key.TabIndex = 1;
            this.textCodInputobject_key.TableName = "VTD99D";
            this.textCodInputobject_key.TextDisplay = this.textCodInputobject;
            this.textCodInputobject_key.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textCodInputobject_key.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textCodInputobject_key.Value = resources.GetObject("textCodAccount_key.Value");
            // 
            // labelCodAccount_key
            // 
            this.labelCodInputobject_key.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelCodInputobject_key.Location = new System.Drawing.Point(12, 6);
            this.labelCodInputobject_key.Name = "labelCodAccount_key";
            this.labelCodInputobject_key.Size = new System.Drawing.Size(100, 28);
            this.labelCodInputobject_key.TabIndex = 0;
            this.labelCodInputobject_key.Text = "Khách hàng";
            this.labelCodInputobject_key.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCodInputobject_key.TextStringID = 425;
            // 
            // labelCodWarehouse_key
            // 
            this.labelCodWarehouse_key.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelCodWarehouse_key.Location = new System.Drawing.Point(12, 38);
            this.labelCodWarehouse_key.Name = "labelCodWarehouse_key";
            this.labelCodWarehouse_key.Size = new System.Drawing.Size(100, 28);
            this.labelCodWarehouse_key.TabIndex = 3;
            this.labelCodWarehouse_key.Text = "Kho hàng";
            this.labelCodWarehouse_key.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCodWarehouse_key.TextStringID = 426;
            // 
            // textWarehouse
            // 
            this.textCodWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCodWarehouse.BackColor = System.Drawing.SystemColors.Control;
            this.textCodWarehouse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCodWarehouse.CheckTextSearched = false;
            this.textCodWarehouse.Enabled = false;
            this.textCodWarehouse.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textCodWarehouse.ForeColor = System.Drawing.Color.Blue;
            this.textCodWarehouse.Location = new System.Drawing.Point(229, 45);
            this.textCodWarehouse.Name = "textWarehouse";
            this.textCodWarehouse.OldValue = null;
            this.textCodWarehouse.Size = new System.Drawing.Size(458, 13);
            this.textCodWarehouse.TabIndex = 5;
            this.textCodWarehouse.Value = resources.GetObject("textWarehouse.Value");
            // 
            // textWarehouse_key
            // 
            this.textCodWarehouse_key.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textCodWarehouse_key.CheckTextSearched = false;
            this.textCodWarehouse_key.DisabledForeColor = System.Drawing.Color.Empty;
            this.textCodWarehouse_key.EmptyIsValid = true;
            this.textCodWarehouse_key.FieldDisplay = "clName";
            this.textCodWarehouse_key.FieldName = "";
            this.textCodWarehouse_key.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textCodWarehouse_key.FoundIsValid = true;
            this.textCodWarehouse_key.Location = new System.Drawing.Point(123, 42);
            this.textCodWarehouse_key.MaxLength = 32;
            this.textCodWarehouse_key.Name = "textWarehouse_key";
            this.textCodWarehouse_key.OldValue = null;
            this.textCodWarehouse_key.Size = new System.Drawing.Size(100, 20);
            this.textCodWarehouse_key.TabIndex = 4;
            this.textCodWarehouse_key.TableName = "VCD08D";
            this.textCodWarehouse_key.TextDisplay = this.textCodWarehouse;
            this.textCodWarehouse_key.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textCodWarehouse_key.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textCodWarehouse_key.Value = resources.GetObject("textWarehouse_key.Value");
            // 
            // labelIsCancel
            // 
            this.labelIsCancel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelIsCancel.ForeColor = System.Drawing.Color.Blue;
            this.labelIsCancel.Location = new System.Drawing.Point(691, 102);
            this.labelIsCancel.Name = "labelIsCancel";
            this.labelIsCancel.Size = new System.Drawing.Size(150, 28);
            this.labelIsCancel.TabIndex = 15;
            this.labelIsCancel.Text = "Các chứng từ bị huỷ";
            this.labelIsCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelIsCancel.TextStringID = 1387;
            // 
            // textIsCancel
            // 
            this.textIsCancel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textIsCancel.CheckTextSearched = false;
            this.textIsCancel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textIsCancel.InputMask = "0";
            this.textIsCancel.Location = new System.Drawing.Point(663, 106);
            this.textIsCancel.Name = "textIsCancel";
            this.textIsCancel.OldValue = null;
            this.textIsCancel.Size = new System.Drawing.Size(22, 20);
            this.textIsCancel.TabIndex = 14;
            this.textIsCancel.Text = "0";
            this.textIsCancel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textIsCancel.Value = "0";
            // 
            // labelIsCancel_1
            // 
            this.labelheader.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelheader.Location = new System.Drawing.Point(457, 102);
            this.labelheader.Name = "labelIsCancel_1";
            this.labelheader.Size = new System.Drawing.Size(200, 28);
            this.labelheader.TabIndex = 13;
            this.labelheader.Text = "Được phép hiển thị";
            this.labelheader.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelheader.TextStringID = 1386;
            // 
            // FormVCD07T
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            //Add Color
            DynamicFontColors1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColors1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColors1.DynamicFontColorCondition = "@05@";
            DynamicFontColors1.DynamicFontStyle = new Font("Arial", 8.25F, FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColors1);
            this.Name = "FormVCD07T";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
