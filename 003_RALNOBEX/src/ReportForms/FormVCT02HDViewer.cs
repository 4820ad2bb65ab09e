/*
 * A report viewer form that lets the user choose a date range, a one-letter voucher type and
 * warehouse, program and staff codes, then loads a table through ReportDataAccess.VCT02HD_Get and
 * shows it with the columns built in OnGenerateColumns. A second filter set is kept in object
 * fields, which OnExpression fills from a FormVCT00HDExpress dialog, and those fields go into the
 * same data call. OnMakeReport sets DateTimeString, and OnSendParameters later reads it together
 * with the active filters and hands them to the report. OnDeclare takes the selected grid row
 * through a FormVCT02HDMaker dialog into a FormCTKTEditor voucher. The date range is shared with
 * other screens through EZInstance, and the maker's choices are saved between runs in the
 * "CT10_HD_" buffers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using static RALNOBEX.PublicClass;
using System.Data.SqlTypes;
using RALNOBEX.Controls;
using RALNOBEX.Invoices;
using NorvaVel;


namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// The base class drives the hooks overridden here. This class only supplies the filter
    /// controls, the column layout, the data call, the report parameters and the row action.
    /// </summary>
    public class FormVCT02HDViewer : FormReportViewer
    {
        /// <summary>
        /// Each TextSearch code box below is paired with a disabled TextControl name box through
        /// TextDisplay, and a LabelControl is set beside each pair.
        /// </summary>
        private RALNOBEX.Controls.TextDate TextToDate;
        private RALNOBEX.Controls.LabelControl LabelToDate;
        private RALNOBEX.Controls.TextDate TextFromDate;
        private RALNOBEX.Controls.LabelControl LabelFromDate;
        private RALNOBEX.Controls.TextControl TextStaffName;
        private RALNOBEX.Controls.TextSearch TextStaffCode;
        private RALNOBEX.Controls.LabelControl LabelStaff;
        private RALNOBEX.Controls.TextControl TextWarehouseName;
        private RALNOBEX.Controls.TextSearch TextWarehouseCode;
        private RALNOBEX.Controls.LabelControl LabelWarehouse;
        private RALNOBEX.Controls.LabelControl LabelProgram;
        private RALNOBEX.Controls.TextSearch TextProgramCode;
        private RALNOBEX.Controls.TextControl TextProgramName;
        private RALNOBEX.Controls.LabelControl LabelVoucherTypeName;
        private RALNOBEX.Controls.TextOption TextVoucherType;
        private RALNOBEX.Controls.LabelControl LabelVoucherType;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every dialog filter starts as DBNull.Value and is passed to VCT02HD_Get in that state
        /// until OnExpression replaces it. DBNull.Value.ToString() is empty, so OnSendParameters
        /// skips these filters until then.
        /// </summary>
        private object voucherTypeList = DBNull.Value;
        private object fromVoucherNo = DBNull.Value;
        private object toVoucherNo = DBNull.Value;
        private object fromAmount = DBNull.Value;
        private object toAmount = DBNull.Value;
        private object departmentCode = DBNull.Value;
        private object departmentName = DBNull.Value;
        private object salesStaffCode = DBNull.Value;
        private object salesStaffName = DBNull.Value;
        private object deliveryStaffCode = DBNull.Value;
        private object deliveryStaffName = DBNull.Value;
        private object contractCode = DBNull.Value;
        private object contractName = DBNull.Value;
        private object partnerGroupCode = DBNull.Value;
        private object partnerGroupName = DBNull.Value;
        private object promotionCode = DBNull.Value;
        private object promotionName = DBNull.Value;
        private object reasonCode = DBNull.Value;
        private object reasonName = DBNull.Value;
        private object itemGroupCode = DBNull.Value;
        private object itemGroupName = DBNull.Value;
        private object itemGroupNameForeign = DBNull.Value;
        private object debitAccount = DBNull.Value;
        private object debitAccountName = DBNull.Value;
        private object creditAccount = DBNull.Value;
        private object creditAccountName = DBNull.Value;
        private object description = DBNull.Value;
        private object descriptionForeign = DBNull.Value;
        private object contactPerson = DBNull.Value;

        /// <summary>
        /// Builds the filter panel inside ReportContainer.Panel1. Layout is suspended before the
        /// controls are added and resumed at the end, so the whole panel is laid out in one pass.
        /// The date boxes receive resource values here, and the constructor then overwrites them.
        /// TextVoucherType starts as "D" with a one-character "A" mask. A DynamicFontColors entry
        /// with condition "Is_Huy" supplies a bold black-on-white style.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT02HDViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TextToDate = new RALNOBEX.Controls.TextDate();
            this.LabelToDate = new RALNOBEX.Controls.LabelControl();
            this.TextFromDate = new RALNOBEX.Controls.TextDate();
            this.LabelFromDate = new RALNOBEX.Controls.LabelControl();
            this.TextStaffName = new RALNOBEX.Controls.TextControl();
            this.TextStaffCode = new RALNOBEX.Controls.TextSearch();
            this.LabelStaff = new RALNOBEX.Controls.LabelControl();
            this.TextWarehouseName = new RALNOBEX.Controls.TextControl();
            this.TextWarehouseCode = new RALNOBEX.Controls.TextSearch();
            this.LabelWarehouse = new RALNOBEX.Controls.LabelControl();
            this.LabelProgram = new RALNOBEX.Controls.LabelControl();
            this.TextProgramCode = new RALNOBEX.Controls.TextSearch();
            this.TextProgramName = new RALNOBEX.Controls.TextControl();
            this.LabelVoucherTypeName = new RALNOBEX.Controls.LabelControl();
            this.TextVoucherType = new RALNOBEX.Controls.TextOption();
            this.LabelVoucherType = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LabelVoucherTypeName);
            this.ReportContainer.Panel1.Controls.Add(this.TextVoucherType);
            this.ReportContainer.Panel1.Controls.Add(this.LabelVoucherType);
            this.ReportContainer.Panel1.Controls.Add(this.TextWarehouseName);
            this.ReportContainer.Panel1.Controls.Add(this.TextWarehouseCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelWarehouse);
            this.ReportContainer.Panel1.Controls.Add(this.TextStaffName);
            this.ReportContainer.Panel1.Controls.Add(this.TextStaffCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStaff);
            this.ReportContainer.Panel1.Controls.Add(this.TextToDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelToDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextProgramName);
            this.ReportContainer.Panel1.Controls.Add(this.TextProgramCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelProgram);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // TextToDate
            // 
            this.TextToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextToDate.Location = new System.Drawing.Point(351, 10);
            this.TextToDate.Mask = "00/00/0000";
            this.TextToDate.Name = "sqk";
            this.TextToDate.OldValue = null;
            this.TextToDate.Size = new System.Drawing.Size(100, 20);
            this.TextToDate.TabIndex = 3;
            this.TextToDate.Value = resources.GetObject("sqk.Value");
            // 
            // LabelToDate
            // 
            this.LabelToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelToDate.Location = new System.Drawing.Point(245, 6);
            this.LabelToDate.Name = "sql";
            this.LabelToDate.Size = new System.Drawing.Size(100, 28);
            this.LabelToDate.TabIndex = 2;
            this.LabelToDate.Text = "ĐẾN NGÀY";
            this.LabelToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelToDate.TextStringID = 272;
            // 
            // TextFromDate
            // 
            this.TextFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextFromDate.Location = new System.Drawing.Point(123, 10);
            this.TextFromDate.Mask = "00/00/0000";
            this.TextFromDate.Name = "sqm";
            this.TextFromDate.OldValue = null;
            this.TextFromDate.Size = new System.Drawing.Size(100, 20);
            this.TextFromDate.TabIndex = 1;
            this.TextFromDate.Value = resources.GetObject("sqm.Value");
            // 
            // LabelFromDate
            // 
            this.LabelFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelFromDate.Location = new System.Drawing.Point(12, 6);
            this.LabelFromDate.Name = "sqn";
            this.LabelFromDate.Size = new System.Drawing.Size(100, 28);
            this.LabelFromDate.TabIndex = 0;
            this.LabelFromDate.Text = "TỪ NGÀY";
            this.LabelFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelFromDate.TextStringID = 273;
            // 
            // TextStaffName
            // 
            this.TextStaffName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextStaffName.BackColor = System.Drawing.SystemColors.Control;
            this.TextStaffName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextStaffName.CheckTextSearched = false;
            this.TextStaffName.Enabled = false;
            this.TextStaffName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextStaffName.ForeColor = System.Drawing.Color.Blue;
            this.TextStaffName.Location = new System.Drawing.Point(229, 142);
            this.TextStaffName.Name = "sqo";
            this.TextStaffName.OldValue = null;
            this.TextStaffName.Size = new System.Drawing.Size(670, 13);
            this.TextStaffName.TabIndex = 15;
            this.TextStaffName.UserTextLength = EZInstance.TextControlLength.None;
            this.TextStaffName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextStaffName.Value = resources.GetObject("sqo.Value");
            // 
            // TextStaffCode
            // 
            this.TextStaffCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextStaffCode.CheckTextSearched = false;
            this.TextStaffCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextStaffCode.EmptyIsValid = true;
            this.TextStaffCode.FieldDisplay = "Ma_Nvbh";
            this.TextStaffCode.FieldName = "";
            this.TextStaffCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextStaffCode.FoundIsValid = true;
            this.TextStaffCode.Location = new System.Drawing.Point(123, 138);
            this.TextStaffCode.MaxLength = 32;
            this.TextStaffCode.Name = "sqp";
            this.TextStaffCode.OldValue = null;
            this.TextStaffCode.Size = new System.Drawing.Size(100, 20);
            this.TextStaffCode.TabIndex = 14;
            this.TextStaffCode.TableName = "AT1020";
            this.TextStaffCode.TextDisplay = this.TextStaffName;
            this.TextStaffCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextStaffCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextStaffCode.Value = resources.GetObject("sqp.Value");
            // 
            // LabelStaff
            // 
            this.LabelStaff.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelStaff.Location = new System.Drawing.Point(12, 134);
            this.LabelStaff.Name = "sqq";
            this.LabelStaff.Size = new System.Drawing.Size(100, 28);
            this.LabelStaff.TabIndex = 13;
            this.LabelStaff.Text = "NHÂN VIÊN GH";
            this.LabelStaff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelStaff.TextStringID = 427;
            // 
            // TextWarehouseName
            // 
            this.TextWarehouseName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextWarehouseName.BackColor = System.Drawing.SystemColors.Control;
            this.TextWarehouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextWarehouseName.CheckTextSearched = false;
            this.TextWarehouseName.Enabled = false;
            this.TextWarehouseName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextWarehouseName.ForeColor = System.Drawing.Color.Blue;
            this.TextWarehouseName.Location = new System.Drawing.Point(229, 78);
            this.TextWarehouseName.Name = "sqr";
            this.TextWarehouseName.OldValue = null;
            this.TextWarehouseName.Size = new System.Drawing.Size(670, 13);
            this.TextWarehouseName.TabIndex = 9;
            this.TextWarehouseName.UserTextLength = EZInstance.TextControlLength.None;
            this.TextWarehouseName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextWarehouseName.Value = resources.GetObject("sqr.Value");
            // 
            // TextWarehouseCode
            // 
            this.TextWarehouseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextWarehouseCode.CheckTextSearched = false;
            this.TextWarehouseCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextWarehouseCode.EmptyIsValid = true;
            this.TextWarehouseCode.FieldDisplay = "Ma_Hd";
            this.TextWarehouseCode.FieldName = "";
            this.TextWarehouseCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextWarehouseCode.FoundIsValid = true;
            this.TextWarehouseCode.Location = new System.Drawing.Point(123, 74);
            this.TextWarehouseCode.MaxLength = 32;
            this.TextWarehouseCode.Name = "sqs";
            this.TextWarehouseCode.OldValue = null;
            this.TextWarehouseCode.Size = new System.Drawing.Size(100, 20);
            this.TextWarehouseCode.TabIndex = 8;
            this.TextWarehouseCode.TableName = "AT1020";
            this.TextWarehouseCode.TextDisplay = this.TextWarehouseName;
            this.TextWarehouseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextWarehouseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextWarehouseCode.Value = resources.GetObject("sqs.Value");
            // 
            // LabelWarehouse
            // 
            this.LabelWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelWarehouse.Location = new System.Drawing.Point(12, 70);
            this.LabelWarehouse.Name = "sqt";
            this.LabelWarehouse.Size = new System.Drawing.Size(100, 28);
            this.LabelWarehouse.TabIndex = 7;
            this.LabelWarehouse.Text = "KHO";
            this.LabelWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelWarehouse.TextStringID = 425;
            // 
            // LabelProgram
            // 
            this.LabelProgram.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelProgram.Location = new System.Drawing.Point(12, 102);
            this.LabelProgram.Name = "sqw";
            this.LabelProgram.Size = new System.Drawing.Size(100, 28);
            this.LabelProgram.TabIndex = 10;
            this.LabelProgram.Text = "CHƯƠNG TRÌNH";
            this.LabelProgram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelProgram.TextStringID = 332;
            // 
            // TextProgramCode
            // 
            this.TextProgramCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextProgramCode.CheckTextSearched = false;
            this.TextProgramCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextProgramCode.EmptyIsValid = true;
            this.TextProgramCode.FieldDisplay = "Ma_Ctkm";
            this.TextProgramCode.FieldName = "";
            this.TextProgramCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextProgramCode.FoundIsValid = true;
            this.TextProgramCode.Location = new System.Drawing.Point(123, 106);
            this.TextProgramCode.MaxLength = 32;
            this.TextProgramCode.Name = "sqv";
            this.TextProgramCode.OldValue = null;
            this.TextProgramCode.Size = new System.Drawing.Size(100, 20);
            this.TextProgramCode.TabIndex = 11;
            this.TextProgramCode.TableName = "AT0128";
            this.TextProgramCode.TextDisplay = this.TextProgramName;
            this.TextProgramCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextProgramCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextProgramCode.Value = resources.GetObject("sqv.Value");
            // 
            // TextProgramName
            // 
            this.TextProgramName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextProgramName.BackColor = System.Drawing.SystemColors.Control;
            this.TextProgramName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextProgramName.CheckTextSearched = false;
            this.TextProgramName.Enabled = false;
            this.TextProgramName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextProgramName.ForeColor = System.Drawing.Color.Blue;
            this.TextProgramName.Location = new System.Drawing.Point(229, 110);
            this.TextProgramName.Name = "squ";
            this.TextProgramName.OldValue = null;
            this.TextProgramName.Size = new System.Drawing.Size(670, 13);
            this.TextProgramName.TabIndex = 12;
            this.TextProgramName.UserTextLength = EZInstance.TextControlLength.None;
            this.TextProgramName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextProgramName.Value = resources.GetObject("squ.Value");
            // 
            // LabelVoucherTypeName
            // 
            this.LabelVoucherTypeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelVoucherTypeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelVoucherTypeName.ForeColor = System.Drawing.Color.Blue;
            this.LabelVoucherTypeName.Location = new System.Drawing.Point(151, 38);
            this.LabelVoucherTypeName.Name = "sqx";
            this.LabelVoucherTypeName.Size = new System.Drawing.Size(840, 28);
            this.LabelVoucherTypeName.TabIndex = 6;
            this.LabelVoucherTypeName.Text = resources.GetString("sqx.Text");
            this.LabelVoucherTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelVoucherTypeName.TextStringID = 1846;
            // 
            // TextVoucherType
            // 
            this.TextVoucherType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextVoucherType.CheckTextSearched = false;
            this.TextVoucherType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextVoucherType.InputMask = "A";
            this.TextVoucherType.Location = new System.Drawing.Point(123, 42);
            this.TextVoucherType.Name = "sqy";
            this.TextVoucherType.OldValue = null;
            this.TextVoucherType.Size = new System.Drawing.Size(22, 20);
            this.TextVoucherType.TabIndex = 5;
            this.TextVoucherType.Text = "D";
            this.TextVoucherType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextVoucherType.UserTextLength = EZInstance.TextControlLength.None;
            this.TextVoucherType.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextVoucherType.Value = "D";
            // 
            // LabelVoucherType
            // 
            this.LabelVoucherType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelVoucherType.Location = new System.Drawing.Point(12, 38);
            this.LabelVoucherType.Name = "sqz";
            this.LabelVoucherType.Size = new System.Drawing.Size(100, 28);
            this.LabelVoucherType.TabIndex = 4;
            this.LabelVoucherType.Text = "LOẠI PHIẾU";
            this.LabelVoucherType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelVoucherType.TextStringID = 1835;
            // 
            // FormVCT02HDViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Is_Huy";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVCT02HDViewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Releases the designer container only when called with disposing true and when the
        /// container exists, then always lets the base release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent has to run first, because the two date boxes it creates are assigned
        /// right after it.
        /// </summary>
        public FormVCT02HDViewer()
        {
            this.InitializeComponent();
            // These assignments replace the values loaded from resources with the shared working
            // period. OnMakeReport writes the period back, so a new viewer opens on the range last
            // reported.
            this.TextFromDate.Value = EZInstance.StartWorkingDate;
            this.TextToDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Rebuilds the column lists from scratch on each call. Nothing is appended to a list left
        /// over from an earlier call.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Without this Clear, every later call would add the Ten_Tt/Ten_Tt2 pair again.
            this.DynamicLanguageColumns.Clear();
            // Ten_Tt is tied to the local interface language and Ten_Tt2 to the foreign one. Both
            // also appear as ordinary columns in LocalColNames below.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Tt"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Tt2"));
            // Each inner array holds four entries: the field name, the header text, a type code
            // and a numeric format. The text columns use "S…" codes with a null format. The "N"
            // columns carry a TextNumericFormat such as Quantity, LocalPrice, LocalAmount, Percent
            // or IntNumber. Most headers join two GetTextString results around a literal "1".
            // Phan_Tram_Ck and the Ten_Tk/Ten_Tk2/Dien_Giai trio instead end in a digit after a
            // single text.
            this.LocalColNames = new object[][]
            {
                new object[]
                {
                    "Ma_Dt",
                    EZInstance.GetTextString(496, true),
                    "S32",
                    null
                },
                new object[]
                {
                    "Ten_Dt",
                    EZInstance.GetTextString(495, false) + "1" + EZInstance.GetTextString(284, true),
                    "S254",
                    null
                },
                new object[]
                {
                    "Dia_Chi",
                    EZInstance.GetTextString(495, false) + "1" + EZInstance.GetTextString(270, true),
                    "S254",
                    null
                },
                new object[]
                {
                    "Ma_Tt",
                    EZInstance.GetTextString(325, false) + "1" + EZInstance.GetTextString(644, true),
                    "S254",
                    null
                },
                new object[]
                {
                    "Ma_Nvbh",
                    EZInstance.GetTextString(325, false) + "1" + EZInstance.GetTextString(1184, true),
                    "S254",
                    null
                },
                new object[]
                {
                    "Ten_Tt",
                    EZInstance.GetTextString(345, false) + "1" + EZInstance.GetTextString(622, true),
                    "S254",
                    null
                },
                new object[]
                {
                    "Ten_Tt2",
                    EZInstance.GetTextString(345, false) + "1" + EZInstance.GetTextString(623, true),
                    "S254",
                    null
                },
                new object[]
                {
                    "Ngay_Lct",
                    EZInstance.GetTextString(365, true),
                    "S254",
                    null
                },
                new object[]
                {
                    "So_Ct",
                    EZInstance.GetTextString(340, false) + "1" + EZInstance.GetTextString(644, true),
                    "S254",
                    null
                },
                new object[]
                {
                    "So_Seri",
                    EZInstance.GetTextString(340, false) + "1" + EZInstance.GetTextString(334, true),
                    "S254",
                    null
                },
                new object[]
                {
                    "Ma_Higia",
                    EZInstance.GetTextString(416, false) + "1" + EZInstance.GetTextString(638, true),
                    "S254",
                    null
                },
                new object[]
                {
                    "Ma_Higia2",
                    EZInstance.GetTextString(416, false) + "1" + EZInstance.GetTextString(639, true),
                    "S254",
                    null
                },
                new object[]
                {
                    "So_Luong",
                    EZInstance.GetTextString(335, false) + "1" + EZInstance.GetTextString(1799, true),
                    "N",
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[]
                {
                    "So_Luong2",
                    EZInstance.GetTextString(335, false) + "1" + EZInstance.GetTextString(335, true),
                    "N",
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[]
                {
                    "Gia_Nt",
                    EZInstance.GetTextString(403, false) + "1" + EZInstance.GetTextString(336, true),
                    "N",
                    EZInstance.TextNumericFormat.LocalPrice
                },
                new object[]
                {
                    "Gia",
                    EZInstance.GetTextString(403, false) + "1" + EZInstance.GetTextString(337, true),
                    "N",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[]
                {
                    "Gia_Goc_Nt",
                    EZInstance.GetTextString(1371, false) + "1" + EZInstance.GetTextString(336, true),
                    "N",
                    EZInstance.TextNumericFormat.LocalPrice
                },
                new object[]
                {
                    "Gia_Goc",
                    EZInstance.GetTextString(1371, false) + "1" + EZInstance.GetTextString(337, true),
                    "N",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[]
                {
                    "Thanh_Tien2",
                    EZInstance.GetTextString(570, true),
                    "N",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[]
                {
                    "Phan_Tram_Ck",
                    EZInstance.GetTextString(354, false) + "1",
                    "N",
                    EZInstance.TextNumericFormat.Percent
                },
                new object[]
                {
                    "Ck",
                    EZInstance.GetTextString(354, false) + "1" + EZInstance.GetTextString(337, true),
                    "N",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[]
                {
                    "Thanh_Tien",
                    EZInstance.GetTextString(291, true),
                    "N",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[]
                {
                    "Tt_Nt",
                    EZInstance.GetTextString(1372, true),
                    "N",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[]
                {
                    "Ton_Kho",
                    EZInstance.GetTextString(1698, true),
                    "N",
                    EZInstance.TextNumericFormat.IntNumber
                },
                new object[]
                {
                    "Ma_Kh",
                    EZInstance.GetTextString(1920, false) + "1" + EZInstance.GetTextString(562, true),
                    "S254",
                    null
                },
                new object[]
                {
                    "So_Dt1",
                    EZInstance.GetTextString(1920, false) + "1" + EZInstance.GetTextString(284, true),
                    "S32",
                    null
                },
                new object[]
                {
                    "So_Dt2",
                    EZInstance.GetTextString(1920, false) + "1" + EZInstance.GetTextString(270, true),
                    "S254",
                    null
                },
                new object[]
                {
                    "Ten_Tk",
                    EZInstance.GetTextString(271, false) + "1",
                    "S254",
                    null
                },
                new object[]
                {
                    "Ten_Tk2",
                    EZInstance.GetTextString(271, false) + "2",
                    "S254",
                    null
                },
                new object[]
                {
                    "Dien_Giai",
                    EZInstance.GetTextString(271, false) + "3",
                    "S254",
                    null
                }
            };
            // The base is called last, after both lists are filled, so anything it does with them
            // sees this column set.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // These assignments write the chosen range back into the shared EZInstance working
            // period, which the constructor reads. Screens opened later therefore start from this
            // range. If either date box does not hold a DateTime, no report is made.
            if (!(this.TextFromDate.Value is DateTime) || !(this.TextToDate.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)this.TextFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.TextToDate.Value;
            // The heading has the form "<text 273>: <from>: <text 1322>: <to>". The custom format
            // "dd/MM/y" prints the year without its century. For example, a range from 1 March
            // 2024 to 31 March 2024 gives "01/03/24" and "31/03/24".
            this.DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/y}", this.TextFromDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/y}", this.TextToDate.Value);
            // The arguments are positional and must stay in the order VCT02HD_Get expects. The
            // dates, the staff, warehouse and program codes and the voucher type come from the
            // on-screen controls. The voucher list, number and amount ranges, partner group,
            // description texts, item group, department, sales and delivery staff, contract,
            // promotion, reason, accounts and contact person come from the OnExpression fields.
            // The subsidiaries and language come from EZInstance.
            this.LocalTable = new NorvaVel.ReportDataAccess().VCT02HD_Get(EZInstance.Subsidiaries, this.voucherTypeList, this.TextFromDate.Value, this.TextToDate.Value, this.fromVoucherNo, this.toVoucherNo, this.fromAmount, this.toAmount, this.partnerGroupCode, this.TextStaffCode.Value, this.description, this.descriptionForeign, this.itemGroupCode, this.TextWarehouseCode.Value, this.TextProgramCode.Value, this.departmentCode, this.salesStaffCode, this.deliveryStaffCode, this.contractCode, this.promotionCode, this.reasonCode, this.debitAccount, this.creditAccount, this.contactPerson, this.TextVoucherType.Value, EZInstance.DefLanguage);
            // The base runs only after LocalTable has been replaced. The early return above skips
            // both the data call and this base call.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // In this class DateTimeString is assigned only in OnMakeReport, so the value sent
            // here is the range of the last report built.
            this.StimulReport["DateTimeString"] = this.DateTimeString;
            // Each branch below appends to one string that is sent as the "ExceptParameters" key,
            // so when several filters are set the report receives all of them in this order. Each value
            // has the form label + ": " + name + tab + code + "|", for example "label:
            // Name\tK01|". DBNull.Value.ToString() returns an empty string, so dialog filters
            // still at DBNull.Value add nothing here.
            string exceptParameters = string.Empty;
            // The name part is built by MergeReportString from the name box and the field "Ten_Hd"
            // looked up through the code box. The code follows after a tab.
            if (!string.IsNullOrEmpty(this.TextWarehouseCode.Value.ToString()))
            {
                exceptParameters += (EZInstance.GetReportString(365)
                    + ": " + EZInstance.MergeReportString(this.TextWarehouseName.Value, TextWarehouseCode.GetFieldData("Ten_Hd"))
                    + (char)9
                    + this.TextWarehouseCode.Value
                    + "|");
            }
            // The item group is set only through the expression dialog. Its local and foreign
            // names are merged instead of being read from a control.
            if (!string.IsNullOrEmpty(this.itemGroupCode.ToString()))
            {
                exceptParameters += (EZInstance.GetReportString(426)
                    + ": " + EZInstance.MergeReportString(this.itemGroupName, this.itemGroupNameForeign)
                    + (char)9
                    + this.itemGroupCode
                    + "|");
            }
            // The staff entry merges the name box with the field "So_Dt2" looked up by the staff
            // code box.
            if (!string.IsNullOrEmpty(this.TextStaffCode.Value.ToString()))
            {
                exceptParameters += (EZInstance.GetReportString(325)
                    + ": " + EZInstance.MergeReportString(this.TextStaffName.Value, this.TextStaffCode.GetFieldData("So_Dt2"))
                    + (char)9
                    + this.TextStaffCode.Value
                    + "|");
            }
            // The program entry merges the name box with the looked-up "Ten_Ctkm" field.
            if (!string.IsNullOrEmpty(this.TextProgramCode.Value.ToString()))
            {
                exceptParameters += (EZInstance.GetReportString(340)
                    + ": " + EZInstance.MergeReportString(this.TextProgramName.Value, this.TextProgramCode.GetFieldData("Ten_Ctkm"))
                    + (char)9
                    + this.TextProgramCode.Value
                    + "|");
            }
            // This branch and the three after it cover dialog filters only. They write the stored
            // name directly, with no MergeReportString, and then a tab and the code.
            if (!string.IsNullOrEmpty(this.departmentCode.ToString()))
            {
                exceptParameters += (EZInstance.GetReportString(323)
                    + ": " + this.departmentName + (char)9
                    + this.departmentCode + "|");
            }
            if (!string.IsNullOrEmpty(this.contractCode.ToString()))
            {
                exceptParameters += (EZInstance.GetReportString(324)
                    + ": " + this.contractName + (char)9
                    + this.contractCode + "|");
            }
            if (!string.IsNullOrEmpty(this.salesStaffCode.ToString()))
            {
                exceptParameters += (EZInstance.GetReportString(2079)
                    + ": " + this.salesStaffName + (char)9
                    + this.salesStaffCode + "|");
            }
            if (!string.IsNullOrEmpty(this.deliveryStaffCode.ToString()))
            {
                exceptParameters += (EZInstance.GetReportString(2080)
                    + ": " + this.deliveryStaffName + (char)9
                    + this.deliveryStaffCode + "|");
            }
            // When no filter is set, this method does not assign the "ExceptParameters" key at
            // all.
            if (exceptParameters.Length > 0)
                this.StimulReport["ExceptParameters"] = (object)exceptParameters;
        }

        /// <summary>
        /// The base behaviour runs first. Then the dialog is seeded with the current filter set,
        /// shown modally, and every filter is copied back.
        /// </summary>
        protected override void OnExpression()
        {
            base.OnExpression();
            // A new dialog is created on each call. The fields below are the only place these
            // filters are kept between calls.
            FormVCT00HDExpress formVCT00HDExpress = new FormVCT00HDExpress();
            // The values pass in under the dialog's own property names: Ma_Ct_List, So_Ct1/So_Ct2,
            // TTien_Nt1/TTien_Nt2 and so on, one property per field.
            formVCT00HDExpress.Ma_Ct_List = this.voucherTypeList;
            formVCT00HDExpress.So_Ct1 = this.fromVoucherNo;
            formVCT00HDExpress.So_Ct2 = this.toVoucherNo;
            formVCT00HDExpress.TTien_Nt1 = this.fromAmount;
            formVCT00HDExpress.TTien_Nt2 = this.toAmount;
            formVCT00HDExpress.Ma_Bp = this.departmentCode;
            formVCT00HDExpress.Ten_Bp = this.departmentName;
            formVCT00HDExpress.Ma_NVBH = this.salesStaffCode;
            formVCT00HDExpress.Ten_NVBH = this.salesStaffName;
            formVCT00HDExpress.Ma_NVGH = this.deliveryStaffCode;
            formVCT00HDExpress.Ten_NVGH = this.deliveryStaffName;
            formVCT00HDExpress.Ma_Hd = this.contractCode;
            formVCT00HDExpress.Ten_Hd = this.contractName;
            formVCT00HDExpress.Ma_Nh_Dt = this.partnerGroupCode;
            formVCT00HDExpress.Ten_Nh_Dt = this.partnerGroupName;
            formVCT00HDExpress.Ma_Km = this.promotionCode;
            formVCT00HDExpress.Ten_Km = this.promotionName;
            formVCT00HDExpress.Ma_Nx = this.reasonCode;
            formVCT00HDExpress.Ten_Nx = this.reasonName;
            formVCT00HDExpress.Ma_Nh_Vt = this.itemGroupCode;
            formVCT00HDExpress.Ten_Nh_Vt = this.itemGroupName;
            formVCT00HDExpress.Ten_Nh_Vt_E = this.itemGroupNameForeign;
            formVCT00HDExpress.Tk_No = this.debitAccount;
            formVCT00HDExpress.Ten_Tk_No = this.debitAccountName;
            formVCT00HDExpress.Tk_Co = this.creditAccount;
            formVCT00HDExpress.Ten_Tk_Co = this.creditAccountName;
            formVCT00HDExpress.Dien_Giai = this.description;
            formVCT00HDExpress.Desc_EN = this.descriptionForeign;
            formVCT00HDExpress.Ong_Ba = this.contactPerson;
            // The dialog's result is not checked. Whatever its properties hold after closing
            // becomes the new filter set.
            formVCT00HDExpress.ShowDialog();
            // These fields feed the next VCT02HD_Get call and the OnSendParameters text. The grid
            // does not change until a report is made again.
            this.voucherTypeList = formVCT00HDExpress.Ma_Ct_List;
            this.fromVoucherNo = formVCT00HDExpress.So_Ct1;
            this.toVoucherNo = formVCT00HDExpress.So_Ct2;
            this.fromAmount = formVCT00HDExpress.TTien_Nt1;
            this.toAmount = formVCT00HDExpress.TTien_Nt2;
            this.departmentCode = formVCT00HDExpress.Ma_Bp;
            this.departmentName = formVCT00HDExpress.Ten_Bp;
            this.salesStaffCode = formVCT00HDExpress.Ma_NVBH;
            this.salesStaffName = formVCT00HDExpress.Ten_NVBH;
            this.deliveryStaffCode = formVCT00HDExpress.Ma_NVGH;
            this.deliveryStaffName = formVCT00HDExpress.Ten_NVGH;
            this.contractCode = formVCT00HDExpress.Ma_Hd;
            this.contractName = formVCT00HDExpress.Ten_Hd;
            this.partnerGroupCode = formVCT00HDExpress.Ma_Nh_Dt;
            this.partnerGroupName = formVCT00HDExpress.Ten_Nh_Dt;
            this.promotionCode = formVCT00HDExpress.Ma_Km;
            this.promotionName = formVCT00HDExpress.Ten_Km;
            this.reasonCode = formVCT00HDExpress.Ma_Nx;
            this.reasonName = formVCT00HDExpress.Ten_Nx;
            this.itemGroupCode = formVCT00HDExpress.Ma_Nh_Vt;
            this.itemGroupName = formVCT00HDExpress.Ten_Nh_Vt;
            this.itemGroupNameForeign = formVCT00HDExpress.Ten_Nh_Vt_E;
            this.debitAccount = formVCT00HDExpress.Tk_No;
            this.debitAccountName = formVCT00HDExpress.Ten_Tk_No;
            this.creditAccount = formVCT00HDExpress.Tk_Co;
            this.creditAccountName = formVCT00HDExpress.Ten_Tk_Co;
            this.description = formVCT00HDExpress.Dien_Giai;
            this.descriptionForeign = formVCT00HDExpress.Desc_EN;
            this.contactPerson = formVCT00HDExpress.Ong_Ba;
        }

        /// <summary>
        /// Builds a voucher from the selected grid row. Each check below returns quietly, without
        /// calling the base, when there is no table, grid, current row or bound item.
        /// </summary>
        protected override void OnDeclare()
        {
            if (this.LocalTable == null)
            {
                return;
            }
            if (this.DataGridBrowser == null)
            {
                return;
            }
            if (this.DataGridBrowser.CurrentRow == null)
            {
                return;
            }
            if (this.DataGridBrowser.CurrentRow.DataBoundItem == null)
            {
                return;
            }
            FormVCT02HDMaker formVCT02HDMaker = new FormVCT02HDMaker();
            // The cast requires the grid to be bound to DataRowView items, as it is when
            // LocalTable is shown through a DataView.
            DataRow row = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            // The maker is seeded with the row's Ma_Kh and Ten_Tt values. The account and
            // description defaults come from buffers that the end of this method writes after an
            // earlier voucher.
            formVCT02HDMaker.ItemCode = row["Ma_Kh"];
            formVCT02HDMaker.ItemName = row["Ten_Tt"];
            formVCT02HDMaker.AccountNo = NorvaVel.NorvaVel.GetBuffer("CT10_HD_Tk_No");
            formVCT02HDMaker.ContraAccountNo = NorvaVel.NorvaVel.GetBuffer("CT10_HD_Tk_Co");
            formVCT02HDMaker.Is_Dien_Giai = NorvaVel.NorvaVel.GetBuffer("CT10_HD_Dien_Giai");
            formVCT02HDMaker.ShowDialog();
            // When the maker is not accepted, no editor opens and the buffers are left unchanged.
            // Control then falls through to base.OnDeclare.
            if (formVCT02HDMaker.Ib_Accepted)
            {
                object obj = row["Thanh_Tien"];
                // A row whose Thanh_Tien is DBNull or zero ends here without a voucher, without
                // saving the maker's choices and without calling the base. For example, a row with
                // Thanh_Tien 0 stops at this line. The cast requires the column to hold a boxed
                // decimal.
                if (obj == DBNull.Value || (decimal)obj == decimal.Zero)
                {
                    return;
                }
                // The editor opens for voucher code "CT10", dated with the report's to-date and
                // carrying the row's Thanh_Tien amount. The customer, address, description and
                // both accounts come from the accepted maker.
                FormCTKTEditor formCTKTEditor = new FormCTKTEditor("CT10", this.TextToDate.Value, formVCT02HDMaker.ItemCode, formVCT02HDMaker.ItemName, formVCT02HDMaker.Address, formVCT02HDMaker.Is_Dien_Giai, formVCT02HDMaker.AccountNo, formVCT02HDMaker.ContraAccountNo, obj);
                formCTKTEditor.ShowDialog();
                // The buffers are saved after the editor closes, whatever it did. The next
                // OnDeclare then starts the maker from these accounts and this description.
                NorvaVel.NorvaVel.SetBuffer("CT10_HD_Tk_No", formVCT02HDMaker.AccountNo.ToString());
                NorvaVel.NorvaVel.SetBuffer("CT10_HD_Tk_Co", formVCT02HDMaker.ContraAccountNo.ToString());
                NorvaVel.NorvaVel.SetBuffer("CT10_HD_Dien_Giai", formVCT02HDMaker.Is_Dien_Giai.ToString());
            }
            // This line is reached when the maker is declined or after the editor has closed. It
            // is skipped by the guard returns and the zero-amount return.
            base.OnDeclare();
        }
    }
}
