namespace RALNOBEX.ReportForms
{
    using NorvaVel;
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    public class FormKNS18Viewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.TextControl textImproduct;
        private RALNOBEX.Controls.TextSearch searchItemCode;
        private RALNOBEX.Controls.LabelControl lblItemCode;
        private RALNOBEX.Controls.TextControl lblImWork;
        private RALNOBEX.Controls.TextSearch searchImWork;
        private RALNOBEX.Controls.LabelControl lblImworkCode;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.TextNumeric numMonth;
        private RALNOBEX.Controls.TextNumeric numYear;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FormKNS18Viewer()
        {
            InitializeComponent();

            numYear.Value = EZInstance.EndWorkingDate.Month;
            numMonth.Value = EZInstance.EndWorkingDate.Year;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS18Viewer));
            this.textImproduct = new RALNOBEX.Controls.TextControl();
            this.searchItemCode = new RALNOBEX.Controls.TextSearch();
            this.lblItemCode = new RALNOBEX.Controls.LabelControl();
            this.lblImWork = new RALNOBEX.Controls.TextControl();
            this.searchImWork = new RALNOBEX.Controls.TextSearch();
            this.lblImworkCode = new RALNOBEX.Controls.LabelControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.numMonth = new RALNOBEX.Controls.TextNumeric();
            this.numYear = new RALNOBEX.Controls.TextNumeric();
            base.ReportContainer.Panel1.SuspendLayout();
            base.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            base.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            base.ReportContainer.Panel1.Controls.Add(this.numMonth);
            base.ReportContainer.Panel1.Controls.Add(this.numYear);
            base.ReportContainer.Panel1.Controls.Add(this.lblImWork);
            base.ReportContainer.Panel1.Controls.Add(this.searchImWork);
            base.ReportContainer.Panel1.Controls.Add(this.lblImworkCode);
            base.ReportContainer.Panel1.Controls.Add(this.textImproduct);
            base.ReportContainer.Panel1.Controls.Add(this.searchItemCode);
            base.ReportContainer.Panel1.Controls.Add(this.lblItemCode);
            // 
            // textImproduct
            // 
            this.textImproduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textImproduct.BackColor = System.Drawing.SystemColors.Control;
            this.textImproduct.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textImproduct.CheckTextSearched = false;
            this.textImproduct.Enabled = false;
            this.textImproduct.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.textImproduct.ForeColor = System.Drawing.Color.Blue;
            this.textImproduct.Location = new System.Drawing.Point(229, 45);
            this.textImproduct.Name = "textImproduct";
            this.textImproduct.OldValue = null;
            this.textImproduct.Size = new System.Drawing.Size(458, 13);
            this.textImproduct.TabIndex = 6;
            this.textImproduct.Value = resources.GetObject("textImproduct.Value");
            // 
            // searchItemCode
            // 
            this.searchItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.searchItemCode.CheckTextSearched = false;
            this.searchItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.searchItemCode.EmptyIsValid = true;
            this.searchItemCode.FieldDisplay = "IMCD";
            this.searchItemCode.FieldName = "";
            this.searchItemCode.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.searchItemCode.FoundIsValid = true;
            this.searchItemCode.Location = new System.Drawing.Point(123, 42);
            this.searchItemCode.MaxLength = 32;
            this.searchItemCode.Name = "searchItemCode";
            this.searchItemCode.OldValue = null;
            this.searchItemCode.Size = new System.Drawing.Size(100, 20);
            this.searchItemCode.TabIndex = 4;
            this.searchItemCode.TableName = "TBICM98";
            this.searchItemCode.TextDisplay = this.textImproduct;
            this.searchItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.searchItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.searchItemCode.Value = resources.GetObject("searchItemCode.Value");
            // 
            // lblItemCode
            // 
            this.lblItemCode.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblItemCode.Location = new System.Drawing.Point(12, 38);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(100, 28);
            this.lblItemCode.TabIndex = 3;
            this.lblItemCode.Text = "Item Code";
            this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemCode.TextStringID = 323;
            // 
            // lblImWork
            // 
            this.lblImWork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImWork.BackColor = System.Drawing.SystemColors.Control;
            this.lblImWork.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblImWork.CheckTextSearched = false;
            this.lblImWork.Enabled = false;
            this.lblImWork.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblImWork.ForeColor = System.Drawing.Color.Blue;
            this.lblImWork.Location = new System.Drawing.Point(229, 77);
            this.lblImWork.Name = "lblImWork";
            this.lblImWork.OldValue = null;
            this.lblImWork.Size = new System.Drawing.Size(458, 13);
            this.lblImWork.TabIndex = 10;
            this.lblImWork.Value = resources.GetObject("lblImWork.Value");
            // 
            // searchImWork
            // 
            this.searchImWork.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.searchImWork.CheckTextSearched = false;
            this.searchImWork.DisabledForeColor = System.Drawing.Color.Empty;
            this.searchImWork.EmptyIsValid = true;
            this.searchImWork.FieldDisplay = "IMCD";
            this.searchImWork.FieldName = "";
            this.searchImWork.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.searchImWork.FoundIsValid = true;
            this.searchImWork.Location = new System.Drawing.Point(123, 74);
            this.searchImWork.MaxLength = 32;
            this.searchImWork.Name = "searchImWork";
            this.searchImWork.OldValue = null;
            this.searchImWork.Size = new System.Drawing.Size(100, 20);
            this.searchImWork.TabIndex = 9;
            this.searchImWork.TableName = "TBICM98";
            this.searchImWork.TextDisplay = this.lblImWork;
            this.searchImWork.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.searchImWork.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.searchImWork.Value = resources.GetObject("searchImWork.Value");
            // 
            // lblImworkCode
            // 
            this.lblImworkCode.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblImworkCode.Location = new System.Drawing.Point(12, 70);
            this.lblImworkCode.Name = "lblImworkCode";
            this.lblImworkCode.Size = new System.Drawing.Size(100, 28);
            this.lblImworkCode.TabIndex = 8;
            this.lblImworkCode.Text = "Work Item Code";
            this.lblImworkCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblImworkCode.TextStringID = 322;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Month";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 1362;
            // 
            // numMonth
            // 
            this.numMonth.AllowNegative = false;
            this.numMonth.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.numMonth.Location = new System.Drawing.Point(158, 10);
            this.numMonth.Name = "numMonth";
            this.numMonth.NumericPrecision = 4;
            this.numMonth.NumericScaleOnFocus = 0;
            this.numMonth.NumericScaleOnLostFocus = 0;
            this.numMonth.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMonth.OldValue = null;
            this.numMonth.Size = new System.Drawing.Size(65, 20);
            this.numMonth.TabIndex = 2;
            this.numMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMonth.Value = resources.GetObject("numMonth.Value");
            this.numMonth.ZeroIsValid = false;
            // 
            // numYear
            // 
            this.numYear.AllowNegative = false;
            this.numYear.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.numYear.Location = new System.Drawing.Point(123, 10);
            this.numYear.Name = "numYear";
            this.numYear.NumericPrecision = 2;
            this.numYear.NumericScaleOnFocus = 0;
            this.numYear.NumericScaleOnLostFocus = 0;
            this.numYear.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numYear.OldValue = null;
            this.numYear.Size = new System.Drawing.Size(29, 20);
            this.numYear.TabIndex = 1;
            this.numYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numYear.Value = resources.GetObject("numYear.Value");
            this.numYear.ZeroIsValid = false;
            // 
            // FormKNS18Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKNS18Viewer";
            base.ReportContainer.Panel1.ResumeLayout(false);
            base.ReportContainer.Panel1.PerformLayout();
            base.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void OnGenerateColumns()
        {
            object[][] globalArray = new object[][]
            {
                new object[] { "IMCD", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(644, true), "System.String", null},
                new object[] { "IMNM", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(1184, true), "System.String", null},
                new object[] { "IMCD2", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(323, true), "System.String", null},
                new object[] { "IMNM3", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(2090, true), "System.String", null},
                new object[] { "col_31_D", "1 ", "System.String", null},
                new object[] { "col_30_D", "2", "System.String", null},
                new object[] { "col_29_D", "3", "System.String", null},
                new object[] { "col_28_D", "4", "System.String", null},
                new object[] { "col_27_D", "5", "System.String", null},
                new object[] { "col_26_D", "6", "System.String", null},
                new object[] { "col_25_D", "7", "System.String", null},
                new object[] { "col_24_D", "8", "System.String", null},
                new object[] { "col_23_D", "9", "System.String", null},
                new object[] { "col_22_D", "10", "System.String", null},
                new object[] { "col_21_D", "11", "System.String", null},
                new object[] { "col_20_D", "12", "System.String", null},
                new object[] { "col_19_D", "13", "System.String", null},
                new object[] { "col_18_D", "14", "System.String", null},
                new object[] { "col_17_D", "15", "System.String", null},
                new object[] { "col_16_D", "16", "System.String", null},
                new object[] { "col_15_D", "17", "System.String", null},
                new object[] { "col_14_D", "18", "System.String", null},
                new object[] { "col_13_D", "19", "System.String", null},
                new object[] { "col_12_D", "20", "System.String", null},
                new object[] { "col_11_D", "21", "System.String", null},
                new object[] { "col_10_D", "22", "System.String", null},
                new object[] { "col_09_D", "23", "System.String", null},
                new object[] { "col_08_D", "24", "System.String", null},
                new object[] { "col_07_D", "25", "System.String", null},
                new object[] { "col_06_D", "26", "System.String", null},
                new object[] { "col_05_D", "27", "System.String", null},
                new object[] { "col_04_D", "28", "System.String", null},
                new object[] { "col_03_D", "29", "System.String", null},
                new object[] { "col_02_D", "30", "System.String", null},
                new object[] { "col_01_D", "31", "System.String", null},
                new object[] { "colSC08", EZInstance.GetTextString(2156, false) + " - " + EZInstance.GetTextString(2157, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity},
                new object[] { "colSC07", EZInstance.GetTextString(2156, false) + " - " + EZInstance.GetTextString(2144, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity},
            };
            base.LocalColNames = globalArray;

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            DateTime workingMonth = new DateTime((int)numMonth.NumericValue, (int)numYear.NumericValue, 1);
            DateTime startWorkingDate = workingMonth;
            DateTime endWorkingDate = workingMonth.AddMonths(1).AddDays(-1);

            // Тухайн сарын эхний өдрөөс сүүлийн өдрөөр хайна.
            EZInstance.StartWorkingDate = startWorkingDate;
            EZInstance.EndWorkingDate = endWorkingDate;

            DateTimeString = EZInstance.GetReportString(1362) + ": " + numYear.NumericValue.ToString()
                + ": " + EZInstance.GetReportString(1363) + ": " + numMonth.NumericValue.ToString();

            ReportDataAccess wrapper = new ReportDataAccess();
            base.LocalTable = wrapper.KNS18_Get(EZInstance.Subsidiaries, startWorkingDate, endWorkingDate, searchItemCode.Value, searchImWork.Value, CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);

            base.OnMakeReport();

            colSuborder_Calc(startWorkingDate, endWorkingDate.Day);
        }

        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;
            if (!string.IsNullOrEmpty(searchItemCode.Value.ToString()))
            {
                StimulReport["ItemCode"] = EZInstance.GetReportString(323) + " - " + searchItemCode.Text + " - " + textImproduct.Text;
            }

            if (!string.IsNullOrEmpty(searchImWork.Value.ToString()))
            {
                StimulReport["ImworkCode"] = EZInstance.GetReportString(322) + " - " + searchImWork.Text + " - " + lblImWork.Text;
            }
        }

        private void colSuborder_Calc(DateTime endWorkingDate, int MonthDay)
        {
            DataGridBrowser.Columns[32].Visible = MonthDay > 28;
            DataGridBrowser.Columns[33].Visible = MonthDay > 29;
            DataGridBrowser.Columns[34].Visible = MonthDay > 30;

            for (int nDay = 0; nDay < MonthDay; nDay++)
            {
                DataGridBrowser.Columns[nDay + 4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }
    }
}
