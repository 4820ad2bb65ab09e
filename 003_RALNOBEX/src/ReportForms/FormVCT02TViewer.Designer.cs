namespace RALNOBEX.ReportForms
{
    partial class FormVCT02TViewer
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT02TViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            PublicClass.DynamicFontColorClass dynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
            this.txtItemName = new RALNOBEX.Controls.TextControl();
            this.txtItemSearch = new RALNOBEX.Controls.TextSearch();
            this.lblItem = new RALNOBEX.Controls.LabelControl();
            this.txtEndingDate = new RALNOBEX.Controls.TextDate();
            this.lblEndingDate = new RALNOBEX.Controls.LabelControl();
            this.txtBeginDate = new RALNOBEX.Controls.TextDate();
            this.lblBeginDate = new RALNOBEX.Controls.LabelControl();
            this.txtWarehouseName = new RALNOBEX.Controls.TextControl();
            this.txtToWarehouse = new RALNOBEX.Controls.TextSearch();
            this.lblWarehouse = new RALNOBEX.Controls.LabelControl();
            this.lblLot = new RALNOBEX.Controls.LabelControl();
            this.txtLot = new RALNOBEX.Controls.TextSearchCustomControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtWarehouseName);
            this.ReportContainer.Panel1.Controls.Add(this.txtToWarehouse);
            this.ReportContainer.Panel1.Controls.Add(this.lblWarehouse);
            this.ReportContainer.Panel1.Controls.Add(this.txtEndingDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblEndingDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtBeginDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblBeginDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemName);
            this.ReportContainer.Panel1.Controls.Add(this.txtLot);
            this.ReportContainer.Panel1.Controls.Add(this.lblLot);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemSearch);
            this.ReportContainer.Panel1.Controls.Add(this.lblItem);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtItemName
            // 
            this.txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName.CheckTextSearched = false;
            this.txtItemName.Enabled = false;
            this.txtItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemName.ForeColor = System.Drawing.Color.Blue;
            this.txtItemName.Location = new System.Drawing.Point(229, 45);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.OldValue = null;
            this.txtItemName.Size = new System.Drawing.Size(458, 13);
            this.txtItemName.TabIndex = 5;
            this.txtItemName.Value = resources.GetObject("txtItemName.Value");
            // 
            // txtItemSearch
            // 
            this.txtItemSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemSearch.CheckTextSearched = false;
            this.txtItemSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemSearch.EmptyIsValid = true;
            this.txtItemSearch.FieldDisplay = EZInstance.Ten_Vt;
            this.txtItemSearch.FieldName = string.Empty;
            this.txtItemSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemSearch.FoundIsValid = true;
            this.txtItemSearch.Location = new System.Drawing.Point(123, 42);
            this.txtItemSearch.MaxLength = 32;
            this.txtItemSearch.Name = "txtItemSearch";
            this.txtItemSearch.OldValue = null;
            this.txtItemSearch.Size = new System.Drawing.Size(100, 20);
            this.txtItemSearch.TabIndex = 4;
            this.txtItemSearch.TableName = "ItemTable";
            this.txtItemSearch.TextDisplay = this.txtItemName;
            this.txtItemSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemSearch.Value = resources.GetObject("txtItemSearch.Value");
            // 
            // lblItem
            // 
            this.lblItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblItem.Location = new System.Drawing.Point(12, 38);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(100, 28);
            this.lblItem.TabIndex = 3;
            this.lblItem.Text = "Item";
            this.lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItem.TextStringID = 332;
            // 
            // txtEndingDate
            // 
            this.txtEndingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtEndingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndingDate.Location = new System.Drawing.Point(351, 106);
            this.txtEndingDate.Mask = "00/00/0000";
            this.txtEndingDate.Name = "txtEndingDate";
            this.txtEndingDate.OldValue = null;
            this.txtEndingDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndingDate.TabIndex = 11;
            this.txtEndingDate.Value = resources.GetObject("txtEndingDate.Value");
            // 
            // lblEndingDate
            // 
            this.lblEndingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblEndingDate.Location = new System.Drawing.Point(245, 102);
            this.lblEndingDate.Name = "lblEndingDate";
            this.lblEndingDate.Size = new System.Drawing.Size(100, 28);
            this.lblEndingDate.TabIndex = 10;
            this.lblEndingDate.Text = "To date";
            this.lblEndingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEndingDate.TextStringID = 272;
            // 
            // txtBeginDate
            // 
            this.txtBeginDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtBeginDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBeginDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtBeginDate.Location = new System.Drawing.Point(123, 106);
            this.txtBeginDate.Mask = "00/00/0000";
            this.txtBeginDate.Name = "txtBeginDate";
            this.txtBeginDate.OldValue = null;
            this.txtBeginDate.Size = new System.Drawing.Size(100, 20);
            this.txtBeginDate.TabIndex = 9;
            this.txtBeginDate.Value = resources.GetObject("txtBeginDate.Value");
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBeginDate.Location = new System.Drawing.Point(12, 102);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(100, 28);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "From date";
            this.lblBeginDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBeginDate.TextStringID = 273;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWarehouseName.BackColor = System.Drawing.SystemColors.Control;
            this.txtWarehouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWarehouseName.CheckTextSearched = false;
            this.txtWarehouseName.Enabled = false;
            this.txtWarehouseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtWarehouseName.ForeColor = System.Drawing.Color.Blue;
            this.txtWarehouseName.Location = new System.Drawing.Point(229, 13);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.OldValue = null;
            this.txtWarehouseName.Size = new System.Drawing.Size(458, 13);
            this.txtWarehouseName.TabIndex = 2;
            this.txtWarehouseName.Value = resources.GetObject("txtWarehouseName.Value");
            // 
            // txtToWarehouse
            // 
            this.txtToWarehouse.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToWarehouse.CheckTextSearched = false;
            this.txtToWarehouse.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtToWarehouse.EmptyIsValid = true;
            this.txtToWarehouse.FieldDisplay = EZInstance.Ten_Kho;
            this.txtToWarehouse.FieldName = string.Empty;
            this.txtToWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtToWarehouse.FoundIsValid = true;
            this.txtToWarehouse.Location = new System.Drawing.Point(123, 10);
            this.txtToWarehouse.MaxLength = 32;
            this.txtToWarehouse.Name = "txtToWarehouse";
            this.txtToWarehouse.OldValue = null;
            this.txtToWarehouse.Size = new System.Drawing.Size(100, 20);
            this.txtToWarehouse.TabIndex = 1;
            this.txtToWarehouse.TableName = "WarehouseTable";
            this.txtToWarehouse.TextDisplay = this.txtWarehouseName;
            this.txtToWarehouse.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToWarehouse.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToWarehouse.Value = resources.GetObject("txtToWarehouse.Value");
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblWarehouse.Location = new System.Drawing.Point(12, 6);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(100, 28);
            this.lblWarehouse.TabIndex = 0;
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWarehouse.TextStringID = 425;
            // 
            // lblLot
            // 
            this.lblLot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLot.Location = new System.Drawing.Point(12, 70);
            this.lblLot.Name = "lblLot";
            this.lblLot.Size = new System.Drawing.Size(100, 28);
            this.lblLot.TabIndex = 6;
            this.lblLot.Text = "Lot";
            this.lblLot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLot.TextStringID = 359;
            // 
            // txtLot
            // 
            this.txtLot.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLot.CheckTextSearched = false;
            this.txtLot.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLot.FieldName = EZInstance.Ma_Bp;
            this.txtLot.FieldOrders = EZInstance.Ma_Bp;
            this.txtLot.FilterFieldList = "LotFilterFields";
            this.txtLot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtLot.Location = new System.Drawing.Point(123, 74);
            this.txtLot.MaxLength = 32;
            this.txtLot.Name = "txtLot";
            this.txtLot.OldValue = null;
            this.txtLot.Size = new System.Drawing.Size(100, 20);
            this.txtLot.SQLSelectCommand = "LotSelectCommand";
            this.txtLot.TabIndex = 7;
            this.txtLot.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtLot.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtLot.Value = resources.GetObject("txtLot.Value");
            // 
            // FormVCT02TViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "BoldRowCondition";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Red;
            dynamicFontColorClass2.DynamicFontColorCondition = "RedRowCondition";
            dynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.DynamicFontColors.Add(dynamicFontColorClass2);
            this.Name = "FormVCT02TViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RALNOBEX.Controls.TextControl txtItemName;
        private RALNOBEX.Controls.TextSearch txtItemSearch;
        private RALNOBEX.Controls.LabelControl lblItem;
        private RALNOBEX.Controls.TextDate txtEndingDate;
        private RALNOBEX.Controls.LabelControl lblEndingDate;
        private RALNOBEX.Controls.TextDate txtBeginDate;
        private RALNOBEX.Controls.LabelControl lblBeginDate;
        private RALNOBEX.Controls.TextControl txtWarehouseName;
        private RALNOBEX.Controls.TextSearch txtToWarehouse;
        private RALNOBEX.Controls.LabelControl lblWarehouse;
        private RALNOBEX.Controls.TextSearchCustomControl txtLot;
        private RALNOBEX.Controls.LabelControl lblLot;
    }
}
