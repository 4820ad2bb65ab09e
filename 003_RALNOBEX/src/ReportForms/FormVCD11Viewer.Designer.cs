using System;

namespace RALNOBEX.ReportForms
{
    public class FormVCD11Viewer : Controls.FormReportViewer
    {
        #region "Variables"

        private System.ComponentModel.IContainer components = null;

        private Controls.TextControl Text_CustomerName;
        private Controls.TextSearch Text_CustomerCode;
        private Controls.LabelControl Label_CustomerCode;
        private Controls.TextDate Text_TaxMonth;
        private Controls.LabelControl Label_TaxMonth;
        private Controls.TextControl Text_DistrictName;
        private Controls.TextSearch Text_DistrictCode;
        private Controls.LabelControl Label_District;
        private Controls.TextControl Text_ProvinceName;
        private Controls.TextSearch Text_ProvinceCode;
        private Controls.LabelControl Label_Province;
        private Controls.TextNumeric Text_Year;
        private Controls.LabelControl Label_Year;
        private Controls.TextNumeric Text_HaulYear;
        private Controls.LabelControl Label_HaulYear;
        private Controls.TextOption Text_HaulMonth;
        private Controls.LabelControl Label_HaulMonth;
        private Controls.TextOption Text_Month;
        private Controls.LabelControl Label_Month;
        #endregion

        public FormVCD11Viewer()
        {
            InitializeComponent();

            Text_TaxMonth.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "CustomerName"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "CustomerTaxID"));

            LocalColNames = new[] { new object[] {"CustomerCode", EZInstance.GetTextString(340, false) + ":" + EZInstance.GetTextString(644, true), "0", null},
                                    new object[] {"CustomerName", EZInstance.GetTextString(340, false) + ":" + EZInstance.GetTextString(1184, false) + ":" + EZInstance.GetTextString(622, true), "300", null},
                                    new object[] {"CustomerTaxID", EZInstance.GetTextString(340, false) + ":" + EZInstance.GetTextString(1184, false) + ":" + EZInstance.GetTextString(623, true), "300", null},
                                    new object[] {"DistrictCode", EZInstance.GetTextString(340, false) + ":" + EZInstance.GetTextString(334, true), "0", null},
                                    new object[] {"TaxMonths", EZInstance.GetTextString(335, false) + ":" + EZInstance.GetTextString(1839, true), "300", EZInstance.TextNumericFormat.Quantity},
                                    new object[] {"TaxMonthe", EZInstance.GetTextString(335, false) + ":" + EZInstance.GetTextString(1840, true), "300", EZInstance.TextNumericFormat.Quantity}};
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            if (!(Text_TaxMonth.Value is DateTime))
            {
                return;
            }
            EZInstance.EndWorkingDate = (DateTime)Text_TaxMonth.Value;

            DateTimeString = EZInstance.GetReportString(272) + ":" + string.Format("{0:MM/yyyy}", Text_TaxMonth.Value);

            NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
            LocalTable = da.VCD11_Get(EZInstance.Subsidiaries, Text_TaxMonth.Value, Text_ProvinceCode.Value, Text_DistrictCode.Value, Text_CustomerCode.Value, Text_Month.Value, Text_HaulYear.Value, Text_HaulMonth.Value, Text_Year.Value, 1, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["DateTime"] = DateTimeString;
            if (!string.IsNullOrEmpty(Text_ProvinceCode.Value.ToString()))
            {
                StimulReport["Province"] = EZInstance.GetReportString(365) + ":" + EZInstance.MergeReportString(Text_ProvinceName.Value, Text_ProvinceCode.GetFieldData("ProvinceCode")) + "|||" + Text_ProvinceCode.Value + " |";
            }
            if (!string.IsNullOrEmpty(Text_DistrictCode.Value.ToString()))
            {
                StimulReport["District"] = EZInstance.GetReportString(426) + ":" + EZInstance.MergeReportString(Text_DistrictName.Value, Text_DistrictCode.GetFieldData("DistrictCode")) + "|||" + Text_DistrictCode.Value + " |";
            }
            if (!string.IsNullOrEmpty(Text_CustomerCode.Value.ToString()))
            {
                StimulReport["Customer"] = EZInstance.GetReportString(340) + ":" + EZInstance.MergeReportString(Text_CustomerName.Value, Text_CustomerCode.GetFieldData("CustomerTaxID")) + "|||" + Text_CustomerCode.Value + " |";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD11Viewer));
            this.Text_CustomerName = new Controls.TextControl();
            this.Text_CustomerCode = new Controls.TextSearch();
            this.Label_CustomerCode = new Controls.LabelControl();
            this.Text_TaxMonth = new Controls.TextDate();
            this.Label_TaxMonth = new Controls.LabelControl();
            this.Text_DistrictName = new Controls.TextControl();
            this.Text_DistrictCode = new Controls.TextSearch();
            this.Label_District = new Controls.LabelControl();
            this.Text_ProvinceName = new Controls.TextControl();
            this.Text_ProvinceCode = new Controls.TextSearch();
            this.Label_Province = new Controls.LabelControl();
            this.Text_Year = new Controls.TextNumeric();
            this.Label_Year = new Controls.LabelControl();
            this.Text_HaulYear = new Controls.TextNumeric();
            this.Label_HaulYear = new Controls.LabelControl();
            this.Text_HaulMonth = new Controls.TextOption();
            this.Label_HaulMonth = new Controls.LabelControl();
            this.Text_Month = new Controls.TextOption();
            this.Label_Month = new Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.Text_Year);
            this.ReportContainer.Panel1.Controls.Add(this.Text_ProvinceName);
            this.ReportContainer.Panel1.Controls.Add(this.Label_Year);
            this.ReportContainer.Panel1.Controls.Add(this.Text_ProvinceCode);
            this.ReportContainer.Panel1.Controls.Add(this.Text_HaulYear);
            this.ReportContainer.Panel1.Controls.Add(this.Label_HaulYear);
            this.ReportContainer.Panel1.Controls.Add(this.Label_Province);
            this.ReportContainer.Panel1.Controls.Add(this.Text_HaulMonth);
            this.ReportContainer.Panel1.Controls.Add(this.Text_DistrictName);
            this.ReportContainer.Panel1.Controls.Add(this.Label_HaulMonth);
            this.ReportContainer.Panel1.Controls.Add(this.Text_DistrictCode);
            this.ReportContainer.Panel1.Controls.Add(this.Text_Month);
            this.ReportContainer.Panel1.Controls.Add(this.Label_District);
            this.ReportContainer.Panel1.Controls.Add(this.Label_Month);
            this.ReportContainer.Panel1.Controls.Add(this.Text_TaxMonth);
            this.ReportContainer.Panel1.Controls.Add(this.Label_TaxMonth);
            this.ReportContainer.Panel1.Controls.Add(this.Text_CustomerName);
            this.ReportContainer.Panel1.Controls.Add(this.Text_CustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.Label_CustomerCode);
            this.ReportContainer.SplitterDistance = 136;
            this.ReportContainer.TabIndex = 0;
            // 
            // Text_CustomerName
            // 
            this.Text_CustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_CustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.Text_CustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_CustomerName.CheckTextSearched = false;
            this.Text_CustomerName.Enabled = false;
            this.Text_CustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Text_CustomerName.ForeColor = System.Drawing.Color.Blue;
            this.Text_CustomerName.Location = new System.Drawing.Point(229, 77);
            this.Text_CustomerName.Name = "Text_CustomerName";
            this.Text_CustomerName.OldValue = null;
            this.Text_CustomerName.Size = new System.Drawing.Size(670, 13);
            this.Text_CustomerName.TabIndex = 8;
            this.Text_CustomerName.Value = resources.GetObject("Text_CustomerName.Value");
            // 
            // Text_CustomerCode
            // 
            this.Text_CustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_CustomerCode.CheckTextSearched = false;
            this.Text_CustomerCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.Text_CustomerCode.EmptyIsValid = true;
            this.Text_CustomerCode.FieldDisplay = "CustomerName";
            this.Text_CustomerCode.FieldName = "";
            this.Text_CustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Text_CustomerCode.FoundIsValid = true;
            this.Text_CustomerCode.Location = new System.Drawing.Point(123, 74);
            this.Text_CustomerCode.MaxLength = 32;
            this.Text_CustomerCode.Name = "Text_CustomerCode";
            this.Text_CustomerCode.OldValue = null;
            this.Text_CustomerCode.Size = new System.Drawing.Size(100, 20);
            this.Text_CustomerCode.TabIndex = 7;
            this.Text_CustomerCode.TableName = "EZ_Customer";
            this.Text_CustomerCode.TextDisplay = this.Text_CustomerName;
            this.Text_CustomerCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Text_CustomerCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_CustomerCode.Value = resources.GetObject("Text_CustomerCode.Value");
            // 
            // Label_CustomerCode
            // 
            this.Label_CustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_CustomerCode.Location = new System.Drawing.Point(12, 70);
            this.Label_CustomerCode.Name = "Label_CustomerCode";
            this.Label_CustomerCode.Size = new System.Drawing.Size(100, 28);
            this.Label_CustomerCode.TabIndex = 6;
            this.Label_CustomerCode.Text = "Label_Label";
            this.Label_CustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_CustomerCode.TextStringID = 332;
            // 
            // Text_TaxMonth
            // 
            this.Text_TaxMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Text_TaxMonth.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Text_TaxMonth.Location = new System.Drawing.Point(123, 106);
            this.Text_TaxMonth.Mask = "00/0000";
            this.Text_TaxMonth.Name = "Text_TaxMonth";
            this.Text_TaxMonth.OldValue = null;
            this.Text_TaxMonth.Size = new System.Drawing.Size(100, 20);
            this.Text_TaxMonth.TabIndex = 10;
            this.Text_TaxMonth.Value = resources.GetObject("Text_TaxMonth.Value");
            // 
            // Label_TaxMonth
            // 
            this.Label_TaxMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_TaxMonth.Location = new System.Drawing.Point(12, 102);
            this.Label_TaxMonth.Name = "Label_TaxMonth";
            this.Label_TaxMonth.Size = new System.Drawing.Size(100, 28);
            this.Label_TaxMonth.TabIndex = 9;
            this.Label_TaxMonth.Text = "Label_Label";
            this.Label_TaxMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_TaxMonth.TextStringID = 272;
            // 
            // Text_DistrictName
            // 
            this.Text_DistrictName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_DistrictName.BackColor = System.Drawing.SystemColors.Control;
            this.Text_DistrictName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_DistrictName.CheckTextSearched = false;
            this.Text_DistrictName.Enabled = false;
            this.Text_DistrictName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Text_DistrictName.ForeColor = System.Drawing.Color.Blue;
            this.Text_DistrictName.Location = new System.Drawing.Point(229, 45);
            this.Text_DistrictName.Name = "Text_DistrictName";
            this.Text_DistrictName.OldValue = null;
            this.Text_DistrictName.Size = new System.Drawing.Size(366, 13);
            this.Text_DistrictName.TabIndex = 5;
            this.Text_DistrictName.Value = resources.GetObject("Text_DistrictName.Value");
            // 
            // Text_DistrictCode
            // 
            this.Text_DistrictCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_DistrictCode.CheckTextSearched = false;
            this.Text_DistrictCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.Text_DistrictCode.EmptyIsValid = true;
            this.Text_DistrictCode.FieldDisplay = "DistrictName";
            this.Text_DistrictCode.FieldName = "";
            this.Text_DistrictCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Text_DistrictCode.FoundIsValid = true;
            this.Text_DistrictCode.Location = new System.Drawing.Point(123, 42);
            this.Text_DistrictCode.MaxLength = 32;
            this.Text_DistrictCode.Name = "Text_DistrictCode";
            this.Text_DistrictCode.OldValue = null;
            this.Text_DistrictCode.Size = new System.Drawing.Size(100, 20);
            this.Text_DistrictCode.TabIndex = 4;
            this.Text_DistrictCode.TableName = "EZG_DistrictGroup";
            this.Text_DistrictCode.TextDisplay = this.Text_DistrictName;
            this.Text_DistrictCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Text_DistrictCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_DistrictCode.Value = resources.GetObject("Text_DistrictCode.Value");
            // 
            // Label_District
            // 
            this.Label_District.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_District.Location = new System.Drawing.Point(12, 38);
            this.Label_District.Name = "Label_District";
            this.Label_District.Size = new System.Drawing.Size(100, 28);
            this.Label_District.TabIndex = 3;
            this.Label_District.Text = "Label_Label";
            this.Label_District.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_District.TextStringID = 426;
            // 
            // Text_ProvinceName
            // 
            this.Text_ProvinceName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_ProvinceName.BackColor = System.Drawing.SystemColors.Control;
            this.Text_ProvinceName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_ProvinceName.CheckTextSearched = false;
            this.Text_ProvinceName.Enabled = false;
            this.Text_ProvinceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Text_ProvinceName.ForeColor = System.Drawing.Color.Blue;
            this.Text_ProvinceName.Location = new System.Drawing.Point(229, 13);
            this.Text_ProvinceName.Name = "Text_ProvinceName";
            this.Text_ProvinceName.OldValue = null;
            this.Text_ProvinceName.Size = new System.Drawing.Size(366, 13);
            this.Text_ProvinceName.TabIndex = 2;
            this.Text_ProvinceName.Value = resources.GetObject("Text_ProvinceName.Value");
            // 
            // Text_ProvinceCode
            // 
            this.Text_ProvinceCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_ProvinceCode.CheckTextSearched = false;
            this.Text_ProvinceCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.Text_ProvinceCode.EmptyIsValid = true;
            this.Text_ProvinceCode.FieldDisplay = "ProvinceName";
            this.Text_ProvinceCode.FieldName = "";
            this.Text_ProvinceCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Text_ProvinceCode.FoundIsValid = true;
            this.Text_ProvinceCode.Location = new System.Drawing.Point(123, 10);
            this.Text_ProvinceCode.MaxLength = 32;
            this.Text_ProvinceCode.Name = "Text_ProvinceCode";
            this.Text_ProvinceCode.OldValue = null;
            this.Text_ProvinceCode.Size = new System.Drawing.Size(100, 20);
            this.Text_ProvinceCode.TabIndex = 1;
            this.Text_ProvinceCode.TableName = "EZG_ProvinceGroup";
            this.Text_ProvinceCode.TextDisplay = this.Text_ProvinceName;
            this.Text_ProvinceCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Text_ProvinceCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_ProvinceCode.Value = resources.GetObject("Text_ProvinceCode.Value");
            // 
            // Label_Province
            // 
            this.Label_Province.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_Province.Location = new System.Drawing.Point(12, 6);
            this.Label_Province.Name = "Label_Province";
            this.Label_Province.Size = new System.Drawing.Size(100, 28);
            this.Label_Province.TabIndex = 0;
            this.Label_Province.Text = "Label_Label";
            this.Label_Province.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Province.TextStringID = 425;
            // 
            // Text_Year
            // 
            this.Text_Year.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_Year.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Text_Year.Location = new System.Drawing.Point(894, 42);
            this.Text_Year.Name = "Text_Year";
            this.Text_Year.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Text_Year.OldValue = null;
            this.Text_Year.Size = new System.Drawing.Size(100, 20);
            this.Text_Year.TabIndex = 18;
            this.Text_Year.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Text_Year.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Text_Year.Value = resources.GetObject("Text_Year.Value");
            // 
            // Label_Year
            // 
            this.Label_Year.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_Year.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_Year.Location = new System.Drawing.Point(820, 38);
            this.Label_Year.Name = "Label_Year";
            this.Label_Year.Size = new System.Drawing.Size(69, 28);
            this.Label_Year.TabIndex = 17;
            this.Label_Year.Text = "Label_Label";
            this.Label_Year.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Year.TextStringID = 335;
            // 
            // Text_HaulYear
            // 
            this.Text_HaulYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_HaulYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Text_HaulYear.Location = new System.Drawing.Point(894, 10);
            this.Text_HaulYear.Name = "Text_HaulYear";
            this.Text_HaulYear.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Text_HaulYear.OldValue = null;
            this.Text_HaulYear.Size = new System.Drawing.Size(100, 20);
            this.Text_HaulYear.TabIndex = 14;
            this.Text_HaulYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Text_HaulYear.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Text_HaulYear.Value = resources.GetObject("Text_HaulYear.Value");
            // 
            // Label_HaulYear
            // 
            this.Label_HaulYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_HaulYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_HaulYear.Location = new System.Drawing.Point(820, 6);
            this.Label_HaulYear.Name = "Label_HaulYear";
            this.Label_HaulYear.Size = new System.Drawing.Size(69, 28);
            this.Label_HaulYear.TabIndex = 13;
            this.Label_HaulYear.Text = "Label_Label";
            this.Label_HaulYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_HaulYear.TextStringID = 335;
            // 
            // Text_HaulMonth
            // 
            this.Text_HaulMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_HaulMonth.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_HaulMonth.CheckTextSearched = false;
            this.Text_HaulMonth.DisabledForeColor = System.Drawing.Color.Empty;
            this.Text_HaulMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Text_HaulMonth.InputMask = "0";
            this.Text_HaulMonth.Location = new System.Drawing.Point(792, 42);
            this.Text_HaulMonth.Name = "Text_HaulMonth";
            this.Text_HaulMonth.OldValue = null;
            this.Text_HaulMonth.Size = new System.Drawing.Size(23, 20);
            this.Text_HaulMonth.TabIndex = 16;
            this.Text_HaulMonth.Text = "0";
            this.Text_HaulMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Text_HaulMonth.Value = "0";
            // 
            // Label_HaulMonth
            // 
            this.Label_HaulMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_HaulMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_HaulMonth.Location = new System.Drawing.Point(625, 38);
            this.Label_HaulMonth.Name = "Label_HaulMonth";
            this.Label_HaulMonth.Size = new System.Drawing.Size(161, 28);
            this.Label_HaulMonth.TabIndex = 15;
            this.Label_HaulMonth.Text = "Label_Label";
            this.Label_HaulMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_HaulMonth.TextStringID = 2082;
            // 
            // Text_Month
            // 
            this.Text_Month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_Month.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_Month.CheckTextSearched = false;
            this.Text_Month.DisabledForeColor = System.Drawing.Color.Empty;
            this.Text_Month.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Text_Month.InputMask = "0";
            this.Text_Month.Location = new System.Drawing.Point(792, 10);
            this.Text_Month.Name = "Text_Month";
            this.Text_Month.OldValue = null;
            this.Text_Month.Size = new System.Drawing.Size(23, 20);
            this.Text_Month.TabIndex = 12;
            this.Text_Month.Text = "0";
            this.Text_Month.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Text_Month.Value = "0";
            // 
            // Label_Month
            // 
            this.Label_Month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_Month.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_Month.Location = new System.Drawing.Point(625, 6);
            this.Label_Month.Name = "Label_Month";
            this.Label_Month.Size = new System.Drawing.Size(161, 28);
            this.Label_Month.TabIndex = 11;
            this.Label_Month.Text = "Label_Label";
            this.Label_Month.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Month.TextStringID = 2081;
            // 
            // FormVCD11Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormVCD11Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
