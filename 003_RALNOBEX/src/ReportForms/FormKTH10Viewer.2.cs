/*
 * Lets the user filter a report by company and client descriptions, an item code, two item
 * categories, a □/■ option and a date range, then fills the grid with the table returned by
 * ReportDataAccess.KTH10_Get. The form overrides FormReportViewer hooks: OnShown restores the two
 * description texts from the NorvaVel buffer, and OnMakeReport saves them back before querying.
 * OnGenerateColumns defines the grid columns, and OnSendParameters passes the filter captions to
 * the report. OnShowDetail opens a FormKCT11Viewer for the selected row, keyed by its V_CODE and
 * S_CODE.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Summary description for FormKTH10Viewer.
    /// </summary>
    public class FormKTH10Viewer : Controls.FormReportViewer
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.TextDate txt_EndDate;
        private RALNOBEX.Controls.LabelControl lbl_EndDate;
        private RALNOBEX.Controls.TextDate txt_StartDate;
        private RALNOBEX.Controls.LabelControl lbl_StartDate;
        private RALNOBEX.Controls.TextControl txt_ClientCompanyDescription;
        private RALNOBEX.Controls.LabelControl lbl_ClientCompanyDescription;
        private RALNOBEX.Controls.TextControl txt_CompanyDescription;
        private RALNOBEX.Controls.LabelControl lbl_CompanyDescription;
        private RALNOBEX.Controls.TextControl txt_ItemCodeDescription;
        private RALNOBEX.Controls.TextControl txt_ItemCategory2Description;
        private RALNOBEX.Controls.TextControl txt_ItemCategory1Description;
        /// <summary>
        /// Search box whose TextDisplay is txt_ItemCodeDescription, so the looked-up name appears
        /// in that read-only box; the two category boxes are paired the same way.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txt_ItemCode;
        private RALNOBEX.Controls.LabelControl lbl_ItemCode;
        private RALNOBEX.Controls.TextSearch txt_ItemCategory2;
        private RALNOBEX.Controls.TextSearch txt_ItemCategory1;
        private RALNOBEX.Controls.LabelControl lbl_ItemCategory2;
        private RALNOBEX.Controls.LabelControl lbl_ItemCategory1;
        private RALNOBEX.Controls.LabelControl lbl_InvoiceDescription;
        private RALNOBEX.Controls.LabelControl lbl_ReferenceProceedingAuxiliaryCheck;
        /// <summary>
        /// Its text, "□" or "■", decides in OnShowDetail which argument of FormKCT11Viewer receives
        /// the row's V_CODE, and its Value is also sent to KTH10_Get.
        /// </summary>
        private RALNOBEX.Controls.TextOption txt_ReferenceProceedingAuxiliaryCheck;

        public FormKTH10Viewer()
        {
            // Must run first because it creates the date boxes; the working dates then replace the
            // values loaded from resources.
            InitializeComponent();
            txt_StartDate.Value = EZInstance.StartWorkingDate;
            txt_EndDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is disposed here; the base class disposes the rest.
            if( disposing && ( components != null ) )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH10Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
            this.txt_EndDate = new RALNOBEX.Controls.TextDate();
            this.lbl_EndDate = new RALNOBEX.Controls.LabelControl();
            this.txt_StartDate = new RALNOBEX.Controls.TextDate();
            this.lbl_StartDate = new RALNOBEX.Controls.LabelControl();
            this.txt_ClientCompanyDescription = new RALNOBEX.Controls.TextControl();
            this.lbl_ClientCompanyDescription = new RALNOBEX.Controls.LabelControl();
            this.lbl_CompanyDescription = new RALNOBEX.Controls.LabelControl();
            this.txt_CompanyDescription = new RALNOBEX.Controls.TextControl();
            this.txt_ItemCodeDescription = new RALNOBEX.Controls.TextControl();
            this.txt_ItemCategory2Description = new RALNOBEX.Controls.TextControl();
            this.txt_ItemCategory1Description = new RALNOBEX.Controls.TextControl();
            this.txt_ItemCode = new RALNOBEX.Controls.TextSearch();
            this.lbl_ItemCode = new RALNOBEX.Controls.LabelControl();
            this.txt_ItemCategory2 = new RALNOBEX.Controls.TextSearch();
            this.txt_ItemCategory1 = new RALNOBEX.Controls.TextSearch();
            this.lbl_ItemCategory1 = new RALNOBEX.Controls.LabelControl();
            this.lbl_ItemCategory2 = new RALNOBEX.Controls.LabelControl();
            this.lbl_InvoiceDescription = new RALNOBEX.Controls.LabelControl();
            this.txt_ReferenceProceedingAuxiliaryCheck = new RALNOBEX.Controls.TextOption();
            this.lbl_ReferenceProceedingAuxiliaryCheck = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lbl_InvoiceDescription);
            this.ReportContainer.Panel1.Controls.Add(this.txt_ReferenceProceedingAuxiliaryCheck);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_ReferenceProceedingAuxiliaryCheck);
            this.ReportContainer.Panel1.Controls.Add(this.txt_ItemCodeDescription);
            this.ReportContainer.Panel1.Controls.Add(this.txt_ItemCategory2Description);
            this.ReportContainer.Panel1.Controls.Add(this.txt_ItemCategory1Description);
            this.ReportContainer.Panel1.Controls.Add(this.txt_ItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_ItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.txt_ItemCategory2);
            this.ReportContainer.Panel1.Controls.Add(this.txt_ItemCategory1);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_ItemCategory1);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_ItemCategory2);
            this.ReportContainer.Panel1.Controls.Add(this.txt_CompanyDescription);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_CompanyDescription);
            this.ReportContainer.Panel1.Controls.Add(this.txt_ClientCompanyDescription);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_ClientCompanyDescription);
            this.ReportContainer.Panel1.Controls.Add(this.txt_EndDate);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_EndDate);
            this.ReportContainer.Panel1.Controls.Add(this.txt_StartDate);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_StartDate);
            // 
            // ReportContainer
            // 
            this.ReportContainer.SplitterDistance = 232;
            // 
            // txt_EndDate
            // 
            this.txt_EndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_EndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_EndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_EndDate.Location = new System.Drawing.Point(351, 202);
            this.txt_EndDate.Mask = "0000/00/00";
            this.txt_EndDate.Name = "txt_EndDate";
            this.txt_EndDate.OldValue = null;
            this.txt_EndDate.Size = new System.Drawing.Size(100, 20);
            this.txt_EndDate.TabIndex = 7;
            this.txt_EndDate.Value = ((object)(resources.GetObject("txt_EndDate.Value")));
            // 
            // lbl_EndDate
            // 
            this.lbl_EndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_EndDate.Location = new System.Drawing.Point(271, 198);
            this.lbl_EndDate.Name = "lbl_EndDate";
            this.lbl_EndDate.Size = new System.Drawing.Size(100, 28);
            this.lbl_EndDate.TabIndex = 97;
            this.lbl_EndDate.Text = "終了日";
            this.lbl_EndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_EndDate.TextStringID = 272;
            // 
            // txt_StartDate
            // 
            this.txt_StartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_StartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_StartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_StartDate.Location = new System.Drawing.Point(123, 202);
            this.txt_StartDate.Mask = "0000/00/00";
            this.txt_StartDate.Name = "txt_StartDate";
            this.txt_StartDate.OldValue = null;
            this.txt_StartDate.Size = new System.Drawing.Size(100, 20);
            this.txt_StartDate.TabIndex = 6;
            this.txt_StartDate.Value = ((object)(resources.GetObject("txt_StartDate.Value")));
            // 
            // lbl_StartDate
            // 
            this.lbl_StartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_StartDate.Location = new System.Drawing.Point(12, 198);
            this.lbl_StartDate.Name = "lbl_StartDate";
            this.lbl_StartDate.Size = new System.Drawing.Size(100, 28);
            this.lbl_StartDate.TabIndex = 98;
            this.lbl_StartDate.Text = "開始日";
            this.lbl_StartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_StartDate.TextStringID = 273;
            // 
            // txt_ClientCompanyDescription
            // 
            this.txt_ClientCompanyDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ClientCompanyDescription.CheckTextSearched = false;
            this.txt_ClientCompanyDescription.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_ClientCompanyDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ClientCompanyDescription.Location = new System.Drawing.Point(123, 42);
            this.txt_ClientCompanyDescription.MaxLength = 254;
            this.txt_ClientCompanyDescription.Name = "txt_ClientCompanyDescription";
            this.txt_ClientCompanyDescription.OldValue = null;
            this.txt_ClientCompanyDescription.Size = new System.Drawing.Size(328, 20);
            this.txt_ClientCompanyDescription.TabIndex = 1;
            this.txt_ClientCompanyDescription.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txt_ClientCompanyDescription.Value = ((object)(resources.GetObject("txt_ClientCompanyDescription.Value")));
            // 
            // lbl_ClientCompanyDescription
            // 
            this.lbl_ClientCompanyDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ClientCompanyDescription.Location = new System.Drawing.Point(12, 38);
            this.lbl_ClientCompanyDescription.Name = "lbl_ClientCompanyDescription";
            this.lbl_ClientCompanyDescription.Size = new System.Drawing.Size(100, 28);
            this.lbl_ClientCompanyDescription.TabIndex = 115;
            this.lbl_ClientCompanyDescription.Text = "取引先名称";
            this.lbl_ClientCompanyDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ClientCompanyDescription.TextStringID = 1439;
            // 
            // lbl_CompanyDescription
            // 
            this.lbl_CompanyDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_CompanyDescription.Location = new System.Drawing.Point(12, 6);
            this.lbl_CompanyDescription.Name = "lbl_CompanyDescription";
            this.lbl_CompanyDescription.Size = new System.Drawing.Size(100, 28);
            this.lbl_CompanyDescription.TabIndex = 115;
            this.lbl_CompanyDescription.Text = "会社名称";
            this.lbl_CompanyDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_CompanyDescription.TextStringID = 1247;
            // 
            // txt_CompanyDescription
            // 
            this.txt_CompanyDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CompanyDescription.CheckTextSearched = false;
            this.txt_CompanyDescription.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_CompanyDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_CompanyDescription.Location = new System.Drawing.Point(123, 10);
            this.txt_CompanyDescription.MaxLength = 254;
            this.txt_CompanyDescription.Name = "txt_CompanyDescription";
            this.txt_CompanyDescription.OldValue = null;
            this.txt_CompanyDescription.Size = new System.Drawing.Size(328, 20);
            this.txt_CompanyDescription.TabIndex = 0;
            this.txt_CompanyDescription.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txt_CompanyDescription.Value = ((object)(resources.GetObject("txt_CompanyDescription.Value")));
            // 
            // txt_ItemCodeDescription
            // 
            this.txt_ItemCodeDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ItemCodeDescription.BackColor = System.Drawing.SystemColors.Control;
            this.txt_ItemCodeDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ItemCodeDescription.CheckTextSearched = false;
            this.txt_ItemCodeDescription.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_ItemCodeDescription.Enabled = false;
            this.txt_ItemCodeDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ItemCodeDescription.ForeColor = System.Drawing.Color.Blue;
            this.txt_ItemCodeDescription.Location = new System.Drawing.Point(229, 78);
            this.txt_ItemCodeDescription.Name = "txt_ItemCodeDescription";
            this.txt_ItemCodeDescription.OldValue = null;
            this.txt_ItemCodeDescription.Size = new System.Drawing.Size(620, 13);
            this.txt_ItemCodeDescription.TabIndex = 129;
            this.txt_ItemCodeDescription.Value = ((object)(resources.GetObject("txt_ItemCodeDescription.Value")));
            // 
            // txt_ItemCategory2Description
            // 
            this.txt_ItemCategory2Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ItemCategory2Description.BackColor = System.Drawing.SystemColors.Control;
            this.txt_ItemCategory2Description.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ItemCategory2Description.CheckTextSearched = false;
            this.txt_ItemCategory2Description.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_ItemCategory2Description.Enabled = false;
            this.txt_ItemCategory2Description.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ItemCategory2Description.ForeColor = System.Drawing.Color.Blue;
            this.txt_ItemCategory2Description.Location = new System.Drawing.Point(229, 110);
            this.txt_ItemCategory2Description.Name = "txt_ItemCategory2Description";
            this.txt_ItemCategory2Description.OldValue = null;
            this.txt_ItemCategory2Description.Size = new System.Drawing.Size(620, 13);
            this.txt_ItemCategory2Description.TabIndex = 128;
            this.txt_ItemCategory2Description.Value = ((object)(resources.GetObject("txt_ItemCategory2Description.Value")));
            // 
            // txt_ItemCategory1Description
            // 
            this.txt_ItemCategory1Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ItemCategory1Description.BackColor = System.Drawing.SystemColors.Control;
            this.txt_ItemCategory1Description.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ItemCategory1Description.CheckTextSearched = false;
            this.txt_ItemCategory1Description.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_ItemCategory1Description.Enabled = false;
            this.txt_ItemCategory1Description.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ItemCategory1Description.ForeColor = System.Drawing.Color.Blue;
            this.txt_ItemCategory1Description.Location = new System.Drawing.Point(229, 142);
            this.txt_ItemCategory1Description.Name = "txt_ItemCategory1Description";
            this.txt_ItemCategory1Description.OldValue = null;
            this.txt_ItemCategory1Description.Size = new System.Drawing.Size(620, 13);
            this.txt_ItemCategory1Description.TabIndex = 130;
            this.txt_ItemCategory1Description.Value = ((object)(resources.GetObject("txt_ItemCategory1Description.Value")));
            // 
            // txt_ItemCode
            // 
            this.txt_ItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ItemCode.CheckTextSearched = false;
            this.txt_ItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_ItemCode.EmptyIsValid = true;
            this.txt_ItemCode.FieldDisplay = "ITEM_NAME";
            this.txt_ItemCode.FieldName = "";
            this.txt_ItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ItemCode.Location = new System.Drawing.Point(123, 74);
            this.txt_ItemCode.MaxLength = 32;
            this.txt_ItemCode.Name = "txt_ItemCode";
            this.txt_ItemCode.OldValue = null;
            this.txt_ItemCode.Size = new System.Drawing.Size(100, 20);
            this.txt_ItemCode.TabIndex = 2;
            this.txt_ItemCode.TableName = "v_item_cost3";
            this.txt_ItemCode.TextDisplay = this.txt_ItemCodeDescription;
            this.txt_ItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_ItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_ItemCode.Value = ((object)(resources.GetObject("txt_ItemCode.Value")));
            // 
            // lbl_ItemCode
            // 
            this.lbl_ItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ItemCode.Location = new System.Drawing.Point(12, 70);
            this.lbl_ItemCode.Name = "lbl_ItemCode";
            this.lbl_ItemCode.Size = new System.Drawing.Size(100, 28);
            this.lbl_ItemCode.TabIndex = 133;
            this.lbl_ItemCode.Text = "商品品目コード";
            this.lbl_ItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ItemCode.TextStringID = 323;
            // 
            // txt_ItemCategory2
            // 
            this.txt_ItemCategory2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ItemCategory2.CheckTextSearched = false;
            this.txt_ItemCategory2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_ItemCategory2.EmptyIsValid = true;
            this.txt_ItemCategory2.FieldDisplay = "ITEM_NAME";
            this.txt_ItemCategory2.FieldName = "";
            this.txt_ItemCategory2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ItemCategory2.Location = new System.Drawing.Point(123, 106);
            this.txt_ItemCategory2.MaxLength = 32;
            this.txt_ItemCategory2.Name = "txt_ItemCategory2";
            this.txt_ItemCategory2.OldValue = null;
            this.txt_ItemCategory2.Size = new System.Drawing.Size(100, 20);
            this.txt_ItemCategory2.TabIndex = 3;
            this.txt_ItemCategory2.TableName = "v_item_cost";
            this.txt_ItemCategory2.TextDisplay = this.txt_ItemCategory2Description;
            this.txt_ItemCategory2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_ItemCategory2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_ItemCategory2.Value = ((object)(resources.GetObject("txt_ItemCategory2.Value")));
            // 
            // txt_ItemCategory1
            // 
            this.txt_ItemCategory1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ItemCategory1.CheckTextSearched = false;
            this.txt_ItemCategory1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_ItemCategory1.EmptyIsValid = true;
            this.txt_ItemCategory1.FieldDisplay = "";
            this.txt_ItemCategory1.FieldName = "";
            this.txt_ItemCategory1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ItemCategory1.Location = new System.Drawing.Point(123, 138);
            this.txt_ItemCategory1.MaxLength = 32;
            this.txt_ItemCategory1.Name = "txt_ItemCategory1";
            this.txt_ItemCategory1.OldValue = null;
            this.txt_ItemCategory1.Size = new System.Drawing.Size(100, 20);
            this.txt_ItemCategory1.TabIndex = 4;
            this.txt_ItemCategory1.TableName = "v_item_cost2";
            this.txt_ItemCategory1.TextDisplay = this.txt_ItemCategory1Description;
            this.txt_ItemCategory1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_ItemCategory1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_ItemCategory1.Value = ((object)(resources.GetObject("txt_ItemCategory1.Value")));
            // 
            // lbl_ItemCategory1
            // 
            this.lbl_ItemCategory1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ItemCategory1.Location = new System.Drawing.Point(12, 134);
            this.lbl_ItemCategory1.Name = "lbl_ItemCategory1";
            this.lbl_ItemCategory1.Size = new System.Drawing.Size(100, 28);
            this.lbl_ItemCategory1.TabIndex = 132;
            this.lbl_ItemCategory1.Text = "1級分類";
            this.lbl_ItemCategory1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ItemCategory1.TextStringID = 325;
            // 
            // lbl_ItemCategory2
            // 
            this.lbl_ItemCategory2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ItemCategory2.Location = new System.Drawing.Point(12, 102);
            this.lbl_ItemCategory2.Name = "lbl_ItemCategory2";
            this.lbl_ItemCategory2.Size = new System.Drawing.Size(100, 28);
            this.lbl_ItemCategory2.TabIndex = 131;
            this.lbl_ItemCategory2.Text = "2級分類";
            this.lbl_ItemCategory2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ItemCategory2.TextStringID = 324;
            // 
            // lbl_InvoiceDescription
            // 
            this.lbl_InvoiceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_InvoiceDescription.ForeColor = System.Drawing.Color.Blue;
            this.lbl_InvoiceDescription.Location = new System.Drawing.Point(151, 166);
            this.lbl_InvoiceDescription.Name = "lbl_InvoiceDescription";
            this.lbl_InvoiceDescription.Size = new System.Drawing.Size(620, 28);
            this.lbl_InvoiceDescription.TabIndex = 136;
            this.lbl_InvoiceDescription.Text = "ここで入力した「会計年度」以降の取引に関する情報が出力されます。";
            this.lbl_InvoiceDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_InvoiceDescription.TextStringID = 1480;
            // 
            // txt_ReferenceProceedingAuxiliaryCheck
            // 
            this.txt_ReferenceProceedingAuxiliaryCheck.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ReferenceProceedingAuxiliaryCheck.CheckTextSearched = false;
            this.txt_ReferenceProceedingAuxiliaryCheck.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_ReferenceProceedingAuxiliaryCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ReferenceProceedingAuxiliaryCheck.InputMask = "0";
            this.txt_ReferenceProceedingAuxiliaryCheck.Location = new System.Drawing.Point(123, 170);
            this.txt_ReferenceProceedingAuxiliaryCheck.Name = "txt_ReferenceProceedingAuxiliaryCheck";
            this.txt_ReferenceProceedingAuxiliaryCheck.OldValue = null;
            this.txt_ReferenceProceedingAuxiliaryCheck.Size = new System.Drawing.Size(22, 20);
            this.txt_ReferenceProceedingAuxiliaryCheck.TabIndex = 5;
            this.txt_ReferenceProceedingAuxiliaryCheck.Text = "□";
            this.txt_ReferenceProceedingAuxiliaryCheck.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ReferenceProceedingAuxiliaryCheck.Value = "□";
            // 
            // lbl_ReferenceProceedingAuxiliaryCheck
            // 
            this.lbl_ReferenceProceedingAuxiliaryCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ReferenceProceedingAuxiliaryCheck.Location = new System.Drawing.Point(12, 166);
            this.lbl_ReferenceProceedingAuxiliaryCheck.Name = "lbl_ReferenceProceedingAuxiliaryCheck";
            this.lbl_ReferenceProceedingAuxiliaryCheck.Size = new System.Drawing.Size(100, 28);
            this.lbl_ReferenceProceedingAuxiliaryCheck.TabIndex = 135;
            this.lbl_ReferenceProceedingAuxiliaryCheck.Text = "補助科目";
            this.lbl_ReferenceProceedingAuxiliaryCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ReferenceProceedingAuxiliaryCheck.TextStringID = 1474;
            // 
            // FormKTH10Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass.DynamicFontColorCondition = "true";
            dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass);
            this.Name = "FormKTH10Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        protected override void OnShown(EventArgs e)
        {
            // Restores the last descriptions used on this screen; OnMakeReport writes these same
            // two buffer keys.
            txt_CompanyDescription.Value = NorvaVel.NorvaVel.GetBuffer("KTH10CompanyDescription");
            txt_ClientCompanyDescription.Value = NorvaVel.NorvaVel.GetBuffer("KTH10ClientCompanyDescription");
            // Tests Text rather than Value, so an empty or missing buffer entry leaves "*" in the
            // box.
            txt_CompanyDescription.Text = string.IsNullOrEmpty(txt_CompanyDescription.Text) ? "*" : txt_CompanyDescription.Text;
            txt_ClientCompanyDescription.Text = string.IsNullOrEmpty(txt_ClientCompanyDescription.Text) ? "*" : txt_ClientCompanyDescription.Text;

            // Called last so the base class sees the restored descriptions.
            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            // Cleared first so that repeated column generation does not add the two language
            // entries twice.
            DynamicLanguageColumns.Clear();

            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "LOCAL_CURRENCY_ID"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "CURRENCY_ID"));

            // Each row holds a field name, a header joined from text strings with " + ", a third
            // setting (only V_CODE has one), and a numeric format or null.
            LocalColNames = new object[][]
                {
                    new object[] { "V_CODE", EZInstance.GetTextString(363, false) + " + " + EZInstance.GetTextString(644, true), "500,00", null },
                    new object[] { "LOCAL_CURRENCY_ID", EZInstance.GetTextString(363, false) + " + " + EZInstance.GetTextString(1184, false) + " + " + EZInstance.GetTextString(622, true), "", null },
                    new object[] { "CURRENCY_ID", EZInstance.GetTextString(363, false) + " + " + EZInstance.GetTextString(1184, false) + " + " + EZInstance.GetTextString(623, true), "", null },
                    new object[] { "LOCAL_AMOUNT", EZInstance.GetTextString(536, true), "", EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "AMOUNT", EZInstance.GetTextString(460, true), "", EZInstance.TextNumericFormat.ForeignAmount }
                };

            // Runs after LocalColNames is set, so the base class builds the grid from this list.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Saved before the date check, so the descriptions are kept even when no report is
            // produced.
            NorvaVel.NorvaVel.SetBuffer("KTH10CompanyDescription", txt_CompanyDescription.Text);
            NorvaVel.NorvaVel.SetBuffer("KTH10ClientCompanyDescription", txt_ClientCompanyDescription.Text);
            // The chosen range becomes the shared working dates, which the constructor reads as
            // defaults for the next report screen that opens. An empty date box makes no report.
            if (!(txt_StartDate.Value is DateTime) || !(txt_EndDate.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)txt_StartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txt_EndDate.Value;
            // The format string has a space before yyyy, so each date in the header appears with a
            // leading space.
            DateTimeString = EZInstance.GetReportString(273) + " : " + string.Format("{0: yyyy/MM/dd}", txt_StartDate.Value) + " : " + EZInstance.GetReportString(1322) + " : " + string.Format("{0: yyyy/MM/dd}", txt_EndDate.Value);

            var objReportDataAccess = new ReportDataAccess();
            // Passes the raw Values, including the option character and empty filters, so any
            // filter rules are applied inside KTH10_Get.
            LocalTable = objReportDataAccess.KTH10_Get(EZInstance.Subsidiaries,
                                                     txt_StartDate.Value,
                                                     txt_EndDate.Value,
                                                     txt_CompanyDescription.Value,
                                                     txt_ClientCompanyDescription.Value,
                                                     txt_ItemCode.Value,
                                                     txt_ItemCategory2.Value,
                                                     txt_ItemCategory1.Value,
                                                     txt_ReferenceProceedingAuxiliaryCheck.Value,
                                                     EZInstance.DefLanguage);

            // LocalTable must already be filled when the base class runs.
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Reads the underlying DataRow of the current grid row. DBNull.ToString returns an
            // empty string, so a null code counts as empty in the next test.
            DataRow objRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object objObject1 = objRow["V_CODE"];
            object objObject2 = objRow["S_CODE"];
            // A row with neither V_CODE nor S_CODE opens no detail.
            if (string.IsNullOrEmpty(objObject1.ToString()) && string.IsNullOrEmpty(objObject2.ToString())) return;

            Controls.FormReportViewer objForm = null;
            // With "□", V_CODE is passed to neither code argument; with "■", it goes in the third
            // argument; with any other text, it goes in the fourth. S_CODE and category 1 are
            // always passed, together with the two stored KCT11 flags.
            if (txt_ReferenceProceedingAuxiliaryCheck.Text == "□")
            {
                objForm = new FormKCT11Viewer(txt_StartDate.Value, txt_EndDate.Value, DBNull.Value, DBNull.Value, txt_ItemCategory1.Value, objObject2, NorvaVel.NorvaVel.GetBuffer("KCT11FlagSubsidiary"), NorvaVel.NorvaVel.GetBuffer("KCT11FlagClientCompany"));
            }
            else if (txt_ReferenceProceedingAuxiliaryCheck.Text == "■")
            {
                objForm = new FormKCT11Viewer(txt_StartDate.Value, txt_EndDate.Value, objObject1, DBNull.Value, txt_ItemCategory1.Value, objObject2, NorvaVel.NorvaVel.GetBuffer("KCT11FlagSubsidiary"), NorvaVel.NorvaVel.GetBuffer("KCT11FlagClientCompany"));
            }
            else
            {
                objForm = new FormKCT11Viewer(txt_StartDate.Value, txt_EndDate.Value, DBNull.Value, objObject1, txt_ItemCategory1.Value, objObject2, NorvaVel.NorvaVel.GetBuffer("KCT11FlagSubsidiary"), NorvaVel.NorvaVel.GetBuffer("KCT11FlagClientCompany"));
            }

            // The title and the TBC13L report file are set before Show, which opens the form
            // without blocking this one.
            objForm.TitleText = EZInstance.GetTextString(1385) ;
            objForm.ReportTitle = EZInstance.GetReportString(1385);
            objForm.ReportFile = "TBC13L";
            objForm.Show();
        }

        protected override void OnSendParameters()
        {
            // Each filter caption is sent only when its code is non-empty. It combines the label,
            // the description merged with the looked-up ITEM_NAME, and the code in full-width
            // parentheses.
            StimulReport["DateTimeString"] = DateTimeString;
            if (!string.IsNullOrEmpty(txt_ItemCode.Value.ToString())) StimulReport["dxComboItemCodeFrom"] = EZInstance.GetReportString(323) + " : " + EZInstance.MergeReportString(txt_ItemCodeDescription.Value, txt_ItemCode.GetFieldData("ITEM_NAME")) + "（" + txt_ItemCode.Value + "）";
            if (!string.IsNullOrEmpty(txt_ItemCategory2.Value.ToString())) StimulReport["dxComboItemCategory2From"] = EZInstance.GetReportString(324) + " : " + EZInstance.MergeReportString(txt_ItemCategory2Description.Value, txt_ItemCategory2.GetFieldData("ITEM_NAME")) + "（" + txt_ItemCategory2.Value + "）";
            if (!string.IsNullOrEmpty(txt_ItemCategory1.Value.ToString())) StimulReport["dxComboItemCategory1From"] = EZInstance.GetReportString(325) + " : " + EZInstance.MergeReportString(txt_ItemCategory1Description.Value, txt_ItemCategory1.GetFieldData("ITEM_NAME")) + "（" + txt_ItemCategory1.Value + "）";
        }
    }
}
