/*
 * Runs a stock movement report over a date range, optionally filtered by product code and a
 * one-digit stock level option, and prints it as an A4 landscape Stimulsoft report. OnMakeReport
 * reads the filters, fetches the rows and a second table with one row per dynamic column, and
 * rebuilds the column list from both. It also stores DateTimeString, LocalTable and
 * LocalFieldTable, which OnPrint reads to lay out the printed columns, so OnMakeReport must run
 * before OnPrint. The product code is kept in the "STOCKCODE_BUFFER" buffer between runs, and the
 * dates are written back to EZInstance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Base.Drawing;

namespace RALNOBEX.ReportForms
{
    public partial class FormKTH04CViewer : Controls.FormReportViewer
    {
        #region  Members  

        #endregion

        public FormKTH04CViewer()
        {
            InitializeComponent();

            // The dates start from the shared EZInstance working dates, which OnMakeReport
            // overwrites, so the last range used carries over to the next time the form opens.
            WorkingDateControl.Value = EZInstance.StartWorkingDate;
            StockWorkingDateControl.Value = EZInstance.EndWorkingDate;
            StockLevelControl.Value = "0";
           
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.components?.Dispose();

            base.Dispose(disposing);
        }

        protected override void OnShown(EventArgs e)
        {
            // Restores the product code that OnMakeReport saved on the previous run.
            ProductCodeControl.Value = NorvaVel.NorvaVel.GetBuffer("STOCKCODE_BUFFER");
            ProductCodeControl.Text = string.IsNullOrEmpty(ProductCodeControl.Text) ? "" : ProductCodeControl.Text;

            base.OnShown(e);
        }

        //Dinamik kolonları tanımlıyoruz.
        //Yerel dil default olarak dahil edilir.
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the same language fields twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "LOCAL_PRODUCT_NAME"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FOREIGN_PRODUCT_NAME"));

            // Each entry holds a field name, a caption built from text strings, a .NET type name,
            // a numeric format or null, a flag and a width. These fixed columns only apply until
            // OnMakeReport replaces the list.
            LocalColNames = new object[][]
            {
                new object[]{ "STOCKCODE", EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(313, true), "System.String", null, false, 60},
                new object[]{ "LOCAL_PRODUCT_NAME", EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), "System.String", null, false,250},
                new object[]{ "FOREIGN_PRODUCT_NAME", EZInstance.GetTextString(416, false)+ " "+ EZInstance.GetTextString(1184, false)+" "+ EZInstance.GetTextString(623, true), "System.String", null, false, 250},
                new object[]{ "UNSALEQUANTITY", EZInstance.GetTextString(21,true), "System.Double", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{ "FIRSTQUANTITY", EZInstance.GetTextString(1959,true), "System.Double", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{ "FIRSTAMOUNT", EZInstance.GetTextString(1373,true), "System.Double", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{ "STOCKINQUANTITY", EZInstance.GetTextString(1960,true), "System.Double", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{ "STOCKINAMOUNT", EZInstance.GetTextString(1961,true), "System.Double", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{ "STOCKINFROMAMOUNT", EZInstance.GetTextString(1962,true), "System.Double", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{ "STOCKINTOAMOUNT", EZInstance.GetTextString(1963,true), "System.Double", EZInstance.TextNumericFormat.LocalAmount, false, 110}
            };
            

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Saved here so that OnShown can restore it next time.
            NorvaVel.NorvaVel.SetBuffer("STOCKCODE_BUFFER", ProductCodeControl.Text);

            // Value must hold a DateTime here, or the cast throws.
            EZInstance.StartWorkingDate = (DateTime)WorkingDateControl.Value;
            EZInstance.EndWorkingDate = (DateTime)StockWorkingDateControl.Value;

            DateTimeString = EZInstance.GetReportString(273) + " " + String.Format("{0:d}", WorkingDateControl.Value) + " " + EZInstance.GetReportString(1322)
                + " " + String.Format("{0:d}", StockWorkingDateControl.Value);

            DataTable LocalColumnFieldTable = new DataTable();
            ReportDataAccess RDA = new ReportDataAccess();

            // LocalColumnFieldTable is filled by reference, with one row per dynamic column. Its
            // CUSTOMDATA1, LOCAL_NAME and FIRST_NAME values are used here and in OnPrint.
            LocalTable = RDA.KTH04_Get(EZInstance.Subsidiaries, WorkingDateControl.Value, StockWorkingDateControl.Value, ProductCodeControl.Value, StockLevelControl.Value, EZInstance.DefLanguage
                , ref LocalColumnFieldTable);

            LocalFieldTable = LocalColumnFieldTable;

            // Only the four fixed columns go here. The loop below adds one entry per row of
            // LocalColumnFieldTable, so two rows give six entries.
            LocalColNames = new object[][]
            {
                new object[]{ "STOCKCODE", EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(313, true), "System.String", null, false, 60},
                new object[]{ "LOCAL_PRODUCT_NAME", EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), "System.String", null, false, 250},
                new object[]{ "FOREIGN_PRODUCT_NAME", EZInstance.GetTextString(416, false)+ " "+ EZInstance.GetTextString(1184, false)+" "+ EZInstance.GetTextString(623, true), "System.String", null, false, 250},
                new object[]{ "UNSALEQUANTITY", EZInstance.GetTextString(21,true), "System.Double", EZInstance.TextNumericFormat.LocalAmount, false, 110}
            };

            for (int i = 0; i < LocalColumnFieldTable.Rows.Count; i++)
            {
                string ReporStockInCode = LocalColumnFieldTable.Rows[i]["CUSTOMDATA1"].ToString();
                string ReporStockInName = LocalColumnFieldTable.Rows[i]["LOCAL_NAME"].ToString();

                // The row's CUSTOMDATA1 becomes the field name, and the caption is text 1936
                // followed by the row's LOCAL_NAME.
                LocalColNames = PublicClass.InsertArray(LocalColNames, new object[]{ReporStockInCode, EZInstance.GetTextString(1936,false) + " "
                    + ReporStockInName, "System.Double", EZInstance.TextNumericFormat.LocalAmount, false,110});
            }

            // Calls the base method directly, because this class's override would reset
            // LocalColNames to its own fixed list.
            base.OnGenerateColumns();

            base.OnMakeReport();
        }

        protected override void OnPrint(bool pb_Printed)
        {
            DynamicReportClass MD = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, ReportTitle.ToUpper(), ReportSerial, LocalTable, this.DataGridBrowser, "STOCKCODE");
            MD.CreateDateTimeTextbox(DateTimeString);
            MD.HeaderBand.Height = 2;

            // The width 8.31 spans the code column (1.2) plus the name column (7.11).
            MD.CreateHeaderTextbox(EZInstance.GetReportString(416), 0, 0, 8.31, 0.5);

            MD.CreateColumn(EZInstance.GetReportString(313), "STOCKCODE", "BOLD", 0, 0.5, 1.2, 1);
            MD.CreateColumn(EZInstance.GetReportString(1184), "LOCAL_NAME", EZInstance.MergeReportString(true, "{LOCAL_PRODUCT_NAME}", "{FOREIGN_PRODUCT_NAME}"), 1.2, 0.5, 7.11, 1);
            // Starts at 8.31 and ends at 11.08, which is where the dynamic columns begin. It is
            // 1.5 high from the top, so it sits under both header rows.
            MD.CreateColumn(EZInstance.GetReportString(21), "UNSALEQUANTITY", "BOLD", 8.31, 0, 2.77, 1.5, StiTextHorAlignment.Right, MD.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));

            // The width 16.62 is six columns of 2.77, which matches how many dynamic columns fit
            // on the first page.
            MD.CreateHeaderTextbox(EZInstance.GetReportString(1746), 11.08, 0, 16.62, 0.5);

            MD.PrintCreator(2, false);
            MD.PrintChiefAccountant(17.7, false);

            // A value of -1 means no overflow page is open. Otherwise it holds the index of the
            // last column placed on the current overflow page.
            int LocalCount = -1;

            for (int i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                // The first six columns go at x = 11.08 + i * 2.77. For i = 5 that is 24.93, so
                // the last one ends at 27.70.
                if (i < 6)
                {
                    // The cell expression reads the data column named "Column" plus CUSTOMDATA1.
                    // The component is named i + 2.
                    MD.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["LOCAL_NAME"].ToString(), LocalFieldTable.Rows[i]["FIRST_NAME"].ToString()), (i + 2).ToString(), "{(Double)Column(\"Column" + LocalFieldTable.Rows[i]["CUSTOMDATA1"].ToString() + "\")}", 11.08 + (i * 2.77), 0.5, 2.77, 1, StiTextHorAlignment.Right, MD.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                }
                else
                {
                    //After the first page is full, create a new page and set its header
                    if (LocalCount == -1)
                    {
                        // A new page opens both for the first overflow column and after each full
                        // page.
                        MD.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        MD.HeaderBand.Height = 2;
                    }

                    LocalCount++;

                    // On an overflow page, x = LocalCount * 2.77. Counts 0 to 9 allow ten columns
                    // per page, and the last one ends at 27.70.
                    MD.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["LOCAL_NAME"].ToString(), LocalFieldTable.Rows[i]["FIRST_NAME"].ToString()), (i + 2).ToString(), "{(Double)Column(\"Column" + LocalFieldTable.Rows[i]["CUSTOMDATA1"].ToString() + "\")}", LocalCount * 2.77, 0.5, 2.77, 1, StiTextHorAlignment.Right, MD.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));

                    // Closes the page with a header as wide as the columns placed on it. With 20
                    // rows, rows 6 to 15 fill page two (header 27.70), and rows 16 to 19 go on
                    // page three (header 4 * 2.77 = 11.08).
                    if (LocalCount == 9 || i == LocalFieldTable.Rows.Count - 1)
                    {
                        MD.CreateHeaderTextbox(EZInstance.GetReportString(1746), 0, 0, (LocalCount + 1) * 2.77, 0.5);

                        LocalCount = -1;
                    }
                }
            }

            // The built report is handed to the base class, which OnPrintRuntime then prints or
            // previews based on pb_Printed.
            StimulRuntimeReport = MD.DynamicReport;

            OnPrintRuntime(pb_Printed);
        }
    }
}
