namespace RALNOBEX.ReportForms
{
    public partial class FormVCD11Viewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD11Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.textControl_toTableCode = new RALNOBEX.Controls.TextControl();
            this.textSearch_toTableCode = new RALNOBEX.Controls.TextSearch();
            this.labelControl_toTableCode = new RALNOBEX.Controls.LabelControl();
            this.textDate_endWorkingDate = new RALNOBEX.Controls.TextDate();
            this.labelControl_endWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.textControl_fromTableCode = new RALNOBEX.Controls.TextControl();
            this.textSearch_fromTableCode = new RALNOBEX.Controls.TextSearch();
            this.labelControl_fromTableCode = new RALNOBEX.Controls.LabelControl();
            this.textControl_toProjectCode = new RALNOBEX.Controls.TextControl();
            this.textSearch_toProjectCode = new RALNOBEX.Controls.TextSearch();
            this.labelControl_toProjectCode = new RALNOBEX.Controls.LabelControl();
            this.textNumeric_max = new RALNOBEX.Controls.TextNumeric();
            this.labelControl_max = new RALNOBEX.Controls.LabelControl();
            this.textNumeric_min = new RALNOBEX.Controls.TextNumeric();
            this.labelControl_min = new RALNOBEX.Controls.LabelControl();
            this.textOption_to = new RALNOBEX.Controls.TextOption();
            this.labelControl_to = new RALNOBEX.Controls.LabelControl();
            this.textOption_from = new RALNOBEX.Controls.TextOption();
            this.labelControl_from = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textNumeric_max);
            this.ReportContainer.Panel1.Controls.Add(this.textControl_toProjectCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl_max);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch_toProjectCode);
            this.ReportContainer.Panel1.Controls.Add(this.textNumeric_min);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl_min);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl_toProjectCode);
            this.ReportContainer.Panel1.Controls.Add(this.textOption_to);
            this.ReportContainer.Panel1.Controls.Add(this.textControl_fromTableCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl_to);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch_fromTableCode);
            this.ReportContainer.Panel1.Controls.Add(this.textOption_from);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl_fromTableCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl_from);
            this.ReportContainer.Panel1.Controls.Add(this.textDate_endWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl_endWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.textControl_toTableCode);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch_toTableCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl_toTableCode);
            this.ReportContainer.SplitterDistance = 136;
            this.ReportContainer.TabIndex = 0;
            // 
            // textControl_toTableCode
            // 
            this.textControl_toTableCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textControl_toTableCode.BackColor = System.Drawing.SystemColors.Control;
            this.textControl_toTableCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl_toTableCode.CheckTextSearched = false;
            this.textControl_toTableCode.Enabled = false;
            this.textControl_toTableCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl_toTableCode.ForeColor = System.Drawing.Color.Blue;
            this.textControl_toTableCode.Location = new System.Drawing.Point(229, 77);
            this.textControl_toTableCode.Name = "textControl_toTableCode";
            this.textControl_toTableCode.OldValue = null;
            this.textControl_toTableCode.Size = new System.Drawing.Size(670, 13);
            this.textControl_toTableCode.TabIndex = 8;
            this.textControl_toTableCode.Value = resources.GetObject("textControl_toTableCode.Value");
            // 
            // textSearch_toTableCode
            // 
            this.textSearch_toTableCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch_toTableCode.CheckTextSearched = false;
            this.textSearch_toTableCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch_toTableCode.EmptyIsValid = true;
            this.textSearch_toTableCode.FieldDisplay = "CA_Project.ProjectCode";
            this.textSearch_toTableCode.FieldName = string.Empty;
            this.textSearch_toTableCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearch_toTableCode.FoundIsValid = true;
            this.textSearch_toTableCode.Location = new System.Drawing.Point(123, 74);
            this.textSearch_toTableCode.MaxLength = 32;
            this.textSearch_toTableCode.Name = "textSearch_toTableCode";
            this.textSearch_toTableCode.OldValue = null;
            this.textSearch_toTableCode.Size = new System.Drawing.Size(100, 20);
            this.textSearch_toTableCode.TabIndex = 7;
            this.textSearch_toTableCode.TableName = "CB_Table";
            this.textSearch_toTableCode.TextDisplay = this.textControl_toTableCode;
            this.textSearch_toTableCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch_toTableCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch_toTableCode.Value = resources.GetObject("textSearch_toTableCode.Value");
            // 
            // labelControl_toTableCode
            // 
            this.labelControl_toTableCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_toTableCode.Location = new System.Drawing.Point(12, 70);
            this.labelControl_toTableCode.Name = "labelControl_toTableCode";
            this.labelControl_toTableCode.Size = new System.Drawing.Size(100, 28);
            this.labelControl_toTableCode.TabIndex = 6;
            this.labelControl_toTableCode.Text = "labelControl_toTableCode";
            this.labelControl_toTableCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl_toTableCode.TextStringID = 332;
            // 
            // textDate_endWorkingDate
            // 
            this.textDate_endWorkingDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDate_endWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate_endWorkingDate.Location = new System.Drawing.Point(123, 106);
            this.textDate_endWorkingDate.Mask = "9999/99/99";
            this.textDate_endWorkingDate.Name = "textDate_endWorkingDate";
            this.textDate_endWorkingDate.OldValue = null;
            this.textDate_endWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.textDate_endWorkingDate.TabIndex = 10;
            this.textDate_endWorkingDate.Value = resources.GetObject("textDate_endWorkingDate.Value");
            // 
            // labelControl_endWorkingDate
            // 
            this.labelControl_endWorkingDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_endWorkingDate.Location = new System.Drawing.Point(12, 102);
            this.labelControl_endWorkingDate.Name = "labelControl_endWorkingDate";
            this.labelControl_endWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.labelControl_endWorkingDate.TabIndex = 9;
            this.labelControl_endWorkingDate.Text = "labelControl_endWorkingDate";
            this.labelControl_endWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl_endWorkingDate.TextStringID = 272;
            // 
            // textControl_fromTableCode
            // 
            this.textControl_fromTableCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textControl_fromTableCode.BackColor = System.Drawing.SystemColors.Control;
            this.textControl_fromTableCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl_fromTableCode.CheckTextSearched = false;
            this.textControl_fromTableCode.Enabled = false;
            this.textControl_fromTableCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl_fromTableCode.ForeColor = System.Drawing.Color.Blue;
            this.textControl_fromTableCode.Location = new System.Drawing.Point(229, 45);
            this.textControl_fromTableCode.Name = "textControl_fromTableCode";
            this.textControl_fromTableCode.OldValue = null;
            this.textControl_fromTableCode.Size = new System.Drawing.Size(366, 13);
            this.textControl_fromTableCode.TabIndex = 5;
            this.textControl_fromTableCode.Value = resources.GetObject("textControl_fromTableCode.Value");
            // 
            // textSearch_fromTableCode
            // 
            this.textSearch_fromTableCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch_fromTableCode.CheckTextSearched = false;
            this.textSearch_fromTableCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch_fromTableCode.EmptyIsValid = true;
            this.textSearch_fromTableCode.FieldDisplay = "出貨主檔";
            this.textSearch_fromTableCode.FieldName = string.Empty;
            this.textSearch_fromTableCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearch_fromTableCode.FoundIsValid = true;
            this.textSearch_fromTableCode.Location = new System.Drawing.Point(123, 42);
            this.textSearch_fromTableCode.MaxLength = 32;
            this.textSearch_fromTableCode.Name = "textSearch_fromTableCode";
            this.textSearch_fromTableCode.OldValue = null;
            this.textSearch_fromTableCode.Size = new System.Drawing.Size(100, 20);
            this.textSearch_fromTableCode.TabIndex = 4;
            this.textSearch_fromTableCode.TableName = "CB_Table";
            this.textSearch_fromTableCode.TextDisplay = this.textControl_fromTableCode;
            this.textSearch_fromTableCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch_fromTableCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch_fromTableCode.Value = resources.GetObject("textSearch_fromTableCode.Value");
            // 
            // labelControl_fromTableCode
            // 
            this.labelControl_fromTableCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_fromTableCode.Location = new System.Drawing.Point(12, 38);
            this.labelControl_fromTableCode.Name = "labelControl_fromTableCode";
            this.labelControl_fromTableCode.Size = new System.Drawing.Size(100, 28);
            this.labelControl_fromTableCode.TabIndex = 3;
            this.labelControl_fromTableCode.Text = "labelControl_fromTableCode";
            this.labelControl_fromTableCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl_fromTableCode.TextStringID = 426;
            // 
            // textControl_toProjectCode
            // 
            this.textControl_toProjectCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textControl_toProjectCode.BackColor = System.Drawing.SystemColors.Control;
            this.textControl_toProjectCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl_toProjectCode.CheckTextSearched = false;
            this.textControl_toProjectCode.Enabled = false;
            this.textControl_toProjectCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl_toProjectCode.ForeColor = System.Drawing.Color.Blue;
            this.textControl_toProjectCode.Location = new System.Drawing.Point(229, 13);
            this.textControl_toProjectCode.Name = "textControl_toProjectCode";
            this.textControl_toProjectCode.OldValue = null;
            this.textControl_toProjectCode.Size = new System.Drawing.Size(366, 13);
            this.textControl_toProjectCode.TabIndex = 2;
            this.textControl_toProjectCode.Value = resources.GetObject("textControl_toProjectCode.Value");
            // 
            // textSearch_toProjectCode
            // 
            this.textSearch_toProjectCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch_toProjectCode.CheckTextSearched = false;
            this.textSearch_toProjectCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch_toProjectCode.EmptyIsValid = true;
            this.textSearch_toProjectCode.FieldDisplay = "入庫倉庫";
            this.textSearch_toProjectCode.FieldName = string.Empty;
            this.textSearch_toProjectCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearch_toProjectCode.FoundIsValid = true;
            this.textSearch_toProjectCode.Location = new System.Drawing.Point(123, 10);
            this.textSearch_toProjectCode.MaxLength = 32;
            this.textSearch_toProjectCode.Name = "textSearch_toProjectCode";
            this.textSearch_toProjectCode.OldValue = null;
            this.textSearch_toProjectCode.Size = new System.Drawing.Size(100, 20);
            this.textSearch_toProjectCode.TabIndex = 1;
            this.textSearch_toProjectCode.TableName = "CA_Project";
            this.textSearch_toProjectCode.TextDisplay = this.textControl_toProjectCode;
            this.textSearch_toProjectCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch_toProjectCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch_toProjectCode.Value = resources.GetObject("textSearch_toProjectCode.Value");
            // 
            // labelControl_toProjectCode
            // 
            this.labelControl_toProjectCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_toProjectCode.Location = new System.Drawing.Point(12, 6);
            this.labelControl_toProjectCode.Name = "labelControl_toProjectCode";
            this.labelControl_toProjectCode.Size = new System.Drawing.Size(100, 28);
            this.labelControl_toProjectCode.TabIndex = 0;
            this.labelControl_toProjectCode.Text = "labelControl_toProjectCode";
            this.labelControl_toProjectCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl_toProjectCode.TextStringID = 425;
            // 
            // textNumeric_max
            // 
            this.textNumeric_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textNumeric_max.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textNumeric_max.Location = new System.Drawing.Point(894, 42);
            this.textNumeric_max.Name = "textNumeric_max";
            this.textNumeric_max.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric_max.OldValue = null;
            this.textNumeric_max.Size = new System.Drawing.Size(100, 20);
            this.textNumeric_max.TabIndex = 18;
            this.textNumeric_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric_max.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.textNumeric_max.Value = resources.GetObject("textNumeric_max.Value");
            // 
            // labelControl_max
            // 
            this.labelControl_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_max.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_max.Location = new System.Drawing.Point(820, 38);
            this.labelControl_max.Name = "labelControl_max";
            this.labelControl_max.Size = new System.Drawing.Size(69, 28);
            this.labelControl_max.TabIndex = 17;
            this.labelControl_max.Text = "labelControl_max";
            this.labelControl_max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl_max.TextStringID = 335;
            // 
            // textNumeric_min
            // 
            this.textNumeric_min.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textNumeric_min.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textNumeric_min.Location = new System.Drawing.Point(894, 10);
            this.textNumeric_min.Name = "textNumeric_min";
            this.textNumeric_min.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric_min.OldValue = null;
            this.textNumeric_min.Size = new System.Drawing.Size(100, 20);
            this.textNumeric_min.TabIndex = 14;
            this.textNumeric_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric_min.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.textNumeric_min.Value = resources.GetObject("textNumeric_min.Value");
            // 
            // labelControl_min
            // 
            this.labelControl_min.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_min.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_min.Location = new System.Drawing.Point(820, 6);
            this.labelControl_min.Name = "labelControl_min";
            this.labelControl_min.Size = new System.Drawing.Size(69, 28);
            this.labelControl_min.TabIndex = 13;
            this.labelControl_min.Text = "labelControl_max";
            this.labelControl_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl_min.TextStringID = 335;
            // 
            // textOption_to
            // 
            this.textOption_to.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textOption_to.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOption_to.CheckTextSearched = false;
            this.textOption_to.DisabledForeColor = System.Drawing.Color.Empty;
            this.textOption_to.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textOption_to.InputMask = RALNOBEX.PublicClass.AARR.Sys_Misc_YYNN;
            this.textOption_to.Location = new System.Drawing.Point(792, 42);
            this.textOption_to.Name = "textOption_to";
            this.textOption_to.OldValue = null;
            this.textOption_to.Size = new System.Drawing.Size(23, 20);
            this.textOption_to.TabIndex = 16;
            this.textOption_to.Text = "AA";
            this.textOption_to.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textOption_to.Value = "AA";
            // 
            // labelControl_to
            // 
            this.labelControl_to.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_to.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_to.Location = new System.Drawing.Point(625, 38);
            this.labelControl_to.Name = "labelControl_to";
            this.labelControl_to.Size = new System.Drawing.Size(161, 28);
            this.labelControl_to.TabIndex = 15;
            this.labelControl_to.Text = "labelControl_to";
            this.labelControl_to.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl_to.TextStringID = 2082;
            // 
            // textOption_from
            // 
            this.textOption_from.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textOption_from.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOption_from.CheckTextSearched = false;
            this.textOption_from.DisabledForeColor = System.Drawing.Color.Empty;
            this.textOption_from.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textOption_from.InputMask = RALNOBEX.PublicClass.AARR.Sys_Misc_YYNN;
            this.textOption_from.Location = new System.Drawing.Point(792, 10);
            this.textOption_from.Name = "textOption_from";
            this.textOption_from.OldValue = null;
            this.textOption_from.Size = new System.Drawing.Size(23, 20);
            this.textOption_from.TabIndex = 12;
            this.textOption_from.Text = "AA";
            this.textOption_from.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textOption_from.Value = "AA";
            // 
            // labelControl_from
            // 
            this.labelControl_from.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_from.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_from.Location = new System.Drawing.Point(625, 6);
            this.labelControl_from.Name = "labelControl_from";
            this.labelControl_from.Size = new System.Drawing.Size(161, 28);
            this.labelControl_from.TabIndex = 11;
            this.labelControl_from.Text = "labelControl_from";
            this.labelControl_from.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl_from.TextStringID = 2081;
            // 
            // FormVCD11Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "普=否";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVCD11Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.TextControl textControl_toProjectCode;
        private Controls.TextSearch textSearch_toProjectCode;
        private Controls.LabelControl labelControl_toProjectCode;
        private Controls.TextControl textControl_toTableCode;
        private Controls.TextSearch textSearch_toTableCode;
        private Controls.LabelControl labelControl_toTableCode;
        private Controls.TextDate textDate_endWorkingDate;
        private Controls.LabelControl labelControl_endWorkingDate;
        private Controls.TextControl textControl_fromTableCode;
        private Controls.TextSearch textSearch_fromTableCode;
        private Controls.LabelControl labelControl_fromTableCode;
        private Controls.TextNumeric textNumeric_max;
        private Controls.LabelControl labelControl_max;
        private Controls.TextNumeric textNumeric_min;
        private Controls.LabelControl labelControl_min;
        private Controls.TextOption textOption_to;
        private Controls.LabelControl labelControl_to;
        private Controls.TextOption textOption_from;
        private Controls.LabelControl labelControl_from;
    }
}
