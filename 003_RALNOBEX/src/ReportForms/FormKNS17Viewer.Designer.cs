namespace RALNOBEX.ReportForms
{
    using static RALNOBEX.PublicClass;
    partial class FormKNS17Viewer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS17Viewer));
            DynamicFontColorClass _ForeColor = new DynamicFontColorClass();
            this.textControl2 = new RALNOBEX.Controls.TextControl();
            this.itemCodeSearch = new RALNOBEX.Controls.TextSearch();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.textControl3 = new RALNOBEX.Controls.TextControl();
            this.customerCodeSearch = new RALNOBEX.Controls.TextSearch();
            this.customerLabel = new RALNOBEX.Controls.LabelControl();
            this.yearLabel = new RALNOBEX.Controls.LabelControl();
            this.yearText = new RALNOBEX.Controls.TextNumeric();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.yearLabel);
            this.ReportContainer.Panel1.Controls.Add(this.yearText);
            this.ReportContainer.Panel1.Controls.Add(this.textControl3);
            this.ReportContainer.Panel1.Controls.Add(this.customerCodeSearch);
            this.ReportContainer.Panel1.Controls.Add(this.customerLabel);
            this.ReportContainer.Panel1.Controls.Add(this.textControl2);
            this.ReportContainer.Panel1.Controls.Add(this.itemCodeSearch);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            // 
            // textControl2
            // 
            this.textControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl2.BackColor = System.Drawing.SystemColors.Control;
            this.textControl2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl2.CheckTextSearched = false;
            this.textControl2.Enabled = false;
            this.textControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl2.ForeColor = System.Drawing.Color.Blue;
            this.textControl2.Location = new System.Drawing.Point(229, 45);
            this.textControl2.Name = "textControl2";
            this.textControl2.OldValue = null;
            this.textControl2.Size = new System.Drawing.Size(458, 13);
            this.textControl2.TabIndex = 6;
            this.textControl2.Value = ((object)(resources.GetObject("textControl2.Value")));
            // 
            // itemCodeSearch
            // 
            this.itemCodeSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.itemCodeSearch.CheckTextSearched = false;
            this.itemCodeSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.itemCodeSearch.EmptyIsValid = true;
            this.itemCodeSearch.FieldDisplay = "ITEM_DSC";
            this.itemCodeSearch.FieldName = string.Empty;
            this.itemCodeSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.itemCodeSearch.FoundIsValid = true;
            this.itemCodeSearch.Location = new System.Drawing.Point(123, 42);
            this.itemCodeSearch.MaxLength = 32;
            this.itemCodeSearch.Name = "itemCodeSearch";
            this.itemCodeSearch.OldValue = null;
            this.itemCodeSearch.Size = new System.Drawing.Size(100, 20);
            this.itemCodeSearch.TabIndex = 5;
            this.itemCodeSearch.TableName = "CI_ITEM";
            this.itemCodeSearch.TextDisplay = this.textControl2;
            this.itemCodeSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.itemCodeSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.itemCodeSearch.Value = ((object)(resources.GetObject("itemCodeSearch.Value")));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Codigo";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 323;
            // 
            // textControl3
            // 
            this.textControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl3.BackColor = System.Drawing.SystemColors.Control;
            this.textControl3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl3.CheckTextSearched = false;
            this.textControl3.Enabled = false;
            this.textControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl3.ForeColor = System.Drawing.Color.Blue;
            this.textControl3.Location = new System.Drawing.Point(229, 77);
            this.textControl3.Name = "textControl3";
            this.textControl3.OldValue = null;
            this.textControl3.Size = new System.Drawing.Size(458, 13);
            this.textControl3.TabIndex = 10;
            this.textControl3.Value = ((object)(resources.GetObject("textControl3.Value")));
            // 
            // customerCodeSearch
            // 
            this.customerCodeSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.customerCodeSearch.CheckTextSearched = false;
            this.customerCodeSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.customerCodeSearch.EmptyIsValid = true;
            this.customerCodeSearch.FieldDisplay = "PRNOM";
            this.customerCodeSearch.FieldName = string.Empty;
            this.customerCodeSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customerCodeSearch.FoundIsValid = true;
            this.customerCodeSearch.Location = new System.Drawing.Point(123, 74);
            this.customerCodeSearch.MaxLength = 32;
            this.customerCodeSearch.Name = "customerCodeSearch";
            this.customerCodeSearch.OldValue = null;
            this.customerCodeSearch.Size = new System.Drawing.Size(100, 20);
            this.customerCodeSearch.TabIndex = 9;
            this.customerCodeSearch.TableName = "VM_CUSTOMER";
            this.customerCodeSearch.TextDisplay = this.textControl3;
            this.customerCodeSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.customerCodeSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.customerCodeSearch.Value = ((object)(resources.GetObject("customerCodeSearch.Value")));
            // 
            // customerLabel
            // 
            this.customerLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customerLabel.Location = new System.Drawing.Point(12, 70);
            this.customerLabel.Name = "customerLabel";
            this.customerLabel.Size = new System.Drawing.Size(100, 28);
            this.customerLabel.TabIndex = 8;
            this.customerLabel.Text = "Cliente";
            this.customerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customerLabel.TextStringID = 322;
            // 
            // yearLabel
            // 
            this.yearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.yearLabel.Location = new System.Drawing.Point(12, 6);
            this.yearLabel.Name = "yearLabel";
            this.yearLabel.Size = new System.Drawing.Size(100, 28);
            this.yearLabel.TabIndex = 0;
            this.yearLabel.Text = "Año Inicial";
            this.yearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.yearLabel.TextStringID = 1025;
            // 
            // yearText
            // 
            this.yearText.AllowNegative = false;
            this.yearText.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.yearText.Location = new System.Drawing.Point(123, 10);
            this.yearText.Name = "yearText";
            this.yearText.NumericPrecision = 4;
            this.yearText.NumericScaleOnFocus = 0;
            this.yearText.NumericScaleOnLostFocus = 0;
            this.yearText.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.yearText.OldValue = null;
            this.yearText.Size = new System.Drawing.Size(65, 20);
            this.yearText.TabIndex = 1;
            this.yearText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.yearText.Value = ((object)(resources.GetObject("yearText.Value")));
            this.yearText.ZeroIsValid = false;
            // 
            // FormKNS17Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            _ForeColor.DynamicBackColor = System.Drawing.Color.White;
            _ForeColor.DynamicFontColor = System.Drawing.Color.Black;
            _ForeColor.DynamicFontColorCondition = "ITR_DISCOUNT <> 0";
            _ForeColor.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(_ForeColor);
            this.Name = "FormKNS17Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private RALNOBEX.Controls.TextControl textControl2;
        private RALNOBEX.Controls.TextSearch itemCodeSearch;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextControl textControl3;
        private RALNOBEX.Controls.TextSearch customerCodeSearch;
        private RALNOBEX.Controls.LabelControl customerLabel;
        private RALNOBEX.Controls.LabelControl yearLabel;
        private RALNOBEX.Controls.TextNumeric yearText;
    }
}
