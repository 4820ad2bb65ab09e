namespace RALNOBEX.ReportForms
{
    partial class FormKTS04Viewer
    {
        private System.ComponentModel.IContainer components = null;

        private RALNOBEX.Controls.TextDate pnlDate;
        private RALNOBEX.Controls.LabelControl pnlLabelDate;
        private RALNOBEX.Controls.LabelControl pnlLabelBusinessCode;
        private RALNOBEX.Controls.LabelControl pnlLabelGoodsCode;
        private RALNOBEX.Controls.TextControl pnlDescription1;
        private RALNOBEX.Controls.TextControl pnlDescription2;
        private RALNOBEX.Controls.TextControl pnlDescription3;
        private RALNOBEX.Controls.TextSearch pnlGoodsCode;
        private RALNOBEX.Controls.TextSearch pnlGoodsGroup;
        private RALNOBEX.Controls.TextSearch pnlBusinessCode;
        private RALNOBEX.Controls.LabelControl pnlLabelDate2;
        private RALNOBEX.Controls.LabelControl pnlOptionCreatableOnly;
        private RALNOBEX.Controls.TextOption txtInclude;
        private RALNOBEX.Controls.LabelControl pnlLabelInclude;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS04Viewer));
            RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.pnlDate = new RALNOBEX.Controls.TextDate();
            this.pnlLabelDate = new RALNOBEX.Controls.LabelControl();
            this.pnlLabelBusinessCode = new RALNOBEX.Controls.LabelControl();
            this.pnlLabelGoodsCode = new RALNOBEX.Controls.LabelControl();
            this.pnlDescription3 = new RALNOBEX.Controls.TextControl();
            this.pnlDescription2 = new RALNOBEX.Controls.TextControl();
            this.pnlDescription1 = new RALNOBEX.Controls.TextControl();
            this.pnlGoodsGroup = new RALNOBEX.Controls.TextSearch();
            this.pnlGoodsCode = new RALNOBEX.Controls.TextSearch();
            this.pnlBusinessCode = new RALNOBEX.Controls.TextSearch();
            this.pnlLabelDate2 = new RALNOBEX.Controls.LabelControl();
            this.pnlOptionCreatableOnly = new RALNOBEX.Controls.LabelControl();
            this.txtInclude = new RALNOBEX.Controls.TextOption();
            this.pnlLabelInclude = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.pnlOptionCreatableOnly);
            this.ReportContainer.Panel1.Controls.Add(this.txtInclude);
            this.ReportContainer.Panel1.Controls.Add(this.pnlLabelInclude);
            this.ReportContainer.Panel1.Controls.Add(this.pnlDescription1);
            this.ReportContainer.Panel1.Controls.Add(this.pnlDescription2);
            this.ReportContainer.Panel1.Controls.Add(this.pnlDescription3);
            this.ReportContainer.Panel1.Controls.Add(this.pnlGoodsCode);
            this.ReportContainer.Panel1.Controls.Add(this.pnlGoodsGroup);
            this.ReportContainer.Panel1.Controls.Add(this.pnlBusinessCode);
            this.ReportContainer.Panel1.Controls.Add(this.pnlLabelDate2);
            this.ReportContainer.Panel1.Controls.Add(this.pnlLabelGoodsCode);
            this.ReportContainer.Panel1.Controls.Add(this.pnlLabelBusinessCode);
            this.ReportContainer.Panel1.Controls.Add(this.pnlDate);
            this.ReportContainer.Panel1.Controls.Add(this.pnlLabelDate);
            this.ReportContainer.SplitterDistance = 136;           
            // 
            // pnlDate
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.pnlDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.pnlDate.Location = new System.Drawing.Point(123, 106);
            this.pnlDate.Mask = "0000MM00";
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.OldValue = null;
            this.pnlDate.Size = new System.Drawing.Size(100, 20);
            this.pnlDate.TabIndex = 10;
            this.pnlDate.Value = resources.GetObject("pnlDate.Value");
            // 
            // pnlLabelDate
            // 
            this.pnlLabelDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlLabelDate.Location = new System.Drawing.Point(12, 102);
            this.pnlLabelDate.Name = "pnlLabelDate";
            this.pnlLabelDate.Size = new System.Drawing.Size(100, 28);
            this.pnlLabelDate.TabIndex = 9;
            this.pnlLabelDate.Text = "Year";
            this.pnlLabelDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlLabelDate.TextStringID = 272;
            // 
            // pnlLabelBusinessCode
            // 
            this.pnlLabelBusinessCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlLabelBusinessCode.Location = new System.Drawing.Point(12, 38);
            this.pnlLabelBusinessCode.Name = "pnlLabelBusinessCode";
            this.pnlLabelBusinessCode.Size = new System.Drawing.Size(100, 28);
            this.pnlLabelBusinessCode.TabIndex = 3;
            this.pnlLabelBusinessCode.Text = "BusinessCode";
            this.pnlLabelBusinessCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlLabelBusinessCode.TextStringID = 524;
            // 
            // pnlLabelGoodsCode
            // 
            this.pnlLabelGoodsCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlLabelGoodsCode.Location = new System.Drawing.Point(12, 6);
            this.pnlLabelGoodsCode.Name = "pnlLabelGoodsCode";
            this.pnlLabelGoodsCode.Size = new System.Drawing.Size(100, 28);
            this.pnlLabelGoodsCode.TabIndex = 0;
            this.pnlLabelGoodsCode.Text = "GoodsCode";
            this.pnlLabelGoodsCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlLabelGoodsCode.TextStringID = 1238;
            // 
            // pnlDescription3
            // 
            this.pnlDescription3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDescription3.BackColor = System.Drawing.SystemColors.Control;
            this.pnlDescription3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnlDescription3.CheckTextSearched = false;
            this.pnlDescription3.Enabled = false;
            this.pnlDescription3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlDescription3.ForeColor = System.Drawing.Color.Blue;
            this.pnlDescription3.Location = new System.Drawing.Point(229, 14);
            this.pnlDescription3.Name = "pnlDescription3";
            this.pnlDescription3.OldValue = null;
            this.pnlDescription3.Size = new System.Drawing.Size(670, 13);
            this.pnlDescription3.TabIndex = 2;
            this.pnlDescription3.Value = resources.GetObject("pnlDescription3.Value");
            // 
            // pnlDescription2
            // 
            this.pnlDescription2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDescription2.BackColor = System.Drawing.SystemColors.Control;
            this.pnlDescription2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnlDescription2.CheckTextSearched = false;
            this.pnlDescription2.Enabled = false;
            this.pnlDescription2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlDescription2.ForeColor = System.Drawing.Color.Blue;
            this.pnlDescription2.Location = new System.Drawing.Point(229, 46);
            this.pnlDescription2.Name = "pnlDescription2";
            this.pnlDescription2.OldValue = null;
            this.pnlDescription2.Size = new System.Drawing.Size(670, 13);
            this.pnlDescription2.TabIndex = 5;
            this.pnlDescription2.Value = resources.GetObject("pnlDescription2.Value");
            // 
            // pnlDescription1
            // 
            this.pnlDescription1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDescription1.BackColor = System.Drawing.SystemColors.Control;
            this.pnlDescription1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnlDescription1.CheckTextSearched = false;
            this.pnlDescription1.Enabled = false;
            this.pnlDescription1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlDescription1.ForeColor = System.Drawing.Color.Blue;
            this.pnlDescription1.Location = new System.Drawing.Point(229, 78);
            this.pnlDescription1.Name = "pnlDescription1";
            this.pnlDescription1.OldValue = null;
            this.pnlDescription1.Size = new System.Drawing.Size(670, 13);
            this.pnlDescription1.TabIndex = 8;
            this.pnlDescription1.Value = resources.GetObject("pnlDescription1.Value");
            // 
            // pnlGoodsGroup
            // 
            this.pnlGoodsGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.pnlGoodsGroup.CheckTextSearched = false;
            this.pnlGoodsGroup.DisabledForeColor = System.Drawing.Color.Empty;
            this.pnlGoodsGroup.EmptyIsValid = true;
            this.pnlGoodsGroup.FieldDisplay = "FDisplay";
            this.pnlGoodsGroup.FieldName = "";
            this.pnlGoodsGroup.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlGoodsGroup.FoundIsValid = true;
            this.pnlGoodsGroup.Location = new System.Drawing.Point(123, 42);
            this.pnlGoodsGroup.MaxLength = 32;
            this.pnlGoodsGroup.Name = "pnlGoodsGroup";
            this.pnlGoodsGroup.OldValue = null;
            this.pnlGoodsGroup.Size = new System.Drawing.Size(100, 20);
            this.pnlGoodsGroup.TabIndex = 4;
            this.pnlGoodsGroup.TableName = "(SELECT { TOP 300 } TXTPGS AS FValue, TXTDES AS FDisplay FROM {0}.{1}.MAS01 WHE" +
                "RE LNGDIV = '[LangCode]' AND DELYN <> '*' ORDER BY TXTPGS)";
            this.pnlGoodsGroup.TextDisplay = this.pnlDescription2;
            this.pnlGoodsGroup.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.pnlGoodsGroup.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.pnlGoodsGroup.Value = resources.GetObject("pnlGoodsGroup.Value");
            // 
            // pnlGoodsCode
            // 
            this.pnlGoodsCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.pnlGoodsCode.CheckTextSearched = false;
            this.pnlGoodsCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.pnlGoodsCode.EmptyIsValid = true;
            this.pnlGoodsCode.FieldDisplay = "FMasterItemName";
            this.pnlGoodsCode.FieldName = "";
            this.pnlGoodsCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlGoodsCode.FoundIsValid = true;
            this.pnlGoodsCode.Location = new System.Drawing.Point(123, 74);
            this.pnlGoodsCode.MaxLength = 32;
            this.pnlGoodsCode.Name = "pnlGoodsCode";
            this.pnlGoodsCode.OldValue = null;
            this.pnlGoodsCode.Size = new System.Drawing.Size(100, 20);
            this.pnlGoodsCode.TabIndex = 7;
            this.pnlGoodsCode.TableName = "(SELECT { TOP 300 } TXTPIT AS FValue, TXTDES AS FMasterItemName FROM {0}.{1}.MAS" +
                "03 WHERE LNGDIV = \'[LangCode]\' AND DELYN <> \'*\' ORDER BY TXTPIT)";
            this.pnlGoodsCode.TextDisplay = this.pnlDescription1;
            this.pnlGoodsCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.pnlGoodsCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.pnlGoodsCode.Value = resources.GetObject("pnlGoodsCode.Value");
            // 
            // pnlBusinessCode
            // 
            this.pnlBusinessCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.pnlBusinessCode.CheckTextSearched = false;
            this.pnlBusinessCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.pnlBusinessCode.EmptyIsValid = true;
            this.pnlBusinessCode.FieldDisplay = "FMasterItemUnit";
            this.pnlBusinessCode.FieldName = "";
            this.pnlBusinessCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlBusinessCode.FoundIsValid = true;
            this.pnlBusinessCode.Location = new System.Drawing.Point(123, 10);
            this.pnlBusinessCode.MaxLength = 32;
            this.pnlBusinessCode.Name = "pnlBusinessCode";
            this.pnlBusinessCode.OldValue = null;
            this.pnlBusinessCode.Size = new System.Drawing.Size(100, 20);
            this.pnlBusinessCode.TabIndex = 1;
            this.pnlBusinessCode.TableName = "(SELECT { TOP 300 } BIZCD AS FValue, BIZNA4 AS FMasterItemUnit FROM {0}.{1}.MAS0" +
                "2 WHERE DELYN <> \'*\' ORDER BY BIZCD)";
            this.pnlBusinessCode.TextDisplay = this.pnlDescription3;
            this.pnlBusinessCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.pnlBusinessCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.pnlBusinessCode.Value = resources.GetObject("pnlBusinessCode.Value");
            // 
            // pnlLabelDate2
            // 
            this.pnlLabelDate2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlLabelDate2.Location = new System.Drawing.Point(12, 70);
            this.pnlLabelDate2.Name = "pnlLabelDate2";
            this.pnlLabelDate2.Size = new System.Drawing.Size(100, 28);
            this.pnlLabelDate2.TabIndex = 6;
            this.pnlLabelDate2.Text = "Goods";
            this.pnlLabelDate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlLabelDate2.TextStringID = 1241;
            // 
            // pnlOptionCreatableOnly
            // 
            this.pnlOptionCreatableOnly.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlOptionCreatableOnly.ForeColor = System.Drawing.Color.Blue;
            this.pnlOptionCreatableOnly.Location = new System.Drawing.Point(379, 102);
            this.pnlOptionCreatableOnly.Name = "pnlOptionCreatableOnly";
            this.pnlOptionCreatableOnly.Size = new System.Drawing.Size(300, 28);
            this.pnlOptionCreatableOnly.TabIndex = 13;
            this.pnlOptionCreatableOnly.Text = "Inventory date (yyyymmdd)";
            this.pnlOptionCreatableOnly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlOptionCreatableOnly.TextStringID = 1834;
            // 
            // txtInclude
            // 
            this.txtInclude.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInclude.CheckTextSearched = false;
            this.txtInclude.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtInclude.InputMask = "X";
            this.txtInclude.Location = new System.Drawing.Point(351, 106);
            this.txtInclude.Name = "txtInclude";
            this.txtInclude.OldValue = null;
            this.txtInclude.Size = new System.Drawing.Size(22, 20);
            this.txtInclude.TabIndex = 12;
            this.txtInclude.Text = " ";
            this.txtInclude.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInclude.Value = " ";
            // 
            // pnlLabelInclude
            // 
            this.pnlLabelInclude.Font = new System.Drawing.Font("Arial", 8.25F);
            this.pnlLabelInclude.Location = new System.Drawing.Point(245, 102);
            this.pnlLabelInclude.Name = "pnlLabelInclude";
            this.pnlLabelInclude.Size = new System.Drawing.Size(100, 28);
            this.pnlLabelInclude.TabIndex = 11;
            this.pnlLabelInclude.Text = "Show only inventorized";
            this.pnlLabelInclude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnlLabelInclude.TextStringID = 1835;
            // 
            // FormKTS04Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "([FQTYNOW] - [FQTYCHK] = 0)";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTS04Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
