/*
 * Shows the same comparative report with a fixed set of columns. It uses the same three date
 * inputs, but KQT02_Get returns only the data table, and the grid keeps the six columns defined in
 * OnGenerateColumns. The period text built in OnMakeReport reaches the designed report through
 * OnSendParameters, so OnMakeReport has to run first.
 */
using System;
using System.ComponentModel;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKQT02Viewer : FormReportViewer
    {
        private IContainer components;
        private TextDate textDate2;
        private LabelControl labelControl1;
        private TextDate textDate3;
        private LabelControl labelControl2;
        private TextDate textDate1;
        private LabelControl labelControl3;

        public FormKQT02Viewer()
        {
            InitializeComponent();
            textDate1.Value = EZInstance.StartWorkingDate;
            textDate2.Value = EZInstance.EndWorkingDate;
            // Same defaults as the dynamic-column viewer: start and end come from the shared
            // working period, and the third date is 1 January of the year before the start.
            textDate3.Value = new DateTime(((DateTime) textDate1.Value).Year - 1, 1, 1);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT02Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.textDate2 = new RALNOBEX.Controls.TextDate();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.textDate3 = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.textDate1 = new RALNOBEX.Controls.TextDate();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textDate1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.textDate2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.textDate3);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            // 
            // textDate2
            // 
            this.textDate2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate2.Location = new System.Drawing.Point(123, 42);
            this.textDate2.Mask = "00/00/0000";
            this.textDate2.Name = "textDate2";
            this.textDate2.OldValue = null;
            this.textDate2.Size = new System.Drawing.Size(100, 20);
            this.textDate2.TabIndex = 1;
            this.textDate2.Value = resources.GetObject("textDate2.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 97;
            this.labelControl1.Text = "TỚI NGÀY";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 272;
            // 
            // textDate3
            // 
            this.textDate3.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDate3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate3.Location = new System.Drawing.Point(123, 74);
            this.textDate3.Mask = "00/00/0000";
            this.textDate3.Name = "textDate3";
            this.textDate3.OldValue = null;
            this.textDate3.Size = new System.Drawing.Size(100, 20);
            this.textDate3.TabIndex = 2;
            this.textDate3.Value = resources.GetObject("textDate3.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 98;
            this.labelControl2.Text = "TỪ NGÀY NĂM";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 670;
            // 
            // textDate1
            // 
            this.textDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate1.Location = new System.Drawing.Point(123, 10);
            this.textDate1.Mask = "00/00/0000";
            this.textDate1.Name = "textDate1";
            this.textDate1.OldValue = null;
            this.textDate1.Size = new System.Drawing.Size(100, 20);
            this.textDate1.TabIndex = 0;
            this.textDate1.Value = resources.GetObject("textDate1.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 100;
            this.labelControl3.Text = "TỪ NGÀY";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 273;
            // 
            // FormKQ03Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Report[\'NOTE_LEVEL\'] == 1";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKQ03Viewer";
            this.UserLastKey = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Alt)));
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Six fixed grid columns given as field name, caption, display type and number format.
        /// Unlike the dynamic viewer, the entries carry no flag or width.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ACCOUNT_LCL"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ACCOUNT_FLG"));
            LocalColNames = new[] {
                new object[] {"ACCOUNT_LCL", EZInstance.GetTextString(1350) + " " + EZInstance.GetTextString(1387) + " " + EZInstance.GetTextString(622, true), "String", null},
                new object[] {"ACCOUNT_FLG", EZInstance.GetTextString(1350) + " " + EZInstance.GetTextString(1387) + " " + EZInstance.GetTextString(623, true), "String", null},
                new object[] {"EZ_UNIQUEID", EZInstance.GetTextString(1350) + " " + EZInstance.GetTextString(559, true), "String", null},
                new object[] {"PARENT_ACCOUNT", EZInstance.GetTextString(1351, true), "String", null},
                new object[] {"COLUMN_CURDATA", EZInstance.GetTextString(464) + " " + EZInstance.GetTextString(1354, true), "Full", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"COLUMN_PRVDATA", EZInstance.GetTextString(464) + " " + EZInstance.GetTextString(1355, true), "Full", EZInstance.TextNumericFormat.LocalAmount}
            };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            //Kiểm tra điều kiện lập báo cáo
            if ((DateTime) textDate3.Value > (DateTime) textDate1.Value)
            {
                // The comparison date is moved back to the start date if it is later.
                textDate3.Value = textDate1.Value;
            }
            // Written back so that forms opened later start from this period.
            EZInstance.StartWorkingDate = (DateTime)textDate1.Value;
            EZInstance.EndWorkingDate = (DateTime)textDate2.Value;

            //Khởi tạo chuỗi Ngày/Tuần/Tháng/Quý/Năm
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:d}", textDate1.Value)  + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:d}", textDate2.Value);

            //Lấy nguồn dữ liệu in
            ReportDataAccess reportDataAccess = new ReportDataAccess();
            // Overload without the field table. 0 is passed in the numeric slot that the dynamic
            // viewer fills from its input field.
            LocalTable = reportDataAccess.KQT02_Get(EZInstance.Subsidiaries, textDate1.Value,
                textDate2.Value, textDate3.Value, 0, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnDeclare()
        {
            base.OnDeclare();
            FormKQT02Lister formKQT02Lister = new FormKQT02Lister();
            // Opens the same lister form as FormKQT02TViewer.
            formKQT02Lister.Show();
        }

        protected override void OnSendParameters()
        {
            // Exposes the period text from the last OnMakeReport to the report as its
            // DateTimeString variable.
            StimulReport["DateTimeString"] = DateTimeString;
        }
    }
}
