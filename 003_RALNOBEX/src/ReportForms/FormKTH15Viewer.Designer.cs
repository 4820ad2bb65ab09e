#pragma warning disable 108,114
namespace RALNOBEX.ReportForms
{
    #region using

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using NorvaVel;
    using RALNOBEX.Controls;

    #endregion
    public class FormKTH15Viewer : RALNOBEX.Controls.FormReportViewer
    {

        #region Variables

        private System.ComponentModel.IContainer components;

        TextDate txtToDate;
        LabelControl lblToDate;
        TextDate txtFromDate;
        LabelControl lblFromDate;
        RALNOBEX.Controls.TextSearch txtFromTimeIn;
        RALNOBEX.Controls.LabelControl lblFromTimeIn;
        RALNOBEX.Controls.TextSearch txtFromDepartment;
        RALNOBEX.Controls.LabelControl lblFromDepartment;
        RALNOBEX.Controls.LabelControl lblYes;
        RALNOBEX.Controls.TextOption optChkNormalWorkDay;
        RALNOBEX.Controls.LabelControl lblChkNormalWorkDay;
        RALNOBEX.Controls.TextSearch txtToLineCode;
        RALNOBEX.Controls.TextSearch txtToCode;
        RALNOBEX.Controls.LabelControl lblToCode;
        RALNOBEX.Controls.LabelControl lblToLinked;
        RALNOBEX.Controls.TextSearch txtToCodeNR;
        RALNOBEX.Controls.LabelControl lblToCodeNR;
        RALNOBEX.Controls.TextSearch txtFromCodeNR;
        RALNOBEX.Controls.LabelControl lblFromCodeNR;

        #endregion

        #region Constructor and dispose

        public FormKTH15Viewer()
        {
            InitializeComponent();

            txtFromDate.Value = EZInstance.StartWorkingDate;
            txtToDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    #endregion

    #region Windows Form Designer generated code


        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKTH15Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtToDate = new TextDate();
            this.lblToDate = new LabelControl();
            this.txtFromDate = new TextDate();
            this.lblFromDate = new LabelControl();
            this.txtFromTimeIn = new RALNOBEX.Controls.TextSearch();
            this.lblFromTimeIn = new RALNOBEX.Controls.LabelControl();
            this.txtFromDepartment = new RALNOBEX.Controls.TextSearch();
            this.lblFromDepartment = new RALNOBEX.Controls.LabelControl();
            this.lblYes = new RALNOBEX.Controls.LabelControl();
            this.optChkNormalWorkDay = new RALNOBEX.Controls.TextOption();
            this.lblChkNormalWorkDay = new RALNOBEX.Controls.LabelControl();
            this.lblFromCodeNR = new RALNOBEX.Controls.LabelControl();
            this.txtToCodeNR = new RALNOBEX.Controls.TextSearch();
            this.lblToLinked = new RALNOBEX.Controls.LabelControl();
            this.txtToLineCode = new RALNOBEX.Controls.TextSearch();
            this.lblToCodeNR = new RALNOBEX.Controls.LabelControl();
            this.txtFromCodeNR = new RALNOBEX.Controls.TextSearch();
            this.txtToCode = new RALNOBEX.Controls.TextSearch();
            this.lblToCode = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblYes);
            this.ReportContainer.Panel1.Controls.Add(this.optChkNormalWorkDay);
            this.ReportContainer.Panel1.Controls.Add(this.lblChkNormalWorkDay);
            this.ReportContainer.Panel1.Controls.Add(this.txtToCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtToLineCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromTimeIn);
            this.ReportContainer.Panel1.Controls.Add(this.lblToCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblToLinked);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromTimeIn);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromCodeNR);
            this.ReportContainer.Panel1.Controls.Add(this.lblToCodeNR);
            this.ReportContainer.Panel1.Controls.Add(this.txtToCodeNR);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromCodeNR);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromDepartment);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromDepartment);
            this.ReportContainer.Panel1.Controls.Add(this.txtToDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblToDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromDate);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // txtToDate
            // 
            this.txtToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtToDate.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtToDate.Location = new System.Drawing.Point(391, 10);
            this.txtToDate.Mask = "__/__/____";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.OldValue = null;
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 1;
            this.txtToDate.Value = ((object)(resources.GetObject("txtToDate.Value")));
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblToDate.Location = new System.Drawing.Point(276, 6);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(110, 28);
            this.lblToDate.TabIndex = 97;
            this.lblToDate.Text = "Đến ngày(To date)";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToDate.TextStringID = 272;
            // 
            // txtFromDate
            // 
            this.txtFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtFromDate.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFromDate.Location = new System.Drawing.Point(128, 10);
            this.txtFromDate.Mask = "__/__/____";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.OldValue = null;
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 0;
            this.txtFromDate.Value = ((object)(resources.GetObject("txtFromDate.Value")));
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblFromDate.Location = new System.Drawing.Point(12, 6);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(110, 28);
            this.lblFromDate.TabIndex = 98;
            this.lblFromDate.Text = "Từ ngày(From date)";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 273;
            // 
            // txtFromTimeIn
            // 
            this.txtFromTimeIn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromTimeIn.CheckTextSearched = false;
            this.txtFromTimeIn.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFromTimeIn.FieldDisplay = "FIELD_DISPLAY1";
            this.txtFromTimeIn.FieldName = "";
            this.txtFromTimeIn.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtFromTimeIn.FoundIsValid = true;
            this.txtFromTimeIn.Location = new System.Drawing.Point(391, 42);
            this.txtFromTimeIn.MaxLength = 32;
            this.txtFromTimeIn.Name = "txtFromTimeIn";
            this.txtFromTimeIn.OldValue = null;
            this.txtFromTimeIn.Size = new System.Drawing.Size(100, 20);
            this.txtFromTimeIn.TabIndex = 3;
            this.txtFromTimeIn.TableName = "DEPARTMENT";
            this.txtFromTimeIn.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtFromTimeIn.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFromTimeIn.Value = ((object)(resources.GetObject("txtFromTimeIn.Value")));
            // 
            // lblFromTimeIn
            // 
            this.lblFromTimeIn.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblFromTimeIn.Location = new System.Drawing.Point(276, 38);
            this.lblFromTimeIn.Name = "lblFromTimeIn";
            this.lblFromTimeIn.Size = new System.Drawing.Size(110, 28);
            this.lblFromTimeIn.TabIndex = 115;
            this.lblFromTimeIn.Text = "Đến loại giờ";
            this.lblFromTimeIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFromTimeIn.TextStringID = 1600;
            // 
            // txtFromDepartment
            // 
            this.txtFromDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromDepartment.CheckTextSearched = false;
            this.txtFromDepartment.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFromDepartment.FieldDisplay = "FIELD_DISPLAY1";
            this.txtFromDepartment.FieldName = "";
            this.txtFromDepartment.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtFromDepartment.FoundIsValid = true;
            this.txtFromDepartment.Location = new System.Drawing.Point(128, 42);
            this.txtFromDepartment.MaxLength = 32;
            this.txtFromDepartment.Name = "txtFromDepartment";
            this.txtFromDepartment.OldValue = null;
            this.txtFromDepartment.Size = new System.Drawing.Size(100, 20);
            this.txtFromDepartment.TabIndex = 2;
            this.txtFromDepartment.TableName = "DEPARTMENT";
            this.txtFromDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtFromDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFromDepartment.Value = ((object)(resources.GetObject("txtFromDepartment.Value")));
            // 
            // lblFromDepartment
            // 
            this.lblFromDepartment.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblFromDepartment.Location = new System.Drawing.Point(12, 38);
            this.lblFromDepartment.Name = "lblFromDepartment";
            this.lblFromDepartment.Size = new System.Drawing.Size(110, 28);
            this.lblFromDepartment.TabIndex = 114;
            this.lblFromDepartment.Text = "Từ bộ phận";
            this.lblFromDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDepartment.TextStringID = 1286;
            // 
            // lblYes
            // 
            this.lblYes.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblYes.ForeColor = System.Drawing.Color.Blue;
            this.lblYes.Location = new System.Drawing.Point(669, 102);
            this.lblYes.Name = "lblYes";
            this.lblYes.Size = new System.Drawing.Size(210, 28);
            this.lblYes.TabIndex = 118;
            this.lblYes.Text = "有";
            this.lblYes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblYes.TextStringID = 1599;
            // 
            // optChkNormalWorkDay
            // 
            this.optChkNormalWorkDay.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.optChkNormalWorkDay.CheckTextSearched = false;
            this.optChkNormalWorkDay.DisabledForeColor = System.Drawing.Color.Blue;
            this.optChkNormalWorkDay.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.optChkNormalWorkDay.InputMask = "#;1;2";
            this.optChkNormalWorkDay.Location = new System.Drawing.Point(641, 106);
            this.optChkNormalWorkDay.Name = "optChkNormalWorkDay";
            this.optChkNormalWorkDay.OldValue = null;
            this.optChkNormalWorkDay.Size = new System.Drawing.Size(22, 20);
            this.optChkNormalWorkDay.TabIndex = 8;
            this.optChkNormalWorkDay.Text = "#";
            this.optChkNormalWorkDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.optChkNormalWorkDay.Value = "#";
            // 
            // lblChkNormalWorkDay
            // 
            this.lblChkNormalWorkDay.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblChkNormalWorkDay.Location = new System.Drawing.Point(525, 102);
            this.lblChkNormalWorkDay.Name = "lblChkNormalWorkDay";
            this.lblChkNormalWorkDay.Size = new System.Drawing.Size(110, 28);
            this.lblChkNormalWorkDay.TabIndex = 117;
            this.lblChkNormalWorkDay.Text = "Ngày bình thường";
            this.lblChkNormalWorkDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblChkNormalWorkDay.TextStringID = 476;
            // 
            // lblFromCodeNR
            // 
            this.lblFromCodeNR.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblFromCodeNR.Location = new System.Drawing.Point(12, 70);
            this.lblFromCodeNR.Name = "lblFromCodeNR";
            this.lblFromCodeNR.Size = new System.Drawing.Size(110, 28);
            this.lblFromCodeNR.TabIndex = 114;
            this.lblFromCodeNR.Text = "Từ NV";
            this.lblFromCodeNR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromCodeNR.TextStringID = 1287;
            // 
            // txtToCodeNR
            // 
            this.txtToCodeNR.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToCodeNR.CheckTextSearched = false;
            this.txtToCodeNR.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtToCodeNR.FieldDisplay = "FIELD_DISPLAY1";
            this.txtToCodeNR.FieldName = "";
            this.txtToCodeNR.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtToCodeNR.FoundIsValid = true;
            this.txtToCodeNR.Location = new System.Drawing.Point(128, 74);
            this.txtToCodeNR.MaxLength = 32;
            this.txtToCodeNR.Name = "txtToCodeNR";
            this.txtToCodeNR.OldValue = null;
            this.txtToCodeNR.Size = new System.Drawing.Size(100, 20);
            this.txtToCodeNR.TabIndex = 4;
            this.txtToCodeNR.TableName = "DEPARTMENT";
            this.txtToCodeNR.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToCodeNR.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToCodeNR.Value = ((object)(resources.GetObject("txtToCodeNR.Value")));
            // 
            // lblToLinked
            // 
            this.lblToLinked.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblToLinked.Location = new System.Drawing.Point(276, 70);
            this.lblToLinked.Name = "lblToLinked";
            this.lblToLinked.Size = new System.Drawing.Size(110, 28);
            this.lblToLinked.TabIndex = 115;
            this.lblToLinked.Text = "Đến link";
            this.lblToLinked.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToLinked.TextStringID = 1285;
            // 
            // txtToLineCode
            // 
            this.txtToLineCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToLineCode.CheckTextSearched = false;
            this.txtToLineCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtToLineCode.FieldDisplay = "FIELD_DISPLAY1";
            this.txtToLineCode.FieldName = "";
            this.txtToLineCode.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtToLineCode.FoundIsValid = true;
            this.txtToLineCode.Location = new System.Drawing.Point(391, 74);
            this.txtToLineCode.MaxLength = 32;
            this.txtToLineCode.Name = "txtToLineCode";
            this.txtToLineCode.OldValue = null;
            this.txtToLineCode.Size = new System.Drawing.Size(100, 20);
            this.txtToLineCode.TabIndex = 5;
            this.txtToLineCode.TableName = "DEPARTMENT";
            this.txtToLineCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToLineCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToLineCode.Value = ((object)(resources.GetObject("txtToLineCode.Value")));
            // 
            // lblToCodeNR
            // 
            this.lblToCodeNR.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblToCodeNR.Location = new System.Drawing.Point(12, 102);
            this.lblToCodeNR.Name = "lblToCodeNR";
            this.lblToCodeNR.Size = new System.Drawing.Size(110, 28);
            this.lblToCodeNR.TabIndex = 114;
            this.lblToCodeNR.Text = "Đến NV";
            this.lblToCodeNR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblToCodeNR.TextStringID = 1437;
            // 
            // txtFromCodeNR
            // 
            this.txtFromCodeNR.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromCodeNR.CheckTextSearched = false;
            this.txtFromCodeNR.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFromCodeNR.FieldDisplay = "FIELD_DISPLAY1";
            this.txtFromCodeNR.FieldName = "";
            this.txtFromCodeNR.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtFromCodeNR.FoundIsValid = true;
            this.txtFromCodeNR.Location = new System.Drawing.Point(128, 106);
            this.txtFromCodeNR.MaxLength = 32;
            this.txtFromCodeNR.Name = "txtFromCodeNR";
            this.txtFromCodeNR.OldValue = null;
            this.txtFromCodeNR.Size = new System.Drawing.Size(100, 20);
            this.txtFromCodeNR.TabIndex = 6;
            this.txtFromCodeNR.TableName = "DEPARTMENT";
            this.txtFromCodeNR.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtFromCodeNR.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFromCodeNR.Value = ((object)(resources.GetObject("txtFromCodeNR.Value")));
            // 
            // txtToCode
            // 
            this.txtToCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToCode.CheckTextSearched = false;
            this.txtToCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtToCode.FieldDisplay = "FIELD_DISPLAY1";
            this.txtToCode.FieldName = "";
            this.txtToCode.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtToCode.FoundIsValid = true;
            this.txtToCode.Location = new System.Drawing.Point(391, 106);
            this.txtToCode.MaxLength = 32;
            this.txtToCode.Name = "txtToCode";
            this.txtToCode.OldValue = null;
            this.txtToCode.Size = new System.Drawing.Size(100, 20);
            this.txtToCode.TabIndex = 7;
            this.txtToCode.TableName = "DEPARTMENT";
            this.txtToCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToCode.Value = ((object)(resources.GetObject("txtToCode.Value")));
            // 
            // lblToCode
            // 
            this.lblToCode.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblToCode.Location = new System.Drawing.Point(276, 102);
            this.lblToCode.Name = "lblToCode";
            this.lblToCode.Size = new System.Drawing.Size(110, 28);
            this.lblToCode.TabIndex = 115;
            this.lblToCode.Text = "Đến mã";
            this.lblToCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToCode.TextStringID = 1438;
            // 
            // FormKTH15Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "RESULT = 0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH15Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Events

        protected override void OnShown(EventArgs e)
        {
            txtFromDepartment.Value = String.IsNullOrEmpty((global::NorvaVel.NorvaVel.GetBuffer("KTH15_FromDepartment") + "")) ? "" : global::NorvaVel.NorvaVel.GetBuffer("KTH15_FromDepartment");
            txtFromTimeIn.Value = String.IsNullOrEmpty((global::NorvaVel.NorvaVel.GetBuffer("KTH15_FromTimeIn") + "")) ? "ZZZZ" : global::NorvaVel.NorvaVel.GetBuffer("KTH15_FromTimeIn");
            txtToCodeNR.Value = String.IsNullOrEmpty((global::NorvaVel.NorvaVel.GetBuffer("KTH15_ToCodeNR") + "")) ? "" : global::NorvaVel.NorvaVel.GetBuffer("KTH15_ToCodeNR");
            txtToLineCode.Value = String.IsNullOrEmpty((global::NorvaVel.NorvaVel.GetBuffer("KTH15_ToLineCode") + "")) ? "ZZZZ" : global::NorvaVel.NorvaVel.GetBuffer("KTH15_ToLineCode");
            txtFromCodeNR.Value = String.IsNullOrEmpty((global::NorvaVel.NorvaVel.GetBuffer("KTH15_FromCodeNR") + "")) ? "" : global::NorvaVel.NorvaVel.GetBuffer("KTH15_FromCodeNR");
            txtToCode.Value = String.IsNullOrEmpty((global::NorvaVel.NorvaVel.GetBuffer("KTH15_ToCode") + "")) ? "ZZZZ" : global::NorvaVel.NorvaVel.GetBuffer("KTH15_ToCode");
            base.OnShown(e);
        }
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "KTH15_Local_Data"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "KTH15_Foreign_Data"));
            LocalColNames = new object[14][] {
                new object[] { "C01", EZInstance.GetTextString(324, false) + "-" + EZInstance.GetTextString(644, true), "KTH15_Normal_Time", null },
                new object[] { "KTH15_Local_Data", EZInstance.GetTextString(324, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(622, true), "KTH15_Normal_Time", null },
                new object[] { "KTH15_Foreign_Data", EZInstance.GetTextString(324, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(623, true), "KTH15_Normal_Time", null },
                new object[] { "C04", EZInstance.GetTextString(325, false) + "-" + EZInstance.GetTextString(644, true), "KTH15_Normal_Time", null },
                new object[] { "C05", EZInstance.GetTextString(325, false) + "-" + EZInstance.GetTextString(1184, true), "KTH15_Normal_Time", null },
                new object[] { "C06", EZInstance.GetTextString(325, false) + "-" + EZInstance.GetTextString(328, true), "KTH15_Normal_Time", null },
                new object[] { "C07", EZInstance.GetTextString(1371, true), "KTH15_NR_Time", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "C08", EZInstance.GetTextString(570, true), "KTH15_NR_Time", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "C09", EZInstance.GetTextString(354, true), "KTH15_NR_Time", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "C10", EZInstance.GetTextString(403, true), "KTH15_NR_Time", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "C11", EZInstance.GetTextString(1574, true), "KTH15_NR_Time", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "C12", EZInstance.GetTextString(338, false) + "-" + EZInstance.GetTextString(1934, true), "KTH15_NR_Time", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "C13", EZInstance.GetTextString(338, false) + "-" + EZInstance.GetTextString(1935, true), "KTH15_NR_Time", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "C14", EZInstance.GetTextString(1372, true), "KTH15_NR_Time", EZInstance.TextNumericFormat.LocalAmount },
            };
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            if (!(txtFromDate.Value is DateTime) || !(txtToDate.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)txtFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtToDate.Value;
            global::NorvaVel.NorvaVel.SetBuffer("KTH15_FromDepartment", txtFromDepartment.Text);
            global::NorvaVel.NorvaVel.SetBuffer("KTH15_FromTimeIn", txtFromTimeIn.Text);
            global::NorvaVel.NorvaVel.SetBuffer("KTH15_ToCodeNR", txtToCodeNR.Text);
            global::NorvaVel.NorvaVel.SetBuffer("KTH15_ToLineCode", txtToLineCode.Text);
            global::NorvaVel.NorvaVel.SetBuffer("KTH15_FromCodeNR", txtFromCodeNR.Text);
            global::NorvaVel.NorvaVel.SetBuffer("KTH15_ToCode", txtToCode.Text);
          
            global::NorvaVel.ReportDataAccess objRepDataAccess;
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", txtFromDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", txtToDate.Value);
            objRepDataAccess = new global::NorvaVel.ReportDataAccess();
            LocalTable = objRepDataAccess.KTH15_Get(EZInstance.Subsidiaries, txtFromDate.Value, txtToDate.Value, txtFromDepartment.Value, txtFromTimeIn.Value, txtToCodeNR.Value, txtToLineCode.Value, txtFromCodeNR.Value, txtToCode.Value, optChkNormalWorkDay.Value, EZInstance.DefLanguage);
             base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;
        }

        #endregion
    }
}
