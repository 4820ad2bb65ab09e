namespace RALNOBEX.ReportForms {
    partial class FormKTH06AViewer {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RALNOBEX.Controls.TextControl TextFromItemType;
        private RALNOBEX.Controls.TextControl TextToItemType;
        private RALNOBEX.Controls.TextSearch TextSearchFromItemType;
        private RALNOBEX.Controls.TextSearch TextSearchToItemType;
        private RALNOBEX.Controls.LabelControl LabelFromItemType;
        private RALNOBEX.Controls.LabelControl LabelToItemType;
        private RALNOBEX.Controls.TextControl TextFrom_Unit;
        private RALNOBEX.Controls.TextSearch TextSearchFrom_Unit;
        private RALNOBEX.Controls.LabelControl LabelSearchUnit;
        private RALNOBEX.Controls.TextDate TextDateTo;
        private RALNOBEX.Controls.LabelControl LabelDateTo;
        private RALNOBEX.Controls.TextDate TextDateFrom;
        private RALNOBEX.Controls.LabelControl LabelDateFrom;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH06AViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TextFromItemType = new RALNOBEX.Controls.TextControl();
            this.TextToItemType = new RALNOBEX.Controls.TextControl();
            this.TextSearchFromItemType = new RALNOBEX.Controls.TextSearch();
            this.TextSearchToItemType = new RALNOBEX.Controls.TextSearch();
            this.LabelFromItemType = new RALNOBEX.Controls.LabelControl();
            this.LabelToItemType = new RALNOBEX.Controls.LabelControl();
            this.TextFrom_Unit = new RALNOBEX.Controls.TextControl();
            this.TextSearchFrom_Unit = new RALNOBEX.Controls.TextSearch();
            this.LabelSearchUnit = new RALNOBEX.Controls.LabelControl();
            this.TextDateTo = new RALNOBEX.Controls.TextDate();
            this.LabelDateTo = new RALNOBEX.Controls.LabelControl();
            this.TextDateFrom = new RALNOBEX.Controls.TextDate();
            this.LabelDateFrom = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextDateTo);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDateTo);
            this.ReportContainer.Panel1.Controls.Add(this.TextDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.TextFrom_Unit);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearchFrom_Unit);
            this.ReportContainer.Panel1.Controls.Add(this.LabelSearchUnit);
            this.ReportContainer.Panel1.Controls.Add(this.TextFromItemType);
            this.ReportContainer.Panel1.Controls.Add(this.TextToItemType);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearchFromItemType);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearchToItemType);
            this.ReportContainer.Panel1.Controls.Add(this.LabelFromItemType);
            this.ReportContainer.Panel1.Controls.Add(this.LabelToItemType);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextFromItemType
            // 
            this.TextFromItemType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextFromItemType.BackColor = System.Drawing.SystemColors.Control;
            this.TextFromItemType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextFromItemType.CheckTextSearched = false;
            this.TextFromItemType.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextFromItemType.Enabled = false;
            this.TextFromItemType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextFromItemType.ForeColor = System.Drawing.Color.Blue;
            this.TextFromItemType.Location = new System.Drawing.Point(229, 78);
            this.TextFromItemType.Name = "TextFromItemType";
            this.TextFromItemType.OldValue = null;
            this.TextFromItemType.Size = new System.Drawing.Size(670, 13);
            this.TextFromItemType.TabIndex = 90;
            this.TextFromItemType.Value = resources.GetObject("TextFromItemType.Value");
            // 
            // TextToItemType
            // 
            this.TextToItemType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextToItemType.BackColor = System.Drawing.SystemColors.Control;
            this.TextToItemType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextToItemType.CheckTextSearched = false;
            this.TextToItemType.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextToItemType.Enabled = false;
            this.TextToItemType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextToItemType.ForeColor = System.Drawing.Color.Blue;
            this.TextToItemType.Location = new System.Drawing.Point(229, 14);
            this.TextToItemType.Name = "TextToItemType";
            this.TextToItemType.OldValue = null;
            this.TextToItemType.Size = new System.Drawing.Size(670, 13);
            this.TextToItemType.TabIndex = 91;
            this.TextToItemType.Value = resources.GetObject("TextToItemType.Value");
            // 
            // TextSearchFromItemType
            // 
            this.TextSearchFromItemType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearchFromItemType.CheckTextSearched = false;
            this.TextSearchFromItemType.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearchFromItemType.EmptyIsValid = true;
            this.TextSearchFromItemType.FieldDisplay = "Language_1";
            this.TextSearchFromItemType.FieldName = "";
            this.TextSearchFromItemType.FirstFilter = "SearchType = \'ITEMTYPE\'";
            this.TextSearchFromItemType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextSearchFromItemType.FoundIsValid = true;
            this.TextSearchFromItemType.Location = new System.Drawing.Point(123, 74);
            this.TextSearchFromItemType.MaxLength = 32;
            this.TextSearchFromItemType.Name = "TextSearchFromItemType";
            this.TextSearchFromItemType.OldValue = null;
            this.TextSearchFromItemType.Size = new System.Drawing.Size(100, 20);
            this.TextSearchFromItemType.TabIndex = 3;
            this.TextSearchFromItemType.TableName = "V_SEARCHPLUS";
            this.TextSearchFromItemType.TextDisplay = this.TextFromItemType;
            this.TextSearchFromItemType.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearchFromItemType.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearchFromItemType.Value = resources.GetObject("TextSearchFromItemType.Value");
            // 
            // TextSearchToItemType
            // 
            this.TextSearchToItemType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearchToItemType.CheckTextSearched = false;
            this.TextSearchToItemType.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearchToItemType.EmptyIsValid = true;
            this.TextSearchToItemType.FieldDisplay = "Language_1";
            this.TextSearchToItemType.FieldName = "";
            this.TextSearchToItemType.FirstFilter = "SearchType = \'ITEMTYPE\'";
            this.TextSearchToItemType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextSearchToItemType.FoundIsValid = true;
            this.TextSearchToItemType.Location = new System.Drawing.Point(123, 10);
            this.TextSearchToItemType.MaxLength = 32;
            this.TextSearchToItemType.Name = "TextSearchToItemType";
            this.TextSearchToItemType.OldValue = null;
            this.TextSearchToItemType.Size = new System.Drawing.Size(100, 20);
            this.TextSearchToItemType.TabIndex = 0;
            this.TextSearchToItemType.TableName = "V_SEARCHPLUS";
            this.TextSearchToItemType.TextDisplay = this.TextToItemType;
            this.TextSearchToItemType.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearchToItemType.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearchToItemType.Value = resources.GetObject("TextSearchToItemType.Value");
            // 
            // LabelFromItemType
            // 
            this.LabelFromItemType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelFromItemType.Location = new System.Drawing.Point(12, 70);
            this.LabelFromItemType.Name = "LabelFromItemType";
            this.LabelFromItemType.Size = new System.Drawing.Size(100, 28);
            this.LabelFromItemType.TabIndex = 89;
            this.LabelFromItemType.Text = "INTERFACE/463";
            this.LabelFromItemType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelFromItemType.TextStringID = 463;
            // 
            // LabelToItemType
            // 
            this.LabelToItemType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelToItemType.Location = new System.Drawing.Point(12, 6);
            this.LabelToItemType.Name = "LabelToItemType";
            this.LabelToItemType.Size = new System.Drawing.Size(100, 28);
            this.LabelToItemType.TabIndex = 87;
            this.LabelToItemType.Text = "INTERFACE/416";
            this.LabelToItemType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelToItemType.TextStringID = 416;
            // 
            // TextFrom_Unit
            // 
            this.TextFrom_Unit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextFrom_Unit.BackColor = System.Drawing.SystemColors.Control;
            this.TextFrom_Unit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextFrom_Unit.CheckTextSearched = false;
            this.TextFrom_Unit.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextFrom_Unit.Enabled = false;
            this.TextFrom_Unit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextFrom_Unit.ForeColor = System.Drawing.Color.Blue;
            this.TextFrom_Unit.Location = new System.Drawing.Point(229, 46);
            this.TextFrom_Unit.Name = "TextFrom_Unit";
            this.TextFrom_Unit.OldValue = null;
            this.TextFrom_Unit.Size = new System.Drawing.Size(670, 13);
            this.TextFrom_Unit.TabIndex = 95;
            this.TextFrom_Unit.Value = resources.GetObject("TextFrom_Unit.Value");
            // 
            // TextSearchFrom_Unit
            // 
            this.TextSearchFrom_Unit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearchFrom_Unit.CheckTextSearched = false;
            this.TextSearchFrom_Unit.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearchFrom_Unit.EmptyIsValid = true;
            this.TextSearchFrom_Unit.FieldDisplay = "Language_1";
            this.TextSearchFrom_Unit.FieldName = "";
            this.TextSearchFrom_Unit.FirstFilter = "SearchType = \'UNIT\'";
            this.TextSearchFrom_Unit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextSearchFrom_Unit.FoundIsValid = true;
            this.TextSearchFrom_Unit.Location = new System.Drawing.Point(123, 42);
            this.TextSearchFrom_Unit.MaxLength = 32;
            this.TextSearchFrom_Unit.Name = "TextSearchFrom_Unit";
            this.TextSearchFrom_Unit.OldValue = null;
            this.TextSearchFrom_Unit.Size = new System.Drawing.Size(100, 20);
            this.TextSearchFrom_Unit.TabIndex = 1;
            this.TextSearchFrom_Unit.TableName = "V_SEARCHPLUS";
            this.TextSearchFrom_Unit.TextDisplay = this.TextFrom_Unit;
            this.TextSearchFrom_Unit.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearchFrom_Unit.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearchFrom_Unit.Value = resources.GetObject("TextSearchFrom_Unit.Value");
            // 
            // LabelSearchUnit
            // 
            this.LabelSearchUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelSearchUnit.Location = new System.Drawing.Point(12, 38);
            this.LabelSearchUnit.Name = "LabelSearchUnit";
            this.LabelSearchUnit.Size = new System.Drawing.Size(100, 28);
            this.LabelSearchUnit.TabIndex = 94;
            this.LabelSearchUnit.Text = "INTERFACE/540";
            this.LabelSearchUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelSearchUnit.TextStringID = 540;
            // 
            // TextDateTo
            // 
            this.TextDateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextDateTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDateTo.Location = new System.Drawing.Point(351, 106);
            this.TextDateTo.Mask = "0000/00/00";
            this.TextDateTo.Name = "TextDateTo";
            this.TextDateTo.OldValue = null;
            this.TextDateTo.Size = new System.Drawing.Size(100, 20);
            this.TextDateTo.TabIndex = 6;
            this.TextDateTo.Value = resources.GetObject("TextDateTo.Value");
            // 
            // LabelDateTo
            // 
            this.LabelDateTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelDateTo.Location = new System.Drawing.Point(245, 102);
            this.LabelDateTo.Name = "LabelDateTo";
            this.LabelDateTo.Size = new System.Drawing.Size(100, 28);
            this.LabelDateTo.TabIndex = 97;
            this.LabelDateTo.Text = "INTERFACE/272";
            this.LabelDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelDateTo.TextStringID = 272;
            // 
            // TextDateFrom
            // 
            this.TextDateFrom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextDateFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDateFrom.Location = new System.Drawing.Point(123, 106);
            this.TextDateFrom.Mask = "0000/00/00";
            this.TextDateFrom.Name = "TextDateFrom";
            this.TextDateFrom.OldValue = null;
            this.TextDateFrom.Size = new System.Drawing.Size(100, 20);
            this.TextDateFrom.TabIndex = 5;
            this.TextDateFrom.Value = resources.GetObject("TextDateFrom.Value");
            // 
            // LabelDateFrom
            // 
            this.LabelDateFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelDateFrom.Location = new System.Drawing.Point(12, 102);
            this.LabelDateFrom.Name = "LabelDateFrom";
            this.LabelDateFrom.Size = new System.Drawing.Size(100, 28);
            this.LabelDateFrom.TabIndex = 98;
            this.LabelDateFrom.Text = "INTERFACE/273";
            this.LabelDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDateFrom.TextStringID = 273;
            // 
            // FormKTH06AViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "[R9_IsFinite] === true";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH06AViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
