/*
 * Shows a report of fine acts built from filters the user picks: a month and a year, two
 * one-letter codes, and two directory lookups with their shown names. The constructor fills the
 * month and year from EndWorkingDate after the designer code runs. OnGenerateColumns sets up the
 * grid columns. OnMakeReport builds the header text and loads LocalTable from KCT05_Get.
 * OnSendParameters sends that header, and a line for each lookup that has a value, to the
 * Stimulsoft report, so it depends on OnMakeReport having set DateTimeString first.
 */
#region " Using entries "
using EZInstance = EnvInstance.EnvInstance;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EZAPP.Models;
using RALNOBEX.Controls;
using RALNOBEX.Properties;
using NorvaVel;
using Stimulsoft.Report;
#endregion

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// KCT05 Fine form viewer class.
    /// </summary>
    public class FormKCT05Viewer : FormReportViewer
    {
        #region " Component designer variable entries "
        /// <summary>
        /// Designer container; Dispose frees it, along with whatever the designer adds to it.
        /// </summary>
        private IContainer components = null;
        private TextControl wConsignorText;
        private TextSearch wConsignorSearch;
        private LabelControl wConsignorLabel;
        private TextControl wConsigneeText;
        private TextSearch wConsigneeSearch;
        private LabelControl wConsigneeLabel;
        private LabelControl wWarehouseLabel;
        private TextOption wWarehouseNumber;
        private LabelControl wRegisterDateLabel;
        /// <summary>
        /// The constructor fills this field with the year, and its four-digit precision fits that.
        /// Its Value goes to KCT05_Get as the second argument, and its Text comes after the second
        /// report string in the header.
        /// </summary>
        private TextNumeric wRegisterDay;
        private TextNumeric wRegisterMonth;
        private LabelControl wFineActLabel;
        private LabelControl wContractLabel;
        private TextOption wContractNumber;
        private LabelControl wActPaymentLabel;
        #endregion
        /// <summary>
        /// Forms KCT05 initialization class.
        /// </summary>
        public FormKCT05Viewer()
        {
            // Microsoft Windows default method entry
            InitializeComponent();
            // Report parameters initialization code
            wRegisterMonth.Value = EZInstance.EndWorkingDate.Month;
            // Both assignments must come after InitializeComponent, which loads Value from
            // resources and would otherwise overwrite them.
            wRegisterDay.Value = EZInstance.EndWorkingDate.Year;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are freed only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT05Viewer));
            PublicClass.DynamicFontColorClass wBlackColorClass = new PublicClass.DynamicFontColorClass();
            this.wConsignorText = new RALNOBEX.Controls.TextControl();
            this.wConsignorSearch = new RALNOBEX.Controls.TextSearch();
            this.wConsignorLabel = new RALNOBEX.Controls.LabelControl();
            this.wConsigneeText = new RALNOBEX.Controls.TextControl();
            this.wConsigneeSearch = new RALNOBEX.Controls.TextSearch();
            this.wConsigneeLabel = new RALNOBEX.Controls.LabelControl();
            this.wWarehouseLabel = new RALNOBEX.Controls.LabelControl();
            this.wWarehouseNumber = new RALNOBEX.Controls.TextOption();
            this.wRegisterDateLabel = new RALNOBEX.Controls.LabelControl();
            this.wRegisterDay = new RALNOBEX.Controls.TextNumeric();
            this.wRegisterMonth = new RALNOBEX.Controls.TextNumeric();
            this.wFineActLabel = new RALNOBEX.Controls.LabelControl();
            this.wContractLabel = new RALNOBEX.Controls.LabelControl();
            this.wContractNumber = new RALNOBEX.Controls.TextOption();
            this.wActPaymentLabel = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.wContractLabel);
            this.ReportContainer.Panel1.Controls.Add(this.wContractNumber);
            this.ReportContainer.Panel1.Controls.Add(this.wActPaymentLabel);
            this.ReportContainer.Panel1.Controls.Add(this.wRegisterDay);
            this.ReportContainer.Panel1.Controls.Add(this.wRegisterMonth);
            this.ReportContainer.Panel1.Controls.Add(this.wFineActLabel);
            this.ReportContainer.Panel1.Controls.Add(this.wWarehouseLabel);
            this.ReportContainer.Panel1.Controls.Add(this.wWarehouseNumber);
            this.ReportContainer.Panel1.Controls.Add(this.wRegisterDateLabel);
            this.ReportContainer.Panel1.Controls.Add(this.wConsigneeText);
            this.ReportContainer.Panel1.Controls.Add(this.wConsigneeSearch);
            this.ReportContainer.Panel1.Controls.Add(this.wConsigneeLabel);
            this.ReportContainer.Panel1.Controls.Add(this.wConsignorText);
            this.ReportContainer.Panel1.Controls.Add(this.wConsignorSearch);
            this.ReportContainer.Panel1.Controls.Add(this.wConsignorLabel);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // wConsignorText
            // 
            this.wConsignorText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wConsignorText.BackColor = System.Drawing.SystemColors.Control;
            this.wConsignorText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.wConsignorText.CheckTextSearched = false;
            this.wConsignorText.Enabled = false;
            this.wConsignorText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wConsignorText.ForeColor = System.Drawing.Color.Blue;
            this.wConsignorText.Location = new System.Drawing.Point(229, 141);
            this.wConsignorText.Name = "wConsignorText";
            this.wConsignorText.OldValue = null;
            this.wConsignorText.Size = new System.Drawing.Size(670, 13);
            this.wConsignorText.TabIndex = 14;
            this.wConsignorText.Value = resources.GetObject("wConsignorText.Value");
            // 
            // wConsignorSearch
            // 
            this.wConsignorSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.wConsignorSearch.CheckTextSearched = false;
            this.wConsignorSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.wConsignorSearch.EmptyIsValid = true;
            this.wConsignorSearch.FieldDisplay = "Наименование";
            this.wConsignorSearch.FieldName = "";
            this.wConsignorSearch.FirstFilter = "Направление = \'Р\'";
            this.wConsignorSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wConsignorSearch.FoundIsValid = true;
            this.wConsignorSearch.Location = new System.Drawing.Point(123, 138);
            this.wConsignorSearch.MaxLength = 32;
            this.wConsignorSearch.Name = "wConsignorSearch";
            this.wConsignorSearch.OldValue = null;
            this.wConsignorSearch.Size = new System.Drawing.Size(100, 20);
            this.wConsignorSearch.TabIndex = 13;
            this.wConsignorSearch.TableName = "СПРАВОЧ";
            this.wConsignorSearch.TextDisplay = this.wConsignorText;
            this.wConsignorSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.wConsignorSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.wConsignorSearch.Value = resources.GetObject("wConsignorSearch.Value");
            // 
            // wConsignorLabel
            // 
            this.wConsignorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wConsignorLabel.Location = new System.Drawing.Point(12, 134);
            this.wConsignorLabel.Name = "wConsignorLabel";
            this.wConsignorLabel.Size = new System.Drawing.Size(100, 28);
            this.wConsignorLabel.TabIndex = 12;
            this.wConsignorLabel.Text = "Отправитель";
            this.wConsignorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wConsignorLabel.TextStringID = 463;
            // 
            // wConsigneeText
            // 
            this.wConsigneeText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wConsigneeText.BackColor = System.Drawing.SystemColors.Control;
            this.wConsigneeText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.wConsigneeText.CheckTextSearched = false;
            this.wConsigneeText.Enabled = false;
            this.wConsigneeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wConsigneeText.ForeColor = System.Drawing.Color.Blue;
            this.wConsigneeText.Location = new System.Drawing.Point(229, 109);
            this.wConsigneeText.Name = "wConsigneeText";
            this.wConsigneeText.OldValue = null;
            this.wConsigneeText.Size = new System.Drawing.Size(670, 13);
            this.wConsigneeText.TabIndex = 11;
            this.wConsigneeText.Value = resources.GetObject("wConsigneeText.Value");
            // 
            // wConsigneeSearch
            // 
            this.wConsigneeSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.wConsigneeSearch.CheckTextSearched = false;
            this.wConsigneeSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.wConsigneeSearch.EmptyIsValid = true;
            this.wConsigneeSearch.FieldDisplay = "Наименование";
            this.wConsigneeSearch.FieldName = "";
            this.wConsigneeSearch.FirstFilter = "Значение >= 500000 AND Значение < 600000";
            this.wConsigneeSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wConsigneeSearch.FoundIsValid = true;
            this.wConsigneeSearch.Location = new System.Drawing.Point(123, 106);
            this.wConsigneeSearch.MaxLength = 32;
            this.wConsigneeSearch.Name = "wConsigneeSearch";
            this.wConsigneeSearch.OldValue = resources.GetObject("wConsigneeSearch.OldValue");
            this.wConsigneeSearch.Size = new System.Drawing.Size(100, 20);
            this.wConsigneeSearch.TabIndex = 10;
            this.wConsigneeSearch.TableName = "СПРАВОЧ";
            this.wConsigneeSearch.TextDisplay = this.wConsigneeText;
            this.wConsigneeSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.wConsigneeSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.wConsigneeSearch.Value = resources.GetObject("wConsigneeSearch.Value1");
            // 
            // wConsigneeLabel
            // 
            this.wConsigneeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wConsigneeLabel.Location = new System.Drawing.Point(12, 102);
            this.wConsigneeLabel.Name = "wConsigneeLabel";
            this.wConsigneeLabel.Size = new System.Drawing.Size(100, 28);
            this.wConsigneeLabel.TabIndex = 9;
            this.wConsigneeLabel.Text = "Получатель";
            this.wConsigneeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wConsigneeLabel.TextStringID = 540;
            // 
            // wWarehouseLabel
            // 
            this.wWarehouseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wWarehouseLabel.ForeColor = System.Drawing.Color.Blue;
            this.wWarehouseLabel.Location = new System.Drawing.Point(158, 38);
            this.wWarehouseLabel.Name = "wWarehouseLabel";
            this.wWarehouseLabel.Size = new System.Drawing.Size(400, 28);
            this.wWarehouseLabel.TabIndex = 5;
            this.wWarehouseLabel.Text = "ЛИМ центральный склад";
            this.wWarehouseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wWarehouseLabel.TextStringID = 1784;
            // 
            // wWarehouseNumber
            // 
            this.wWarehouseNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.wWarehouseNumber.CheckTextSearched = false;
            this.wWarehouseNumber.DisabledForeColor = System.Drawing.Color.Empty;
            this.wWarehouseNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wWarehouseNumber.InputMask = ">A9";
            this.wWarehouseNumber.Location = new System.Drawing.Point(123, 42);
            this.wWarehouseNumber.Name = "wWarehouseNumber";
            this.wWarehouseNumber.OldValue = null;
            this.wWarehouseNumber.Size = new System.Drawing.Size(29, 20);
            this.wWarehouseNumber.TabIndex = 4;
            this.wWarehouseNumber.Text = "Z";
            this.wWarehouseNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.wWarehouseNumber.Value = "Z";
            // 
            // wRegisterDateLabel
            // 
            this.wRegisterDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wRegisterDateLabel.Location = new System.Drawing.Point(12, 38);
            this.wRegisterDateLabel.Name = "wRegisterDateLabel";
            this.wRegisterDateLabel.Size = new System.Drawing.Size(100, 28);
            this.wRegisterDateLabel.TabIndex = 3;
            this.wRegisterDateLabel.Text = "Склад";
            this.wRegisterDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wRegisterDateLabel.TextStringID = 1007;
            // 
            // wRegisterDay
            // 
            this.wRegisterDay.AllowNegative = false;
            this.wRegisterDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wRegisterDay.Location = new System.Drawing.Point(158, 10);
            this.wRegisterDay.Name = "wRegisterDay";
            this.wRegisterDay.NumericPrecision = 4;
            this.wRegisterDay.NumericScaleOnFocus = ((byte)(0));
            this.wRegisterDay.NumericScaleOnLostFocus = ((byte)(0));
            this.wRegisterDay.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.wRegisterDay.OldValue = null;
            this.wRegisterDay.Size = new System.Drawing.Size(65, 20);
            this.wRegisterDay.TabIndex = 2;
            this.wRegisterDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wRegisterDay.Value = resources.GetObject("wRegisterDay.Value");
            this.wRegisterDay.ZeroIsValid = false;
            // 
            // wRegisterMonth
            // 
            this.wRegisterMonth.AllowNegative = false;
            this.wRegisterMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wRegisterMonth.Location = new System.Drawing.Point(123, 10);
            this.wRegisterMonth.Name = "wRegisterMonth";
            this.wRegisterMonth.NumericPrecision = 2;
            this.wRegisterMonth.NumericScaleOnFocus = ((byte)(0));
            this.wRegisterMonth.NumericScaleOnLostFocus = ((byte)(0));
            this.wRegisterMonth.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.wRegisterMonth.OldValue = null;
            this.wRegisterMonth.Size = new System.Drawing.Size(29, 20);
            this.wRegisterMonth.TabIndex = 1;
            this.wRegisterMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wRegisterMonth.Value = resources.GetObject("wRegisterMonth.Value");
            this.wRegisterMonth.ZeroIsValid = false;
            // 
            // wFineActLabel
            // 
            this.wFineActLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wFineActLabel.Location = new System.Drawing.Point(12, 6);
            this.wFineActLabel.Name = "wFineActLabel";
            this.wFineActLabel.Size = new System.Drawing.Size(100, 28);
            this.wFineActLabel.TabIndex = 0;
            this.wFineActLabel.Text = "Акт штрафа";
            this.wFineActLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wFineActLabel.TextStringID = 1362;
            // 
            // wContractLabel
            // 
            this.wContractLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wContractLabel.ForeColor = System.Drawing.Color.Blue;
            this.wContractLabel.Location = new System.Drawing.Point(158, 70);
            this.wContractLabel.Name = "wContractLabel";
            this.wContractLabel.Size = new System.Drawing.Size(400, 28);
            this.wContractLabel.TabIndex = 8;
            this.wContractLabel.Text = "Контракты с перевозчиками";
            this.wContractLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wContractLabel.TextStringID = 1886;
            // 
            // wContractNumber
            // 
            this.wContractNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.wContractNumber.CheckTextSearched = false;
            this.wContractNumber.DisabledForeColor = System.Drawing.Color.Empty;
            this.wContractNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wContractNumber.InputMask = ">A9";
            this.wContractNumber.Location = new System.Drawing.Point(123, 74);
            this.wContractNumber.Name = "wContractNumber";
            this.wContractNumber.OldValue = null;
            this.wContractNumber.Size = new System.Drawing.Size(29, 20);
            this.wContractNumber.TabIndex = 7;
            this.wContractNumber.Text = "J";
            this.wContractNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.wContractNumber.Value = "J";
            // 
            // wActPaymentLabel
            // 
            this.wActPaymentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wActPaymentLabel.Location = new System.Drawing.Point(12, 70);
            this.wActPaymentLabel.Name = "wActPaymentLabel";
            this.wActPaymentLabel.Size = new System.Drawing.Size(100, 28);
            this.wActPaymentLabel.TabIndex = 6;
            this.wActPaymentLabel.Text = "Догов. отпр.";
            this.wActPaymentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wActPaymentLabel.TextStringID = 1696;
            // 
            // FormKCT05Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            wBlackColorClass.DynamicBackColor = System.Drawing.Color.White;
            wBlackColorClass.DynamicFontColor = System.Drawing.Color.Black;
            wBlackColorClass.DynamicFontColorCondition = "ВИД_СТРОКИ = \'И\' OR ВИД_СТРОКИ = \'Л\' OR ВИД_СТРОКИ = \'У\' OR ВИД_СТРОКИ = \'Р\' OR ВИД" +
                "_СТРОКИ = \'1\' OR ВИД_СТРОКИ = \'2\' OR ВИД_СТРОКИ = \'3\' OR ВИД_СТРОКИ = \'4\' OR ВИД_СТРОКИ = \'5\' OR ВИД_СТРОКИ = " +
                "\'6\' OR ВИД_СТРОКИ = \'7\' OR ВИД_СТРОКИ = \'8\' OR ВИД_СТРОКИ = \'9\'";
            wBlackColorClass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(wBlackColorClass);
            this.Name = "FormKCT05Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Generate column definitions for the report viewer.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from piling up duplicate language fields.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Наименование"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ФорНаименование"));
            // Each row holds the data column, the header text, the width as a string, and a
            // numeric format or null. For example, the "Акт" row gets width 90 and the Quantity
            // format. Multi-part headers join their text strings with UnionString.
            LocalColNames = new[]
                {
                    // 0 1 2 3
                    new object[] { "Наименование", EZInstance.GetTextString(463, false) + EZInstance.UnionString + EZInstance.GetTextString(644, true), "100", null },
                    new object[] { "Наименование", EZInstance.GetTextString(463, false) + EZInstance.UnionString + EZInstance.GetTextString(1184, false) + EZInstance.UnionString + EZInstance.GetTextString(622, true), "200", null },
                    new object[] { "ФорНаименование", EZInstance.GetTextString(463, false) + EZInstance.UnionString + EZInstance.GetTextString(1184, false) + EZInstance.UnionString + EZInstance.GetTextString(623, true), "200", null },
                    new object[] { "Договор", EZInstance.GetTextString(463, false) + EZInstance.UnionString + EZInstance.GetTextString(334, true), "100", null },
                    new object[] { "Акт", EZInstance.GetTextString(335, true), "90", EZInstance.TextNumericFormat.Quantity },
                    new object[] { "Днества", EZInstance.GetTextString(913, false) + EZInstance.UnionString + EZInstance.GetTextString(1897, true), "90", EZInstance.TextNumericFormat.NormQuantity },
                    new object[] { "Единица", EZInstance.GetTextString(913, false) + EZInstance.UnionString + EZInstance.GetTextString(536, true), "90", EZInstance.TextNumericFormat.NormQuantity },
                    new object[] { "Количество", EZInstance.GetTextString(444, true), "100", null },
                };
            // The base call comes last so it sees the columns set above.
            base.OnGenerateColumns();
        }
        /// <summary>
        /// Generate report data.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Add data for the header
            DateTimeString = EZInstance.GetReportString(1362) + " " + wRegisterMonth.Text + " " + EZInstance.GetReportString(1363) + " " + wRegisterDay.Text;
            // Every filter goes to KCT05_Get as is, including empty lookup values and the letters
            // in the two option boxes.
            ReportDataAccess wReportRoutine = new ReportDataAccess();
            LocalTable = wReportRoutine.KCT05_Get(EZInstance.Subsidiaries, wRegisterDay.Value, wRegisterMonth.Value, wConsigneeSearch.Value, wConsignorSearch.Value, wWarehouseNumber.Value, wContractNumber.Value, EZInstance.DefLanguage);
            // The base is called once LocalTable holds the fresh rows.
            base.OnMakeReport();
        }
        /// <summary>
        /// Generate report parameters.
        /// </summary>
        protected override void OnSendParameters()
        {
            // DateTimeString is the header that OnMakeReport built.
            StimulReport["DateTimeValue"] = DateTimeString;
            // A line is added only when the lookup holds a code. It joins the looked-up name,
            // merged with its foreign-language field, and the raw code after "Условие =".
            if (!String.IsNullOrEmpty(wConsigneeSearch.Value.ToString()))
                StimulReport["ParameterConsignor"] = EZInstance.GetReportString(540) + " - " + EZInstance.MergeReportString(wConsigneeText.Value, wConsigneeSearch.GetFieldData("ФорНаименование")) + ". Условие = " + wConsigneeSearch.Value + ".";
            if (!String.IsNullOrEmpty(wConsignorSearch.Value.ToString()))
                StimulReport["ParameterConsignee"] = EZInstance.GetReportString(463) + " - " + EZInstance.MergeReportString(wConsignorText.Value, wConsignorSearch.GetFieldData("ФорНаименование")) + ". Условие = " + wConsignorSearch.Value + ".";

        }
    }
}
