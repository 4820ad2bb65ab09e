using RALNOBEX.Controls;
namespace RALNOBEX.ReportForms
{
    partial class FormKCT02AViewer
    {
        private System.ComponentModel.IContainer components = null;

        private LabelControl labelControl4;
        private TextControl textDisplayFromAccount_Code;
        private TextControl textDisplayBranch_ID;
        private TextSearch textBranch_ID;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private TextControl textDisplayToAccount_Code;
        private TextSearch textToAccount_Code;
        private TextSearch textFromAccount_Code;
        private LabelControl labelControl7;
        private TextDate textEndDate;
        private LabelControl labelControl2;
        private TextDate textStartDate;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT02AViewer));
            RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.textDisplayBranch_ID = new RALNOBEX.Controls.TextControl();
            this.textDisplayToAccount_Code = new RALNOBEX.Controls.TextControl();
            this.textBranch_ID = new RALNOBEX.Controls.TextSearch();
            this.textToAccount_Code = new RALNOBEX.Controls.TextSearch();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.textDisplayFromAccount_Code = new RALNOBEX.Controls.TextControl();
            this.textFromAccount_Code = new RALNOBEX.Controls.TextSearch();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.textEndDate = new RALNOBEX.Controls.TextDate();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.textStartDate = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // ReportContainer.Panel1
            //
            this.ReportContainer.Panel1.Controls.Add(this.textEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl7);
            this.ReportContainer.Panel1.Controls.Add(this.textStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.textDisplayFromAccount_Code);
            this.ReportContainer.Panel1.Controls.Add(this.textFromAccount_Code);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.textDisplayBranch_ID);
            this.ReportContainer.Panel1.Controls.Add(this.textDisplayToAccount_Code);
            this.ReportContainer.Panel1.Controls.Add(this.textBranch_ID);
            this.ReportContainer.Panel1.Controls.Add(this.textToAccount_Code);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.SplitterDistance = 136;
            //
            // textDisplayBranch_ID
            //
            this.textDisplayBranch_ID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.textDisplayBranch_ID.BackColor = System.Drawing.SystemColors.Control;
            this.textDisplayBranch_ID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDisplayBranch_ID.CheckTextSearched = false;
            this.textDisplayBranch_ID.Enabled = false;
            this.textDisplayBranch_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDisplayBranch_ID.ForeColor = System.Drawing.Color.Blue;
            this.textDisplayBranch_ID.Location = new System.Drawing.Point(229, 78);
            this.textDisplayBranch_ID.Name = "textDisplayBranch_ID";
            this.textDisplayBranch_ID.OldValue = null;
            this.textDisplayBranch_ID.Size = new System.Drawing.Size(670, 13);
            this.textDisplayBranch_ID.TabIndex = 90;
            this.textDisplayBranch_ID.Value = resources.GetObject("textDisplayBranch_ID.Value");
            //
            // textDisplayToAccount_Code
            //
            this.textDisplayToAccount_Code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.textDisplayToAccount_Code.BackColor = System.Drawing.SystemColors.Control;
            this.textDisplayToAccount_Code.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDisplayToAccount_Code.CheckTextSearched = false;
            this.textDisplayToAccount_Code.Enabled = false;
            this.textDisplayToAccount_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDisplayToAccount_Code.ForeColor = System.Drawing.Color.Blue;
            this.textDisplayToAccount_Code.Location = new System.Drawing.Point(229, 14);
            this.textDisplayToAccount_Code.Name = "textDisplayToAccount_Code";
            this.textDisplayToAccount_Code.OldValue = null;
            this.textDisplayToAccount_Code.Size = new System.Drawing.Size(670, 13);
            this.textDisplayToAccount_Code.TabIndex = 91;
            this.textDisplayToAccount_Code.Value = resources.GetObject("textDisplayToAccount_Code.Value");
            //
            // textBranch_ID
            //
            this.textBranch_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBranch_ID.CheckTextSearched = false;
            this.textBranch_ID.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBranch_ID.EmptyIsValid = true;
            this.textBranch_ID.FieldDisplay = "Display";
            this.textBranch_ID.FieldName = "";
            this.textBranch_ID.FirstFilter = "Type_ID = \'BRN\'";
            this.textBranch_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBranch_ID.FoundIsValid = true;
            this.textBranch_ID.Location = new System.Drawing.Point(123, 74);
            this.textBranch_ID.MaxLength = 32;
            this.textBranch_ID.Name = "textBranch_ID";
            this.textBranch_ID.OldValue = null;
            this.textBranch_ID.Size = new System.Drawing.Size(100, 20);
            this.textBranch_ID.TabIndex = 3;
            this.textBranch_ID.TableName = "Dictionary";
            this.textBranch_ID.TextDisplay = this.textDisplayBranch_ID;
            this.textBranch_ID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textBranch_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textBranch_ID.Value = resources.GetObject("textBranch_ID.Value");
            //
            // textToAccount_Code
            //
            this.textToAccount_Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textToAccount_Code.CheckTextSearched = false;
            this.textToAccount_Code.DisabledForeColor = System.Drawing.Color.Empty;
            this.textToAccount_Code.EmptyIsValid = true;
            this.textToAccount_Code.FieldDisplay = "Display";
            this.textToAccount_Code.FieldName = "";
            this.textToAccount_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textToAccount_Code.FoundIsValid = true;
            this.textToAccount_Code.Location = new System.Drawing.Point(123, 10);
            this.textToAccount_Code.MaxLength = 32;
            this.textToAccount_Code.Name = "textToAccount_Code";
            this.textToAccount_Code.OldValue = null;
            this.textToAccount_Code.Size = new System.Drawing.Size(100, 20);
            this.textToAccount_Code.TabIndex = 0;
            this.textToAccount_Code.TableName = "Dictionary";
            this.textToAccount_Code.TextDisplay = this.textDisplayToAccount_Code;
            this.textToAccount_Code.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textToAccount_Code.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textToAccount_Code.Value = resources.GetObject("textToAccount_Code.Value");
            //
            // labelControl5
            //
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 89;
            this.labelControl5.Text = "labelControl5";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 463;
            //
            // labelControl4
            //
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 87;
            this.labelControl4.Text = "labelControl4";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 416;
            //
            // textDisplayFromAccount_Code
            //
            this.textDisplayFromAccount_Code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.textDisplayFromAccount_Code.BackColor = System.Drawing.SystemColors.Control;
            this.textDisplayFromAccount_Code.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDisplayFromAccount_Code.CheckTextSearched = false;
            this.textDisplayFromAccount_Code.Enabled = false;
            this.textDisplayFromAccount_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDisplayFromAccount_Code.ForeColor = System.Drawing.Color.Blue;
            this.textDisplayFromAccount_Code.Location = new System.Drawing.Point(229, 46);
            this.textDisplayFromAccount_Code.Name = "textDisplayFromAccount_Code";
            this.textDisplayFromAccount_Code.OldValue = null;
            this.textDisplayFromAccount_Code.Size = new System.Drawing.Size(670, 13);
            this.textDisplayFromAccount_Code.TabIndex = 95;
            this.textDisplayFromAccount_Code.Value = resources.GetObject("textDisplayFromAccount_Code.Value");
            //
            // textFromAccount_Code
            //
            this.textFromAccount_Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textFromAccount_Code.CheckTextSearched = false;
            this.textFromAccount_Code.DisabledForeColor = System.Drawing.Color.Empty;
            this.textFromAccount_Code.EmptyIsValid = true;
            this.textFromAccount_Code.FieldDisplay = "Display";
            this.textFromAccount_Code.FieldName = "";
            this.textFromAccount_Code.FirstFilter = "Type_ID = \'ACC\'";
            this.textFromAccount_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textFromAccount_Code.FoundIsValid = true;
            this.textFromAccount_Code.Location = new System.Drawing.Point(123, 42);
            this.textFromAccount_Code.MaxLength = 32;
            this.textFromAccount_Code.Name = "textFromAccount_Code";
            this.textFromAccount_Code.OldValue = null;
            this.textFromAccount_Code.Size = new System.Drawing.Size(100, 20);
            this.textFromAccount_Code.TabIndex = 1;
            this.textFromAccount_Code.TableName = "Dictionary";
            this.textFromAccount_Code.TextDisplay = this.textDisplayFromAccount_Code;
            this.textFromAccount_Code.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textFromAccount_Code.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textFromAccount_Code.Value = resources.GetObject("textFromAccount_Code.Value");
            //
            // labelControl6
            //
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 38);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 94;
            this.labelControl6.Text = "labelControl6";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 540;
            //
            // textEndDate
            //
            this.textEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textEndDate.Location = new System.Drawing.Point(351, 106);
            this.textEndDate.Mask = "dd/MM/yyyy";
            this.textEndDate.Name = "textEndDate";
            this.textEndDate.OldValue = null;
            this.textEndDate.Size = new System.Drawing.Size(100, 20);
            this.textEndDate.TabIndex = 6;
            this.textEndDate.Value = resources.GetObject("textEndDate.Value");
            //
            // labelControl7
            //
            this.labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(245, 102);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 28);
            this.labelControl7.TabIndex = 97;
            this.labelControl7.Text = "labelControl7";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl7.TextStringID = 272;
            //
            // textStartDate
            //
            this.textStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textStartDate.Location = new System.Drawing.Point(123, 106);
            this.textStartDate.Mask = "dd/MM/yyyy";
            this.textStartDate.Name = "textStartDate";
            this.textStartDate.OldValue = null;
            this.textStartDate.Size = new System.Drawing.Size(100, 20);
            this.textStartDate.TabIndex = 5;
            this.textStartDate.Value = resources.GetObject("textStartDate.Value");
            //
            // labelControl2
            //
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 102);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 98;
            this.labelControl2.Text = "labelControl2";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 273;
            //
            // FormKCT02AViewer
            //
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = resources.GetString("resource.DynamicFontColorCondition");
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKCT02AViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
