/*
 * A report viewer form that takes optional subsidiary, account and customer codes plus an end
 * date, loads a balance table for them and passes captions for the chosen filters to the printed
 * report. Each code box is a search box tied to a disabled name box that shows the looked-up name.
 * The date box starts from the shared end working date. OnMakeReport fills LocalTable and
 * DateTimeString, and OnSendParameters reads DateTimeString back, so it needs OnMakeReport to have
 * run first to get the current date text.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlTypes;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormVCD02Viewer : Controls.FormReportViewer
    {
        #region Windows Form Designer generated code   

        private System.ComponentModel.IContainer components;

        private RALNOBEX.Controls.TextControl txtCustomerName;
        private RALNOBEX.Controls.TextSearch txtCustomerCode;
        private RALNOBEX.Controls.LabelControl labCustomerCode;
        private RALNOBEX.Controls.TextDate txtEndWorkingDate;
        private RALNOBEX.Controls.LabelControl labEndWorkingDate;
        private RALNOBEX.Controls.TextControl txtAccountName;
        private RALNOBEX.Controls.TextSearch txtAccountCode;
        private RALNOBEX.Controls.LabelControl labAccountCode;
        private RALNOBEX.Controls.TextControl txtSubsidiaryName;
        private RALNOBEX.Controls.TextSearch txtSubsidiaryCode;
        private RALNOBEX.Controls.LabelControl lblSubsidiaryCode;

        public FormVCD02Viewer()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which assigns the date box a value from
            // resources; set earlier, that value would overwrite the shared date.
            txtEndWorkingDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the eleven controls are added to ReportContainer.Panel1 and
        /// resumed at the end. The form also gets one dynamic font rule: rows where
        /// SubsidiaryBalance is below zero show in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD02Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtCustomerName = new RALNOBEX.Controls.TextControl();
            this.txtCustomerCode = new RALNOBEX.Controls.TextSearch();
            this.labCustomerCode = new RALNOBEX.Controls.LabelControl();
            this.txtEndWorkingDate = new RALNOBEX.Controls.TextDate();
            this.labEndWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.txtAccountName = new RALNOBEX.Controls.TextControl();
            this.txtAccountCode = new RALNOBEX.Controls.TextSearch();
            this.labAccountCode = new RALNOBEX.Controls.LabelControl();
            this.txtSubsidiaryName = new RALNOBEX.Controls.TextControl();
            this.txtSubsidiaryCode = new RALNOBEX.Controls.TextSearch();
            this.lblSubsidiaryCode = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtSubsidiaryName);
            this.ReportContainer.Panel1.Controls.Add(this.txtSubsidiaryCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblSubsidiaryCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtAccountName);
            this.ReportContainer.Panel1.Controls.Add(this.txtAccountCode);
            this.ReportContainer.Panel1.Controls.Add(this.labAccountCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.labEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtCustomerName);
            this.ReportContainer.Panel1.Controls.Add(this.txtCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.labCustomerCode);
            // 
            // ReportContainer
            // 
            this.ReportContainer.SplitterDistance = 136;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCustomerName.CheckTextSearched = false;
            this.txtCustomerName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.Font = new System.Drawing.Font("MS PGothic", 8.25F);
            this.txtCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.txtCustomerName.Location = new System.Drawing.Point(229, 78);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.OldValue = null;
            this.txtCustomerName.Size = new System.Drawing.Size(670, 13);
            this.txtCustomerName.TabIndex = 5;
            this.txtCustomerName.Value = ((object)(resources.GetObject("txtCustomerName.Value")));
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomerCode.CheckTextSearched = false;
            this.txtCustomerCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCustomerCode.EmptyIsValid = true;
            this.txtCustomerCode.FieldDisplay = "CustomerName";
            this.txtCustomerCode.FieldName = "";
            this.txtCustomerCode.Font = new System.Drawing.Font("MS PGothic", 8.25F);
            this.txtCustomerCode.FoundIsValid = true;
            this.txtCustomerCode.Location = new System.Drawing.Point(123, 74);
            this.txtCustomerCode.MaxLength = 32;
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.OldValue = null;
            this.txtCustomerCode.Size = new System.Drawing.Size(100, 20);
            this.txtCustomerCode.TabIndex = 4;
            this.txtCustomerCode.TableName = "VCustomer";
            this.txtCustomerCode.TextDisplay = this.txtCustomerName;
            this.txtCustomerCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCustomerCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerCode.Value = ((object)(resources.GetObject("txtCustomerCode.Value")));
            // 
            // labCustomerCode
            // 
            this.labCustomerCode.Font = new System.Drawing.Font("MS PGothic", 8.25F);
            this.labCustomerCode.Location = new System.Drawing.Point(12, 70);
            this.labCustomerCode.Name = "labCustomerCode";
            this.labCustomerCode.Size = new System.Drawing.Size(100, 28);
            this.labCustomerCode.TabIndex = 87;
            this.labCustomerCode.Text = "顧客";
            this.labCustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCustomerCode.TextStringID = 332;
            // 
            // txtEndWorkingDate
            // 
            this.txtEndWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndWorkingDate.Font = new System.Drawing.Font("MS PGothic", 8.25F);
            this.txtEndWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndWorkingDate.Location = new System.Drawing.Point(123, 106);
            this.txtEndWorkingDate.Mask = "0000/00/00";
            this.txtEndWorkingDate.Name = "txtEndWorkingDate";
            this.txtEndWorkingDate.OldValue = null;
            this.txtEndWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndWorkingDate.TabIndex = 6;
            this.txtEndWorkingDate.Value = ((object)(resources.GetObject("txtEndWorkingDate.Value")));
            // 
            // labEndWorkingDate
            // 
            this.labEndWorkingDate.Font = new System.Drawing.Font("MS PGothic", 8.25F);
            this.labEndWorkingDate.Location = new System.Drawing.Point(12, 102);
            this.labEndWorkingDate.Name = "labEndWorkingDate";
            this.labEndWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.labEndWorkingDate.TabIndex = 98;
            this.labEndWorkingDate.Text = "日付";
            this.labEndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labEndWorkingDate.TextStringID = 272;
            // 
            // txtAccountName
            // 
            this.txtAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccountName.BackColor = System.Drawing.SystemColors.Control;
            this.txtAccountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccountName.CheckTextSearched = false;
            this.txtAccountName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtAccountName.Enabled = false;
            this.txtAccountName.Font = new System.Drawing.Font("MS PGothic", 8.25F);
            this.txtAccountName.ForeColor = System.Drawing.Color.Blue;
            this.txtAccountName.Location = new System.Drawing.Point(229, 46);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.OldValue = null;
            this.txtAccountName.Size = new System.Drawing.Size(670, 13);
            this.txtAccountName.TabIndex = 3;
            this.txtAccountName.Value = ((object)(resources.GetObject("txtAccountName.Value")));
            // 
            // txtAccountCode
            // 
            this.txtAccountCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccountCode.CheckTextSearched = false;
            this.txtAccountCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtAccountCode.EmptyIsValid = true;
            this.txtAccountCode.FieldDisplay = "AccountName";
            this.txtAccountCode.FieldName = "";
            this.txtAccountCode.Font = new System.Drawing.Font("MS PGothic", 8.25F);
            this.txtAccountCode.FoundIsValid = true;
            this.txtAccountCode.Location = new System.Drawing.Point(123, 42);
            this.txtAccountCode.MaxLength = 32;
            this.txtAccountCode.Name = "txtAccountCode";
            this.txtAccountCode.OldValue = null;
            this.txtAccountCode.Size = new System.Drawing.Size(100, 20);
            this.txtAccountCode.TabIndex = 2;
            this.txtAccountCode.TableName = "Account";
            this.txtAccountCode.TextDisplay = this.txtAccountName;
            this.txtAccountCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtAccountCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtAccountCode.Value = ((object)(resources.GetObject("txtAccountCode.Value")));
            // 
            // labAccountCode
            // 
            this.labAccountCode.Font = new System.Drawing.Font("MS PGothic", 8.25F);
            this.labAccountCode.Location = new System.Drawing.Point(12, 38);
            this.labAccountCode.Name = "labAccountCode";
            this.labAccountCode.Size = new System.Drawing.Size(100, 28);
            this.labAccountCode.TabIndex = 105;
            this.labAccountCode.Text = "科目";
            this.labAccountCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAccountCode.TextStringID = 426;
            // 
            // txtSubsidiaryName
            // 
            this.txtSubsidiaryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubsidiaryName.BackColor = System.Drawing.SystemColors.Control;
            this.txtSubsidiaryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSubsidiaryName.CheckTextSearched = false;
            this.txtSubsidiaryName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSubsidiaryName.Enabled = false;
            this.txtSubsidiaryName.Font = new System.Drawing.Font("MS PGothic", 8.25F);
            this.txtSubsidiaryName.ForeColor = System.Drawing.Color.Blue;
            this.txtSubsidiaryName.Location = new System.Drawing.Point(229, 14);
            this.txtSubsidiaryName.Name = "txtSubsidiaryName";
            this.txtSubsidiaryName.OldValue = null;
            this.txtSubsidiaryName.Size = new System.Drawing.Size(670, 13);
            this.txtSubsidiaryName.TabIndex = 1;
            this.txtSubsidiaryName.Value = ((object)(resources.GetObject("txtSubsidiaryName.Value")));
            // 
            // txtSubsidiaryCode
            // 
            this.txtSubsidiaryCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubsidiaryCode.CheckTextSearched = false;
            this.txtSubsidiaryCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSubsidiaryCode.EmptyIsValid = true;
            this.txtSubsidiaryCode.FieldDisplay = "SubsidiaryName";
            this.txtSubsidiaryCode.FieldName = "";
            this.txtSubsidiaryCode.Font = new System.Drawing.Font("MS PGothic", 8.25F);
            this.txtSubsidiaryCode.FoundIsValid = true;
            this.txtSubsidiaryCode.Location = new System.Drawing.Point(123, 10);
            this.txtSubsidiaryCode.MaxLength = 32;
            this.txtSubsidiaryCode.Name = "txtSubsidiaryCode";
            this.txtSubsidiaryCode.OldValue = null;
            this.txtSubsidiaryCode.Size = new System.Drawing.Size(100, 20);
            this.txtSubsidiaryCode.TabIndex = 0;
            this.txtSubsidiaryCode.TableName = "Subsidiary";
            this.txtSubsidiaryCode.TextDisplay = this.txtSubsidiaryName;
            this.txtSubsidiaryCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSubsidiaryCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSubsidiaryCode.Value = ((object)(resources.GetObject("txtSubsidiaryCode.Value")));
            // 
            // lblSubsidiaryCode
            // 
            this.lblSubsidiaryCode.Font = new System.Drawing.Font("MS PGothic", 8.25F);
            this.lblSubsidiaryCode.Location = new System.Drawing.Point(12, 6);
            this.lblSubsidiaryCode.Name = "lblSubsidiaryCode";
            this.lblSubsidiaryCode.Size = new System.Drawing.Size(100, 28);
            this.lblSubsidiaryCode.TabIndex = 108;
            this.lblSubsidiaryCode.Text = "本支店";
            this.lblSubsidiaryCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSubsidiaryCode.TextStringID = 425;
            // 
            // FormVCD02Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "SubsidiaryBalance < 0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("MS PGothic", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVCD02Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from stacking duplicate entries. CustomerName is
            // paired with the local language and VCustomerName with the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "CustomerName"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "VCustomerName"));

            // Each row holds a column name, a caption built from text strings joined by "/", a
            // colour name, and a numeric format or null for text columns.
            this.LocalColNames = new object[][]{
                new object[] {"CustomerCode", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(644, true), "Blue", null}, 
                new object[] {"CustomerName", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "DimGray", null}, 
                new object[] {"VCustomerName", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "DimGray", null}, 
                new object[] {"AccountCode", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(334, true), "Blue", null}, 
                new object[] {"SubsidiaryBalance", EZInstance.GetTextString(443, false) + "/" + EZInstance.GetTextString(335, true), "Black", EZInstance.TextNumericFormat.Quantity}, 
                new object[] {"VoucherBalance", EZInstance.GetTextString(443, false) + "/" + EZInstance.GetTextString(968, true), "Black", EZInstance.TextNumericFormat.LocalAmount}, 
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The chosen date is written back to the shared end working date, so it becomes the
            // default for the next viewer opened. If the date field holds no DateTime, no report
            // is made.
            if (!(txtEndWorkingDate.Value is DateTime))
                return;
            EZInstance.EndWorkingDate = (DateTime)txtEndWorkingDate.Value;
            this.DateTimeString = EZInstance.GetReportString(272) + "：" + string.Format("{0:yyyy-MM-dd}", txtEndWorkingDate.Value);
            var dataAccess = new ReportDataAccess();
            // Empty code boxes are passed as they are, since every search box has EmptyIsValid set
            // to true.
            this.LocalTable = dataAccess.VCD02_Get(EZInstance.Subsidiaries, txtEndWorkingDate.Value, txtSubsidiaryCode.Value, txtAccountCode.Value, txtCustomerCode.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // ReportDate is always sent, even when no filter code is filled in.
            this.StimulReport["ReportDate"] = this.DateTimeString;

            // A filter caption is sent only when its code box is not empty. It joins the name box
            // value with the looked-up name through MergeReportString and ends with the code in
            // brackets.
            if (!string.IsNullOrEmpty(txtSubsidiaryCode.Value.ToString()))
                StimulReport["SubsidiaryCode"] = EZInstance.GetReportString(365) + "：" + EZInstance.MergeReportString(txtSubsidiaryName.Value, txtSubsidiaryCode.GetFieldData("SubsidiaryName")) + "[" + txtSubsidiaryCode.Value + "]";
            if (!string.IsNullOrEmpty(txtAccountCode.Value.ToString()))
                StimulReport["AccountCode"] = EZInstance.GetReportString(426) + "：" + EZInstance.MergeReportString(txtAccountName.Value, txtAccountCode.GetFieldData("AccountName")) + "[" + txtAccountCode.Value + "]";
            if (!string.IsNullOrEmpty(txtCustomerCode.Value.ToString()))
                StimulReport["CustomerCode"] = EZInstance.GetReportString(340) + "：" + EZInstance.MergeReportString(txtCustomerName.Value, txtCustomerCode.GetFieldData("VCustomerName")) + "[" + txtCustomerCode.Value + "]";
        }
    }
}
