namespace RALNOBEX.ReportForms {
    using RALNOBEX.Controls;
    partial class FormVTH04CViewer {
        private System.ComponentModel.IContainer components = null;
        private LabelControl txtLABEL_FromItemCode;
        private TextSearch txtFrom_Item_Code;
        private LabelControl txtLABEL_FromVouDate;
        private TextDate txtFrom_Voucher_Date;
        private LabelControl txtLABEL_ToVouDate;
        private TextDate txtTo_Voucher_Date;
        private LabelControl txtLABEL_ToWHCode;
        private TextControl txtTextDisplay8;
        private TextSearch txtTo_WareHouse_Code;
        private LabelControl txtLABEL_FromWHCode;
        private TextControl txtTextDisplay7;
        private TextSearch txtFrom_WareHouse_Code;
        private LabelControl txtLABEL_FromCCCode;
        private TextControl txtTextDisplay6;
        private TextSearch txtFrom_Cost_Group_Code;
        private TextControl txtTextDisplay5;
        private LabelControl txtVoucher_Group;
        private LabelControl labelControl1;
        private TextOption txtSPBCPK;

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH04CViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtTextDisplay8 = new TextControl();
            this.txtTextDisplay7 = new TextControl();
            this.txtTextDisplay6 = new TextControl();
            this.txtTextDisplay5 = new TextControl();
            this.txtLABEL_FromItemCode = new LabelControl();
            this.txtFrom_Item_Code = new TextSearch();
            this.txtLABEL_FromVouDate = new LabelControl();
            this.txtFrom_Voucher_Date = new TextDate();
            this.txtLABEL_ToVouDate = new LabelControl();
            this.txtTo_Voucher_Date = new TextDate();
            this.txtLABEL_ToWHCode = new LabelControl();
            this.txtTo_WareHouse_Code = new TextSearch();
            this.txtLABEL_FromWHCode = new LabelControl();
            this.txtFrom_WareHouse_Code = new TextSearch();
            this.txtLABEL_FromCCCode = new LabelControl();
            this.txtFrom_Cost_Group_Code = new TextSearch();
            this.txtVoucher_Group = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.txtSPBCPK = new TextOption();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtVoucher_Group);
            this.ReportContainer.Panel1.Controls.Add(this.txtSPBCPK);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.txtTextDisplay6);
            this.ReportContainer.Panel1.Controls.Add(this.txtFrom_Cost_Group_Code);
            this.ReportContainer.Panel1.Controls.Add(this.txtLABEL_FromCCCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtTextDisplay7);
            this.ReportContainer.Panel1.Controls.Add(this.txtFrom_WareHouse_Code);
            this.ReportContainer.Panel1.Controls.Add(this.txtLABEL_FromWHCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtTo_Voucher_Date);
            this.ReportContainer.Panel1.Controls.Add(this.txtLABEL_ToVouDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtFrom_Voucher_Date);
            this.ReportContainer.Panel1.Controls.Add(this.txtLABEL_FromVouDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtTextDisplay5);
            this.ReportContainer.Panel1.Controls.Add(this.txtTextDisplay8);
            this.ReportContainer.Panel1.Controls.Add(this.txtTo_WareHouse_Code);
            this.ReportContainer.Panel1.Controls.Add(this.txtLABEL_ToWHCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtFrom_Item_Code);
            this.ReportContainer.Panel1.Controls.Add(this.txtLABEL_FromItemCode);
            this.ReportContainer.SplitterDistance = 200;
            this.ReportContainer.TabIndex = 0;
            // 
            // txtTextDisplay8
            // 
            this.txtTextDisplay8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTextDisplay8.BackColor = System.Drawing.SystemColors.Control;
            this.txtTextDisplay8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTextDisplay8.CheckTextSearched = false;
            this.txtTextDisplay8.Enabled = false;
            this.txtTextDisplay8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTextDisplay8.ForeColor = System.Drawing.Color.Blue;
            this.txtTextDisplay8.Location = new System.Drawing.Point(229, 78);
            this.txtTextDisplay8.Name = "txtTextDisplay8";
            this.txtTextDisplay8.OldValue = null;
            this.txtTextDisplay8.Size = new System.Drawing.Size(670, 13);
            this.txtTextDisplay8.TabIndex = 7;
            this.txtTextDisplay8.Value = ((object)(resources.GetObject("txtTextDisplay8.Value")));
            // 
            // txtTextDisplay7
            // 
            this.txtTextDisplay7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTextDisplay7.BackColor = System.Drawing.SystemColors.Control;
            this.txtTextDisplay7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTextDisplay7.CheckTextSearched = false;
            this.txtTextDisplay7.Enabled = false;
            this.txtTextDisplay7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTextDisplay7.ForeColor = System.Drawing.Color.Blue;
            this.txtTextDisplay7.Location = new System.Drawing.Point(229, 142);
            this.txtTextDisplay7.Name = "txtTextDisplay7";
            this.txtTextDisplay7.OldValue = null;
            this.txtTextDisplay7.Size = new System.Drawing.Size(670, 13);
            this.txtTextDisplay7.TabIndex = 5;
            this.txtTextDisplay7.Value = ((object)(resources.GetObject("txtTextDisplay7.Value")));
            // 
            // txtTextDisplay6
            // 
            this.txtTextDisplay6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTextDisplay6.BackColor = System.Drawing.SystemColors.Control;
            this.txtTextDisplay6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTextDisplay6.CheckTextSearched = false;
            this.txtTextDisplay6.Enabled = false;
            this.txtTextDisplay6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTextDisplay6.ForeColor = System.Drawing.Color.Blue;
            this.txtTextDisplay6.Location = new System.Drawing.Point(229, 46);
            this.txtTextDisplay6.Name = "txtTextDisplay6";
            this.txtTextDisplay6.OldValue = null;
            this.txtTextDisplay6.Size = new System.Drawing.Size(670, 13);
            this.txtTextDisplay6.TabIndex = 9;
            this.txtTextDisplay6.Value = ((object)(resources.GetObject("txtTextDisplay6.Value")));
            // 
            // txtTextDisplay5
            // 
            this.txtTextDisplay5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTextDisplay5.BackColor = System.Drawing.SystemColors.Control;
            this.txtTextDisplay5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTextDisplay5.CheckTextSearched = false;
            this.txtTextDisplay5.Enabled = false;
            this.txtTextDisplay5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTextDisplay5.ForeColor = System.Drawing.Color.Blue;
            this.txtTextDisplay5.Location = new System.Drawing.Point(229, 110);
            this.txtTextDisplay5.Name = "txtTextDisplay5";
            this.txtTextDisplay5.OldValue = null;
            this.txtTextDisplay5.Size = new System.Drawing.Size(670, 13);
            this.txtTextDisplay5.TabIndex = 7;
            this.txtTextDisplay5.Value = ((object)(resources.GetObject("txtTextDisplay5.Value")));
            // 
            // txtLABEL_FromItemCode
            // 
            this.txtLABEL_FromItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLABEL_FromItemCode.Location = new System.Drawing.Point(12, 70);
            this.txtLABEL_FromItemCode.Name = "txtLABEL_FromItemCode";
            this.txtLABEL_FromItemCode.Size = new System.Drawing.Size(100, 28);
            this.txtLABEL_FromItemCode.TabIndex = 87;
            this.txtLABEL_FromItemCode.Text = "Item Code";
            this.txtLABEL_FromItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLABEL_FromItemCode.TextStringID = 426;
            // 
            // txtFrom_Item_Code
            // 
            this.txtFrom_Item_Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFrom_Item_Code.CheckTextSearched = false;
            this.txtFrom_Item_Code.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFrom_Item_Code.EmptyIsValid = true;
            this.txtFrom_Item_Code.FieldDisplay = "ItemName";
            this.txtFrom_Item_Code.FieldName = "";
            this.txtFrom_Item_Code.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFrom_Item_Code.FoundIsValid = true;
            this.txtFrom_Item_Code.Location = new System.Drawing.Point(123, 74);
            this.txtFrom_Item_Code.MaxLength = 32;
            this.txtFrom_Item_Code.Name = "txtFrom_Item_Code";
            this.txtFrom_Item_Code.OldValue = null;
            this.txtFrom_Item_Code.Size = new System.Drawing.Size(100, 20);
            this.txtFrom_Item_Code.TabIndex = 3;
            this.txtFrom_Item_Code.TableName = "EZV_Item";
            this.txtFrom_Item_Code.TextDisplay = this.txtTextDisplay8;
            this.txtFrom_Item_Code.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtFrom_Item_Code.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtFrom_Item_Code.Value = ((object)(resources.GetObject("txtFrom_Item_Code.Value")));
            // 
            // txtLABEL_ToVouDate
            // 
            this.txtLABEL_ToVouDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLABEL_ToVouDate.Location = new System.Drawing.Point(245, 6);
            this.txtLABEL_ToVouDate.Name = "txtLABEL_ToVouDate";
            this.txtLABEL_ToVouDate.Size = new System.Drawing.Size(100, 28);
            this.txtLABEL_ToVouDate.TabIndex = 97;
            this.txtLABEL_ToVouDate.Text = "To Voucher Date";
            this.txtLABEL_ToVouDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtLABEL_ToVouDate.TextStringID = 272;
            // 
            // txtTo_Voucher_Date
            // 
            this.txtTo_Voucher_Date.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTo_Voucher_Date.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTo_Voucher_Date.Location = new System.Drawing.Point(351, 10);
            this.txtTo_Voucher_Date.Mask = "00/00/0000";
            this.txtTo_Voucher_Date.Name = "txtTo_Voucher_Date";
            this.txtTo_Voucher_Date.OldValue = null;
            this.txtTo_Voucher_Date.Size = new System.Drawing.Size(100, 20);
            this.txtTo_Voucher_Date.TabIndex = 1;
            this.txtTo_Voucher_Date.Value = ((object)(resources.GetObject("txtTo_Voucher_Date.Value")));
            // 
            // txtLABEL_FromVouDate
            // 
            this.txtLABEL_FromVouDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLABEL_FromVouDate.Location = new System.Drawing.Point(12, 6);
            this.txtLABEL_FromVouDate.Name = "txtLABEL_FromVouDate";
            this.txtLABEL_FromVouDate.Size = new System.Drawing.Size(100, 28);
            this.txtLABEL_FromVouDate.TabIndex = 98;
            this.txtLABEL_FromVouDate.Text = "From Voucher Date";
            this.txtLABEL_FromVouDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLABEL_FromVouDate.TextStringID = 273;
            // 
            // txtFrom_Voucher_Date
            // 
            this.txtFrom_Voucher_Date.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFrom_Voucher_Date.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFrom_Voucher_Date.Location = new System.Drawing.Point(123, 10);
            this.txtFrom_Voucher_Date.Mask = "00/00/0000";
            this.txtFrom_Voucher_Date.Name = "txtFrom_Voucher_Date";
            this.txtFrom_Voucher_Date.OldValue = null;
            this.txtFrom_Voucher_Date.Size = new System.Drawing.Size(100, 20);
            this.txtFrom_Voucher_Date.TabIndex = 0;
            this.txtFrom_Voucher_Date.Value = ((object)(resources.GetObject("txtFrom_Voucher_Date.Value")));
            // 
            // txtLABEL_ToWHCode
            // 
            this.txtLABEL_ToWHCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLABEL_ToWHCode.Location = new System.Drawing.Point(12, 102);
            this.txtLABEL_ToWHCode.Name = "txtLABEL_ToWHCode";
            this.txtLABEL_ToWHCode.Size = new System.Drawing.Size(100, 28);
            this.txtLABEL_ToWHCode.TabIndex = 87;
            this.txtLABEL_ToWHCode.Text = "To Warehouse";
            this.txtLABEL_ToWHCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLABEL_ToWHCode.TextStringID = 332;
            // 
            // txtTo_WareHouse_Code
            // 
            this.txtTo_WareHouse_Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTo_WareHouse_Code.CheckTextSearched = false;
            this.txtTo_WareHouse_Code.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTo_WareHouse_Code.EmptyIsValid = true;
            this.txtTo_WareHouse_Code.FieldDisplay = "WHName";
            this.txtTo_WareHouse_Code.FieldName = "";
            this.txtTo_WareHouse_Code.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTo_WareHouse_Code.FoundIsValid = true;
            this.txtTo_WareHouse_Code.Location = new System.Drawing.Point(123, 106);
            this.txtTo_WareHouse_Code.MaxLength = 32;
            this.txtTo_WareHouse_Code.Name = "txtTo_WareHouse_Code";
            this.txtTo_WareHouse_Code.OldValue = null;
            this.txtTo_WareHouse_Code.Size = new System.Drawing.Size(100, 20);
            this.txtTo_WareHouse_Code.TabIndex = 4;
            this.txtTo_WareHouse_Code.TableName = "EZV_WareHouse";
            this.txtTo_WareHouse_Code.TextDisplay = this.txtTextDisplay5;
            this.txtTo_WareHouse_Code.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTo_WareHouse_Code.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTo_WareHouse_Code.Value = ((object)(resources.GetObject("txtTo_WareHouse_Code.Value")));
            // 
            // txtLABEL_FromWHCode
            // 
            this.txtLABEL_FromWHCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLABEL_FromWHCode.Location = new System.Drawing.Point(12, 134);
            this.txtLABEL_FromWHCode.Name = "txtLABEL_FromWHCode";
            this.txtLABEL_FromWHCode.Size = new System.Drawing.Size(100, 28);
            this.txtLABEL_FromWHCode.TabIndex = 105;
            this.txtLABEL_FromWHCode.Text = "Voucher Group";
            this.txtLABEL_FromWHCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLABEL_FromWHCode.TextStringID = 954;
            // 
            // txtFrom_WareHouse_Code
            // 
            this.txtFrom_WareHouse_Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFrom_WareHouse_Code.CheckTextSearched = false;
            this.txtFrom_WareHouse_Code.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFrom_WareHouse_Code.EmptyIsValid = true;
            this.txtFrom_WareHouse_Code.FieldDisplay = "WHName";
            this.txtFrom_WareHouse_Code.FieldName = "";
            this.txtFrom_WareHouse_Code.FirstFilter = "";
            this.txtFrom_WareHouse_Code.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFrom_WareHouse_Code.FoundIsValid = true;
            this.txtFrom_WareHouse_Code.Location = new System.Drawing.Point(123, 138);
            this.txtFrom_WareHouse_Code.MaxLength = 32;
            this.txtFrom_WareHouse_Code.Name = "txtFrom_WareHouse_Code";
            this.txtFrom_WareHouse_Code.OldValue = null;
            this.txtFrom_WareHouse_Code.Size = new System.Drawing.Size(100, 20);
            this.txtFrom_WareHouse_Code.TabIndex = 5;
            this.txtFrom_WareHouse_Code.TableName = "EZV_WareHouse";
            this.txtFrom_WareHouse_Code.TextDisplay = this.txtTextDisplay7;
            this.txtFrom_WareHouse_Code.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtFrom_WareHouse_Code.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtFrom_WareHouse_Code.Value = ((object)(resources.GetObject("txtFrom_WareHouse_Code.Value")));
            // 
            // txtLABEL_FromCCCode
            // 
            this.txtLABEL_FromCCCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLABEL_FromCCCode.Location = new System.Drawing.Point(12, 38);
            this.txtLABEL_FromCCCode.Name = "txtLABEL_FromCCCode";
            this.txtLABEL_FromCCCode.Size = new System.Drawing.Size(100, 28);
            this.txtLABEL_FromCCCode.TabIndex = 108;
            this.txtLABEL_FromCCCode.Text = "Cost Group";
            this.txtLABEL_FromCCCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLABEL_FromCCCode.TextStringID = 425;
            // 
            // txtFrom_Cost_Group_Code
            // 
            this.txtFrom_Cost_Group_Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFrom_Cost_Group_Code.CheckTextSearched = false;
            this.txtFrom_Cost_Group_Code.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFrom_Cost_Group_Code.EmptyIsValid = true;
            this.txtFrom_Cost_Group_Code.FieldDisplay = "GroupName";
            this.txtFrom_Cost_Group_Code.FieldName = "";
            this.txtFrom_Cost_Group_Code.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFrom_Cost_Group_Code.FoundIsValid = true;
            this.txtFrom_Cost_Group_Code.Location = new System.Drawing.Point(123, 42);
            this.txtFrom_Cost_Group_Code.MaxLength = 32;
            this.txtFrom_Cost_Group_Code.Name = "txtFrom_Cost_Group_Code";
            this.txtFrom_Cost_Group_Code.OldValue = null;
            this.txtFrom_Cost_Group_Code.Size = new System.Drawing.Size(100, 20);
            this.txtFrom_Cost_Group_Code.TabIndex = 2;
            this.txtFrom_Cost_Group_Code.TableName = "EZV_50IT01";
            this.txtFrom_Cost_Group_Code.TextDisplay = this.txtTextDisplay6;
            this.txtFrom_Cost_Group_Code.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtFrom_Cost_Group_Code.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtFrom_Cost_Group_Code.Value = ((object)(resources.GetObject("txtFrom_Cost_Group_Code.Value")));
            // 
            // txtVoucher_Group
            // 
            this.txtVoucher_Group.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtVoucher_Group.ForeColor = System.Drawing.Color.Blue;
            this.txtVoucher_Group.Location = new System.Drawing.Point(151, 166);
            this.txtVoucher_Group.Name = "txtVoucher_Group";
            this.txtVoucher_Group.Size = new System.Drawing.Size(400, 28);
            this.txtVoucher_Group.TabIndex = 111;
            this.txtVoucher_Group.Text = "N- Normal Export; R- Return; I- Misc Issue; C- Correct and Adjust";
            this.txtVoucher_Group.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVoucher_Group.TextStringID = 1697;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 166);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 110;
            this.labelControl1.Text = "By Batch";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1696;
            // 
            // txtSPBCPK
            // 
            this.txtSPBCPK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSPBCPK.CheckTextSearched = false;
            this.txtSPBCPK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSPBCPK.InputMask = "Y, N";
            this.txtSPBCPK.Location = new System.Drawing.Point(123, 170);
            this.txtSPBCPK.Name = "txtSPBCPK";
            this.txtSPBCPK.OldValue = null;
            this.txtSPBCPK.Size = new System.Drawing.Size(22, 20);
            this.txtSPBCPK.TabIndex = 6;
            this.txtSPBCPK.Text = "N";
            this.txtSPBCPK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSPBCPK.Value = "N";
            // 
            // FormVTH04CViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "RES004_T <> \'T\'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVTH04CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
