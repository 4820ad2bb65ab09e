using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public partial class FormKCT04APTViewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;

        private RALNOBEX.Controls.TextControl TextAccountName;
        private RALNOBEX.Controls.TextSearch TextAccountCode;
        private RALNOBEX.Controls.LabelControl LabelAccountCode;
        private RALNOBEX.Controls.TextControl TextCustomerGroupName;
        private RALNOBEX.Controls.TextControl TextCustomerName;
        private RALNOBEX.Controls.TextSearch TextCustomerGroupCode;
        private RALNOBEX.Controls.LabelControl LabelCustomerCode;
        private RALNOBEX.Controls.TextSearch TextCustomerCode;
        private RALNOBEX.Controls.LabelControl LabelCustomerGroupCode;
        private RALNOBEX.Controls.TextDate TextEndDate;
        private RALNOBEX.Controls.LabelControl LabelEndDate;
        private RALNOBEX.Controls.TextDate TextBeginDate;
        private RALNOBEX.Controls.LabelControl LabelBeginDate;
        private RALNOBEX.Controls.TextControl TextContractName;
        private RALNOBEX.Controls.TextControl TextDepartmentName;
        private RALNOBEX.Controls.TextSearch TextContractCode;
        private RALNOBEX.Controls.LabelControl LabelDepartmentCode;
        private RALNOBEX.Controls.TextSearch TextDepartmentCode;
        private RALNOBEX.Controls.LabelControl LabelContractCode;
        private RALNOBEX.Controls.LabelControl LabelBalanceSign;
        private RALNOBEX.Controls.TextOption TextReportType;
        private RALNOBEX.Controls.LabelControl LabelReportType;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04APTViewer));
            PublicClass.DynamicFontColorClass newDynamicFontColor = new PublicClass.DynamicFontColorClass();
            this.TextAccountName = new RALNOBEX.Controls.TextControl();
            this.TextAccountCode = new RALNOBEX.Controls.TextSearch();
            this.LabelAccountCode = new RALNOBEX.Controls.LabelControl();
            this.TextCustomerName = new RALNOBEX.Controls.TextControl();
            this.TextCustomerCode = new RALNOBEX.Controls.TextSearch();
            this.LabelCustomerGroupCode = new RALNOBEX.Controls.LabelControl();
            this.LabelCustomerCode = new RALNOBEX.Controls.LabelControl();
            this.TextCustomerGroupCode = new RALNOBEX.Controls.TextSearch();
            this.TextCustomerGroupName = new RALNOBEX.Controls.TextControl();
            this.TextEndDate = new RALNOBEX.Controls.TextDate();
            this.LabelEndDate = new RALNOBEX.Controls.LabelControl();
            this.TextBeginDate = new RALNOBEX.Controls.TextDate();
            this.LabelBeginDate = new RALNOBEX.Controls.LabelControl();
            this.TextContractName = new RALNOBEX.Controls.TextControl();
            this.TextDepartmentName = new RALNOBEX.Controls.TextControl();
            this.TextContractCode = new RALNOBEX.Controls.TextSearch();
            this.LabelDepartmentCode = new RALNOBEX.Controls.LabelControl();
            this.TextDepartmentCode = new RALNOBEX.Controls.TextSearch();
            this.LabelContractCode = new RALNOBEX.Controls.LabelControl();
            this.LabelBalanceSign = new RALNOBEX.Controls.LabelControl();
            this.TextReportType = new RALNOBEX.Controls.TextOption();
            this.LabelReportType = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LabelBalanceSign);
            this.ReportContainer.Panel1.Controls.Add(this.TextReportType);
            this.ReportContainer.Panel1.Controls.Add(this.TextContractName);
            this.ReportContainer.Panel1.Controls.Add(this.LabelReportType);
            this.ReportContainer.Panel1.Controls.Add(this.TextDepartmentName);
            this.ReportContainer.Panel1.Controls.Add(this.TextContractCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDepartmentCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextDepartmentCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelContractCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextBeginDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelBeginDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextCustomerGroupName);
            this.ReportContainer.Panel1.Controls.Add(this.TextCustomerName);
            this.ReportContainer.Panel1.Controls.Add(this.TextCustomerGroupCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelCustomerGroupCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextAccountName);
            this.ReportContainer.Panel1.Controls.Add(this.TextAccountCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelAccountCode);
            this.ReportContainer.SplitterDistance = 200;
            this.ReportContainer.TabIndex = 0;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // TextAccountName
            // 
            this.TextAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextAccountName.BackColor = System.Drawing.SystemColors.Control;
            this.TextAccountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextAccountName.CheckTextSearched = false;
            this.TextAccountName.Enabled = false;
            this.TextAccountName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextAccountName.ForeColor = System.Drawing.Color.Blue;
            this.TextAccountName.Location = new System.Drawing.Point(229, 46);
            this.TextAccountName.Name = "TextAccountName";
            this.TextAccountName.OldValue = null;
            this.TextAccountName.Size = new System.Drawing.Size(458, 13);
            this.TextAccountName.TabIndex = 1;
            this.TextAccountName.Value = ((object)(resources.GetObject("TextAccountName.Value")));
            // 
            // TextAccountCode
            // 
            this.TextAccountCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAccountCode.CheckTextSearched = false;
            this.TextAccountCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextAccountCode.FieldDisplay = "TenTk";
            this.TextAccountCode.FieldName = "";
            this.TextAccountCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextAccountCode.FoundIsValid = true;
            this.TextAccountCode.Location = new System.Drawing.Point(123, 42);
            this.TextAccountCode.MaxLength = 32;
            this.TextAccountCode.Name = "TextAccountCode";
            this.TextAccountCode.OldValue = null;
            this.TextAccountCode.Size = new System.Drawing.Size(100, 20);
            this.TextAccountCode.TabIndex = 3;
            this.TextAccountCode.TableName = "Tk";
            this.TextAccountCode.TextDisplay = this.TextAccountName;
            this.TextAccountCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextAccountCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextAccountCode.Value = ((object)(resources.GetObject("TextAccountCode.Value")));
            // 
            // LabelAccountCode
            // 
            this.LabelAccountCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelAccountCode.Location = new System.Drawing.Point(12, 38);
            this.LabelAccountCode.Name = "LabelAccountCode";
            this.LabelAccountCode.Size = new System.Drawing.Size(100, 28);
            this.LabelAccountCode.TabIndex = 87;
            this.LabelAccountCode.Text = "Tk công nợ";
            this.LabelAccountCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelAccountCode.TextStringID = 416;
            // 
            // TextCustomerName
            // 
            this.TextCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.TextCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextCustomerName.CheckTextSearched = false;
            this.TextCustomerName.Enabled = false;
            this.TextCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.TextCustomerName.Location = new System.Drawing.Point(229, 142);
            this.TextCustomerName.Name = "TextCustomerName";
            this.TextCustomerName.OldValue = null;
            this.TextCustomerName.Size = new System.Drawing.Size(458, 13);
            this.TextCustomerName.TabIndex = 3;
            this.TextCustomerName.Value = ((object)(resources.GetObject("TextCustomerName.Value")));
            // 
            // TextCustomerCode
            // 
            this.TextCustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCustomerCode.CheckTextSearched = false;
            this.TextCustomerCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextCustomerCode.EmptyIsValid = true;
            this.TextCustomerCode.FieldDisplay = "TenDt";
            this.TextCustomerCode.FieldName = "";
            this.TextCustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextCustomerCode.FoundIsValid = true;
            this.TextCustomerCode.Location = new System.Drawing.Point(123, 138);
            this.TextCustomerCode.MaxLength = 32;
            this.TextCustomerCode.Name = "TextCustomerCode";
            this.TextCustomerCode.OldValue = null;
            this.TextCustomerCode.Size = new System.Drawing.Size(100, 20);
            this.TextCustomerCode.TabIndex = 6;
            this.TextCustomerCode.TableName = "Tk";
            this.TextCustomerCode.TextDisplay = this.TextCustomerName;
            this.TextCustomerCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextCustomerCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextCustomerCode.Value = ((object)(resources.GetObject("TextCustomerCode.Value")));
            // 
            // LabelCustomerGroupCode
            // 
            this.LabelCustomerGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelCustomerGroupCode.Location = new System.Drawing.Point(12, 166);
            this.LabelCustomerGroupCode.Name = "LabelCustomerGroupCode";
            this.LabelCustomerGroupCode.Size = new System.Drawing.Size(100, 28);
            this.LabelCustomerGroupCode.TabIndex = 94;
            this.LabelCustomerGroupCode.Text = "Tk công nợ đối ứng";
            this.LabelCustomerGroupCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelCustomerGroupCode.TextStringID = 325;
            // 
            // LabelCustomerCode
            // 
            this.LabelCustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelCustomerCode.Location = new System.Drawing.Point(12, 134);
            this.LabelCustomerCode.Name = "LabelCustomerCode";
            this.LabelCustomerCode.Size = new System.Drawing.Size(100, 28);
            this.LabelCustomerCode.TabIndex = 94;
            this.LabelCustomerCode.Text = "Tk công nợ";
            this.LabelCustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelCustomerCode.TextStringID = 1040;
            // 
            // TextCustomerGroupCode
            // 
            this.TextCustomerGroupCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCustomerGroupCode.CheckTextSearched = false;
            this.TextCustomerGroupCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextCustomerGroupCode.EmptyIsValid = true;
            this.TextCustomerGroupCode.FieldDisplay = "TenNh_Dt";
            this.TextCustomerGroupCode.FieldName = "";
            this.TextCustomerGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextCustomerGroupCode.FoundIsValid = true;
            this.TextCustomerGroupCode.Location = new System.Drawing.Point(123, 170);
            this.TextCustomerGroupCode.MaxLength = 32;
            this.TextCustomerGroupCode.Name = "TextCustomerGroupCode";
            this.TextCustomerGroupCode.OldValue = null;
            this.TextCustomerGroupCode.Size = new System.Drawing.Size(100, 20);
            this.TextCustomerGroupCode.TabIndex = 7;
            this.TextCustomerGroupCode.TableName = "KcPb";
            this.TextCustomerGroupCode.TextDisplay = this.TextCustomerGroupName;
            this.TextCustomerGroupCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextCustomerGroupCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextCustomerGroupCode.Value = ((object)(resources.GetObject("TextCustomerGroupCode.Value")));
            // 
            // TextCustomerGroupName
            // 
            this.TextCustomerGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextCustomerGroupName.BackColor = System.Drawing.SystemColors.Control;
            this.TextCustomerGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextCustomerGroupName.CheckTextSearched = false;
            this.TextCustomerGroupName.Enabled = false;
            this.TextCustomerGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextCustomerGroupName.ForeColor = System.Drawing.Color.Blue;
            this.TextCustomerGroupName.Location = new System.Drawing.Point(229, 174);
            this.TextCustomerGroupName.Name = "TextCustomerGroupName";
            this.TextCustomerGroupName.OldValue = null;
            this.TextCustomerGroupName.Size = new System.Drawing.Size(458, 13);
            this.TextCustomerGroupName.TabIndex = 5;
            this.TextCustomerGroupName.Value = ((object)(resources.GetObject("TextCustomerGroupName.Value")));
            // 
            // TextEndDate
            // 
            this.TextEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextEndDate.Location = new System.Drawing.Point(351, 10);
            this.TextEndDate.Mask = "00/00/0000";
            this.TextEndDate.Name = "TextEndDate";
            this.TextEndDate.OldValue = null;
            this.TextEndDate.Size = new System.Drawing.Size(100, 20);
            this.TextEndDate.TabIndex = 1;
            this.TextEndDate.Value = ((object)(resources.GetObject("TextEndDate.Value")));
            // 
            // LabelEndDate
            // 
            this.LabelEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelEndDate.Location = new System.Drawing.Point(245, 6);
            this.LabelEndDate.Name = "LabelEndDate";
            this.LabelEndDate.Size = new System.Drawing.Size(100, 28);
            this.LabelEndDate.TabIndex = 97;
            this.LabelEndDate.Text = "Đến ngày";
            this.LabelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelEndDate.TextStringID = 272;
            // 
            // TextBeginDate
            // 
            this.TextBeginDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextBeginDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBeginDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextBeginDate.Location = new System.Drawing.Point(123, 10);
            this.TextBeginDate.Mask = "00/00/0000";
            this.TextBeginDate.Name = "TextBeginDate";
            this.TextBeginDate.OldValue = null;
            this.TextBeginDate.Size = new System.Drawing.Size(100, 20);
            this.TextBeginDate.TabIndex = 0;
            this.TextBeginDate.Value = ((object)(resources.GetObject("TextBeginDate.Value")));
            // 
            // LabelBeginDate
            // 
            this.LabelBeginDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelBeginDate.Location = new System.Drawing.Point(12, 6);
            this.LabelBeginDate.Name = "LabelBeginDate";
            this.LabelBeginDate.Size = new System.Drawing.Size(100, 28);
            this.LabelBeginDate.TabIndex = 98;
            this.LabelBeginDate.Text = "% Từ ngày";
            this.LabelBeginDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelBeginDate.TextStringID = 273;
            // 
            // TextContractName
            // 
            this.TextContractName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextContractName.BackColor = System.Drawing.SystemColors.Control;
            this.TextContractName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextContractName.CheckTextSearched = false;
            this.TextContractName.Enabled = false;
            this.TextContractName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextContractName.ForeColor = System.Drawing.Color.Blue;
            this.TextContractName.Location = new System.Drawing.Point(229, 110);
            this.TextContractName.Name = "TextContractName";
            this.TextContractName.OldValue = null;
            this.TextContractName.Size = new System.Drawing.Size(458, 13);
            this.TextContractName.TabIndex = 102;
            this.TextContractName.Value = ((object)(resources.GetObject("TextContractName.Value")));
            // 
            // TextDepartmentName
            // 
            this.TextDepartmentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextDepartmentName.BackColor = System.Drawing.SystemColors.Control;
            this.TextDepartmentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextDepartmentName.CheckTextSearched = false;
            this.TextDepartmentName.Enabled = false;
            this.TextDepartmentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextDepartmentName.ForeColor = System.Drawing.Color.Blue;
            this.TextDepartmentName.Location = new System.Drawing.Point(229, 78);
            this.TextDepartmentName.Name = "TextDepartmentName";
            this.TextDepartmentName.OldValue = null;
            this.TextDepartmentName.Size = new System.Drawing.Size(458, 13);
            this.TextDepartmentName.TabIndex = 100;
            this.TextDepartmentName.Value = ((object)(resources.GetObject("TextDepartmentName.Value")));
            // 
            // TextContractCode
            // 
            this.TextContractCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextContractCode.CheckTextSearched = false;
            this.TextContractCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextContractCode.EmptyIsValid = true;
            this.TextContractCode.FieldDisplay = "TenHd";
            this.TextContractCode.FieldName = "";
            this.TextContractCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextContractCode.FoundIsValid = true;
            this.TextContractCode.Location = new System.Drawing.Point(123, 106);
            this.TextContractCode.MaxLength = 32;
            this.TextContractCode.Name = "TextContractCode";
            this.TextContractCode.OldValue = null;
            this.TextContractCode.Size = new System.Drawing.Size(100, 20);
            this.TextContractCode.TabIndex = 5;
            this.TextContractCode.TableName = "KcPb";
            this.TextContractCode.TextDisplay = this.TextContractName;
            this.TextContractCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextContractCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextContractCode.Value = ((object)(resources.GetObject("TextContractCode.Value")));
            // 
            // LabelDepartmentCode
            // 
            this.LabelDepartmentCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelDepartmentCode.Location = new System.Drawing.Point(12, 70);
            this.LabelDepartmentCode.Name = "LabelDepartmentCode";
            this.LabelDepartmentCode.Size = new System.Drawing.Size(100, 28);
            this.LabelDepartmentCode.TabIndex = 104;
            this.LabelDepartmentCode.Text = "Hóa đơn";
            this.LabelDepartmentCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDepartmentCode.TextStringID = 323;
            // 
            // TextDepartmentCode
            // 
            this.TextDepartmentCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDepartmentCode.CheckTextSearched = false;
            this.TextDepartmentCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextDepartmentCode.EmptyIsValid = true;
            this.TextDepartmentCode.FieldDisplay = "TenBp";
            this.TextDepartmentCode.FieldName = "";
            this.TextDepartmentCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextDepartmentCode.FoundIsValid = true;
            this.TextDepartmentCode.Location = new System.Drawing.Point(123, 74);
            this.TextDepartmentCode.MaxLength = 32;
            this.TextDepartmentCode.Name = "TextDepartmentCode";
            this.TextDepartmentCode.OldValue = null;
            this.TextDepartmentCode.Size = new System.Drawing.Size(100, 20);
            this.TextDepartmentCode.TabIndex = 4;
            this.TextDepartmentCode.TableName = "KcPb";
            this.TextDepartmentCode.TextDisplay = this.TextDepartmentName;
            this.TextDepartmentCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextDepartmentCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextDepartmentCode.Value = ((object)(resources.GetObject("TextDepartmentCode.Value")));
            // 
            // LabelContractCode
            // 
            this.LabelContractCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelContractCode.Location = new System.Drawing.Point(12, 102);
            this.LabelContractCode.Name = "LabelContractCode";
            this.LabelContractCode.Size = new System.Drawing.Size(100, 28);
            this.LabelContractCode.TabIndex = 103;
            this.LabelContractCode.Text = "Khế ước";
            this.LabelContractCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelContractCode.TextStringID = 324;
            // 
            // LabelBalanceSign
            // 
            this.LabelBalanceSign.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelBalanceSign.ForeColor = System.Drawing.Color.Blue;
            this.LabelBalanceSign.Location = new System.Drawing.Point(612, 6);
            this.LabelBalanceSign.Name = "LabelBalanceSign";
            this.LabelBalanceSign.Size = new System.Drawing.Size(241, 28);
            this.LabelBalanceSign.TabIndex = 116;
            this.LabelBalanceSign.Text = "(>0 dư nợ, <0 dư có)";
            this.LabelBalanceSign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelBalanceSign.TextStringID = 1776;
            // 
            // TextReportType
            // 
            this.TextReportType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextReportType.CheckTextSearched = false;
            this.TextReportType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextReportType.InputMask = ">U";
            this.TextReportType.Location = new System.Drawing.Point(584, 10);
            this.TextReportType.Name = "TextReportType";
            this.TextReportType.OldValue = null;
            this.TextReportType.Size = new System.Drawing.Size(22, 20);
            this.TextReportType.TabIndex = 2;
            this.TextReportType.Text = "U";
            this.TextReportType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextReportType.Value = "U";
            // 
            // LabelReportType
            // 
            this.LabelReportType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelReportType.Location = new System.Drawing.Point(478, 6);
            this.LabelReportType.Name = "LabelReportType";
            this.LabelReportType.Size = new System.Drawing.Size(100, 28);
            this.LabelReportType.TabIndex = 115;
            this.LabelReportType.Text = "(1. Phát sinh, 2. Còn số dư)";
            this.LabelReportType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelReportType.TextStringID = 1474;
            // 
            // FormKCT04APTViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            newDynamicFontColor.DynamicBackColor = Color.White;
            newDynamicFontColor.DynamicFontColor = Color.Black;
            newDynamicFontColor.DynamicFontColorCondition = "[STT] <> 9999";
            newDynamicFontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(newDynamicFontColor);
            this.Name = "FormKCT04APTViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
