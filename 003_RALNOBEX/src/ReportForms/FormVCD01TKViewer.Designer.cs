using System.Windows.Forms;
using RALNOBEX.Controls;
using EZAPP.EZ;

namespace RALNOBEX.ReportForms
{
    partial class FormVCD01TKViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextControl TLocalItemName;
        private TextSearch TLocalItemCode;
        private LabelControl LLocalItemCode;
        private TextDate WorkingDate2;
        private LabelControl LWorkingDate2;
        private TextDate WorkingDate1;
        private LabelControl LWorkingDate1;
        private TextControl TLocalWarehouseName;
        private TextSearch TLocalWarehouseCode;
        private LabelControl LLocalWarehouseCode;
        private TextControl TLocalInvenTypeName;
        private TextSearch TLocalInvenTypeCode;
        private LabelControl LLocalInvenTypeCode;
        private LabelControl LWorkingDate3;
        private TextOption LocalUpgradeItem;
        private LabelControl LPXDC;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD01TKViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TLocalItemName = new RALNOBEX.Controls.TextControl();
            this.TLocalItemCode = new RALNOBEX.Controls.TextSearch();
            this.LLocalItemCode = new RALNOBEX.Controls.LabelControl();
            this.WorkingDate2 = new RALNOBEX.Controls.TextDate();
            this.LWorkingDate2 = new RALNOBEX.Controls.LabelControl();
            this.WorkingDate1 = new RALNOBEX.Controls.TextDate();
            this.LWorkingDate1 = new RALNOBEX.Controls.LabelControl();
            this.TLocalWarehouseName = new RALNOBEX.Controls.TextControl();
            this.TLocalWarehouseCode = new RALNOBEX.Controls.TextSearch();
            this.LLocalWarehouseCode = new RALNOBEX.Controls.LabelControl();
            this.TLocalInvenTypeName = new RALNOBEX.Controls.TextControl();
            this.TLocalInvenTypeCode = new RALNOBEX.Controls.TextSearch();
            this.LLocalInvenTypeCode = new RALNOBEX.Controls.LabelControl();
            this.LWorkingDate3 = new RALNOBEX.Controls.LabelControl();
            this.LocalUpgradeItem = new RALNOBEX.Controls.TextOption();
            this.LPXDC = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LWorkingDate3);
            this.ReportContainer.Panel1.Controls.Add(this.LocalUpgradeItem);
            this.ReportContainer.Panel1.Controls.Add(this.LPXDC);
            this.ReportContainer.Panel1.Controls.Add(this.TLocalWarehouseName);
            this.ReportContainer.Panel1.Controls.Add(this.TLocalWarehouseCode);
            this.ReportContainer.Panel1.Controls.Add(this.LLocalWarehouseCode);
            this.ReportContainer.Panel1.Controls.Add(this.TLocalInvenTypeName);
            this.ReportContainer.Panel1.Controls.Add(this.TLocalInvenTypeCode);
            this.ReportContainer.Panel1.Controls.Add(this.LLocalInvenTypeCode);
            this.ReportContainer.Panel1.Controls.Add(this.WorkingDate2);
            this.ReportContainer.Panel1.Controls.Add(this.LWorkingDate2);
            this.ReportContainer.Panel1.Controls.Add(this.WorkingDate1);
            this.ReportContainer.Panel1.Controls.Add(this.LWorkingDate1);
            this.ReportContainer.Panel1.Controls.Add(this.TLocalItemName);
            this.ReportContainer.Panel1.Controls.Add(this.TLocalItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.LLocalItemCode);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // TLocalItemName
            // 
            this.TLocalItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TLocalItemName.BackColor = System.Drawing.SystemColors.Control;
            this.TLocalItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TLocalItemName.CheckTextSearched = false;
            this.TLocalItemName.Enabled = false;
            this.TLocalItemName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TLocalItemName.ForeColor = System.Drawing.Color.Blue;
            this.TLocalItemName.Location = new System.Drawing.Point(229, 78);
            this.TLocalItemName.Name = "TLocalItemName";
            this.TLocalItemName.OldValue = null;
            this.TLocalItemName.Size = new System.Drawing.Size(458, 13);
            this.TLocalItemName.TabIndex = 8;
            this.TLocalItemName.Value = ((object)(resources.GetObject("TLocalItemName.Value")));
            // 
            // TLocalItemCode
            // 
            this.TLocalItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TLocalItemCode.CheckTextSearched = false;
            this.TLocalItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TLocalItemCode.EmptyIsValid = true;
            this.TLocalItemCode.FieldDisplay = "VT_Local";
            this.TLocalItemCode.FieldName = "";
            this.TLocalItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TLocalItemCode.FoundIsValid = true;
            this.TLocalItemCode.Location = new System.Drawing.Point(123, 74);
            this.TLocalItemCode.MaxLength = 32;
            this.TLocalItemCode.Name = "TLocalItemCode";
            this.TLocalItemCode.OldValue = null;
            this.TLocalItemCode.Size = new System.Drawing.Size(100, 20);
            this.TLocalItemCode.TabIndex = 7;
            this.TLocalItemCode.TableName = "VT_List";
            this.TLocalItemCode.TextDisplay = this.TLocalItemName;
            this.TLocalItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TLocalItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TLocalItemCode.Value = ((object)(resources.GetObject("TLocalItemCode.Value")));
            // 
            // LLocalItemCode
            // 
            this.LLocalItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LLocalItemCode.Location = new System.Drawing.Point(12, 70);
            this.LLocalItemCode.Name = "LLocalItemCode";
            this.LLocalItemCode.Size = new System.Drawing.Size(100, 28);
            this.LLocalItemCode.TabIndex = 6;
            this.LLocalItemCode.Text = "1068";
            this.LLocalItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LLocalItemCode.TextStringID = 332;
            // 
            // WorkingDate2
            // 
            this.WorkingDate2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.WorkingDate2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.WorkingDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.WorkingDate2.Location = new System.Drawing.Point(351, 106);
            this.WorkingDate2.Mask = "dd/MM/yyyy";
            this.WorkingDate2.Name = "WorkingDate2";
            this.WorkingDate2.OldValue = null;
            this.WorkingDate2.Size = new System.Drawing.Size(100, 20);
            this.WorkingDate2.TabIndex = 12;
            this.WorkingDate2.Value = ((object)(resources.GetObject("WorkingDate2.Value")));
            // 
            // LWorkingDate2
            // 
            this.LWorkingDate2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LWorkingDate2.Location = new System.Drawing.Point(245, 102);
            this.LWorkingDate2.Name = "LWorkingDate2";
            this.LWorkingDate2.Size = new System.Drawing.Size(100, 28);
            this.LWorkingDate2.TabIndex = 11;
            this.LWorkingDate2.Text = "Đến ngày";
            this.LWorkingDate2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LWorkingDate2.TextStringID = 272;
            // 
            // WorkingDate1
            // 
            this.WorkingDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.WorkingDate1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.WorkingDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.WorkingDate1.Location = new System.Drawing.Point(123, 106);
            this.WorkingDate1.Mask = "dd/MM/yyyy";
            this.WorkingDate1.Name = "WorkingDate1";
            this.WorkingDate1.OldValue = null;
            this.WorkingDate1.Size = new System.Drawing.Size(100, 20);
            this.WorkingDate1.TabIndex = 10;
            this.WorkingDate1.Value = ((object)(resources.GetObject("WorkingDate1.Value")));
            // 
            // LWorkingDate1
            // 
            this.LWorkingDate1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LWorkingDate1.Location = new System.Drawing.Point(12, 102);
            this.LWorkingDate1.Name = "LWorkingDate1";
            this.LWorkingDate1.Size = new System.Drawing.Size(100, 28);
            this.LWorkingDate1.TabIndex = 9;
            this.LWorkingDate1.Text = "Từ ngày";
            this.LWorkingDate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LWorkingDate1.TextStringID = 273;
            // 
            // TLocalWarehouseName
            // 
            this.TLocalWarehouseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TLocalWarehouseName.BackColor = System.Drawing.SystemColors.Control;
            this.TLocalWarehouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TLocalWarehouseName.CheckTextSearched = false;
            this.TLocalWarehouseName.Enabled = false;
            this.TLocalWarehouseName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TLocalWarehouseName.ForeColor = System.Drawing.Color.Blue;
            this.TLocalWarehouseName.Location = new System.Drawing.Point(229, 14);
            this.TLocalWarehouseName.Name = "TLocalWarehouseName";
            this.TLocalWarehouseName.OldValue = null;
            this.TLocalWarehouseName.Size = new System.Drawing.Size(458, 13);
            this.TLocalWarehouseName.TabIndex = 2;
            this.TLocalWarehouseName.Value = ((object)(resources.GetObject("TLocalWarehouseName.Value")));
            // 
            // TLocalWarehouseCode
            // 
            this.TLocalWarehouseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TLocalWarehouseCode.CheckTextSearched = false;
            this.TLocalWarehouseCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TLocalWarehouseCode.EmptyIsValid = true;
            this.TLocalWarehouseCode.FieldDisplay = "Ten_Kho_Local";
            this.TLocalWarehouseCode.FieldName = "";
            this.TLocalWarehouseCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TLocalWarehouseCode.FoundIsValid = true;
            this.TLocalWarehouseCode.Location = new System.Drawing.Point(123, 10);
            this.TLocalWarehouseCode.MaxLength = 32;
            this.TLocalWarehouseCode.Name = "TLocalWarehouseCode";
            this.TLocalWarehouseCode.OldValue = null;
            this.TLocalWarehouseCode.Size = new System.Drawing.Size(100, 20);
            this.TLocalWarehouseCode.TabIndex = 1;
            this.TLocalWarehouseCode.TableName = "Kho";
            this.TLocalWarehouseCode.TextDisplay = this.TLocalWarehouseName;
            this.TLocalWarehouseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TLocalWarehouseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TLocalWarehouseCode.Value = ((object)(resources.GetObject("TLocalWarehouseCode.Value")));
            // 
            // LLocalWarehouseCode
            // 
            this.LLocalWarehouseCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LLocalWarehouseCode.Location = new System.Drawing.Point(12, 6);
            this.LLocalWarehouseCode.Name = "LLocalWarehouseCode";
            this.LLocalWarehouseCode.Size = new System.Drawing.Size(100, 28);
            this.LLocalWarehouseCode.TabIndex = 0;
            this.LLocalWarehouseCode.Text = "1030";
            this.LLocalWarehouseCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LLocalWarehouseCode.TextStringID = 425;
            // 
            // TLocalInvenTypeName
            // 
            this.TLocalInvenTypeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TLocalInvenTypeName.BackColor = System.Drawing.SystemColors.Control;
            this.TLocalInvenTypeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TLocalInvenTypeName.CheckTextSearched = false;
            this.TLocalInvenTypeName.Enabled = false;
            this.TLocalInvenTypeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TLocalInvenTypeName.ForeColor = System.Drawing.Color.Blue;
            this.TLocalInvenTypeName.Location = new System.Drawing.Point(229, 46);
            this.TLocalInvenTypeName.Name = "TLocalInvenTypeName";
            this.TLocalInvenTypeName.OldValue = null;
            this.TLocalInvenTypeName.Size = new System.Drawing.Size(458, 13);
            this.TLocalInvenTypeName.TabIndex = 5;
            this.TLocalInvenTypeName.Value = ((object)(resources.GetObject("TLocalInvenTypeName.Value")));
            // 
            // TLocalInvenTypeCode
            // 
            this.TLocalInvenTypeCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TLocalInvenTypeCode.CheckTextSearched = false;
            this.TLocalInvenTypeCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TLocalInvenTypeCode.EmptyIsValid = true;
            this.TLocalInvenTypeCode.FieldDisplay = "Ten_NH_Hang_Local";
            this.TLocalInvenTypeCode.FieldName = "";
            this.TLocalInvenTypeCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TLocalInvenTypeCode.FoundIsValid = true;
            this.TLocalInvenTypeCode.Location = new System.Drawing.Point(123, 42);
            this.TLocalInvenTypeCode.MaxLength = 32;
            this.TLocalInvenTypeCode.Name = "TLocalInvenTypeCode";
            this.TLocalInvenTypeCode.OldValue = null;
            this.TLocalInvenTypeCode.Size = new System.Drawing.Size(100, 20);
            this.TLocalInvenTypeCode.TabIndex = 4;
            this.TLocalInvenTypeCode.TableName = "NH_Hang";
            this.TLocalInvenTypeCode.TextDisplay = this.TLocalInvenTypeName;
            this.TLocalInvenTypeCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TLocalInvenTypeCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TLocalInvenTypeCode.Value = ((object)(resources.GetObject("TLocalInvenTypeCode.Value")));
            // 
            // LLocalInvenTypeCode
            // 
            this.LLocalInvenTypeCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LLocalInvenTypeCode.Location = new System.Drawing.Point(12, 38);
            this.LLocalInvenTypeCode.Name = "LLocalInvenTypeCode";
            this.LLocalInvenTypeCode.Size = new System.Drawing.Size(100, 28);
            this.LLocalInvenTypeCode.TabIndex = 3;
            this.LLocalInvenTypeCode.Text = "1032";
            this.LLocalInvenTypeCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LLocalInvenTypeCode.TextStringID = 426;
            // 
            // LWorkingDate3
            // 
            this.LWorkingDate3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LWorkingDate3.ForeColor = System.Drawing.Color.Blue;
            this.LWorkingDate3.Location = new System.Drawing.Point(691, 102);
            this.LWorkingDate3.Name = "LWorkingDate3";
            this.LWorkingDate3.Size = new System.Drawing.Size(150, 28);
            this.LWorkingDate3.TabIndex = 15;
            this.LWorkingDate3.Text = "label6";
            this.LWorkingDate3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LWorkingDate3.TextStringID = 1837;
            // 
            // LocalUpgradeItem
            // 
            this.LocalUpgradeItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.LocalUpgradeItem.CheckTextSearched = false;
            this.LocalUpgradeItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LocalUpgradeItem.InputMask = "<Ì><Í>";
            this.LocalUpgradeItem.Location = new System.Drawing.Point(663, 106);
            this.LocalUpgradeItem.Name = "LocalUpgradeItem";
            this.LocalUpgradeItem.OldValue = null;
            this.LocalUpgradeItem.Size = new System.Drawing.Size(22, 20);
            this.LocalUpgradeItem.TabIndex = 14;
            this.LocalUpgradeItem.Text = "N";
            this.LocalUpgradeItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.LocalUpgradeItem.Value = "N";
            // 
            // LPXDC
            // 
            this.LPXDC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LPXDC.Location = new System.Drawing.Point(457, 102);
            this.LPXDC.Name = "LPXDC";
            this.LPXDC.Size = new System.Drawing.Size(200, 28);
            this.LPXDC.TabIndex = 13;
            this.LPXDC.Text = "label2";
            this.LPXDC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LPXDC.TextStringID = 1836;
            // 
            // FormVCD01TKViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Warranty = \'Y\'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVCD01TKViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
