/*
 * Shows a small dialog that takes an .xlsx path and writes the data behind a DataGridView into a
 * new Excel workbook through COM interop, then saves it and shows Excel. The constructor stores
 * the title and grid and prefills the path, and SaveButton_Click checks the path before calling
 * ExportToExcel. ExportToExcel switches the thread culture, lays out title rows 1 to 4 and a
 * header row, then writes all data cells at once from a 2-D array. The data comes either from the
 * bound DataTable or from the grid's own columns and rows, with multi-level headers drawn by
 * WriteHeaders/WriteHeader for a GridControl. FormatValue, GetNumberFormat and BuildNumberFormat
 * shape cell text and column formats, and a finally block restores the culture.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using RALNOBEX.Controls.ChildGridControls;
using System.IO;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Dialog form; the grid, title and cached table it exports are held in fields set once by the
    /// constructor.
    /// </summary>
    public class FormExportToExcel : FormControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pTilte serves both as the sheet title (read back by GetTitle) and as the default file
        /// name; a backslash is added only if ExportToExcelPath lacks one, so "C:\Out" and
        /// "C:\Out\" with title "Sales" both give "C:\Out\Sales.xlsx".
        /// </summary>
        public FormExportToExcel(string pTilte, DataGridView pDataGridView)
        {
            InitializeComponent();
            SetTitle(pTilte);
            SetDataGridView(pDataGridView);
            txtFileName.Text = EZInstance.ExportToExcelPath + (EZInstance.ExportToExcelPath.EndsWith("\\") ? string.Empty : "\\") + pTilte + ".xlsx";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer
        private BtnControl btnCancel;
        private LabelControl lblFilePath;
        private BtnControl btnSave;
        private TextControl txtFileName;
        private GBoxControl grpOption;
        private RdioControl rdoFullReport;
        private RdioControl rdoCurrentPageReport;
        /// <summary>
        /// Holds the title text passed to the constructor, not a path; GetTitle returns it for row
        /// 3 and for the save dialog's default name.
        /// </summary>
        string _FilePath;
        DataGridView _DataGridView;
        /// <summary>
        /// Filled lazily by GetDataTable on first use and then reused for every later lookup.
        /// </summary>
        DataTable _DataTable;

        /// <summary>
        /// Designer layout: btnCancel both returns DialogResult.Cancel and closes through its Click
        /// handler, the in-box button of txtFileName opens the save dialog, and grpOption starts
        /// with Value 1, which ExportToExcel reads to pick a branch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportToExcel));
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.lblFilePath = new RALNOBEX.Controls.LabelControl();
            this.btnSave = new RALNOBEX.Controls.BtnControl();
            this.txtFileName = new RALNOBEX.Controls.TextControl();
            this.grpOption = new RALNOBEX.Controls.GBoxControl();
            this.rdoFullReport = new RALNOBEX.Controls.RdioControl();
            this.rdoCurrentPageReport = new RALNOBEX.Controls.RdioControl();
            this.grpOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(281, 151);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // lblFilePath
            // 
            this.lblFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFilePath.Location = new System.Drawing.Point(6, 19);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(70, 28);
            this.lblFilePath.TabIndex = 6;
            this.lblFilePath.Text = "File Name:";
            this.lblFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFilePath.TextStringID = 592;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSave.Location = new System.Drawing.Point(155, 151);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.TextStringID = 275;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.ButtonIsShowed = true;
            this.txtFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFileName.Location = new System.Drawing.Point(82, 23);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.OldValue = null;
            this.txtFileName.Size = new System.Drawing.Size(315, 20);
            this.txtFileName.TabIndex = 0;
            this.txtFileName.Value = ((object)(resources.GetObject("txtFileName.Value")));
            this.txtFileName.ButtonInTextboxClicked += new System.EventHandler(this.FileOpenButton_Click);
            // 
            // grpOption
            // 
            this.grpOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOption.Controls.Add(this.rdoFullReport);
            this.grpOption.Controls.Add(this.rdoCurrentPageReport);
            this.grpOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpOption.Location = new System.Drawing.Point(9, 65);
            this.grpOption.Name = "grpOption";
            this.grpOption.OptionBox = true;
            this.grpOption.Size = new System.Drawing.Size(388, 70);
            this.grpOption.TabIndex = 2;
            this.grpOption.TabStop = false;
            this.grpOption.Text = "Export Option";
            this.grpOption.TextStringID = 1602;
            this.grpOption.Value = 1;
            // 
            // rdoFullReport
            // 
            this.rdoFullReport.AutoSize = true;
            this.rdoFullReport.Checked = true;
            this.rdoFullReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoFullReport.Location = new System.Drawing.Point(17, 42);
            this.rdoFullReport.Name = "rdoFullReport";
            this.rdoFullReport.Size = new System.Drawing.Size(183, 18);
            this.rdoFullReport.TabIndex = 1;
            this.rdoFullReport.TabStop = true;
            this.rdoFullReport.Text = "All pages in this report";
            this.rdoFullReport.TextStringID = 1615;
            this.rdoFullReport.UseVisualStyleBackColor = true;
            // 
            // rdoCurrentPageReport
            // 
            this.rdoCurrentPageReport.AutoSize = true;
            this.rdoCurrentPageReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoCurrentPageReport.Location = new System.Drawing.Point(17, 20);
            this.rdoCurrentPageReport.Name = "rdoCurrentPageReport";
            this.rdoCurrentPageReport.Size = new System.Drawing.Size(94, 18);
            this.rdoCurrentPageReport.TabIndex = 0;
            this.rdoCurrentPageReport.Text = "Current page";
            this.rdoCurrentPageReport.TextStringID = 1614;
            this.rdoCurrentPageReport.UseVisualStyleBackColor = true;
            // 
            // FormExportToExcel
            // 
            this.ClientSize = new System.Drawing.Size(413, 186);
            this.Controls.Add(this.grpOption);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtFileName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExportToExcel";
            this.Text = "Export to Excel";
            this.TextStringID = 1552;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtFileName, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lblFilePath, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.grpOption, 0);
            this.grpOption.ResumeLayout(false);
            this.grpOption.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        string _FirstTabTitle = string.Empty;
        private string GetTitle() { return _FilePath; }
        private void SetTitle(string value) { _FilePath = value; }
        private DataGridView GetDataGridView() { return _DataGridView; }
        private void SetDataGridView(DataGridView value)
        {
            if (_DataGridView != value)
            {
                _DataGridView = value;
            }
        }
        /// <summary>
        /// Expects the grid's DataSource to be a BindingSource whose own DataSource is either a
        /// DataSet (its first table is used) or a DataTable; the result is cached so the many calls
        /// inside the export loops reuse one lookup.
        /// </summary>
        private DataTable GetDataTable()
        {
            if (_DataTable == null)
            {
                BindingSource wh = (GetDataGridView().DataSource as BindingSource);
                _DataTable = (wh.DataSource is DataSet ? ((DataSet)wh.DataSource).Tables[0] : wh.DataSource as DataTable);
            }
            return _DataTable;
        }
        /// <summary>
        /// Cross-tab settings read only by ExportToExcel: CheckCrossTab adds one extra bordered row
        /// and a group title row, FirstTabColumn counts the leading columns grouped under
        /// FirstTabTitle, CrossTabNumber is the width of each "Cross Tab n" group, and
        /// SecondTabColumn counts trailing columns left out of header trimming.
        /// </summary>
        public bool CheckCrossTab { get; set; }
        public int FirstTabColumn { get; set; }
        public string FirstTabTitle
        {
            get { return _FirstTabTitle; }
            set { _FirstTabTitle = value; }
        }
        public int CrossTabNumber { get; set; }
        public int SecondTabColumn { get; set; }

        /// <summary>
        /// Runs the whole export: lock check, culture switch, Excel start-up, sheet layout in one
        /// of two branches, title block, save, then culture restore in finally.
        /// </summary>
        private void ExportToExcel(string MyFilePath)
        {
            // The lock check only runs for an existing file; a locked file shows E0000064 and
            // stops before Excel is touched or the culture is changed.
            if (System.IO.File.Exists(MyFilePath))
            {
                if (IsFileLocked(MyFilePath))
                {
                    MessageBox.Show(E0000064, EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
            }
            if (GetDataGridView() == null)
                return;

            // These current-culture values are captured before the switch so the finally block can
            // write them back.
            string _dateSeparator = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern, _numberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator, _numberGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator, _numberNegativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int _numberNegativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string _currencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, _currencyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            System.Globalization.CultureInfo oldCI = Thread.CurrentThread.CurrentCulture;
            // The culture from EZInstance's language code is forced to "." decimals, "," groups
            // and "-" signs, so FormatValue's ToString calls give text like "1234.5" rather than
            // "1234,5", and its dd-MMM-yyyy month names follow that language.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(EZInstance.ConvertToWindowsLanguageCode(EZInstance.LanguageCode));
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";

            // Declared outside the try so the finally block and the closing Visible call can reach
            // the Excel instance.
            Microsoft.Office.Interop.Excel.Application xla = null;
            try
            {
            try
            {
                // Attaches to an already running Excel if GetActiveObject succeeds; any failure
                // falls back to starting a new instance.
                xla = (Microsoft.Office.Interop.Excel.Application)System.Runtime.InteropServices.Marshal.GetActiveObject("Excel.Application");
            }
            catch
            {
                xla = new Microsoft.Office.Interop.Excel.Application();
            }
            // Alerts are turned off so SaveAs can replace an existing file without a prompt, and a
            // single-sheet workbook is requested so sheet 1 is the only one.
            xla.DisplayAlerts = false;
            xla.SheetsInNewWorkbook = 1;

            Microsoft.Office.Interop.Excel.Workbook sourceWorkbook = xla.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet sourceSheet = (Microsoft.Office.Interop.Excel.Worksheet)sourceWorkbook.Worksheets[1];
            sourceSheet.Name = "SF";

            // Row layout: 1 enterprise name, 2 address, 3 title, 4 date-time string, then the
            // header row crow; crow moves from 5 to 6 only when the grid sits in a
            // FormReportViewer (read three parents up) with a non-empty DateTimeString.
            bool dt = false;
            int crow = 5;
            if (GetDataGridView().FindForm() != null && GetDataGridView().FindForm() is FormReportViewer && !string.IsNullOrEmpty((GetDataGridView().Parent.Parent.Parent as FormReportViewer).DateTimeString))
            {
                dt = true;
                crow = 6;
            }

            sourceSheet.Rows[3, Type.Missing].RowHeight = 27.75;
            sourceSheet.Rows[4, Type.Missing].RowHeight = 13.5;
            sourceSheet.Rows[crow, Type.Missing].RowHeight = 20;
            // Value 0 exports every row and column of the DataTable directly; any other value
            // exports what the grid shows, limited to columns bound to the table and in the grid's
            // row order.
            if (grpOption.Value == 0)
            {
                #region Full Report
                int ColCount = GetDataTable().Columns.Count;
                // Borders cover the header row plus all data rows, one more with CheckCrossTab;
                // for 10 rows and crow 5 that is rows 5 to 15 (16 with cross-tab).
                sourceSheet.get_Range(sourceSheet.Cells[crow, 1], sourceSheet.Cells[GetDataTable().Rows.Count + crow + (CheckCrossTab ? 1 : 0), ColCount]).Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                #region Mark bold

                // Row i of the table lands on sheet row i + crow + 1 because crow holds the
                // headers; RowBold counts as set when it is the string "True" or the bool true.
                for (int i = 0; i < GetDataTable().Rows.Count; i++)
                    if (GetDataTable().Columns.Contains("RowBold"))
                        if ((GetDataTable().Rows[i]["RowBold"].GetType() == typeof(string) && GetDataTable().Rows[i]["RowBold"].Equals("True")) ||
                        (GetDataTable().Rows[i]["RowBold"].GetType() == typeof(bool) && GetDataTable().Rows[i]["RowBold"].Equals(true)))
                            sourceSheet.Rows[i + crow + 1, Type.Missing].Font.Bold = true;
                #endregion

                // Data goes into a 2-D array and is written with one Value2 assignment, which
                // avoids one COM call per cell.
                object[,] dataTable = new object[GetDataTable().Rows.Count, GetDataTable().Columns.Count];

                for (int col = 0; col < GetDataTable().Columns.Count; col++)
                {
                    sourceSheet.Cells[crow, (col + 1)] = GetDataTable().Columns[col].ColumnName;
                    sourceSheet.Cells[crow, (col + 1)].Font.Bold = true;
                    sourceSheet.Cells[crow, (col + 1)].WrapText = true;
                    sourceSheet.Cells[crow, (col + 1)].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    sourceSheet.Cells[crow, (col + 1)].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    // Each column gets a number format from its DataColumn type, and date columns
                    // are centred as a whole.
                    sourceSheet.Columns[col + 1, Type.Missing].NumberFormat = GetNumberFormat(GetDataTable().Columns[col]);
                    if (GetDataTable().Columns[col].DataType == typeof(DateTime))
                        sourceSheet.Columns[col + 1, Type.Missing].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    for (int row = 0; row < GetDataTable().Rows.Count; row++)
                        dataTable[row, col] = FormatValue(GetDataTable().Rows[row][col]);
                }
                // The target range must match the array's size exactly: for 10 rows, 4 columns and
                // crow 5 it is A6:D15.
                Microsoft.Office.Interop.Excel.Range c1 = (Microsoft.Office.Interop.Excel.Range)sourceSheet.Cells[crow + 1, 1];
                Microsoft.Office.Interop.Excel.Range c2 = (Microsoft.Office.Interop.Excel.Range)sourceSheet.Cells[crow + GetDataTable().Rows.Count, ColCount];
                Microsoft.Office.Interop.Excel.Range range = sourceSheet.get_Range(c1, c2);
                range.Value2 = dataTable;
                for (int col = 0; col < GetDataTable().Columns.Count; col++)
                    sourceSheet.Columns[col + 1, Type.Missing].EntireColumn.AutoFit();
                //Header name spans across columns
                if (GetDataTable().Columns.Count > 10)
                {
                    sourceSheet.get_Range(sourceSheet.Cells[3, 1], sourceSheet.Cells[3, 10]).MergeCells = true;
                    if (dt)
                        sourceSheet.get_Range(sourceSheet.Cells[4, 1], sourceSheet.Cells[4, 10]).MergeCells = true;
                }
                else
                {
                    sourceSheet.get_Range(sourceSheet.Cells[3, 1], sourceSheet.Cells[3, GetDataTable().Columns.Count]).MergeCells = true;
                    if (dt)
                        sourceSheet.get_Range(sourceSheet.Cells[4, 1], sourceSheet.Cells[4, GetDataTable().Columns.Count]).MergeCells = true;
                }
                #endregion
            }
            else
            {
                // Only grid columns whose DataPropertyName names a column of the DataTable are
                // exported (DataTable.Columns[name] gives null otherwise); dtcol is their count
                // and sets the array width.
                int dtcol = 0;
                for (int i = 0; i < GetDataGridView().Columns.Count; i++)
                {
                    if (GetDataTable().Columns[GetDataGridView().Columns[i].DataPropertyName] != null)
                        dtcol++;
                }
                // OffsetY stays 1 for a plain grid, which leaves crow unchanged below; for a
                // GridControl it is the header depth less one, so a depth of 4 gives 3 and moves
                // the last header row from 5 to 7.
                int OffsetY = 1;
                bool IsGrid = false;
                if (GetDataGridView() is GridControl)
                {
                    IsGrid = true;
                    // The grid's header tree is measured child by child and then written from row
                    // crow - 1 + 1 downward by WriteHeaders.
                    Header h = ((GridControl)GetDataGridView()).avm();
                    OffsetY = h.NoOfLevels(h) - 1;
                    foreach (Header hh in h.Children)
                        hh.MeasureToExcel(GetDataGridView(), 0, 1, 0, OffsetY);

                    WriteHeaders(sourceSheet, h, crow - 1);
                }

                #region Full Report
                sourceSheet.get_Range(sourceSheet.Cells[crow, 1], sourceSheet.Cells[GetDataGridView().Rows.Count + crow + OffsetY - 1 + (CheckCrossTab ? 1 : 0), dtcol]).Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                // crow now points at the last header row, so data starts on the row after it.
                crow = crow + OffsetY - 1;
                #region Mark bold
                // Bold rows are judged from the DataRow behind each grid row, so the grid's
                // current order and filtering decide which sheet rows get bold.
                for (int i = 0; i < GetDataGridView().Rows.Count; i++)
                    if ((GetDataTable().Columns.Contains("RowBold")))
                        if ((((System.Data.DataRowView)(GetDataGridView().Rows[i].DataBoundItem)).Row["RowBold"].GetType() == typeof(string) && ((System.Data.DataRowView)(GetDataGridView().Rows[i].DataBoundItem)).Row["RowBold"].Equals("True")) ||
                        (((System.Data.DataRowView)(GetDataGridView().Rows[i].DataBoundItem)).Row["RowBold"].GetType() == typeof(bool) && ((System.Data.DataRowView)(GetDataGridView().Rows[i].DataBoundItem)).Row["RowBold"].Equals(true)))
                            sourceSheet.Rows[i + crow + 1, Type.Missing].Font.Bold = true;
                #endregion
                string tmptitle = string.Empty;
                object[,] dataTable = new object[GetDataGridView().Rows.Count, dtcol];
                // dtui is the 1-based index among exported columns, used for sheet column headers
                // and formats.
                int dtui = 0;
                for (int gridcol = 0; gridcol < GetDataGridView().Columns.Count; gridcol++)
                {
                    if (GetDataTable().Columns[GetDataGridView().Columns[gridcol].DataPropertyName] != null)
                    {
                        dtui++;
                        if (!IsGrid)
                        {
                            tmptitle = GetDataGridView().Columns[gridcol].HeaderText;

                            // Inside the cross-tab span, FirstTabColumn + 1 through Count -
                            // SecondTabColumn, the text after the last "|" is dropped. For
                            // example, "Qty|Jan" becomes "Qty".
                            sourceSheet.Cells[crow, dtui] = (CheckCrossTab ? (!(gridcol >= FirstTabColumn && gridcol <= GetDataGridView().Columns.Count - SecondTabColumn - 1) ? tmptitle : tmptitle.Substring(0, tmptitle.LastIndexOf("|"))) : tmptitle);
                            sourceSheet.Cells[crow, dtui].Font.Bold = true;
                            sourceSheet.Cells[crow, dtui].WrapText = true;
                            sourceSheet.Cells[crow, dtui].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                            sourceSheet.Cells[crow, dtui].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        }

                        // NumericColumn columns get a format built from their scale; other columns
                        // fall back to the DataTable type rules.
                        sourceSheet.Columns[dtui, Type.Missing].NumberFormat = GetNumberFormat(GetDataGridView().Columns[gridcol]);
                        if (GetDataTable().Columns[GetDataGridView().Columns[gridcol].DataPropertyName].DataType == typeof(DateTime))
                            sourceSheet.Columns[dtui, Type.Missing].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        // For a GridControl, values go to the column's DisplayIndex so they line
                        // up with the headers WriteHeader placed by display position; otherwise
                        // they follow the order of the bound columns.
                        for (int rowui = 0; rowui < GetDataGridView().Rows.Count; rowui++)
                            dataTable[rowui, IsGrid ? GetDataGridView().Columns[gridcol].DisplayIndex : dtui - 1] = FormatValue(GetDataGridView()[gridcol, rowui].Value);
                    }
                }
                Microsoft.Office.Interop.Excel.Range c1 = (Microsoft.Office.Interop.Excel.Range)sourceSheet.Cells[crow + 1, 1];
                Microsoft.Office.Interop.Excel.Range c2 = (Microsoft.Office.Interop.Excel.Range)sourceSheet.Cells[crow + GetDataGridView().Rows.Count, dtcol];
                Microsoft.Office.Interop.Excel.Range range = sourceSheet.get_Range(c1, c2);
                range.Value2 = dataTable;
                // Only plain grids are auto-fitted; for a GridControl, WriteHeader has already set
                // widths and hidden columns.
                if (!IsGrid)
                    for (int col = 0; col < dtcol; col++)
                        sourceSheet.Columns[col + 1, Type.Missing].EntireColumn.AutoFit();
                sourceSheet.get_Range(sourceSheet.Cells[3, 1], sourceSheet.Cells[3, dtcol]).MergeCells = true;
                if (dt)
                    sourceSheet.get_Range(sourceSheet.Cells[4, 1], sourceSheet.Cells[4, dtcol]).MergeCells = true;

                // Cross-tab group titles go on the row above the header row: the first
                // FirstTabColumn columns merge under FirstTabTitle, then blocks of CrossTabNumber
                // columns follow; with FirstTabColumn 2, CrossTabNumber 3 and 8 columns the blocks
                // are columns 3-5 and 6-8.
                if (CheckCrossTab)
                {
                    sourceSheet.get_Range(sourceSheet.Cells[crow - 1, 1], sourceSheet.Cells[crow - 1, FirstTabColumn]).MergeCells = true;
                    sourceSheet.Cells[crow - 1, 1] = FirstTabTitle;
                    sourceSheet.Cells[crow - 1, 1].Font.Bold = true;
                    sourceSheet.Cells[crow - 1, 1].WrapText = true;
                    sourceSheet.Cells[crow - 1, 1].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    sourceSheet.Cells[crow - 1, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

                    int CrossNo = 0;
                    for (int i = FirstTabColumn + 1; i <= GetDataGridView().Columns.Count; i += CrossTabNumber)
                    {
                        CrossNo++;
                        sourceSheet.get_Range(sourceSheet.Cells[crow - 1, i], sourceSheet.Cells[crow - 1, i + CrossTabNumber - 1]).MergeCells = true;
                        sourceSheet.Cells[crow - 1, i] = "Cross Tab " + CrossNo.ToString();
                        sourceSheet.Cells[crow - 1, i].Font.Bold = true;
                        sourceSheet.Cells[crow - 1, i].WrapText = true;
                        sourceSheet.Cells[crow - 1, i].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                        sourceSheet.Cells[crow - 1, i].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    }
                }
                #endregion
            }
            // Finds the first column with a non-zero width, so the name and address land in a
            // column WriteHeader did not hide.
            int FirstVisibleColumn = 1;
            for (int i = 1; i <= sourceSheet.Columns.Count; i++)
                if (((Microsoft.Office.Interop.Excel.Range)sourceSheet.Columns[i, Type.Missing]).ColumnWidth > 0)
                {
                    FirstVisibleColumn = i;
                    break;
                }

            #region Up Header
            sourceSheet.Cells[1, FirstVisibleColumn] = EZInstance.NameOfEnterprise;
            sourceSheet.Cells[1, FirstVisibleColumn].Font.Bold = true;
            sourceSheet.Cells[1, FirstVisibleColumn].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            sourceSheet.Cells[1, FirstVisibleColumn].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

            sourceSheet.Cells[2, FirstVisibleColumn] = EZInstance.AddressOfEnterprise;
            sourceSheet.Cells[2, FirstVisibleColumn].Font.Bold = true;
            sourceSheet.Cells[2, FirstVisibleColumn].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            sourceSheet.Cells[2, FirstVisibleColumn].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            // The title goes in the first cell of row 3, which the branches above merged across
            // the exported width.
            sourceSheet.Cells[3, 1] = GetTitle().ToUpper();
            sourceSheet.Cells[3, 1].Font.Bold = true;
            sourceSheet.Cells[3, 1].WrapText = true;
            sourceSheet.Cells[3, 1].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignBottom;
            sourceSheet.Cells[3, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            if (dt)
            {
                sourceSheet.Cells[4, 1] = (GetDataGridView().Parent.Parent.Parent as FormReportViewer).DateTimeString;
                sourceSheet.Cells[4, 1].Font.Italic = true;
                sourceSheet.Cells[4, 1].WrapText = true;
                sourceSheet.Cells[4, 1].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                sourceSheet.Cells[4, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            }
            #endregion

            // The workbook is saved with exclusive access, then flagged as saved so Excel treats
            // it as unchanged.
            sourceWorkbook.SaveAs(MyFilePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            sourceWorkbook.Saved = true;

            }
            finally
            {
            // Runs even when an Excel call throws, so alerts come back on and the thread culture
            // returns to oldCI after the captured separators are written back.
            if (xla != null)
                xla.DisplayAlerts = true;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = _numberDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = _numberGroupSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = _numberNegativeSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = _numberNegativePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = _currencyDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = _currencyGroupSeparator;
            Thread.CurrentThread.CurrentCulture = oldCI;
            }
            // Excel is shown only after a successful save, since this line follows the finally
            // block.
            xla.Visible = true;
        }
        /// <summary>
        /// Turns a cell value into the text written to Excel: DBNull gives an empty string,
        /// DateTime gives dd-MMM-yyyy in the current culture, a zero of any listed numeric type
        /// gives an empty string (0m and 0 both blank), and anything else uses ToString, so 12.5m
        /// becomes "12.5".
        /// </summary>
        private string FormatValue(object V)
        {
            if (V == DBNull.Value)
                return string.Empty;
            if (V.GetType() == typeof(DateTime))
                return ((DateTime)V).ToString("dd-MMM-yyyy");
            // The checks compare exact runtime types, so a zero is blanked only when its boxed
            // type is one of those listed.
            if ((V.GetType() == typeof(byte) && (byte)V == 0) ||
                (V.GetType() == typeof(decimal) && (decimal)V == 0) ||
                (V.GetType() == typeof(double) && (double)V == 0) ||
                (V.GetType() == typeof(short) && (short)V == 0) ||
                (V.GetType() == typeof(int) && (int)V == 0) ||
                (V.GetType() == typeof(long) && (long)V == 0) ||
                (V.GetType() == typeof(sbyte) && (sbyte)V == 0) ||
                (V.GetType() == typeof(float) && (float)V == 0) ||
                (V.GetType() == typeof(ushort) && (ushort)V == 0) ||
                (V.GetType() == typeof(uint) && (uint)V == 0) ||
                (V.GetType() == typeof(ulong) && (ulong)V == 0))
                return string.Empty;
            return V.ToString();
        }
        /// <summary>
        /// A NumericColumn uses BuildNumberFormat with its NumericScaleOnFocus; any other column
        /// uses its DataColumn's rules, and an unbound name yields a null column and the text
        /// format "@".
        /// </summary>
        private string GetNumberFormat(System.Windows.Forms.DataGridViewColumn g)
        {
            if (g is NumericColumn)
                return BuildNumberFormat(0, (g as NumericColumn).NumericScaleOnFocus);
            else
                return GetNumberFormat(GetDataTable().Columns[g.DataPropertyName]);
        }
        /// <summary>
        /// Numeric types give an empty format string, DateTime gives the current culture's short
        /// date pattern (the culture ExportToExcel set), and everything else, including a null
        /// column, gives "@".
        /// </summary>
        private string GetNumberFormat(System.Data.DataColumn g)
        {
            string c = "@";
            if (g != null && ((g.DataType == typeof(byte)) || (g.DataType == typeof(decimal)) || (g.DataType == typeof(double)) || (g.DataType == typeof(short)) || (g.DataType == typeof(int)) || (g.DataType == typeof(long)) || (g.DataType == typeof(sbyte)) || (g.DataType == typeof(float)) || (g.DataType == typeof(ushort)) || (g.DataType == typeof(uint)) || (g.DataType == typeof(ulong))))
                c = string.Empty;
            else
                if (g != null && g.DataType == typeof(DateTime))
                c = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            else
                c = "@";
            return c;
        }
        /// <summary>
        /// Builds an Excel format from right to left: NumberDigits - scale integer places, the
        /// first '0' and the rest '#', with ',' before every third place when more places follow,
        /// then '.' and scale zeros; NumberDigits 8 and scale 2 give "###,##0.00".
        /// </summary>
        private string BuildNumberFormat(decimal sts, int scale)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int i = 1;
            long remainder = 0;
            for (; i <= (EZInstance.NumberDigits - scale); i++)
            {
                if (i == 1)
                    sb.Insert(0, '0');
                else
                    sb.Insert(0, '#');
                // Only the remainder is used, to decide where the group comma goes.
                Math.DivRem(i, 3, out remainder);
                if (remainder == 0 && i + 1 <= (EZInstance.NumberDigits - scale))
                    sb.Insert(0, ',');
            }
            i = 1;
            if (scale > 0)
            {
                sb.Append('.');
                for (; i <= scale; i++)
                    sb.Append('0');
            }
            return sb.ToString();
        }
        /// <summary>
        /// Opens a save dialog on the expanded EXPORT_EXCEL_FOLDER joined with NAME_OF_SOFTWARE;
        /// errors while setting the start folder or name are swallowed so the dialog still opens,
        /// and the default name is the title when the box is empty or the current name without
        /// extension otherwise.
        /// </summary>
        private void FileOpenButton_Click(object Sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            fileDialog.OverwritePrompt = true;
            fileDialog.RestoreDirectory = true;
            try
            {
                fileDialog.InitialDirectory = System.IO.Path.Combine(Environment.ExpandEnvironmentVariables(EXPORT_EXCEL_FOLDER), NAME_OF_SOFTWARE);
                fileDialog.FileName = string.IsNullOrEmpty(txtFileName.Text) ? GetTitle() : Path.GetFileNameWithoutExtension(txtFileName.Text);
            }
            catch { }

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                txtFileName.Text = fileDialog.FileName;
            }
        }
        /// <summary>
        /// Opening for read succeeds on an unlocked file and returns false; only an IOException
        /// whose message contains the in-use text returns true, and any other IOException returns
        /// false.
        /// </summary>
        private bool IsFileLocked(string MyFilePath)
        {
            //Returns true when the file is in use by another process and cannot be saved again
            FileStream stream = null;
            try
            {
                stream = File.Open(MyFilePath, FileMode.Open, FileAccess.Read);
            }
            catch (IOException ez)
            {
                if (ez.Message.Contains("because it is being used by another process"))
                    return true;
                else
                    return false;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return false;
        }
        private void CancelButton_Click(object Sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Checks run in order: empty text shows E0000063, and a folder that does not exist shows
        /// E0000058, which also covers a bare name like "x.xlsx" whose folder is empty; the folder
        /// is stored in ExportToExcelPath so the next dialog prefills it, and the form closes after
        /// ExportToExcel returns, even if it stopped early.
        /// </summary>
        private void SaveButton_Click(object Sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtFileName.Text))
            {
                MessageBox.Show(E0000063, EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            string tmpPath = Path.GetDirectoryName(txtFileName.Text);
            if (!System.IO.Directory.Exists(tmpPath))
            {
                MessageBox.Show(E0000058, EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            EZInstance.ExportToExcelPath = tmpPath;
            ExportToExcel(txtFileName.Text);

            Close();
        }

        /// <summary>
        /// Escape closes the form on message 0x100, and the key still goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 0x100 && keyData == Keys.Escape)
            {
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region recursive header

        /// <summary>
        /// Writes one header cell at row OffsetY + h.Y + 1 and column ColumnDisplayedId + 1; with
        /// OffsetY 4, Y 0 and ColumnDisplayedId 2 that is row 5, column 3. A leaf also sets its
        /// column width to Width / 6.4 (128 gives 20) and hides it when not visible, while a parent
        /// merges across ColumnCount columns.
        /// </summary>
        private void WriteHeader(Microsoft.Office.Interop.Excel.Worksheet m_XlWorksheet, Header h, int OffsetY)
        {
            if (h.Children.Count == 0)
            {
                m_XlWorksheet.Cells[OffsetY + h.Y + 1, h.ColumnDisplayedId + 1] = h.Name;
                m_XlWorksheet.Cells[OffsetY + h.Y + 1, h.ColumnDisplayedId + 1].Font.Bold = true;
                m_XlWorksheet.Cells[OffsetY + h.Y + 1, h.ColumnDisplayedId + 1].WrapText = true;
                m_XlWorksheet.Cells[OffsetY + h.Y + 1, h.ColumnDisplayedId + 1].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                m_XlWorksheet.Cells[OffsetY + h.Y + 1, h.ColumnDisplayedId + 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                m_XlWorksheet.Columns[h.ColumnDisplayedId + 1, Type.Missing].ColumnWidth = (double)h.Width / 6.4;
                m_XlWorksheet.Columns[h.ColumnDisplayedId + 1, Type.Missing].Hidden = !h.Visible;
            }
            else
            {
                m_XlWorksheet.Cells[OffsetY + h.Y + 1, h.ColumnDisplayedId + 1] = h.Name;
                m_XlWorksheet.Cells[OffsetY + h.Y + 1, h.ColumnDisplayedId + 1].Font.Bold = true;
                m_XlWorksheet.Cells[OffsetY + h.Y + 1, h.ColumnDisplayedId + 1].WrapText = true;
                m_XlWorksheet.Cells[OffsetY + h.Y + 1, h.ColumnDisplayedId + 1].VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                m_XlWorksheet.Cells[OffsetY + h.Y + 1, h.ColumnDisplayedId + 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                m_XlWorksheet.get_Range(m_XlWorksheet.Cells[OffsetY + h.Y + 1, h.ColumnDisplayedId + 1], m_XlWorksheet.Cells[OffsetY + h.Y + 1, h.ColumnDisplayedId + h.ColumnCount]).MergeCells = true;
            }
            // A header taller than one level is merged downward over Height rows in its first
            // column.
            if (h.Height > 1)
                m_XlWorksheet.get_Range(m_XlWorksheet.Cells[OffsetY + h.Y + 1, h.ColumnDisplayedId + 1], m_XlWorksheet.Cells[OffsetY + h.Y + h.Height, h.ColumnDisplayedId + 1]).MergeCells = true;
        }
        /// <summary>
        /// Walks the tree children first, then writes the node itself, so a parent's merge is
        /// applied after its children's cells; nodes with ColumnLevel or ColumnDisplayedId of -1
        /// are not written.
        /// </summary>
        private void WriteHeaders(Microsoft.Office.Interop.Excel.Worksheet m_XlWorksheet, Header h, int OffsetY)
        {
            foreach (Header hh in h.Children)
                WriteHeaders(m_XlWorksheet, hh, OffsetY);

            if (h.ColumnLevel != -1 && -1 != h.ColumnDisplayedId)
                WriteHeader(m_XlWorksheet, h, OffsetY);
        }
        #endregion
    }
}
