/*
 * Runs one report with item-code, option and date filters. The constructor seeds the date boxes
 * and OnGenerateColumns sets the fixed grid columns. OnMakeReport saves the dates back to
 * EZInstance, queries KTH03B_Get for the main table plus a table of extra fields, and appends one
 * numeric grid column per field row. OnPrint then lays out a landscape Stimulsoft report: six
 * fixed columns and up to six extra ones are scaled to fill a 27.7-wide first page, and further
 * extras go onto added pages ten at a time. After compiling, a BeforePrint handler shifts the
 * stock column per row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;

using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public partial class FormKTH03BViewer : FormReportViewer
    {
        /// <summary>
        /// Left edge and width of the stock column as laid out by OnPrint. SeriesTextAreaPrint
        /// reads them while the report prints, so OnPrint must run first.
        /// </summary>
        private double StockColumnLeft;
        private double StockColumnWidth;

        public FormKTH03BViewer()
        {
            // Must run first, because it creates the date boxes that the next lines fill from
            // EZInstance's current working dates.
            Init_Component();

            // Search Control
            txd_StartWorkingDate.Value = EZInstance.StartWorkingDate;
            txd_EndWorkingDate.Value = EZInstance.EndWorkingDate;
        }

        #region Delegate
        protected override void OnGenerateColumns()
        {
            // Language columns
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "FieldNameLanguage"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FieldNameForeignLanguage"));

            // Each entry holds a field name, a caption built from text strings joined by
            // TextFormat.Paragraph, a column style, a numeric format (null for text), a flag and a
            // width.
            object[][] LocalColNames1 = new object[][] {
            new object[]{ "FieldNameShort", EZInstance.GetTextString(463, false) + TextFormat.Paragraph + EZInstance.GetTextString(644, true), ColumnNormal, null, false, 80},
            new object[]{ "FieldNameLanguage", EZInstance.GetTextString(463, false) + TextFormat.Paragraph + EZInstance.GetTextString(1184, false) + TextFormat.Paragraph+ EZInstance.GetTextString(622, true) , ColumnAlignLeft, null, false, 250},
           new object[]{ "FieldNameForeignLanguage", EZInstance.GetTextString(463, false) + TextFormat.Paragraph + EZInstance.GetTextString(1184, false) + TextFormat.Paragraph+ EZInstance.GetTextString(623, true), ColumnAlignLeft, null, false, 250},
            new object[]{ "ItemThickness", EZInstance.GetTextString(463, false) + TextFormat.Paragraph + EZInstance.GetTextString(334, true), ColumnCenterAlign, null, false, 60},
            new object[]{ "Cartons", EZInstance.GetTextString(335, true), ColumnNumeric, EZInstance.TextNumericFormat.Quantity, false, 90},
            new object[]{ "LocalUnitPrice", EZInstance.GetTextString(336, true), ColumnNumeric, EZInstance.TextNumericFormat.LocalPrice, false, 90},
            new object[]{ "LocalAmount", EZInstance.GetTextString(337, true), ColumnNumeric, EZInstance.TextNumericFormat.LocalAmount, false, 110},
        };

            LocalColNames = LocalColNames1;

            // The base class turns LocalColNames into the grid columns, so the list must be
            // assigned before this call.
            base.OnGenerateColumns();
        }
        /// <summary>
        /// Both date boxes must hold DateTime values, since they are unboxed directly. The dates
        /// are written back to EZInstance, so a later instance of this form is seeded with them.
        /// </summary>
        protected override void OnMakeReport()
        {
            // General control
            EZInstance.StartWorkingDate = (DateTime)txd_StartWorkingDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txd_EndWorkingDate.Value;

            // Date search content display
            DateTimeString = EZInstance.GetReportString(273) + TextFormat.Paragraph + String.Format(GetDateTimeFormat(), txd_StartWorkingDate.Value) + TextFormat.Paragraph + EZInstance.GetReportString(1322) + TextFormat.Paragraph + String.Format(GetDateTimeFormat(), txd_EndWorkingDate.Value);

            // Database
            DataTable Field_Data = new DataTable();
            ReportDataAccess SQL = new ReportDataAccess();
            // The filters are passed in the panel's top-to-bottom order: tsc_ItemCode2,
            // tsc_ItemCode1, then the three option boxes. Field_Data comes back by ref with one
            // row per extra column. Its TableID, FormulaKey, FieldNameShort and FormulaShortKey
            // columns are used below and in OnPrint.
            LocalTable = SQL.KTH03B_Get(EZInstance.Subsidiaries, txd_StartWorkingDate.Value, txd_EndWorkingDate.Value, tsc_ItemCode2.Value, tsc_ItemCode1.Value, txo_Line3.Value, txo_Line2.Value, txo_Line1.Value, EZInstance.DefLanguage, ref Field_Data);
            LocalFieldTable = Field_Data;

            // Columns of report
            object[][] LocalColNames1 = new object[][] {
                new object[]{ "FieldNameShort", EZInstance.GetTextString(463, false) + TextFormat.Paragraph + EZInstance.GetTextString(644, true), ColumnNormal, null, false, 80},
                new object[]{ "FieldNameLanguage", EZInstance.GetTextString(463, false) + TextFormat.Paragraph + EZInstance.GetTextString(1184, false) + TextFormat.Paragraph+ EZInstance.GetTextString(622, true) , ColumnAlignLeft, null, false, 250},
               new object[]{ "FieldNameForeignLanguage", EZInstance.GetTextString(463, false) + TextFormat.Paragraph + EZInstance.GetTextString(1184, false) + TextFormat.Paragraph+ EZInstance.GetTextString(623, true), ColumnAlignLeft, null, false, 250},
                new object[]{ "ItemThickness", EZInstance.GetTextString(463, false) + TextFormat.Paragraph + EZInstance.GetTextString(334, true), ColumnCenterAlign, null, false, 60},
                new object[]{ "Cartons", EZInstance.GetTextString(335, true), ColumnNumeric, EZInstance.TextNumericFormat.Quantity, false, 90},
                new object[]{ "LocalUnitPrice", EZInstance.GetTextString(336, true), ColumnNumeric, EZInstance.TextNumericFormat.LocalPrice, false, 90},
                new object[]{ "LocalAmount", EZInstance.GetTextString(337, true), ColumnNumeric, EZInstance.TextNumericFormat.LocalAmount, false, 110},
            };

            // The fixed list is rebuilt rather than reusing LocalColNames, so running the report
            // again starts from seven columns instead of keeping the extras added last time.
            LocalColNames = LocalColNames1;

            // Add number a new column
            for (int i = 0; i < Field_Data.Rows.Count; i++)
            {
                // Each field row becomes an amount column named by its TableID and captioned with
                // text string 1952 above its FormulaKey. With three field rows the grid ends with
                // ten columns.
                string FieldName = Field_Data.Rows[i]["TableID"].ToString();
                string FormulaKey = Field_Data.Rows[i]["FormulaKey"].ToString();
                LocalColNames = PublicClass.InsertArray(LocalColNames, new object[] { FieldName, EZInstance.GetTextString(1952, false) + TextFormat.Paragraph + FormulaKey, ColumnNumeric, EZInstance.TextNumericFormat.LocalAmount, false, 110 });
            }

            // Calls the base version directly. This class's own OnGenerateColumns would reset
            // LocalColNames to the fixed seven and drop the columns just added.
            base.OnGenerateColumns();

            base.OnMakeReport();
        }
        /// <summary>
        /// Builds the printout from LocalTable and LocalFieldTable, which are set by OnMakeReport,
        /// so a report must be made first.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            // Connect report
            DynamicReportClass DynamicReport1 = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, ReportTitle.ToUpper(), ReportSerial, LocalTable, DataGridBrowser, "TotalLine");

            // Content Search
            DynamicReport1.CreateDateTimeTextbox(DateTimeString);

            // A filter line is printed only when the search box holds a code. The line carries
            // report string 540, the merged local and foreign names, and the code.
            if (!String.IsNullOrEmpty(tsc_ItemCode2.Value.ToString()))
                DynamicReport1.CreateDateTimeTextbox(EZInstance.GetReportString(540) + TextFormat.Dots + EZInstance.MergeReportString(txc_ItemName2.Value, tsc_ItemCode2.GetFieldData("FieldNameForeignLanguage")) + TextFormat.WordWrap + tsc_ItemCode2.Value + TextFormat.Close);

            if (!String.IsNullOrEmpty(tsc_ItemCode1.Value.ToString()))
                DynamicReport1.CreateDateTimeTextbox(EZInstance.GetReportString(463) + TextFormat.Dots + EZInstance.MergeReportString(txc_ItemName1.Value, tsc_ItemCode1.GetFieldData("FieldNameForeignLanguage")) + TextFormat.WordWrap + tsc_ItemCode1.Value + TextFormat.Close);

            // Calculate the number of rows (horizontal)
            int MaxRow = LocalFieldTable.Rows.Count;

            // Gauranteed variable to print 6 rows
            double FirstColTop = 0.0;
            double FirstColPosition = 0.0;
            double FirstColHeight = 2.5;
            double CommonRowScaling = 1.0;
            // The fixed base widths 2.5, 6.5 and 1.2 sum to 10.2, the three numeric columns add
            // 2.5 × 3, and each first-page extra adds 2.5, with at most six extras. The scale
            // stretches that total to the 27.7 page width. With 2 extras: 27.7 / 22.7 ≈ 1.22,
            // giving widths 3.05, 7.93 and 1.46.
            if (MaxRow < 7)
                CommonRowScaling = 27.7 / (10.2 + FirstColHeight * (MaxRow + 3));
            else
                CommonRowScaling = 27.7 / (10.2 + FirstColHeight * (6 + 3));

            DynamicReport1.HeaderBand.Height = 2.0;

            // Print dynamic exported file
            // STT
            DynamicReport1.CreateHeaderTextbox(EZInstance.GetReportString(463), FirstColTop, 0, Math.Round(2.5 * CommonRowScaling, 2) + Math.Round(6.5 * CommonRowScaling, 2) + Math.Round(1.2 * CommonRowScaling, 2), 0.5);
            FirstColPosition = Math.Round(2.5 * CommonRowScaling, 2);
            DynamicReport1.CreateColumn(EZInstance.GetReportString(644), "FieldNameShort", "NCSTT", FirstColTop, 0.5, FirstColPosition, 1, StiTextHorAlignment.Left);
            FirstColTop += FirstColPosition;

            // Stock code
            FirstColPosition = Math.Round(6.5 * CommonRowScaling, 2);
            StiText SeriesTextArea1 = DynamicReport1.CreateColumn(EZInstance.GetReportString(1184), "FieldNameLanguage", EZInstance.MergeReportString(true, "NCStockName", ""), FirstColTop, 0.5, FirstColPosition, 1, StiTextHorAlignment.Left);
            SeriesTextArea1.Border.Side = StiBorderSides.None;
            // Recorded before FirstColTop advances. FirstColTop holds the running left edge, not a
            // top.
            StockColumnLeft = FirstColTop;
            StockColumnWidth = FirstColPosition;
            FirstColTop += FirstColPosition;

            // Dimension
            FirstColPosition = Math.Round(1.2 * CommonRowScaling, 2);
            DynamicReport1.CreateColumn(EZInstance.GetReportString(334), "ItemThickness", "NCThick", FirstColTop, 0.5, FirstColPosition, 1, StiTextHorAlignment.Left);
            FirstColTop += FirstColPosition;


            // Quantity 
            FirstColPosition = Math.Round(2.5 * CommonRowScaling, 2);
            DynamicReport1.CreateColumn(EZInstance.GetReportString(335), "Cartons", "NCQty", FirstColTop, 0, FirstColPosition, 1.5, StiTextHorAlignment.Right, DynamicReport1.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
            FirstColTop += FirstColPosition;

            // Unit price
            FirstColPosition = Math.Round(2.5 * CommonRowScaling, 2);
            DynamicReport1.CreateColumn(EZInstance.GetReportString(336), "LocalUnitPrice", "NCLocalStdPrice", FirstColTop, 0, FirstColPosition, 1.5, StiTextHorAlignment.Right, DynamicReport1.CreateNumberFormat(EZInstance.TextNumericFormat.LocalPrice));
            FirstColTop += FirstColPosition;

            // Amount
            FirstColPosition = Math.Round(2.5 * CommonRowScaling, 2);
            DynamicReport1.CreateColumn(EZInstance.GetReportString(337), "LocalAmount", "NCLocalAmt", FirstColTop, 0, FirstColPosition, 1.5, StiTextHorAlignment.Right, DynamicReport1.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
            FirstColTop += FirstColPosition;

            // Column dimention
            DynamicReport1.CreateHeaderTextbox(EZInstance.GetReportString(637), FirstColTop, 0, 27.7 - FirstColTop, 0.5);

            // Print manager and chief accountant
            DynamicReport1.PrintCreator(2, false);
            DynamicReport1.PrintChiefAccountant(17.7, false);

            // Horizontal variable
            int T01024B1st = -1;

            // Dynamic Column
            for (int i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                if (i < 6)
                {
                    // The last column on the first page takes the remaining width up to 27.7 so
                    // rounding leaves no gap.
                    FirstColPosition = (i == MaxRow - 1 || i == 5) ? 27.7 - FirstColTop : Math.Round(2.5 * CommonRowScaling, 2);
                    // With 2 extras, the fixed columns end at 21.59, the first extra reaches
                    // 24.64, and the second gets 3.06. With seven or more extras, the sixth (i ==
                    // 5) closes the page.
                    DynamicReport1.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["FieldNameShort"].ToString(), LocalFieldTable.Rows[i]["FormulaShortKey"].ToString()), (i + 4).ToString(), "V" + LocalFieldTable.Rows[i]["TableID"].ToString() + "VALUE", FirstColTop, 0.5, FirstColPosition, 1, StiTextHorAlignment.Right, DynamicReport1.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    FirstColTop += FirstColPosition;
                }
                else
                {
                    // Create a land page when the horizontal arrival is empty
                    if (T01024B1st == -1)
                    {
                        // Extras past the sixth go onto new landscape pages. Each page opens when
                        // no page is in progress (-1) and gets a header band of 2.5.
                        DynamicReport1.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        DynamicReport1.HeaderBand.Height = 2.5;
                    }
                    // The counter becomes the column's slot on the current page, 0 to 9. Each slot
                    // is 2.77 wide, so ten slots fill 27.7.
                    T01024B1st++;

                    // Print the dynamically derived column
                    DynamicReport1.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["FieldNameShort"].ToString(), LocalFieldTable.Rows[i]["FormulaShortKey"].ToString()), (i + 4).ToString(), "V" + LocalFieldTable.Rows[i]["TableID"].ToString() + "VALUE", T01024B1st * 2.77, 0.5, 2.77, 1, StiTextHorAlignment.Right, DynamicReport1.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));

                    // Create a sum of horizontal columns when the horizontal arrival is empty
                    if (T01024B1st == 9 || i == LocalFieldTable.Rows.Count - 1)
                    {
                        // Closes the page with a header over the placed columns, then resets the
                        // counter so the next column opens a new page. With 14 extras, page two
                        // holds 8 columns under a header 8 × 2.77 = 22.16 wide.
                        DynamicReport1.CreateHeaderTextbox(EZInstance.GetReportString(637), 0, 0, (T01024B1st + 1) * 2.77, 0.5);
                        T01024B1st = -1;
                    }
                }
            }

            DynamicReport1.DynamicReport.Compile();

            // Find the stock column to change its position
            SeriesTextArea1 = DynamicReport1.DynamicReport.CompiledReport.GetComponentByName(SeriesTextArea1.Name) as StiText;
            // The stock column is looked up by its design-time name in CompiledReport, which
            // exists only after Compile. The handler goes on that compiled component.
            SeriesTextArea1.BeforePrint += new System.EventHandler(this.SeriesTextAreaPrint);
            StimulRuntimeReport = DynamicReport1.DynamicReport;

            OnPrintRuntime(pb_Printed);
        }
        /// <summary>
        /// Runs for each printed stock cell. It moves the cell right by 0.3 for each step of the
        /// row's No value above 1 and narrows it by the same amount, so the right edge stays at
        /// StockColumnLeft + StockColumnWidth. For No = 3 the cell shifts 0.6 and loses 0.6 of
        /// width. No must unbox to int.
        /// </summary>
        private void SeriesTextAreaPrint(object sender, System.EventArgs e)
        {
            // Indent the stock column by the row number
            (sender as StiText).Left = StockColumnLeft + ((int)((sender as StiText).Report.DataSources[0]["No"]) - 1) * 0.3;
            (sender as StiText).Width = StockColumnWidth - ((int)((sender as StiText).Report.DataSources[0]["No"]) - 1) * 0.3;
        }
        #endregion
    }
}
