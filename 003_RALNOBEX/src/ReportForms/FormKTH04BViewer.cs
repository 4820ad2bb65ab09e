/*
 * Defines a report viewer form that filters a warehouse report by warehouse text, currency and a
 * date range, then shows it as a grid and as a printable report. The constructor and OnShown fill
 * the filters from the global working dates and a saved buffer. OnMakeReport writes those choices
 * back to the buffer and working dates, fetches the data table and a field table from KTH04_Get,
 * and builds columns: four fixed ones plus one per field-table row. OnPrint reads the same
 * LocalTable and LocalFieldTable, so it relies on OnMakeReport having run first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using Stimulsoft.Base.Drawing;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// The filter controls are placed on ReportContainer.Panel1 of the base viewer. The overridden
    /// hooks feed that base class its columns, data and runtime report.
    /// </summary>
    public class FormKTH04BViewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// ToDate holds the start of the period and FromDate the end: the constructor, the
        /// KTH04_Get argument order and the date caption all use them that way round.
        /// </summary>
        private Controls.TextDate FromDate;
        private Controls.LabelControl FromDateLabel;
        private Controls.TextDate ToDate;
        private Controls.LabelControl ToDateLabel;
        private Controls.LabelControl CurrencyLabel;
        private Controls.TextOption Currency;
        private Controls.LabelControl WarehouseLabel;
        private Controls.TextControl Warehouses;
        private Controls.LabelControl WarehouseCodeLabel;

        public FormKTH04BViewer()
        {
            // The assignments below run after InitializeComponent, so they replace the Value each
            // control loaded from the resources.
            InitializeComponent();

            ToDate.Value = EZInstance.StartWorkingDate;
            FromDate.Value = EZInstance.EndWorkingDate;
            // "%" is also the designer default, and it is passed unchanged to KTH04_Get as the
            // currency filter.
            Currency.Value = "%";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) { components.Dispose(); }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is designer layout. Its numbers only place controls, and the Values it loads from
        /// resources are overwritten by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH04BViewer));
            PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.FromDate = new Controls.TextDate();
            this.FromDateLabel = new Controls.LabelControl();
            this.ToDate = new Controls.TextDate();
            this.ToDateLabel = new Controls.LabelControl();
            this.WarehouseLabel = new Controls.LabelControl();
            this.Currency = new Controls.TextOption();
            this.CurrencyLabel = new Controls.LabelControl();
            this.Warehouses = new Controls.TextControl();
            this.WarehouseCodeLabel = new Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.Warehouses);
            this.ReportContainer.Panel1.Controls.Add(this.WarehouseLabel);
            this.ReportContainer.Panel1.Controls.Add(this.Currency);
            this.ReportContainer.Panel1.Controls.Add(this.WarehouseCodeLabel);
            this.ReportContainer.Panel1.Controls.Add(this.CurrencyLabel);
            this.ReportContainer.Panel1.Controls.Add(this.FromDate);
            this.ReportContainer.Panel1.Controls.Add(this.FromDateLabel);
            this.ReportContainer.Panel1.Controls.Add(this.ToDate);
            this.ReportContainer.Panel1.Controls.Add(this.ToDateLabel);
            // 
            // FromDate
            // 
            this.FromDate.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            this.FromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.FromDate.Location = new System.Drawing.Point(351, 74);
            this.FromDate.Mask = "00/00/0000";
            this.FromDate.Name = "FromDate";
            this.FromDate.OldValue = null;
            this.FromDate.Size = new System.Drawing.Size(100, 20);
            this.FromDate.TabIndex = 3;
            this.FromDate.Value = ((object)(resources.GetObject("FromDate.Value")));
            // 
            // FromDateLabel
            // 
            this.FromDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FromDateLabel.Location = new System.Drawing.Point(245, 70);
            this.FromDateLabel.Name = "FromDateLabel";
            this.FromDateLabel.Size = new System.Drawing.Size(100, 28);
            this.FromDateLabel.TabIndex = 97;
            this.FromDateLabel.Text = "Đến ngày";
            this.FromDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FromDateLabel.TextStringID = 272;
            // 
            // ToDate
            // 
            this.ToDate.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            this.ToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ToDate.Location = new System.Drawing.Point(123, 74);
            this.ToDate.Mask = "00/00/0000";
            this.ToDate.Name = "ToDate";
            this.ToDate.OldValue = null;
            this.ToDate.Size = new System.Drawing.Size(100, 20);
            this.ToDate.TabIndex = 2;
            this.ToDate.Value = ((object)(resources.GetObject("ToDate.Value")));
            // 
            // ToDateLabel
            // 
            this.ToDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ToDateLabel.Location = new System.Drawing.Point(12, 70);
            this.ToDateLabel.Name = "ToDateLabel";
            this.ToDateLabel.Size = new System.Drawing.Size(100, 28);
            this.ToDateLabel.TabIndex = 98;
            this.ToDateLabel.Text = "Từ ngày";
            this.ToDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToDateLabel.TextStringID = 273;
            // 
            // WarehouseLabel
            // 
            this.WarehouseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.WarehouseLabel.ForeColor = System.Drawing.Color.Blue;
            this.WarehouseLabel.Location = new System.Drawing.Point(151, 38);
            this.WarehouseLabel.Name = "WarehouseLabel";
            this.WarehouseLabel.Size = new System.Drawing.Size(328, 28);
            this.WarehouseLabel.TabIndex = 114;
            this.WarehouseLabel.Text = "(Chọn tất cả)";
            this.WarehouseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.WarehouseLabel.TextStringID = 1440;
            // 
            // Currency
            // 
            this.Currency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Currency.CheckTextSearched = false;
            this.Currency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Currency.InputMask = "<>";
            this.Currency.Location = new System.Drawing.Point(123, 42);
            this.Currency.Name = "Currency";
            this.Currency.OldValue = null;
            this.Currency.Size = new System.Drawing.Size(22, 20);
            this.Currency.TabIndex = 1;
            this.Currency.Text = "%";
            this.Currency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Currency.Value = "%";
            // 
            // CurrencyLabel
            // 
            this.CurrencyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.CurrencyLabel.Location = new System.Drawing.Point(12, 38);
            this.CurrencyLabel.Name = "CurrencyLabel";
            this.CurrencyLabel.Size = new System.Drawing.Size(100, 28);
            this.CurrencyLabel.TabIndex = 113;
            this.CurrencyLabel.Text = "Loại tiền";
            this.CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CurrencyLabel.TextStringID = 464;
            // 
            // Warehouses
            // 
            this.Warehouses.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Warehouses.CheckTextSearched = false;
            this.Warehouses.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Warehouses.Location = new System.Drawing.Point(123, 10);
            this.Warehouses.MaxLength = 254;
            this.Warehouses.Name = "Warehouses";
            this.Warehouses.OldValue = null;
            this.Warehouses.Size = new System.Drawing.Size(328, 20);
            this.Warehouses.TabIndex = 0;
            this.Warehouses.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.Warehouses.Value = ((object)(resources.GetObject("Warehouses.Value")));
            // 
            // WarehouseCodeLabel
            // 
            this.WarehouseCodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.WarehouseCodeLabel.Location = new System.Drawing.Point(12, 6);
            this.WarehouseCodeLabel.Name = "WarehouseCodeLabel";
            this.WarehouseCodeLabel.Size = new System.Drawing.Size(100, 28);
            this.WarehouseCodeLabel.TabIndex = 113;
            this.WarehouseCodeLabel.Text = "Mã kho";
            this.WarehouseCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.WarehouseCodeLabel.TextStringID = 416;
            // 
            // FormKTH04BViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColorClass1.DynamicFontColorCondition = "N3";
            DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColorClass1);
            this.Name = "FormKTH04BViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void OnShown(EventArgs e)
        {
            // This reads back the warehouse filter that OnMakeReport saved under the same buffer
            // key, so the previous selection reappears. If the text is still empty afterwards, a
            // fixed default text is put in.
            this.Warehouses.Value = NorvaVel.NorvaVel.GetBuffer("EZAPP_Report223");
            this.Warehouses.Text = string.IsNullOrEmpty(this.Warehouses.Text) ? "DEFAULT_STIMULREPORT:WarehouseCode,WarehouseCode" : this.Warehouses.Text;
            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first stops repeated calls from adding the two language columns again. The
            // pair links WarehouseName to the local language and EnglishWarehouse to the foreign
            // one.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "WarehouseName"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "EnglishWarehouse"));
            // This is the full static column set. Each entry holds a field name, a caption built
            // from text ids, a type string, a number format, a flag and a width.
            this.LocalColNames = new object[][]{
                new object[]{"WarehouseCode", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(313, true), EZInstance.TextDefaultString, null, false, 60 },
                new object[]{"WarehouseName", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), EZInstance.TextDefaultString, null, false, 250 },
                new object[]{"EnglishWarehouse", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), EZInstance.TextDefaultString, null, false, 250 },
                new object[]{"BeginningAmount", EZInstance.GetTextString(21, true), EZInstance.TextNumericString, EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[]{"InAmount", EZInstance.GetTextString(1747, true), EZInstance.TextNumericString, EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[]{"RoundInAmount", EZInstance.GetTextString(1748, true), EZInstance.TextNumericString, EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[]{"OutAmount", EZInstance.GetTextString(1749, true), EZInstance.TextNumericString, EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[]{"RoundOutAmount", EZInstance.GetTextString(1955, true), EZInstance.TextNumericString, EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[]{"InformationOutAmount", EZInstance.GetTextString(1956, true), EZInstance.TextNumericString, EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[]{"FirstMonthOutAmount", EZInstance.GetTextString(1957, true), EZInstance.TextNumericString, EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[]{"BalancedAmount", EZInstance.GetTextString(1958, true), EZInstance.TextNumericString, EZInstance.TextNumericFormat.LocalAmount, false, 110 }
           };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Saving here, before the fetch, keeps the filter for the next OnShown even if the
            // query fails.
            NorvaVel.NorvaVel.SetBuffer("EZAPP_Report223", this.Warehouses.Text);
            // The chosen dates become the global working dates that the constructor reads on the
            // next opening. Both casts require the controls to hold DateTime values.
            EZInstance.StartWorkingDate = (DateTime)this.ToDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.FromDate.Value;
            int @i; string WarehouseCode; string BranchCode;
            this.DateTimeString = EZInstance.GetReportString(273) + " : " + string.Format("{0:dd/MM/yyyy}", this.ToDate.Value) + " : " + EZInstance.GetReportString(1322) + " : " + string.Format("{0:dd/MM/yyyy}", this.FromDate.Value);
            DataTable LocalFieldTable = new DataTable();
            ReportDataAccess ReportData = new ReportDataAccess();
            // KTH04_Get returns the report rows and fills LocalFieldTable by ref. Each field-table
            // row carries BranchCode, WarehouseCode, WarehouseName and EnglishWarehouse.
            this.LocalTable = ReportData.KTH04_Get(EZInstance.Subsidiaries, this.ToDate.Value, this.FromDate.Value, this.Warehouses.Value, this.Currency.Value, EZInstance.DefLanguage, ref LocalFieldTable);
            this.LocalFieldTable = LocalFieldTable;
            // This replaces the static list from OnGenerateColumns with only the first four
            // columns. Dynamic columns are then appended to it.
            this.LocalColNames = new object[][]{
                new object[]{"WarehouseCode", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(313, true), EZInstance.TextDefaultString, null, false, 60 },
                new object[]{"WarehouseName", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), EZInstance.TextDefaultString, null, false, 250 },
                new object[]{"EnglishWarehouse", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), EZInstance.TextDefaultString, null, false, 250 },
                new object[]{"BeginningAmount", EZInstance.GetTextString(21, true), EZInstance.TextNumericString, EZInstance.TextNumericFormat.LocalAmount, false, 110 }
            };
            // Each field-table row adds one amount column, named by its BranchCode and captioned
            // with text 1936 plus the warehouse code. With three rows there are 4 + 3 = 7 columns.
            for (@i = 0; @i < LocalFieldTable.Rows.Count; @i++)
            {
                BranchCode = LocalFieldTable.Rows[@i]["BranchCode"].ToString();
                WarehouseCode = LocalFieldTable.Rows[@i]["WarehouseCode"].ToString();
                this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[]{
                                         BranchCode,
                                         EZInstance.GetTextString(1936, false) + " - " + WarehouseCode,
                                         EZInstance.TextNumericString,
                                         EZInstance.TextNumericFormat.LocalAmount,
                                         false,
                                         110 });
            }
            // This calls base.OnGenerateColumns directly rather than the override, which would
            // reset LocalColNames to the static list and drop the dynamic columns.
            base.OnGenerateColumns();
            base.OnMakeReport();
        }

        protected override void OnPrint(bool pb_Printed)
        {
            int i;
            DynamicReportClass Report = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, this.ReportTitle.ToUpper(), this.ReportSerial, LocalTable, this.DataGridBrowser, "WarehouseName");
            Report.CreateDateTimeTextbox(this.DateTimeString);

            Report.HeaderBand.Height = 2; //Mở rộng vùng
            // The fixed block is 1.2 + 7.11 = 8.31 wide, and the beginning-amount column adds 2.77
            // to reach 11.08, where the dynamic header starts. That header is 16.62 = 6 × 2.77
            // wide, matching the six dynamic columns that fit on page one.
            Report.CreateHeaderTextbox(EZInstance.GetReportString(416), 0, 0, 8.31, 0.5);
            Report.CreateColumn(EZInstance.GetReportString(313), "WarehouseCode", "WarehouseName", 0, 0.5, 1.2, 1, StiTextHorAlignment.Left, null);
            Report.CreateColumn(EZInstance.GetReportString(1184), "WarehouseName", EZInstance.MergeReportString(true, "WarehouseName", "EnglishWarehouse"), 1.2, 0.5, 7.11, 1, StiTextHorAlignment.Left, null);
            Report.CreateColumn(EZInstance.GetReportString(21), "CurrentTotalBalanced", "BeginningAmount", 8.31, 0, 2.77, 1.5, StiTextHorAlignment.Right, Report.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
            Report.CreateHeaderTextbox(EZInstance.GetReportString(1746), 11.08, 0, 16.62, 0.5);
            Report.PrintCreator(1 + 1);
            Report.PrintChiefAccountant(17.7);
            int RowIndex = -1;
            for (i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                // Field rows 0 to 5 go on the first page at x = 11.08 + i × 2.77. For example, row
                // 5 sits at 24.93 and ends at 27.7.
                if (i < 6)
                {
                    Report.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["WarehouseName"].ToString(), LocalFieldTable.Rows[i]["EnglishWarehouse"].ToString()), (i + 2).ToString(), "Datarow[\"" + LocalFieldTable.Rows[i]["BranchCode"].ToString() + "\"]", 11.08 + i * 2.77, 0.5, 2.77, 1, StiTextHorAlignment.Right, Report.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                }
                else
                {
                    // RowIndex is -1 only before a continuation page's first column, so each extra
                    // page is created once.
                    if (RowIndex == -1)
                    {
                        Report.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        Report.HeaderBand.Height = 2; //Mở rộng vùng
                    }
                    RowIndex++;
                    Report.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["WarehouseName"].ToString(), LocalFieldTable.Rows[i]["EnglishWarehouse"].ToString()), (i + 2).ToString(), "Datarow[\"" + LocalFieldTable.Rows[i]["BranchCode"].ToString() + "\"]", RowIndex * 2.77, 0.5, 2.77, 1, StiTextHorAlignment.Right, Report.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    // A continuation page closes at ten columns (RowIndex 9) or at the last row,
                    // getting a header (RowIndex + 1) × 2.77 wide. With 20 rows, rows 6 to 15 fill
                    // a page with a 27.7-wide header, and rows 16 to 19 fill another with a
                    // 11.08-wide header.
                    if ((RowIndex == 9) || (i == LocalFieldTable.Rows.Count - 1))
                    {
                        Report.CreateHeaderTextbox(EZInstance.GetReportString(1746), 0, 0, (RowIndex + 1) * 2.77, 0.5);
                        RowIndex = -1;
                    }
                }
            }
            // The built report is handed to the base viewer, which then prints or previews it
            // according to pb_Printed.
            this.StimulRuntimeReport = Report.DynamicReport;
            OnPrintRuntime(pb_Printed);
        }
    }
}
