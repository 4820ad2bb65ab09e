/*
 * Builds a report form that takes a date range and four optional lookup filters (subsidiary,
 * customer, IC location, supplier), loads its rows through ReportDataAccess.KTH13_Get, and opens a
 * FormKCT13Viewer detail form for the selected row. The protected overrides are hooks of
 * FormReportViewer. OnGenerateColumns sets three column layouts, for local, foreign and both
 * currencies. OnMakeReport fills LocalTable and DateTimeString. OnSendParameters copies
 * DateTimeString and the filter captions into StimulReport, so it depends on OnMakeReport having
 * run first. The date range is shared with other forms through EZInstance.StartWorkingDate and
 * EndWorkingDate: the constructor reads them, and each OnMakeReport writes them back.
 */
using System;
using System.Data;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// A report viewer whose filter controls sit in ReportContainer.Panel1; the data, columns and
    /// report parameters come from the overrides below.
    /// </summary>
    public class FormKTH13Viewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only display box for the subsidiary name; TextSubsidiary fills it through its
        /// TextDisplay link.
        /// </summary>
        private RALNOBEX.Controls.TextControl TextSubsidiaryName;
        /// <summary>
        /// Lookup against table KCTSubsidiary; an empty value is accepted and means no subsidiary
        /// filter.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextSubsidiary;
        private RALNOBEX.Controls.LabelControl LabelSubsidiary;
        private RALNOBEX.Controls.TextControl TextICLocationName;
        private RALNOBEX.Controls.TextControl TextSupplierName;
        private RALNOBEX.Controls.TextSearch TextICLocation;
        private RALNOBEX.Controls.LabelControl LabelICLocation;
        private RALNOBEX.Controls.TextSearch TextSupplier;
        private RALNOBEX.Controls.LabelControl LabelSupplier;
        /// <summary>
        /// Labelled with text 272 and placed second on the row; its value is passed as the range
        /// end to KTH13_Get and FormKCT13Viewer.
        /// </summary>
        private RALNOBEX.Controls.TextDate TextStartWorkingDate;
        private RALNOBEX.Controls.LabelControl LabelStartWorkingDate;
        /// <summary>
        /// Labelled with text 273, placed first (tab index 0), and loaded from and saved to
        /// EZInstance.StartWorkingDate, so it holds the range start.
        /// </summary>
        private RALNOBEX.Controls.TextDate TextEndWorkingDate;
        private RALNOBEX.Controls.LabelControl LabelEndWorkingDate;
        private RALNOBEX.Controls.TextControl TextCustomerName;
        private RALNOBEX.Controls.TextSearch TextCustomer;
        private RALNOBEX.Controls.LabelControl LabelCustomer;

        /// <summary>
        /// Runs InitializeComponent first so the date controls exist before the shared range is
        /// copied into them.
        /// </summary>
        public FormKTH13Viewer()
        {
            InitializeComponent();

            // The shared start date goes into TextEndWorkingDate, matching how OnMakeReport writes
            // it back.
            TextEndWorkingDate.Value = EZInstance.StartWorkingDate;
            TextStartWorkingDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// The base Dispose always runs, whether or not components was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. TextCustomer lookups are limited by FirstFilter "DB_CustomerCategory
        /// &gt;= 2", and the single DynamicFontColors rule draws rows where DB_Classify is "1" in
        /// bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH13Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
            this.TextSubsidiaryName = new RALNOBEX.Controls.TextControl();
            this.TextSubsidiary = new RALNOBEX.Controls.TextSearch();
            this.LabelSubsidiary = new RALNOBEX.Controls.LabelControl();
            this.TextSupplierName = new RALNOBEX.Controls.TextControl();
            this.TextSupplier = new RALNOBEX.Controls.TextSearch();
            this.LabelSupplier = new RALNOBEX.Controls.LabelControl();
            this.LabelICLocation = new RALNOBEX.Controls.LabelControl();
            this.TextICLocation = new RALNOBEX.Controls.TextSearch();
            this.TextICLocationName = new RALNOBEX.Controls.TextControl();
            this.TextStartWorkingDate = new RALNOBEX.Controls.TextDate();
            this.LabelStartWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.TextEndWorkingDate = new RALNOBEX.Controls.TextDate();
            this.LabelEndWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.TextCustomerName = new RALNOBEX.Controls.TextControl();
            this.TextCustomer = new RALNOBEX.Controls.TextSearch();
            this.LabelCustomer = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextCustomerName);
            this.ReportContainer.Panel1.Controls.Add(this.TextCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.LabelCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.TextStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextICLocationName);
            this.ReportContainer.Panel1.Controls.Add(this.TextSupplierName);
            this.ReportContainer.Panel1.Controls.Add(this.TextICLocation);
            this.ReportContainer.Panel1.Controls.Add(this.LabelICLocation);
            this.ReportContainer.Panel1.Controls.Add(this.TextSupplier);
            this.ReportContainer.Panel1.Controls.Add(this.LabelSupplier);
            this.ReportContainer.Panel1.Controls.Add(this.TextSubsidiaryName);
            this.ReportContainer.Panel1.Controls.Add(this.TextSubsidiary);
            this.ReportContainer.Panel1.Controls.Add(this.LabelSubsidiary);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // TextSubsidiaryName
            // 
            this.TextSubsidiaryName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextSubsidiaryName.BackColor = System.Drawing.SystemColors.Control;
            this.TextSubsidiaryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextSubsidiaryName.CheckTextSearched = false;
            this.TextSubsidiaryName.Enabled = false;
            this.TextSubsidiaryName.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.TextSubsidiaryName.ForeColor = System.Drawing.Color.Blue;
            this.TextSubsidiaryName.Location = new System.Drawing.Point(229, 46);
            this.TextSubsidiaryName.Name = "DB_SubsidiaryName";
            this.TextSubsidiaryName.OldValue = null;
            this.TextSubsidiaryName.Size = new System.Drawing.Size(458, 13);
            this.TextSubsidiaryName.TabIndex = 1;
            this.TextSubsidiaryName.UserTextLength = EZInstance.TextControlLength.None;
            this.TextSubsidiaryName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextSubsidiaryName.Value = resources.GetObject("DB_SubsidiaryName.Value");
            // 
            // TextSubsidiary
            // 
            this.TextSubsidiary.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSubsidiary.CheckTextSearched = false;
            this.TextSubsidiary.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSubsidiary.EmptyIsValid = true;
            this.TextSubsidiary.FieldDisplay = "DB_SubsidiaryName";
            this.TextSubsidiary.FieldName = "";
            this.TextSubsidiary.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.TextSubsidiary.FoundIsValid = true;
            this.TextSubsidiary.Location = new System.Drawing.Point(123, 42);
            this.TextSubsidiary.MaxLength = 32;
            this.TextSubsidiary.Name = "DB_SubsidiaryID";
            this.TextSubsidiary.OldValue = null;
            this.TextSubsidiary.Size = new System.Drawing.Size(100, 20);
            this.TextSubsidiary.TabIndex = 2;
            this.TextSubsidiary.TableName = "KCTSubsidiary";
            this.TextSubsidiary.TextDisplay = this.TextSubsidiaryName;
            this.TextSubsidiary.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSubsidiary.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSubsidiary.Value = resources.GetObject("DB_SubsidiaryID.Value");
            // 
            // LabelSubsidiary
            // 
            this.LabelSubsidiary.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.LabelSubsidiary.Location = new System.Drawing.Point(12, 38);
            this.LabelSubsidiary.Name = "LabelSubsidiary";
            this.LabelSubsidiary.Size = new System.Drawing.Size(100, 28);
            this.LabelSubsidiary.TabIndex = 87;
            this.LabelSubsidiary.Text = "鳩漾⇧瓜催ID";
            this.LabelSubsidiary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelSubsidiary.TextStringID = 416;
            // 
            // TextSupplierName
            // 
            this.TextSupplierName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextSupplierName.BackColor = System.Drawing.SystemColors.Control;
            this.TextSupplierName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextSupplierName.CheckTextSearched = false;
            this.TextSupplierName.Enabled = false;
            this.TextSupplierName.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.TextSupplierName.ForeColor = System.Drawing.Color.Blue;
            this.TextSupplierName.Location = new System.Drawing.Point(229, 142);
            this.TextSupplierName.Name = "DB_SupplierName";
            this.TextSupplierName.OldValue = null;
            this.TextSupplierName.Size = new System.Drawing.Size(458, 13);
            this.TextSupplierName.TabIndex = 3;
            this.TextSupplierName.UserTextLength = EZInstance.TextControlLength.None;
            this.TextSupplierName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextSupplierName.Value = resources.GetObject("DB_SupplierName.Value");
            // 
            // TextSupplier
            // 
            this.TextSupplier.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSupplier.CheckTextSearched = false;
            this.TextSupplier.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSupplier.EmptyIsValid = true;
            this.TextSupplier.FieldDisplay = "DB_CTName";
            this.TextSupplier.FieldName = "";
            this.TextSupplier.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.TextSupplier.FoundIsValid = true;
            this.TextSupplier.Location = new System.Drawing.Point(123, 138);
            this.TextSupplier.MaxLength = 32;
            this.TextSupplier.Name = "DB_SupplierID";
            this.TextSupplier.OldValue = null;
            this.TextSupplier.Size = new System.Drawing.Size(100, 20);
            this.TextSupplier.TabIndex = 6;
            this.TextSupplier.TableName = "KCTSupplier";
            this.TextSupplier.TextDisplay = this.TextSupplierName;
            this.TextSupplier.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSupplier.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSupplier.Value = resources.GetObject("DB_SupplierID.Value");
            // 
            // LabelSupplier
            // 
            this.LabelSupplier.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.LabelSupplier.Location = new System.Drawing.Point(12, 134);
            this.LabelSupplier.Name = "LabelSupplier";
            this.LabelSupplier.Size = new System.Drawing.Size(100, 28);
            this.LabelSupplier.TabIndex = 94;
            this.LabelSupplier.Text = "電坿ID";
            this.LabelSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelSupplier.TextStringID = 325;
            // 
            // LabelICLocation
            // 
            this.LabelICLocation.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.LabelICLocation.Location = new System.Drawing.Point(12, 102);
            this.LabelICLocation.Name = "LabelICLocation";
            this.LabelICLocation.Size = new System.Drawing.Size(100, 28);
            this.LabelICLocation.TabIndex = 94;
            this.LabelICLocation.Text = "鳩錬⇧IC빖ID";
            this.LabelICLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelICLocation.TextStringID = 1040;
            // 
            // TextICLocation
            // 
            this.TextICLocation.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextICLocation.CheckTextSearched = false;
            this.TextICLocation.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextICLocation.EmptyIsValid = true;
            this.TextICLocation.FieldDisplay = "DB_ICLocationName";
            this.TextICLocation.FieldName = "";
            this.TextICLocation.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.TextICLocation.FoundIsValid = true;
            this.TextICLocation.Location = new System.Drawing.Point(123, 106);
            this.TextICLocation.MaxLength = 32;
            this.TextICLocation.Name = "DB_ICLocationID";
            this.TextICLocation.OldValue = null;
            this.TextICLocation.Size = new System.Drawing.Size(100, 20);
            this.TextICLocation.TabIndex = 5;
            this.TextICLocation.TableName = "KCTICLocation";
            this.TextICLocation.TextDisplay = this.TextICLocationName;
            this.TextICLocation.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextICLocation.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextICLocation.Value = resources.GetObject("DB_ICLocationID.Value");
            // 
            // TextICLocationName
            // 
            this.TextICLocationName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextICLocationName.BackColor = System.Drawing.SystemColors.Control;
            this.TextICLocationName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextICLocationName.CheckTextSearched = false;
            this.TextICLocationName.Enabled = false;
            this.TextICLocationName.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.TextICLocationName.ForeColor = System.Drawing.Color.Blue;
            this.TextICLocationName.Location = new System.Drawing.Point(229, 110);
            this.TextICLocationName.Name = StringDecryptor.Get(-1796251996);
            this.TextICLocationName.OldValue = null;
            this.TextICLocationName.Size = new System.Drawing.Size(458, 13);
            this.TextICLocationName.TabIndex = 5;
            this.TextICLocationName.UserTextLength = EZInstance.TextControlLength.None;
            this.TextICLocationName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextICLocationName.Value = resources.GetObject(StringDecryptor.Get(-1796251821));
            // 
            // TextStartWorkingDate
            // 
            this.TextStartWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextStartWorkingDate.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.TextStartWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextStartWorkingDate.Location = new System.Drawing.Point(351, 10);
            this.TextStartWorkingDate.Mask = "0000/00/00";
            this.TextStartWorkingDate.Name = "TextStartWorkingDate";
            this.TextStartWorkingDate.OldValue = null;
            this.TextStartWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.TextStartWorkingDate.TabIndex = 1;
            this.TextStartWorkingDate.Value = resources.GetObject("TextStartWorkingDate.Value");
            // 
            // LabelStartWorkingDate
            // 
            this.LabelStartWorkingDate.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.LabelStartWorkingDate.Location = new System.Drawing.Point(245, 6);
            this.LabelStartWorkingDate.Name = "LabelStartWorkingDate";
            this.LabelStartWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.LabelStartWorkingDate.TabIndex = 97;
            this.LabelStartWorkingDate.Text = "崔範晩⇧垢範晩";
            this.LabelStartWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelStartWorkingDate.TextStringID = 272;
            // 
            // TextEndWorkingDate
            // 
            this.TextEndWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextEndWorkingDate.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.TextEndWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextEndWorkingDate.Location = new System.Drawing.Point(123, 10);
            this.TextEndWorkingDate.Mask = "0000/00/00";
            this.TextEndWorkingDate.Name = "TextEndWorkingDate";
            this.TextEndWorkingDate.OldValue = null;
            this.TextEndWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.TextEndWorkingDate.TabIndex = 0;
            this.TextEndWorkingDate.Value = resources.GetObject("TextEndWorkingDate.Value");
            // 
            // LabelEndWorkingDate
            // 
            this.LabelEndWorkingDate.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.LabelEndWorkingDate.Location = new System.Drawing.Point(12, 6);
            this.LabelEndWorkingDate.Name = "LabelEndWorkingDate";
            this.LabelEndWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.LabelEndWorkingDate.TabIndex = 98;
            this.LabelEndWorkingDate.Text = "崔範晩⇧俟範晩";
            this.LabelEndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelEndWorkingDate.TextStringID = 273;
            // 
            // TextCustomerName
            // 
            this.TextCustomerName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.TextCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextCustomerName.CheckTextSearched = false;
            this.TextCustomerName.Enabled = false;
            this.TextCustomerName.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.TextCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.TextCustomerName.Location = new System.Drawing.Point(229, 78);
            this.TextCustomerName.Name = "DB_CustomerName";
            this.TextCustomerName.OldValue = null;
            this.TextCustomerName.Size = new System.Drawing.Size(458, 13);
            this.TextCustomerName.TabIndex = 102;
            this.TextCustomerName.UserTextLength = EZInstance.TextControlLength.None;
            this.TextCustomerName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextCustomerName.Value = resources.GetObject("DB_CustomerName.Value");
            // 
            // TextCustomer
            // 
            this.TextCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCustomer.CheckTextSearched = false;
            this.TextCustomer.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextCustomer.EmptyIsValid = true;
            this.TextCustomer.FieldDisplay = "DB_CustomerName";
            this.TextCustomer.FieldName = "";
            this.TextCustomer.FirstFilter = "DB_CustomerCategory >= 2";
            this.TextCustomer.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.TextCustomer.FoundIsValid = true;
            this.TextCustomer.Location = new System.Drawing.Point(123, 74);
            this.TextCustomer.MaxLength = 32;
            this.TextCustomer.Name = "DB_CustomerID";
            this.TextCustomer.OldValue = null;
            this.TextCustomer.Size = new System.Drawing.Size(100, 20);
            this.TextCustomer.TabIndex = 3;
            this.TextCustomer.TableName = "KCTCustomer";
            this.TextCustomer.TextDisplay = this.TextCustomerName;
            this.TextCustomer.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextCustomer.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextCustomer.Value = resources.GetObject("DB_CustomerID.Value");
            // 
            // LabelCustomer
            // 
            this.LabelCustomer.Font = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F);
            this.LabelCustomer.Location = new System.Drawing.Point(12, 70);
            this.LabelCustomer.Name = "LabelCustomer";
            this.LabelCustomer.Size = new System.Drawing.Size(100, 28);
            this.LabelCustomer.TabIndex = 104;
            this.LabelCustomer.Text = "晩貧勣";
            this.LabelCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelCustomer.TextStringID = 954;
            // 
            // FormKTH13Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass.DynamicFontColorCondition = "DB_Classify == \"1\"";
            dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("魚ヶ 峺朔む", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass);
            this.Name = "FormKTH13Viewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Each column entry holds a field name, a header made from text strings joined with "/", a
        /// third value, and a numeric format, or null for text columns.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first means that calling this again does not add duplicate language
            // mappings.
            this.DynamicLanguageColumns.Clear();

            // The name column follows the interface language: DB_CTName for the local language and
            // DB_FTName for the foreign one.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "DB_CTName"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "DB_FTName"));

            // Local layout (9 entries): invoice ID, both name columns, then increase and decrease
            // pairs for three amount groups, all in LocalAmount format.
            this.LocalColNames = new object[][]
                {
                    new object[] {"DB_InvoiceID", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"DB_CTName", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "DB_Classify", null},
                    new object[] {"DB_FTName", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "DB_Classify", null},
                    new object[] {"DB_CTIncreaseWarehousesAmount", EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"DB_CTDecreaseWarehousesAmount", EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"DB_CTIncreaseMaterialWarehouseAmount", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"DB_CTDecreaseMaterialWarehouseAmount", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"DB_CTIncreaseProductWarehouseAmount", EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"DB_CTDecreaseProductWarehouseAmount", EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
                };

            // Foreign layout (9 entries): the same headers as the local one, but bound to the
            // DB_FT amount fields with ForeignAmount format.
            this.ForeignColNames = new object[][]
                {
                    new object[] {"DB_InvoiceID", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"DB_CTName", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "DB_Classify", null},
                    new object[] {"DB_FTName", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "DB_Classify", null},
                    new object[] {"DB_FTIncreaseWarehousesAmount", EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"DB_FTDecreaseWarehousesAmount", EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"DB_FTIncreaseMaterialWarehouseAmount", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"DB_FTDecreaseMaterialWarehouseAmount", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"DB_FTIncreaseProductWarehouseAmount", EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"DB_FTDecreaseProductWarehouseAmount", EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
                };

            // Both-currency layout (15 entries): the local amounts have EZInstance.DefaultCurrency
            // prefixed to their headers, and the foreign amounts have text 320 prefixed, so the
            // two sets of six can be told apart.
            this.BothCurrColNames = new object[][]
                {
                    new object[] {"DB_InvoiceID", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null},
                    new object[] {"DB_CTName", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "DB_Classify", null},
                    new object[] {"DB_FTName", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "DB_Classify", null},
                    new object[] {"DB_CTIncreaseWarehousesAmount", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"DB_CTDecreaseWarehousesAmount", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"DB_CTIncreaseMaterialWarehouseAmount", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"DB_CTDecreaseMaterialWarehouseAmount", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"DB_CTIncreaseProductWarehouseAmount", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"DB_CTDecreaseProductWarehouseAmount", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"DB_FTIncreaseWarehousesAmount", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"DB_FTDecreaseWarehousesAmount", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"DB_FTIncreaseMaterialWarehouseAmount", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"DB_FTDecreaseMaterialWarehouseAmount", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"DB_FTIncreaseProductWarehouseAmount", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"DB_FTDecreaseProductWarehouseAmount", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
                };

            // Called last so the base class sees the arrays that were just set.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Both casts to DateTime require each date control to hold a DateTime; any other value
        /// throws before the report loads.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Saving the range back lets the next viewer constructed open with the same dates.
            EZInstance.StartWorkingDate = (DateTime)this.TextEndWorkingDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.TextStartWorkingDate.Value;

            // Header line: text 273, the first date, text 1322, then the second date, joined with
            // "⇧". Each date is formatted as four-digit year/two-digit month/two-digit day.
            this.DateTimeString = EZInstance.GetReportString(273) + "⇧" + string.Format("{0:yyyy/MM/dd}", this.TextEndWorkingDate.Value) + "⇧" + EZInstance.GetReportString(1322) + "⇧" + string.Format("{0:yyyy/MM/dd}", this.TextStartWorkingDate.Value);
            NorvaVel.ReportDataAccess loKTH13DataAccess = new NorvaVel.ReportDataAccess();
            // Passes the raw filter values, so an empty lookup reaches KTH13_Get unchanged; the
            // result becomes LocalTable before the base builds the report.
            this.LocalTable = loKTH13DataAccess.KTH13_Get(EZInstance.Subsidiaries, this.TextEndWorkingDate.Value, this.TextStartWorkingDate.Value, TextSubsidiary.Value, TextCustomer.Value, TextICLocation.Value, TextSupplier.Value, EZInstance.DefLanguage, this.CurrencyIndex);

            base.OnMakeReport();
        }

        /// <summary>
        /// Drills into the current grid row, whose DB_InvoiceID holds either a location code or a
        /// supplier code, depending on DB_Classify.
        /// </summary>
        protected override void OnShowDetail()
        {
            DataRow curRow = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;

            // Rows with no DB_InvoiceID have no detail to show, so nothing opens.
            if (String.IsNullOrEmpty(curRow["DB_InvoiceID"].ToString()))
            {
                return;
            }

            // Both values start as DBNull, and each branch below assigns both.
            object supplierValue = System.DBNull.Value;
            object locationValue = System.DBNull.Value;

            // When DB_Classify matches the key also used for the invoice column, the row's ID is
            // used as the location, and the supplier comes from this form's filter.
            if (curRow["DB_Classify"].ToString() == StringDecryptor.Get(-1796289685))
            {
                locationValue = curRow["DB_InvoiceID"];
                supplierValue = this.TextSupplier.Value;
            }
            else
            {
                // Otherwise the row's ID is treated as a supplier, and the location filter of this
                // form is kept.
                supplierValue = curRow["DB_InvoiceID"];
                locationValue = this.TextICLocation.Value;
            }

            // The detail form gets the same date range, subsidiary, customer and currency index,
            // so its rows stay within this report's scope.
            FormKCT13Viewer fView = new FormKCT13Viewer(this.TextEndWorkingDate.Value, this.TextStartWorkingDate.Value, this.TextSubsidiary.Value, this.TextCustomer.Value, locationValue, supplierValue, this.CurrencyIndex);
            fView.TitleText = EZInstance.GetTextString(1364);
            fView.ReportTitle = EZInstance.GetReportString(1364);
            fView.ReportFile = "KCT/EZ_KCT28.mrt";
            fView.Show();
        }

        /// <summary>
        /// Each filter caption is an empty string when its lookup is blank. Otherwise it reads:
        /// caption text, "⇧", the merged name, then the code between "﹤" and "﹥".
        /// </summary>
        protected override void OnSendParameters()
        {
            this.StimulReport["TextDateLine"] = this.DateTimeString;
            if (String.IsNullOrEmpty(TextSubsidiary.Value.ToString()))
            {
                this.StimulReport["TextSubsidiary"] = String.Empty;
            }
            else
            {
                // MergeReportString combines the displayed name with the lookup's
                // DB_SubsidiaryName field.
                this.StimulReport["TextSubsidiary"] = EZInstance.GetReportString(416)+ "⇧" + EZInstance.MergeReportString(this.TextSubsidiaryName.Value, TextSubsidiary.GetFieldData("DB_SubsidiaryName")) + "﹤" + TextSubsidiary.Value + "﹥";
            }

            if (String.IsNullOrEmpty(TextCustomer.Value.ToString()))
            {
                this.StimulReport["TextCustomer"] = String.Empty;
            }
            else
            {
                this.StimulReport["TextCustomer"] = EZInstance.GetReportString(954) + "⇧" + EZInstance.MergeReportString(this.TextCustomerName.Value, TextCustomer.GetFieldData("DB_CustomerName")) + "﹤" + TextCustomer.Value + "﹥";
            }
            if (String.IsNullOrEmpty(TextICLocation.Value.ToString()))
            {
                this.StimulReport["TextICLocation"] = String.Empty;
            }
            else
            {
                this.StimulReport["TextICLocation"] = EZInstance.GetReportString(1040) + "⇧" + EZInstance.MergeReportString(this.TextICLocationName.Value, TextICLocation.GetFieldData("DB_ICLocationName")) + "﹤" + TextICLocation.Value + "﹥";
            }
            if (String.IsNullOrEmpty(TextSupplier.Value.ToString()))
            {
                this.StimulReport["TextSupplier"] = String.Empty;
            }
            else
            {
                // The supplier caption reads field DB_FTName from the lookup, while its display
                // box is filled from DB_CTName.
                this.StimulReport["TextSupplier"] = EZInstance.GetReportString(325) + "⇧" + EZInstance.MergeReportString(this.TextSupplierName.Value, TextSupplier.GetFieldData("DB_FTName")) + "﹤" + TextSupplier.Value+ "﹥";
            }
        }
    }
}
