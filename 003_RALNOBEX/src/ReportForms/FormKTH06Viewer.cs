/*
 * A report filter form that collects a material code range, a material group code and a date
 * range, loads the matching rows into LocalTable and passes header captions to the report. The
 * constructor seeds the dates from the shared EZInstance working dates, and OnMakeReport writes
 * them back, so the chosen period carries over to the next form that reads them. OnGenerateColumns
 * describes the grid columns. OnSendParameters reuses the date caption that OnMakeReport builds.
 */
namespace RALNOBEX.ReportForms
{
    public class FormKTH06Viewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disabled display box, linked as textToMaterialCode's TextDisplay.
        /// </summary>
        private Controls.TextControl textMaterialWarehouseName;
        private Controls.TextControl textProductionWarehouseName;
        /// <summary>
        /// Lookups on the material table are limited by FirstFilter to any_id 7013 or 7014.
        /// </summary>
        private Controls.TextSearch textToMaterialCode;
        /// <summary>
        /// Has no FirstFilter, so its lookup covers the whole material table.
        /// </summary>
        private Controls.TextSearch textFromMaterialCode;
        private Controls.LabelControl labelToMaterialCode;
        private Controls.LabelControl labelFromMaterialCode;
        private Controls.TextControl textMaterialGroupName;
        /// <summary>
        /// FirstFilter limits lookups to any_code values between 'PD' and 'VL'.
        /// </summary>
        private Controls.TextSearch textToMaterialGroupCode;
        private Controls.LabelControl labelFromMaterialGroupCode;
        private Controls.TextDate textToDate;
        private Controls.LabelControl labelToDate;
        private Controls.TextDate textFromDate;
        private Controls.LabelControl labelFromDate;

        public FormKTH06Viewer()
        {
            InitializeComponent();
            // Starts from the shared working period rather than from the designer's resource
            // values.
            textFromDate.Value = EZInstance.StartWorkingDate;
            textToDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer creates it, so often only the base dispose
            // runs.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH06Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.textMaterialWarehouseName = new RALNOBEX.Controls.TextControl();
            this.textProductionWarehouseName = new RALNOBEX.Controls.TextControl();
            this.textToMaterialCode = new RALNOBEX.Controls.TextSearch();
            this.textFromMaterialCode = new RALNOBEX.Controls.TextSearch();
            this.labelToMaterialCode = new RALNOBEX.Controls.LabelControl();
            this.labelFromMaterialCode = new RALNOBEX.Controls.LabelControl();
            this.textMaterialGroupName = new RALNOBEX.Controls.TextControl();
            this.textToMaterialGroupCode = new RALNOBEX.Controls.TextSearch();
            this.labelFromMaterialGroupCode = new RALNOBEX.Controls.LabelControl();
            this.textToDate = new RALNOBEX.Controls.TextDate();
            this.labelToDate = new RALNOBEX.Controls.LabelControl();
            this.textFromDate = new RALNOBEX.Controls.TextDate();
            this.labelFromDate = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textToDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelToDate);
            this.ReportContainer.Panel1.Controls.Add(this.textFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.textMaterialGroupName);
            this.ReportContainer.Panel1.Controls.Add(this.textToMaterialGroupCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelFromMaterialGroupCode);
            this.ReportContainer.Panel1.Controls.Add(this.textMaterialWarehouseName);
            this.ReportContainer.Panel1.Controls.Add(this.textProductionWarehouseName);
            this.ReportContainer.Panel1.Controls.Add(this.textToMaterialCode);
            this.ReportContainer.Panel1.Controls.Add(this.textFromMaterialCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelToMaterialCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelFromMaterialCode);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // textMaterialWarehouseName
            // 
            this.textMaterialWarehouseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textMaterialWarehouseName.BackColor = System.Drawing.SystemColors.Control;
            this.textMaterialWarehouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textMaterialWarehouseName.CheckTextSearched = false;
            this.textMaterialWarehouseName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textMaterialWarehouseName.Enabled = false;
            this.textMaterialWarehouseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textMaterialWarehouseName.ForeColor = System.Drawing.Color.Blue;
            this.textMaterialWarehouseName.Location = new System.Drawing.Point(229, 78);
            this.textMaterialWarehouseName.Name = "textMaterialWarehouseName";
            this.textMaterialWarehouseName.OldValue = null;
            this.textMaterialWarehouseName.Size = new System.Drawing.Size(670, 13);
            this.textMaterialWarehouseName.TabIndex = 90;
            this.textMaterialWarehouseName.Value = resources.GetObject("textMaterialWarehouseName.Value");
            // 
            // textProductionWarehouseName
            // 
            this.textProductionWarehouseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textProductionWarehouseName.BackColor = System.Drawing.SystemColors.Control;
            this.textProductionWarehouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textProductionWarehouseName.CheckTextSearched = false;
            this.textProductionWarehouseName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textProductionWarehouseName.Enabled = false;
            this.textProductionWarehouseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textProductionWarehouseName.ForeColor = System.Drawing.Color.Blue;
            this.textProductionWarehouseName.Location = new System.Drawing.Point(229, 14);
            this.textProductionWarehouseName.Name = "textProductionWarehouseName";
            this.textProductionWarehouseName.OldValue = null;
            this.textProductionWarehouseName.Size = new System.Drawing.Size(670, 13);
            this.textProductionWarehouseName.TabIndex = 91;
            this.textProductionWarehouseName.Value = resources.GetObject("textProductionWarehouseName.Value");
            // 
            // textToMaterialCode
            // 
            this.textToMaterialCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textToMaterialCode.CheckTextSearched = false;
            this.textToMaterialCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textToMaterialCode.EmptyIsValid = true;
            this.textToMaterialCode.FieldDisplay = "any_name";
            this.textToMaterialCode.FieldName = "";
            this.textToMaterialCode.FirstFilter = "any_id in (7013, 7014)";
            this.textToMaterialCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textToMaterialCode.FoundIsValid = true;
            this.textToMaterialCode.Location = new System.Drawing.Point(123, 74);
            this.textToMaterialCode.MaxLength = 32;
            this.textToMaterialCode.Name = "textToMaterialCode";
            this.textToMaterialCode.OldValue = null;
            this.textToMaterialCode.Size = new System.Drawing.Size(100, 20);
            this.textToMaterialCode.TabIndex = 3;
            this.textToMaterialCode.TableName = "material";
            this.textToMaterialCode.TextDisplay = this.textMaterialWarehouseName;
            this.textToMaterialCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textToMaterialCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textToMaterialCode.Value = resources.GetObject("textToMaterialCode.Value");
            // 
            // textFromMaterialCode
            // 
            this.textFromMaterialCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textFromMaterialCode.CheckTextSearched = false;
            this.textFromMaterialCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textFromMaterialCode.EmptyIsValid = true;
            this.textFromMaterialCode.FieldDisplay = "any_name";
            this.textFromMaterialCode.FieldName = "";
            this.textFromMaterialCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textFromMaterialCode.FoundIsValid = true;
            this.textFromMaterialCode.Location = new System.Drawing.Point(123, 10);
            this.textFromMaterialCode.MaxLength = 32;
            this.textFromMaterialCode.Name = "textFromMaterialCode";
            this.textFromMaterialCode.OldValue = null;
            this.textFromMaterialCode.Size = new System.Drawing.Size(100, 20);
            this.textFromMaterialCode.TabIndex = 0;
            this.textFromMaterialCode.TableName = "material";
            this.textFromMaterialCode.TextDisplay = this.textProductionWarehouseName;
            this.textFromMaterialCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textFromMaterialCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textFromMaterialCode.Value = resources.GetObject("textFromMaterialCode.Value");
            // 
            // labelToMaterialCode
            // 
            this.labelToMaterialCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelToMaterialCode.Location = new System.Drawing.Point(12, 70);
            this.labelToMaterialCode.Name = "labelToMaterialCode";
            this.labelToMaterialCode.Size = new System.Drawing.Size(100, 28);
            this.labelToMaterialCode.TabIndex = 89;
            this.labelToMaterialCode.Text = "to_material_code";
            this.labelToMaterialCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelToMaterialCode.TextStringID = 463;
            // 
            // labelFromMaterialCode
            // 
            this.labelFromMaterialCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelFromMaterialCode.Location = new System.Drawing.Point(12, 6);
            this.labelFromMaterialCode.Name = "labelFromMapterialCode";
            this.labelFromMaterialCode.Size = new System.Drawing.Size(100, 28);
            this.labelFromMaterialCode.TabIndex = 87;
            this.labelFromMaterialCode.Text = "from_material_code";
            this.labelFromMaterialCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFromMaterialCode.TextStringID = 504;
            // 
            // textMaterialGroupName
            // 
            this.textMaterialGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textMaterialGroupName.BackColor = System.Drawing.SystemColors.Control;
            this.textMaterialGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textMaterialGroupName.CheckTextSearched = false;
            this.textMaterialGroupName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textMaterialGroupName.Enabled = false;
            this.textMaterialGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textMaterialGroupName.ForeColor = System.Drawing.Color.Blue;
            this.textMaterialGroupName.Location = new System.Drawing.Point(229, 46);
            this.textMaterialGroupName.Name = "textMaterialGroupName";
            this.textMaterialGroupName.OldValue = null;
            this.textMaterialGroupName.Size = new System.Drawing.Size(670, 13);
            this.textMaterialGroupName.TabIndex = 95;
            this.textMaterialGroupName.Value = resources.GetObject("textMaterialGroupName.Value");
            // 
            // textToMaterialGroupCode
            // 
            this.textToMaterialGroupCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textToMaterialGroupCode.CheckTextSearched = false;
            this.textToMaterialGroupCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textToMaterialGroupCode.EmptyIsValid = true;
            this.textToMaterialGroupCode.FieldDisplay = "any_name";
            this.textToMaterialGroupCode.FieldName = "";
            this.textToMaterialGroupCode.FirstFilter = "any_code between 'PD' and 'VL'";
            this.textToMaterialGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textToMaterialGroupCode.FoundIsValid = true;
            this.textToMaterialGroupCode.Location = new System.Drawing.Point(123, 42);
            this.textToMaterialGroupCode.MaxLength = 32;
            this.textToMaterialGroupCode.Name = "textToMaterialGroupCode";
            this.textToMaterialGroupCode.OldValue = null;
            this.textToMaterialGroupCode.Size = new System.Drawing.Size(100, 20);
            this.textToMaterialGroupCode.TabIndex = 1;
            this.textToMaterialGroupCode.TableName = "material";
            this.textToMaterialGroupCode.TextDisplay = this.textMaterialGroupName;
            this.textToMaterialGroupCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textToMaterialGroupCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textToMaterialGroupCode.Value = resources.GetObject("textToMaterialGroupCode.Value");
            // 
            // labelFromMaterialGroupCode
            // 
            this.labelFromMaterialGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelFromMaterialGroupCode.Location = new System.Drawing.Point(12, 38);
            this.labelFromMaterialGroupCode.Name = "labelFromMaterialGroupCode";
            this.labelFromMaterialGroupCode.Size = new System.Drawing.Size(100, 28);
            this.labelFromMaterialGroupCode.TabIndex = 94;
            this.labelFromMaterialGroupCode.Text = "material_group_code";
            this.labelFromMaterialGroupCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFromMaterialGroupCode.TextStringID = 540;
            // 
            // textToDate
            // 
            this.textToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textToDate.Location = new System.Drawing.Point(351, 106);
            this.textToDate.Mask = "00/00/0000";
            this.textToDate.Name = "textToDate";
            this.textToDate.OldValue = null;
            this.textToDate.Size = new System.Drawing.Size(100, 20);
            this.textToDate.TabIndex = 6;
            this.textToDate.Value = resources.GetObject("textToDate.Value");
            // 
            // labelToDate
            // 
            this.labelToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelToDate.Location = new System.Drawing.Point(245, 102);
            this.labelToDate.Name = "labelToDate";
            this.labelToDate.Size = new System.Drawing.Size(100, 28);
            this.labelToDate.TabIndex = 97;
            this.labelToDate.Text = "to_date";
            this.labelToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelToDate.TextStringID = 272;
            // 
            // textFromDate
            // 
            this.textFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textFromDate.Location = new System.Drawing.Point(123, 106);
            this.textFromDate.Mask = "00/00/0000";
            this.textFromDate.Name = "textFromDate";
            this.textFromDate.OldValue = null;
            this.textFromDate.Size = new System.Drawing.Size(100, 20);
            this.textFromDate.TabIndex = 5;
            this.textFromDate.Value = resources.GetObject("textFromDate.Value");
            // 
            // labelFromDate
            // 
            this.labelFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelFromDate.Location = new System.Drawing.Point(12, 102);
            this.labelFromDate.Name = "labelFromDate";
            this.labelFromDate.Size = new System.Drawing.Size(100, 28);
            this.labelFromDate.TabIndex = 98;
            this.labelFromDate.Text = "from_date";
            this.labelFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFromDate.TextStringID = 273;
            // 
            // FormKTH06Viewer
            // 
            CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Store_QTY >= 0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH06Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            // Cleared first so that repeated calls do not add the two language fields again.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "any_description"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "any_description2"));
            // Each row holds a field name, a localized caption, a format type and an optional
            // numeric format.
            LocalColNames = new object[][] {
                new object[] { "any_code", EZInstance.GetTextString(496, true), "text", null },
                new object[] { "Begin_debit", EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(644, true), "currency", null },
                new object[] { "Begin_credit", EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(284, true), "text", null },
                new object[] { "Begin_amount", EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(270, true), "currency", null },
                new object[] { "any_description", EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(622, true), "currency_3", null },
                new object[] { "any_description2", EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(623, true), "currency_3", null },
                new object[] { "Debit_QTY", EZInstance.GetTextString(416, false) + "-" + EZInstance.GetTextString(638, true), "currency", null },
                new object[] { "Credit_QTY", EZInstance.GetTextString(416, false) + "-" + EZInstance.GetTextString(639, true), "currency", null },
                new object[] { "any_name", EZInstance.GetTextString(463, true), "currency", null },
                new object[] { "Store_QTY", EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(638, true), "number_3", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "April_QTY", EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(639, true), "number_3", EZInstance.TextNumericFormat.LocalAmount }
            };
            // Called last because the base works from the LocalColNames set above.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Saves the period back to the shared state. The casts need both date boxes to hold a
            // DateTime.
            EZInstance.StartWorkingDate = (System.DateTime)textFromDate.Value;
            EZInstance.EndWorkingDate = (System.DateTime)textToDate.Value;
            // Two localized labels, each followed by a date in dd/MM/yyyy form, joined with ": ".
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", textFromDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", textToDate.Value);
            NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
            // The arguments are passed in this order: the from-material code, the group code, then
            // the to-material code. Empty codes are passed through unchanged.
            LocalTable = da.KTH06_Get(EZInstance.Subsidiaries, textFromDate.Value, textToDate.Value, textFromMaterialCode.Value, textToMaterialGroupCode.Value, textToMaterialCode.Value, EZInstance.DefLanguage);
            // Runs after LocalTable is filled, so the base sees the new data.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;
            // Each filter parameter is set only when its code is non-empty. Its caption merges the
            // display name with the lookup's material_name and ends with " / " and the code.
            if (!string.IsNullOrEmpty(textFromMaterialCode.Value.ToString())) StimulReport["ProductionWarehouse"] = EZInstance.GetReportString(504) + ": " + EZInstance.MergeReportString(textProductionWarehouseName.Value, textFromMaterialCode.GetFieldData("material_name")) + " / " + textFromMaterialCode.Value;
            if (!string.IsNullOrEmpty(textToMaterialGroupCode.Value.ToString())) StimulReport["MaterialGroup"] = EZInstance.GetReportString(540) + ": " + EZInstance.MergeReportString(textMaterialGroupName.Value, textToMaterialGroupCode.GetFieldData("material_name")) + " / " + textToMaterialGroupCode.Value;
            if (!string.IsNullOrEmpty(textToMaterialCode.Value.ToString())) StimulReport["Merterial"] = EZInstance.GetReportString(463) + ": " + EZInstance.MergeReportString(textMaterialWarehouseName.Value, textToMaterialCode.GetFieldData("material_name")) + " / " + textToMaterialCode.Value;
        }
    }
}
