/*
 * Shows a dialog that writes a DataGridView's data into a new Excel workbook through COM interop
 * and saves it to the path typed in the text box. The constructor fills in a default path. Save
 * checks that path, remembers its folder in EZInstance.ExportToExcelPath, calls ExportToExcelFile
 * and closes the form. ExportToExcelFile takes one of two routes. One dumps every column of the
 * grid's backing DataTable. The other copies only the grid columns bound to that table, with
 * multi-level headers drawn by DumpToExcel02 and DumpToExcel when the grid is a GridControl, and
 * an optional cross-tab group row. SelectValue, SelectColumnFormat and GetNumberFormat turn cell
 * values and column types into text and Excel number formats, while the thread culture is switched
 * to vi-VN for the export and put back in a finally block.
 */
namespace RALNOBEX.Controls
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Form lưu dữ liệu của DataGridView ra File Excel.
    /// </summary>
    public class FormExportToExcel : FormControl
    {
        #region Khai báo các biến.

        /// <summary>
        /// Biến đánh dấu tiêu đề của form. 
        /// </summary>
        private string title;

        /// <summary>
        /// Datagridview chứa các cột dữ liệu cần Export ra Excel 
        /// </summary>
        private DataGridView dataGridView;

        /// <summary>
        /// Contains datableas of a dataset 
        /// </summary>
        private DataTable dataTable;

        /// <summary>
        /// Kiểm tra có hiển thị dạng cross tab hay không
        /// </summary>
        private bool checkCrossTab;

        /// <summary>
        /// Lưu số cột của tab thứ nhất
        /// </summary>
        private int firstTabColumn;

        /// <summary>
        /// Lưu tiêu đều của cột thứ nhất
        /// </summary>
        private string firstTabTitle = string.Empty;

        /// <summary>
        /// Lưu lại số tab hiển thị gấp hai
        /// </summary>
        private int crossTabNumber;

        /// <summary>
        /// Lưu số cột thứ hai cần merger
        /// </summary>
        private int secondTabColumn;

        /// <summary>
        /// Các thành phần của form
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Nút đóng lại
        /// </summary>
        private BtnControl btnCancel;

        /// <summary>
        /// Nhãn File Excel
        /// </summary>
        private LabelControl lblExcelFilePath;

        /// <summary>
        /// Nút lưu lại
        /// </summary>
        private BtnControl btnSave;

        /// <summary>
        /// Ô nhập đường dẫn File Excel
        /// </summary>
        private TextControl txtExcelFilePath;

        /// <summary>
        /// Nhóm chọn kiểu lưu kết quả
        /// </summary>
        private GBoxControl gBoxSelect;

        /// <summary>
        /// Lưu toàn bộ kết quả dạng bảng
        /// </summary>
        private RdioControl rdbExportAll;

        /// <summary>
        /// Lưu dạng báo cáo
        /// </summary>
        private RdioControl rdbExportCustom;

        #endregion Khai báo các biến.

        #region Phương thức khởi tạo.

        /// <summary>
        /// Constructor. 
        /// </summary>
        /// <param name="pTilte">Tiêu đề của form</param>
        /// <param name="pDataGridView">DataGridView chứa các cột dữ liệu cần export sang Excel</param>
        public FormExportToExcel(string pTilte, DataGridView pDataGridView)
        {
            // The designer controls must exist before the text box is filled below.
            this.InitializeComponent();

            this.Title = pTilte;
            this.DataGridView = pDataGridView;

            // Builds the default path from the remembered folder, a backslash only when the folder
            // lacks one, the title and ".xls". For example, folder "C:\Data" and title "Báo cáo"
            // give "C:\Data\Báo cáo.xls", and "C:\Data\" gives the same result.
            this.txtExcelFilePath.Text = EZInstance.ExportToExcelPath + (EZInstance.ExportToExcelPath.EndsWith("\\") ? string.Empty : "\\") + pTilte + ".xls";
        }

        #endregion Phương thức khởi tạo. 

        #region Quan hệ giao diện (sổ).

        /// <summary>
        /// Tiêu đề. 
        /// </summary>
        private string Title
        {
            get
            {
                return this.title;
            }

            set
            {
                this.title = value;
            }
        }

        /// <summary>
        /// DataGridView chứa các cột dữ liệu cần export sang Excel. 
        /// </summary>
        private DataGridView DataGridView
        {
            get
            {
                return this.dataGridView;
            }

            set
            {
                // Only the grid reference is replaced here. The dataTable field keeps whatever
                // table was resolved earlier.
                if (this.dataGridView != value)
                {
                    this.dataGridView = value;
                }
            }
        }

        /// <summary>
        /// DataTable chứa các dữ liệu cần export sang Excel. 
        /// </summary>
        private DataTable DataTable
        {
            get
            {
                // The table is resolved on first read and cached in dataTable, so later reads
                // return the same table.
                if (this.dataTable == null)
                {
                    // Precondition: the grid's DataSource must be a BindingSource, because the
                    // `as` cast yields null for anything else and the next line reads from it.
                    BindingSource bindingSource = this.DataGridView.DataSource as BindingSource;
                    // For a DataSet only its first table is used. Any other source that is not a
                    // DataTable leaves the result null.
                    this.dataTable = bindingSource.DataSource is DataSet ? ((DataSet)bindingSource.DataSource).Tables[0] : bindingSource.DataSource as DataTable;
                }

                return this.dataTable;
            }
        }

        /// <summary>
        /// CheckCrossTab
        /// có hiển thị dạng cross tab không (true hoặc false)
        /// </summary>
        public bool CheckCrossTab
        {
            // Read by ExportToExcelFile to add one extra bordered row, to trim header texts and to
            // write the group row above the headers in the grid-column export.
            get
            {
                return this.checkCrossTab;
            }

            set
            {
                this.checkCrossTab = value;
            }
        }

        /// <summary>
        /// FirstTabColumn
        /// lưu số cột của tab thứ nhất
        /// </summary>
        public int FirstTabColumn
        {
            // Number of leading columns merged under FirstTabTitle in the cross-tab group row.
            // Columns with a zero-based index below it keep their full header text.
            get
            {
                return this.firstTabColumn;
            }

            set
            {
                this.firstTabColumn = value;
            }
        }

        /// <summary>
        /// FirstTabTitle
        /// Dạng chuổi ,lưa tiêu đề cột thứ nhất
        /// </summary>
        public string FirstTabTitle
        {
            // Text written into the merged cell that spans the first FirstTabColumn columns of the
            // cross-tab group row.
            get
            {
                return this.firstTabTitle;
            }

            set
            {
                this.firstTabTitle = value;
            }
        }

        /// <summary>
        /// CrossTabNumber
        /// lưu số lượng tab hiển thị
        /// </summary>
        public int CrossTabNumber
        {
            // Width in columns of each "Tìm kiếm n" group. The group loop in ExportToExcelFile
            // advances by this value, so it must be greater than zero.
            get
            {
                return this.crossTabNumber;
            }

            set
            {
                this.crossTabNumber = value;
            }
        }

        /// <summary>
        /// SecondTabColumn
        /// lưu số cột của tab thứ hai
        /// </summary>
        public int SecondTabColumn
        {
            // Number of trailing grid columns whose header text is left untouched by the cross-tab
            // "(" trimming.
            get
            {
                return this.secondTabColumn;
            }

            set
            {
                this.secondTabColumn = value;
            }
        }

        #endregion Quan hệ giao diện (sổ).

        #region Quan hệ giao diện (người dùng).

        /// <summary>
        /// Export dữ liệu của GridView sang Excel. 
        /// </summary>
        /// <param name="filePath">Đường dẫn của file Excel</param>
        private void ExportToExcelFile(string filePath)
        {
            // The open-file check runs before anything else, so no Excel instance is touched when
            // the target is locked. It applies only when the file already exists.
            if (File.Exists(filePath) && this.IsFileOpen(filePath))
            {
                MessageBox.Show("File đang mở, không thể lưu tên file này!", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A missing grid ends the export silently, with the culture not yet changed.
            if (this.DataGridView == null)
            {
                return;
            }

            // The user's date and number settings are captured here so the finally block can write
            // them back.
            string shortDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string numberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string numberGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

            string negativeSign = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int numberNegativePattern = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;

            string currencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string currencyGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;

            // The original CultureInfo object is kept, then a fresh vi-VN culture is installed
            // with its separators pinned. Numbers that SelectValue turns into text therefore use a
            // comma decimal and a minus sign in front, so decimal 1234.5 becomes "1234,5".
            CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ",";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ".";

            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            // NumberNegativePattern 1 is the "-n" form, a leading minus sign with no space or
            // brackets.
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;

            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ",";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ".";

            // Starts as null so the finally block can tell whether Excel was ever reached.
            Excel.Application excelApplication = null;
            
            // The outer try makes sure the culture and DisplayAlerts are restored even when any
            // Excel call below throws.
            try
            {
            try
            {
                // Reuses a running Excel instance when one is registered. GetActiveObject throws
                // when none is, and the catch then starts a new instance.
                excelApplication = (Excel.Application)Marshal.GetActiveObject("Excel.Application");
            }
            catch
            {
                excelApplication = new Excel.Application();
            }

            // Turns off Excel's prompts, such as the overwrite question on SaveAs, for the export.
            // The finally block turns them back on.
            excelApplication.DisplayAlerts = false;

            // khai bao so tap lam truoc
            excelApplication.SheetsInNewWorkbook = 1;

            // Add a workbook to this instance of Excel.
            Excel.Workbook excelBook = excelApplication.Workbooks.Add(Missing.Value);

            // Add a worksheet to this workbook.
            Excel.Worksheet excelSheet = (Excel.Worksheet)excelBook.Worksheets.get_Item(1);
            // The workbook holds a single sheet, because SheetsInNewWorkbook was set to 1 above.
            excelSheet.Name = "Dữ liệu";

            // Sheet layout: row 1 holds the enterprise name, row 2 the address, row 3 the title,
            // row 4 the optional date text, then the column header row at rowIndex and the data
            // below it. rowIndex is 5 when there is no date text and 6 when there is.
            bool checkSubheader = false;
            int rowIndex = 5;
            // The viewer is then reached as the grid's third parent, so the grid must sit exactly
            // three container levels below the FormReportViewer.
            if (this.DataGridView.FindForm() != null && this.DataGridView.FindForm() is FormReportViewer)
            {
                // The subheader row and the later merge of row 4 are used only when the viewer has
                // a non-empty DateTimeString.
                if (!string.IsNullOrEmpty((this.DataGridView.Parent.Parent.Parent as FormReportViewer).DateTimeString))
                {
                    checkSubheader = true;
                    rowIndex = 6;
                }
            }

            (excelSheet.Rows[3, Type.Missing] as Excel.Range).RowHeight = 27.75;
            (excelSheet.Rows[4, Type.Missing] as Excel.Range).RowHeight = 13.5;
            (excelSheet.Rows[rowIndex, Type.Missing] as Excel.Range).RowHeight = 20;

            // khi checkbox chung bàng 0, có nghĩa là export toàn bộ, nếu =1 chỉ export những cái chọn
            if (this.gBoxSelect.Value == 0)
            {
                // Whole-table route: every DataTable column is written, including helper columns
                // such as _IS_BOLD, in table order and regardless of the grid.
                int columnCount = this.DataTable.Columns.Count;
                // Borders run from the header row to the last data row, plus one row in cross-tab
                // mode. For example, rowIndex 5 and 10 rows give rows 5 to 15, or 5 to 16 with
                // CheckCrossTab.
                excelSheet.get_Range(excelSheet.Cells[rowIndex, 1], excelSheet.Cells[this.DataTable.Rows.Count + rowIndex + (this.CheckCrossTab == true ? 1 : 0), columnCount]).Borders.LineStyle = 1;

                // Phần tô chọn font bold cho dòng dạng tiêu đề
                for (int index = 0; index < this.DataTable.Rows.Count; index++)
                {
                    // A row is bolded when _IS_BOLD holds the string "1" or the boolean true. A
                    // DBNull or any other type matches neither test. The sheet row is index +
                    // rowIndex + 1 because the data starts one row under the header.
                    if (this.DataTable.Columns.Contains("_IS_BOLD"))
                    {
                        if ((this.DataTable.Rows[index]["_IS_BOLD"].GetType() == Type.GetType("System.String") && this.DataTable.Rows[index]["_IS_BOLD"].Equals("1")) ||
                            (this.DataTable.Rows[index]["_IS_BOLD"].GetType() == Type.GetType("System.Boolean") && this.DataTable.Rows[index]["_IS_BOLD"].Equals(true)))
                        {
                            (excelSheet.Rows[index + rowIndex + 1, Type.Missing] as Excel.Range).Font.Bold = true;
                        }
                    }
                }

                // Values are gathered into one array and written with a single Value2 assignment
                // further down, so there is one COM call for the data rather than one per cell.
                object[,] values = new object[this.DataTable.Rows.Count, this.DataTable.Columns.Count];
                int column;
                for (column = 0; column < this.DataTable.Columns.Count; column++)
                {
                    // The header text here is the DataColumn name, not the grid's HeaderText.
                    excelSheet.Cells[rowIndex, column + 1] = this.DataTable.Columns[column].ColumnName;
                    (excelSheet.Cells[rowIndex, column + 1] as Excel.Range).Font.Bold = true;
                    (excelSheet.Cells[rowIndex, column + 1] as Excel.Range).WrapText = true;
                    (excelSheet.Cells[rowIndex, column + 1] as Excel.Range).VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    (excelSheet.Cells[rowIndex, column + 1] as Excel.Range).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                    (excelSheet.Columns[column + 1, Type.Missing] as Excel.Range).NumberFormat = this.SelectColumnFormat(this.DataTable.Columns[column]);

                    // Căn lề trái dữ liệu trong excel theo nội dung mà một số kiểu dữ liệu tự động căn sang phải
                    if (this.DataTable.Columns[column].DataType == Type.GetType("System.DateTime"))
                    {
                        (excelSheet.Columns[column + 1, Type.Missing] as Excel.Range).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    }

                    // Every value passes through SelectValue, so the sheet receives text, with
                    // blanks for DBNull and numeric zeros.
                    int row;
                    for (row = 0; row < this.DataTable.Rows.Count; row++)
                    {
                        values[row, column] = this.SelectValue(this.DataTable.Rows[row][column]);
                    }
                }

                // The target range is exactly Rows.Count by Columns.Count cells, matching the
                // array's dimensions, and starts under the header row.
                Excel.Range excelStartRange = excelSheet.Cells[rowIndex + 1, 1];
                Excel.Range excelEndRange = excelSheet.Cells[rowIndex + this.DataTable.Rows.Count, columnCount];

                Excel.Range excelRangeSheet = excelSheet.get_Range(excelStartRange, excelEndRange);

                excelRangeSheet.Value2 = values;

                // AutoFit runs after the values are written, so widths take both the header and
                // the data into account.
                int columnWidthIndex;
                for (columnWidthIndex = 0; columnWidthIndex < this.DataTable.Columns.Count; columnWidthIndex++)
                {
                    (excelSheet.Columns[columnWidthIndex + 1, Type.Missing] as Excel.Range).EntireColumn.AutoFit();
                }

                // The title row is merged over at most 10 columns. For example, a 14-column table
                // merges A3:J3.
                if (this.DataTable.Columns.Count > 10)
                {
                    excelSheet.get_Range(excelSheet.Cells[3, 1], excelSheet.Cells[3, 10]).MergeCells = true;

                    if (checkSubheader)
                    {
                        excelSheet.get_Range(excelSheet.Cells[4, 1], excelSheet.Cells[4, 10]).MergeCells = true;
                    }
                }
                else
                {
                    // With 10 or fewer columns the title row, and the date row when present, are
                    // merged across every column.
                    excelSheet.get_Range(excelSheet.Cells[3, 1], excelSheet.Cells[3, this.DataTable.Columns.Count]).MergeCells = true;

                    if (checkSubheader)
                    {
                        excelSheet.get_Range(excelSheet.Cells[4, 1], excelSheet.Cells[4, this.DataTable.Columns.Count]).MergeCells = true;
                    }
                }
            }
            else
            {
                // Counts grid columns whose DataPropertyName names a column of the DataTable. The
                // name indexer returns null for an unknown name, so unbound grid columns are
                // skipped here and in the copy loop below.
                int numberOfVisibleColumns = 0;
                int i;
                for (i = 0; i < this.DataGridView.Columns.Count; i++)
                {
                    if (this.DataTable.Columns[this.DataGridView.Columns[i].DataPropertyName] != null)
                    {
                        numberOfVisibleColumns++;
                    }
                }

                // Number of header rows. It stays 1 for a plain DataGridView.
                int numberOfColumnLevel = 1;

                bool chkTypeGridControl = false;

                // For a GridControl the header tree is measured and written to the sheet before
                // the data. NoOfLevels minus one gives the header row count.
                if (this.DataGridView is GridControl)
                {
                    chkTypeGridControl = true;
                    Header headerObj = (this.DataGridView as GridControl).GetHeader();
                    numberOfColumnLevel = headerObj.NoOfLevels(headerObj) - 1;
                    for (int j = 0; j < headerObj.Children.Count; j++)
                    {
                        // Each top-level header is prepared by MeasureToExcel before DumpToExcel02
                        // reads the positions from the tree.
                        headerObj.Children[j].MeasureToExcel(this.DataGridView, 0, 1, 0, numberOfColumnLevel);
                    }

                    // Passing rowIndex - 1 works because DumpToExcel writes at startRowIndex + Y +
                    // 1, so a header with Y 0 lands on rowIndex.
                    this.DumpToExcel02(excelSheet, headerObj, rowIndex - 1);
                }

                // Borders cover every header row and all grid rows. For example, rowIndex 5, three
                // header levels and 20 rows give rows 5 to 27, plus one in cross-tab mode.
                excelSheet.get_Range(excelSheet.Cells[rowIndex, 1], excelSheet.Cells[this.DataGridView.Rows.Count + rowIndex + numberOfColumnLevel - 1 + (this.CheckCrossTab == true ? 1 : 0), numberOfVisibleColumns]).Borders.LineStyle = 1;
                // rowIndex moves to the last header row so the data starts right below it. With
                // one level it does not change.
                rowIndex = rowIndex + numberOfColumnLevel - 1;

                // Phần tô chọn font bold cho dòng dạng tiêu đề
                for (int columnIdx = 0; columnIdx < this.DataGridView.Rows.Count; columnIdx++)
                {
                    // This route reads _IS_BOLD through each grid row's DataBoundItem, so it
                    // follows the grid's current row order. Every grid row must be bound to a
                    // DataRowView.
                    if (this.DataTable.Columns.Contains("_IS_BOLD"))
                    {
                        if (((this.DataGridView.Rows[columnIdx].DataBoundItem as DataRowView).Row["_IS_BOLD"].GetType() == Type.GetType("System.String") && (this.DataGridView.Rows[columnIdx].DataBoundItem as DataRowView).Row["_IS_BOLD"].Equals("1")) ||
                            ((this.DataGridView.Rows[columnIdx].DataBoundItem as DataRowView).Row["_IS_BOLD"].GetType() == Type.GetType("System.Boolean") && (this.DataGridView.Rows[columnIdx].DataBoundItem as DataRowView).Row["_IS_BOLD"].Equals(true)))
                        {
                            (excelSheet.Rows[columnIdx + rowIndex + 1, Type.Missing] as Excel.Range).Font.Bold = true;
                        }
                    }
                }

                // The array has one column per bound grid column, in the count found above.
                object[,] values = new object[this.DataGridView.Rows.Count, numberOfVisibleColumns];

                string text = string.Empty;
                // 1-based sheet column for the next bound grid column. It advances only for
                // columns that pass the binding check.
                int numberOfCopiedColumn = 0;
                int copyColumnIndex1;
                for (copyColumnIndex1 = 0; copyColumnIndex1 < this.DataGridView.Columns.Count; copyColumnIndex1++)
                {
                    if (this.DataTable.Columns[this.DataGridView.Columns[copyColumnIndex1].DataPropertyName] != null)
                    {
                        numberOfCopiedColumn++;

                        // Only a plain grid gets its header row written here. GridControl headers
                        // were already placed by DumpToExcel02.
                        if (!chkTypeGridControl)
                        {
                            // Header text is taken from the grid column, unlike the whole-table
                            // route, which uses DataColumn names.
                            text = this.DataGridView.Columns[copyColumnIndex1].HeaderText;
                            // In cross-tab mode, columns with a zero-based index from
                            // FirstTabColumn up to Count - SecondTabColumn - 1, the columns after the
                            // first group, lose everything from their last "(" onward. For example,
                            // "Số lượng (Tìm kiếm 1)" becomes "Số lượng ". The group name is written
                            // in the row above instead.
                            excelSheet.Cells[rowIndex, numberOfCopiedColumn] = this.CheckCrossTab ? copyColumnIndex1 >= this.FirstTabColumn && copyColumnIndex1 <= this.DataGridView.Columns.Count - this.SecondTabColumn - 1 ? text.Remove(text.LastIndexOf("(")) : text : text;
                            (excelSheet.Cells[rowIndex, numberOfCopiedColumn] as Excel.Range).Font.Bold = true;
                            (excelSheet.Cells[rowIndex, numberOfCopiedColumn] as Excel.Range).WrapText = true;
                            (excelSheet.Cells[rowIndex, numberOfCopiedColumn] as Excel.Range).VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                            (excelSheet.Cells[rowIndex, numberOfCopiedColumn] as Excel.Range).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        }

                        (excelSheet.Columns[numberOfCopiedColumn, Type.Missing] as Excel.Range).NumberFormat = this.SelectColumnFormat(this.DataGridView.Columns[copyColumnIndex1]);

                        // Căn lề trái dữ liệu trong excel theo nội dung mà một số kiểu dữ liệu tự động căn sang phải
                        if (this.DataTable.Columns[this.DataGridView.Columns[copyColumnIndex1].DataPropertyName].DataType == Type.GetType("System.DateTime"))
                        {
                            (excelSheet.Columns[numberOfCopiedColumn, Type.Missing] as Excel.Range).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        }

                        // Raw cell values, not the grid's formatted text, are converted through
                        // SelectValue.
                        int rowIndex1;
                        for (rowIndex1 = 0; rowIndex1 < this.DataGridView.Rows.Count; rowIndex1++)
                        {
                            // Values go in the same sheet column as this column's heading: a
                            // GridControl's headings are placed by DisplayIndex, a plain grid's by
                            // numberOfCopiedColumn.
                            values[rowIndex1, chkTypeGridControl ? this.DataGridView.Columns[copyColumnIndex1].DisplayIndex : numberOfCopiedColumn - 1] = this.SelectValue(this.DataGridView[copyColumnIndex1, rowIndex1].Value);
                        }
                    }
                }

                // The data range starts under the last header row and spans the grid's row count
                // by the bound-column count.
                Excel.Range excelStartRange = excelSheet.Cells[rowIndex + 1, 1];
                Excel.Range excelEndRange = excelSheet.Cells[rowIndex + this.DataGridView.Rows.Count, numberOfVisibleColumns];

                Excel.Range excelRangeSheet = excelSheet.get_Range(excelStartRange, excelEndRange);
                excelRangeSheet.Value2 = values;

                // Plain grids are auto-fitted. GridControl column widths were already set from
                // header widths in DumpToExcel.
                if (!chkTypeGridControl)
                {
                    for (int columnIndex = 0; columnIndex < numberOfVisibleColumns; columnIndex++)
                    {
                        (excelSheet.Columns[columnIndex + 1, Type.Missing] as Excel.Range).EntireColumn.AutoFit();
                    }
                }

                // Hợp nhất cell tên doanh nghiệp
                excelSheet.get_Range(excelSheet.Cells[3, 1], excelSheet.Cells[3, numberOfVisibleColumns]).MergeCells = true;

                // Hợp nhất cell ngày tháng báo cáo
                if (checkSubheader)
                {
                    // Row 4 is merged across the bound columns only when the date subheader is
                    // written.
                    excelSheet.get_Range(excelSheet.Cells[4, 1], excelSheet.Cells[4, numberOfVisibleColumns]).MergeCells = true;
                }

                // khi checkbox hàng loạt chung bàng 1, thực hiện code này để addd thêm phần tab cha vào báo cáo khi xuất ra
                if (this.CheckCrossTab)
                {
                    // The group row is the row just above the column headers. Without a date row
                    // that is row 4, and with one it is row 5. Its first FirstTabColumn cells are
                    // merged under FirstTabTitle.
                    excelSheet.get_Range(excelSheet.Cells[rowIndex - 1, 1], excelSheet.Cells[rowIndex - 1, this.FirstTabColumn]).MergeCells = true;

                    excelSheet.Cells[rowIndex - 1, 1] = this.FirstTabTitle;
                    (excelSheet.Cells[rowIndex - 1, 1] as Excel.Range).Font.Bold = true;
                    (excelSheet.Cells[rowIndex - 1, 1] as Excel.Range).WrapText = true;
                    (excelSheet.Cells[rowIndex - 1, 1] as Excel.Range).VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    (excelSheet.Cells[rowIndex - 1, 1] as Excel.Range).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                    // Groups start after the first block and step by CrossTabNumber over the
                    // grid's total column count, unbound ones included. For example,
                    // FirstTabColumn 2, CrossTabNumber 3 and 8 columns give columns 3 to 5 as "Tìm
                    // kiếm 1" and 6 to 8 as "Tìm kiếm 2", and the loop stops at 9.
                    int numberTabs = 0;
                    for (int columnIndexCrossTab = this.FirstTabColumn + 1; columnIndexCrossTab <= this.DataGridView.Columns.Count; columnIndexCrossTab = columnIndexCrossTab + this.CrossTabNumber)
                    {
                        numberTabs = numberTabs + 1;
                        // Each group cell is merged over CrossTabNumber columns before it receives
                        // its label.
                        excelSheet.get_Range(excelSheet.Cells[rowIndex - 1, columnIndexCrossTab], excelSheet.Cells[rowIndex - 1, (columnIndexCrossTab) + this.CrossTabNumber - 1]).MergeCells = true;
                        excelSheet.Cells[rowIndex - 1, columnIndexCrossTab] = "Tìm kiếm " + numberTabs.ToString();

                        (excelSheet.Cells[rowIndex - 1, columnIndexCrossTab] as Excel.Range).Font.Bold = true;
                        (excelSheet.Cells[rowIndex - 1, columnIndexCrossTab] as Excel.Range).WrapText = true;
                        (excelSheet.Cells[rowIndex - 1, columnIndexCrossTab] as Excel.Range).VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                        (excelSheet.Cells[rowIndex - 1, columnIndexCrossTab] as Excel.Range).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    }
                }
            }

            // Tìm cột đầu tiên có độ rộng lớn hơn 0 để ghi tên và địa chỉ doanh nghiệp
            int firstVisibleColumn = 1;
            // Scans sheet columns from the first one and stops at the first whose ColumnWidth is
            // above 0. If none is found, column 1 is used.
            for (int visibleColumnIndex = 1; visibleColumnIndex <= excelSheet.Columns.Count; visibleColumnIndex++)
            {
                if ((double)(excelSheet.Columns[visibleColumnIndex, Type.Missing] as Excel.Range).ColumnWidth > 0d)
                {
                    firstVisibleColumn = visibleColumnIndex;
                    break;
                }
            }

            // The enterprise name goes on row 1 and the address on row 2, left-aligned in that
            // first column with a width.
            excelSheet.Cells[1, firstVisibleColumn] = EZInstance.NameOfEnterprise;
            (excelSheet.Cells[1, firstVisibleColumn] as Excel.Range).Font.Bold = true;
            (excelSheet.Cells[1, firstVisibleColumn] as Excel.Range).VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            (excelSheet.Cells[1, firstVisibleColumn] as Excel.Range).HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

            excelSheet.Cells[2, firstVisibleColumn] = EZInstance.AddressOfEnterprise;
            (excelSheet.Cells[2, firstVisibleColumn] as Excel.Range).Font.Bold = true;
            (excelSheet.Cells[2, firstVisibleColumn] as Excel.Range).VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            (excelSheet.Cells[2, firstVisibleColumn] as Excel.Range).HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

            // The title, upper-cased, goes into A3, which was merged across the data width
            // earlier.
            excelSheet.Cells[3, 1] = this.Title.ToUpper();
            (excelSheet.Cells[3, 1] as Excel.Range).Font.Bold = true;
            (excelSheet.Cells[3, 1] as Excel.Range).WrapText = true;
            (excelSheet.Cells[3, 1] as Excel.Range).VerticalAlignment = Excel.XlVAlign.xlVAlignBottom;
            (excelSheet.Cells[3, 1] as Excel.Range).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            // Ngày tháng
            if (checkSubheader)
            {
                // Repeats the three-level parent lookup used for checkSubheader and writes the
                // date text in italics into the merged row 4.
                excelSheet.Cells[4, 1] = (this.DataGridView.Parent.Parent.Parent as FormReportViewer).DateTimeString;
                (excelSheet.Cells[4, 1] as Excel.Range).Font.Italic = true;
                (excelSheet.Cells[4, 1] as Excel.Range).WrapText = true;
                (excelSheet.Cells[4, 1] as Excel.Range).VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                (excelSheet.Cells[4, 1] as Excel.Range).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            }

            // Saves with exclusive access. Missing.Value leaves the file format and the other
            // SaveAs options to Excel's defaults, and DisplayAlerts being off keeps an existing
            // file from raising a prompt.
            excelBook.SaveAs(filePath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Excel.XlSaveAsAccessMode.xlExclusive, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            // Marks the workbook as unchanged so that closing it later does not ask to save again.
            excelBook.Saved = true;

            }
            finally
            {
            // Excel may not have been reached if getting or creating the instance threw, hence the
            // null test.
            if (excelApplication != null)
                excelApplication.DisplayAlerts = true;

            // set CurrentCulture for export excel files
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = numberDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = numberGroupSeparator;

            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = negativeSign;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = numberNegativePattern;

            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = currencyDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = currencyGroupSeparator;

            // Reinstalls the CultureInfo object that was current before the export.
            System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
            }

            // Runs only when the export finished without an exception, leaving the saved workbook
            // on screen in Excel.
            excelApplication.Visible = true;
        }

        /// <summary>
        /// Chuyển đổi object dữ liệu thành string.
        /// </summary>
        /// <param name="value">object dữ liệu cần chuyển đổi</param>
        /// <returns>Giá trị dạng string</returns>
        private string SelectValue(object value)
        {
            // DBNull becomes an empty cell. A plain null reference is not handled, so callers must
            // pass a non-null value.
            if (value == DBNull.Value)
            {
                return string.Empty;
            }

            // Dates become text with two-digit day and month, a four-digit year and slashes,
            // whatever the culture.
            if (value.GetType() == Type.GetType("System.DateTime"))
            {
                return ((DateTime)value).ToString("dd/MM/yyyy");
            }

            // A zero of any built-in numeric type, matched by its exact boxed type, becomes an
            // empty string, so zero cells show blank in the sheet.
            if ((value.GetType() == Type.GetType("System.Byte") && (byte)value == 0) ||
                (value.GetType() == Type.GetType("System.Decimal") && (decimal)value == 0M) ||
                (value.GetType() == Type.GetType("System.Double") && (double)value == 0D) ||
                (value.GetType() == Type.GetType("System.Int16") && (short)value == 0) ||
                (value.GetType() == Type.GetType("System.Int32") && (int)value == 0) ||
                (value.GetType() == Type.GetType("System.Int64") && (long)value == 0L) ||
                (value.GetType() == Type.GetType("System.SByte") && (sbyte)value == 0) ||
                (value.GetType() == Type.GetType("System.Single") && (float)value == 0F) ||
                (value.GetType() == Type.GetType("System.UInt16") && (ushort)value == 0) ||
                (value.GetType() == Type.GetType("System.UInt32") && (uint)value == 0U) ||
                (value.GetType() == Type.GetType("System.UInt64") && (ulong)value == 0UL))
            {
                return string.Empty;
            }

            // All other values use ToString under the vi-VN culture set by ExportToExcelFile. For
            // example, decimal 1234.5 gives "1234,5" and a boolean gives "True".
            return value.ToString();
        }

        /// <summary>
        /// Chọn định dạng trên một cột. 
        /// </summary>
        /// <param name="dataGridViewColumn">Cột cần chọn định dạng</param>
        /// <returns>Định dạng chọn được</returns>
        private string SelectColumnFormat(DataGridViewColumn dataGridViewColumn)
        {
            // Xử lý trường hợp số thoải mái
            if (dataGridViewColumn is RALNOBEX.Controls.ChildGridControls.NumericColumn)
            {
                // NumericColumn gets a grouped number format with as many decimals as its
                // NumericScaleOnFocus.
                return this.GetNumberFormat(0, (dataGridViewColumn as RALNOBEX.Controls.ChildGridControls.NumericColumn).NumericScaleOnFocus);
            }

            // Other grid columns use the type of the DataTable column named by DataPropertyName.
            // An unknown name yields null, which the overload below maps to the text format "@".
            return this.SelectColumnFormat(this.DataTable.Columns[dataGridViewColumn.DataPropertyName]);
        }

        /// <summary>
        /// Chọn định dạng trên một cột. 
        /// </summary>
        /// <param name="dataColumn">Cột cần chọn định dạng</param>
        /// <returns>Định dạng chọn được</returns>
        private string SelectColumnFormat(DataColumn dataColumn)
        {
            // Numeric column types get an empty format string, DateTime columns get a date
            // pattern, and everything else, including a null column, gets "@", Excel's text
            // format.
            string numberFormat = "@";
            if (dataColumn != null &&
                (dataColumn.DataType == Type.GetType("System.Byte") ||
                dataColumn.DataType == Type.GetType("System.Decimal") ||
                dataColumn.DataType == Type.GetType("System.Double") ||
                dataColumn.DataType == Type.GetType("System.Int16") ||
                dataColumn.DataType == Type.GetType("System.Int32") ||
                dataColumn.DataType == Type.GetType("System.Int64") ||
                dataColumn.DataType == Type.GetType("System.SByte") ||
                dataColumn.DataType == Type.GetType("System.Single") ||
                dataColumn.DataType == Type.GetType("System.UInt16") ||
                dataColumn.DataType == Type.GetType("System.UInt32") ||
                dataColumn.DataType == Type.GetType("System.UInt64")))
            {
                numberFormat = string.Empty;
            }
            else if (dataColumn != null && dataColumn.DataType == Type.GetType("System.DateTime"))
            {
                // The pattern comes from the thread culture at call time. During ExportToExcelFile
                // that is the vi-VN culture installed there.
                numberFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            }
            else
            {
                numberFormat = "@";
            }

            return numberFormat;
        }

        /// <summary>
        /// Trả về định dạng số của Excel. 
        /// </summary>
        /// <param name="digits">Số chữ số được nhóm</param>
        /// <param name="decimals">Số chữ số được để lẻ ở thập phân</param>
        /// <returns>Định dạng số của Excel</returns>
        private string GetNumberFormat(decimal digits, int decimals)
        {
            // The integer part is built right to left over NumberDigits - decimals positions. For
            // example, NumberDigits 10 and decimals 2 give "##,###,##0" and then ".00", so the
            // result is "##,###,##0.00".
            System.Text.StringBuilder numberFormat = new System.Text.StringBuilder();

            int index = 1;
            long Divresult = 0;
            for (; index <= EZInstance.NumberDigits - decimals; index++)
            {
                if (index == 1)
                {
                    // The rightmost integer position is '0', so at least one integer digit is
                    // always shown. The other positions are '#'.
                    numberFormat.Insert(0, '0');
                }
                else
                {
                    numberFormat.Insert(0, '#');
                }

                // After every third position a comma is put in front, but only when another digit
                // position follows, so the format never begins with a comma.
                Math.DivRem(index, 3, out Divresult);
                if (Divresult == 0 && index + 1 <= EZInstance.NumberDigits - decimals)
                {
                    numberFormat.Insert(0, ',');
                }
            }

            index = 1;
            // Zero or negative decimals add no decimal point. When NumberDigits is not above
            // decimals, the integer part stays empty.
            if (decimals > 0)
            {
                numberFormat.Append('.');
                for (; index <= decimals; index++)
                {
                    numberFormat.Append("0");
                }
            }

            return numberFormat.ToString();
        }

        /// <summary>
        /// Lựa chọn kết quả cần save.
        /// </summary>
        /// <param name="sender">Đối tượng gửi thông điệp</param>
        /// <param name="e">Thông số kèm theo của thông điệp</param>
        private void Browse(object sender, EventArgs e)
        {
            // The dialog is limited to .xls names and asks before replacing an existing file.
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "Microsoft Excel (*.xls)|*.xls";
            dialog.OverwritePrompt = true;
            dialog.RestoreDirectory = true;
            try
            {
                // The dialog opens in the user's Documents folder, not in the folder from the text
                // box. Any exception while setting these two values is swallowed and the dialog
                // still opens.
                dialog.InitialDirectory = Path.Combine(Environment.ExpandEnvironmentVariables("%USERPROFILE%"), "Documents");
                // The suggested name is the current file name without extension, or the title when
                // the box is empty.
                dialog.FileName = string.IsNullOrEmpty(this.txtExcelFilePath.Text) ? this.Title : Path.GetFileNameWithoutExtension(this.txtExcelFilePath.Text);
            }
            catch
            {
            }

            // Cancelling leaves the text box unchanged.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.txtExcelFilePath.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Kiểm tra file đang mở.
        /// </summary>
        /// <param name="filePath">Đường dẫn file Excel cần kiểm tra</param>
        /// <returns>TRUE nếu file đang mở, ngược lại là FALSE</returns>
        private bool IsFileOpen(string filePath)
        {
            FileStream stream = null;

            try
            {
                // Read access is enough to test for a lock, since opening fails while another
                // process holds the file exclusively.
                stream = File.Open(filePath, FileMode.Open, FileAccess.Read);
            }
            catch (IOException ex)
            {
                // Only an IOException whose message contains this exact English phrase counts as
                // "open". Any other IOException falls through to false, and exceptions of other
                // types propagate.
                if (ex.Message.Contains("it is being used by another process"))
                {
                    return true;
                }
            }
            finally
            {
                // The probe stream is always closed, so the check itself does not keep the file
                // locked.
                if (stream != null)
                {
                    stream.Close();
                }
            }

            return false;
        }

        /// <summary>
        /// Phương thức đóng form.
        /// </summary>
        /// <param name="sender">Đối tượng gửi thông điệp</param>
        /// <param name="e">Thông số kèm theo của thông điệp</param>
        private void Close(object sender, EventArgs e)
        {
            // Calls the parameterless Form.Close. The event handler's two-argument signature keeps
            // this from calling itself.
            this.Close();
        }

        /// <summary>
        /// Phương thức thực thi việc lưu file.
        /// </summary>
        /// <param name="sender">Đối tượng gửi thông điệp</param>
        /// <param name="e">Thông số kèm theo của thông điệp</param>
        private void Save(object sender, EventArgs e)
        {
            // An empty path stops the save with an error message.
            if (string.IsNullOrEmpty(this.txtExcelFilePath.Text))
            {
                MessageBox.Show("Đồng chí chưa chọn kết quả cần lưu vào File Excel", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // GetDirectoryName of a bare file name is empty, and Directory.Exists is false for it,
            // so a path without a folder is rejected here too.
            if (!Directory.Exists(Path.GetDirectoryName(this.txtExcelFilePath.Text)))
            {
                MessageBox.Show("Đồng chí nhập sai đường dẫn, vui lòng nhập lại!", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The folder is stored before exporting, so the next FormExportToExcel starts in it
            // even when the export stops early.
            EZInstance.ExportToExcelPath = Path.GetDirectoryName(this.txtExcelFilePath.Text);

            // Thực hiện export sang Excel
            this.ExportToExcelFile(this.txtExcelFilePath.Text);

            // Đóng cửa sổ
            this.Close();
        }

        /// <summary>
        /// Phương thức hiển thị về giao diện người sử dụng. 
        /// </summary>
        /// <param name="msg">Tham số message</param>
        /// <param name="keyData">Tham số luồng dữ liệu</param>
        /// <returns>Kết quả hiển thị</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x0100 is WM_KEYDOWN, so Escape closes the form on key down. The key is still passed
            // on to the base handler.
            if (msg.Msg == 0x0100 && keyData == Keys.Escape)
            {
                this.Close();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Quan hệ giao diện (người dùng).

        #region Quan hệ giao diện (sổ riêng).
        #region Quan hệ header.

        /// <summary>
        /// Phương thức ghi một header sang Excel.
        /// </summary>
        /// <param name="worksheet">Sổ hiện hành</param>
        /// <param name="headerObject">Header</param>
        /// <param name="startRowIndex">Chỉ số dòng bắt đầu</param>
        private void DumpToExcel(Excel.Worksheet worksheet, Header headerObject, int startRowIndex)
        {
            // Leaf header: writes the name, sets the column width to Width / 6.4 (a Width of 128
            // gives 20) and hides the column when the header is not Visible.
            if (headerObject.Children.Count == 0)
            {
                worksheet.Cells[startRowIndex + headerObject.Y + 1, headerObject.ColumnDisplayedId + 1] = headerObject.Name;
                (worksheet.Cells[startRowIndex + headerObject.Y + 1, headerObject.ColumnDisplayedId + 1] as Excel.Range).Font.Bold = true;
                (worksheet.Cells[startRowIndex + headerObject.Y + 1, headerObject.ColumnDisplayedId + 1] as Excel.Range).WrapText = true;
                (worksheet.Cells[startRowIndex + headerObject.Y + 1, headerObject.ColumnDisplayedId + 1] as Excel.Range).VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                (worksheet.Cells[startRowIndex + headerObject.Y + 1, headerObject.ColumnDisplayedId + 1] as Excel.Range).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                (worksheet.Columns[headerObject.ColumnDisplayedId + 1, Type.Missing] as Excel.Range).ColumnWidth = headerObject.Width / 6.4;
                (worksheet.Columns[headerObject.ColumnDisplayedId + 1, Type.Missing] as Excel.Range).Hidden = !headerObject.Visible;
            }
            else
            {
                // Group header: the name goes into its first column, and the cell is merged across
                // ColumnCount columns. For example, ColumnDisplayedId 2 and ColumnCount 3 merge
                // sheet columns 3 to 5.
                worksheet.Cells[startRowIndex + headerObject.Y + 1, headerObject.ColumnDisplayedId + 1] = headerObject.Name;
                (worksheet.Cells[startRowIndex + headerObject.Y + 1, headerObject.ColumnDisplayedId + 1] as Excel.Range).Font.Bold = true;
                (worksheet.Cells[startRowIndex + headerObject.Y + 1, headerObject.ColumnDisplayedId + 1] as Excel.Range).WrapText = true;
                (worksheet.Cells[startRowIndex + headerObject.Y + 1, headerObject.ColumnDisplayedId + 1] as Excel.Range).VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                (worksheet.Cells[startRowIndex + headerObject.Y + 1, headerObject.ColumnDisplayedId + 1] as Excel.Range).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                // Hợp nhất cell
                worksheet.get_Range(worksheet.Cells[startRowIndex + headerObject.Y + 1, headerObject.ColumnDisplayedId + 1], worksheet.Cells[startRowIndex + headerObject.Y + 1, headerObject.ColumnDisplayedId + headerObject.ColumnCount]).MergeCells = true;
            }

            // A header taller than one row is merged downward. For example, Y 0, Height 2 and
            // startRowIndex 4 merge rows 5 and 6 in its first column.
            if (headerObject.Height > 1)
            {
                worksheet.get_Range(worksheet.Cells[startRowIndex + headerObject.Y + 1, headerObject.ColumnDisplayedId + 1], worksheet.Cells[startRowIndex + headerObject.Y + headerObject.Height, headerObject.ColumnDisplayedId + 1]).MergeCells = true;
            }
        }

        /// <summary>
        /// Phương thức dịch các header từ DataGridView sang Excel (đệ quy qua các header con).
        /// </summary>
        /// <param name="worksheet">Sổ hiện hành</param>
        /// <param name="headerObject">Header</param>
        /// <param name="startRowIndex">Chỉ số dòng bắt đầu</param>
        private void DumpToExcel02(Excel.Worksheet worksheet, Header headerObject, int startRowIndex)
        {
            // Children are written before their parent, in post-order.
            foreach (Header child in headerObject.Children)
            {
                this.DumpToExcel02(worksheet, child, startRowIndex);
            }

            // Nodes whose ColumnLevel or ColumnDisplayedId is -1 are not written themselves,
            // although their children were.
            if (headerObject.ColumnLevel != -1 && -1 != headerObject.ColumnDisplayedId)
            {
                this.DumpToExcel(worksheet, headerObject, startRowIndex);
            }
        }
        #endregion Quan hệ header.

        /// <summary>
        /// Phương thức huỷ kết nối của form.
        /// </summary>
        /// <param name="disposing">Các thành viên được huỷ kết nối</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit Dispose and only
            // when it exists.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Quan hệ giao diện (sổ riêng).

        #region Giao diện. 

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportToExcel));
            this.btnCancel = new BtnControl();
            this.lblExcelFilePath = new LabelControl();
            this.btnSave = new BtnControl();
            this.txtExcelFilePath = new TextControl();
            this.gBoxSelect = new GBoxControl();
            this.rdbExportAll = new RdioControl();
            this.rdbExportCustom = new RdioControl();
            this.gBoxSelect.SuspendLayout();
            this.SuspendLayout();

            // 
            // btnCancel
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(281, 151);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Đóng lại";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.Close);

            // 
            // lblExcelFilePath
            // 
            this.lblExcelFilePath.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblExcelFilePath.Location = new System.Drawing.Point(6, 19);
            this.lblExcelFilePath.Name = "lblExcelFilePath";
            this.lblExcelFilePath.Size = new System.Drawing.Size(70, 28);
            this.lblExcelFilePath.TabIndex = 6;
            this.lblExcelFilePath.Text = "File Excel:";
            this.lblExcelFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExcelFilePath.TextStringID = 592;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSave.Location = new System.Drawing.Point(155, 151);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Lưu lại";
            this.btnSave.TextStringID = 275;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.Save);

            // 
            // txtFolder
            // 
            this.txtExcelFilePath.ButtonIsShowed = true;
            this.txtExcelFilePath.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtExcelFilePath.Location = new System.Drawing.Point(82, 23);
            this.txtExcelFilePath.Name = "txtFolder";
            this.txtExcelFilePath.OldValue = null;
            this.txtExcelFilePath.Size = new System.Drawing.Size(315, 20);
            this.txtExcelFilePath.TabIndex = 0;
            this.txtExcelFilePath.Value = resources.GetObject("txtFolder.Value");
            this.txtExcelFilePath.ButtonInTextboxClicked += new System.EventHandler(this.Browse);

            // 
            // gBoxSelect
            // 
            this.gBoxSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxSelect.Controls.Add(this.rdbExportAll);
            this.gBoxSelect.Controls.Add(this.rdbExportCustom);
            this.gBoxSelect.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gBoxSelect.Location = new System.Drawing.Point(9, 65);
            this.gBoxSelect.Name = "gBoxSelect";
            this.gBoxSelect.OptionBox = true;
            this.gBoxSelect.Size = new System.Drawing.Size(388, 70);
            this.gBoxSelect.TabIndex = 2;
            this.gBoxSelect.TabStop = false;
            this.gBoxSelect.Text = "Chọn kiểu lưu kết quả";
            this.gBoxSelect.TextStringID = 1602;
            this.gBoxSelect.Value = 1;

            // 
            // rdbExportAll
            // 
            this.rdbExportAll.AutoSize = true;
            this.rdbExportAll.Checked = true;
            this.rdbExportAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbExportAll.Location = new System.Drawing.Point(17, 42);
            this.rdbExportAll.Name = "rdbExportAll";
            this.rdbExportAll.Size = new System.Drawing.Size(183, 18);
            this.rdbExportAll.TabIndex = 1;
            this.rdbExportAll.TabStop = true;
            this.rdbExportAll.Text = "Lưu toàn bộ kết quả dạng bảng";
            this.rdbExportAll.TextStringID = 1615;
            this.rdbExportAll.UseVisualStyleBackColor = true;

            // 
            // rdbExportCustom
            // 
            this.rdbExportCustom.AutoSize = true;
            this.rdbExportCustom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbExportCustom.Location = new System.Drawing.Point(17, 20);
            this.rdbExportCustom.Name = "rdbExportCustom";
            this.rdbExportCustom.Size = new System.Drawing.Size(94, 18);
            this.rdbExportCustom.TabIndex = 0;
            this.rdbExportCustom.Text = "Lưu dạng báo cáo";
            this.rdbExportCustom.TextStringID = 1614;
            this.rdbExportCustom.UseVisualStyleBackColor = true;

            // 
            // FormExportToExcel
            // 
            this.ClientSize = new System.Drawing.Size(413, 186);
            this.Controls.Add(this.gBoxSelect);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblExcelFilePath);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtExcelFilePath);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExportToExcel";
            this.Text = "Lưu kết quả ra File Excel";
            this.TextStringID = 1552;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtExcelFilePath, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lblExcelFilePath, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.gBoxSelect, 0);
            this.gBoxSelect.ResumeLayout(false);
            this.gBoxSelect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Giao diện. 
    }
}
