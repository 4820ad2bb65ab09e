/*
 * Builds a comparative report over a user-chosen period whose amount columns are only known at run
 * time, from a field table that the data-access layer returns alongside the data. The constructor
 * seeds the dates from the shared working period. OnMakeReport validates the dates, writes the
 * period back to EZInstance, fetches LocalTable and LocalFieldTable, and rebuilds the grid column
 * list with one amount column per field-table row. OnPrint then reads LocalFieldTable to lay out a
 * Stimulsoft report: fixed account columns scaled to the page width, the first dynamic columns
 * beside them, and the rest on extra landscape pages of up to ten. OnMakeReport must therefore
 * succeed before OnPrint runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Base.Drawing;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// The grid names each dynamic column by its XCOLUMN value, while the printed report binds to
    /// "COLUMN_CURDATA_" plus the same XCOLUMN.
    /// </summary>
    public class FormKQT02TViewer : FormReportViewer
    {
        private IContainer components;
        /// <summary>
        /// End of the reporting period, written back to EZInstance.EndWorkingDate on each run.
        /// </summary>
        private TextDate textDate2;
        private LabelControl labelControl1;
        /// <summary>
        /// Third date passed to KQT02_Get. It defaults to 1 January of the year before the start
        /// date and is moved back to the start date if it is later.
        /// </summary>
        private TextDate textDate3;
        private LabelControl labelControl2;
        /// <summary>
        /// Start of the reporting period, shared with EZInstance.StartWorkingDate.
        /// </summary>
        private TextDate textDate1;
        private LabelControl labelControl3;
        /// <summary>
        /// Whole-number input passed unchanged as the fifth argument of KQT02_Get; no other code
        /// here reads it.
        /// </summary>
        private TextNumeric txtFontSize;
        private LabelControl labelControl4;

        public FormKQT02TViewer()
        {
            InitializeComponent();
            textDate1.Value = EZInstance.StartWorkingDate;
            textDate2.Value = EZInstance.EndWorkingDate;
            // If the start date falls in year Y, this gives 1 January of Y − 1. The cast assumes
            // that StartWorkingDate gave textDate1 a DateTime.
            textDate3.Value = new DateTime(((DateTime) textDate1.Value).Year - 1, 1, 1);
        }

        /// <summary>
        /// Default grid layout with two fixed amount columns. Each entry holds a field name,
        /// caption, display type, number format, a flag and a width. OnMakeReport replaces this
        /// list once the real field table is known.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so that repeated calls keep exactly the ACCOUNT_LCL/ACCOUNT_FLG pair
            // chosen by interface language.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ACCOUNT_LCL"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ACCOUNT_FLG"));
            LocalColNames = new[] {
                new object[] {"ACCOUNT_LCL", EZInstance.GetTextString(1350) + " " + EZInstance.GetTextString(1387) + " " + EZInstance.GetTextString(622, true), "String", null, false, 250},
                new object[] {"ACCOUNT_FLG", EZInstance.GetTextString(1350) + " " + EZInstance.GetTextString(1387) + " " + EZInstance.GetTextString(623, true), "String", null, false, 250},
                new object[] {"EZ_UNIQUEID", EZInstance.GetTextString(1350) + " " + EZInstance.GetTextString(559, true), "String", null, false, 60},
                new object[] {"PARENT_ACCOUNT", EZInstance.GetTextString(1351, true), "String", null, false, 60},
                new object[] {"COLUMN_CURDATA", EZInstance.GetTextString(464) + " " + EZInstance.GetTextString(1354, true), "Full", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[] {"COLUMN_PRVDATA", EZInstance.GetTextString(464) + " " + EZInstance.GetTextString(1355, true), "Full", EZInstance.TextNumericFormat.LocalAmount, false, 110}
            };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            //Kiểm tra điều kiện lập báo cáo
            if (!(textDate3.Value is DateTime) || !(textDate1.Value is DateTime) || !(textDate2.Value is DateTime))
            {
                // A blank or unparsed date ends the run without output and leaves LocalTable and
                // LocalFieldTable as they were.
                return;
            }
            // The comparison date may not be later than the start date, so it is moved there
            // before the query.
            if ((DateTime) textDate3.Value > (DateTime) textDate1.Value)
            {
                textDate3.Value = textDate1.Value;
            }
            // Stores the period globally, so the next viewer constructed starts from it.
            EZInstance.StartWorkingDate = (DateTime)textDate1.Value;
            EZInstance.EndWorkingDate = (DateTime)textDate2.Value;

            //Khởi tạo chuỗi Ngày/Tuần/Tháng/Quý/Năm
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:d}", textDate1.Value)  + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:d}", textDate2.Value);

            //Lấy nguồn dữ liệu in
            DataTable localFieldTable = new DataTable();
            ReportDataAccess reportDataAccess = new ReportDataAccess();
            // The call fills localFieldTable with one row per dynamic amount column. Each row's
            // XCOLUMN value becomes a grid field name below.
            LocalTable = reportDataAccess.KQT02_Get(EZInstance.Subsidiaries, textDate1.Value,
                textDate2.Value, textDate3.Value, txtFontSize.Value, EZInstance.DefLanguage, ref localFieldTable);
            LocalFieldTable = localFieldTable;
            // Only the four text columns are kept. The dynamic columns take the place of
            // COLUMN_CURDATA and COLUMN_PRVDATA from OnGenerateColumns.
            LocalColNames = new[] {
                new object[] {"ACCOUNT_LCL", EZInstance.GetTextString(1350) + " " + EZInstance.GetTextString(1387) + " " + EZInstance.GetTextString(622, true), "String", null, false, 250},
                new object[] {"ACCOUNT_FLG", EZInstance.GetTextString(1350) + " " + EZInstance.GetTextString(1387) + " " + EZInstance.GetTextString(623, true), "String", null, false, 250},
                new object[] {"EZ_UNIQUEID", EZInstance.GetTextString(1350) + " " + EZInstance.GetTextString(559, true), "String", null, false, 60},
                new object[] {"PARENT_ACCOUNT", EZInstance.GetTextString(1351, true), "String", null, false, 60}
            };
            for (int i = 0; i < localFieldTable.Rows.Count; i++)
            {
                string columnName = localFieldTable.Rows[i]["XCOLUMN"].ToString();
                // Captions are text 464 plus a 1-based index, so three field rows give captions
                // ending in 1, 2 and 3. Each gets width 110, like the fixed amount columns.
                LocalColNames = PublicClass.InsertArray(LocalColNames, new object[]
                {
                    columnName, EZInstance.GetTextString(464) + " " + (i+1), "Full", EZInstance.TextNumericFormat.LocalAmount, false, 110
                });
            }
            // Calls the base directly rather than the override, because the override would reset
            // LocalColNames to the six fixed columns and drop the dynamic ones.
            base.OnGenerateColumns();
            base.OnMakeReport();
        }

        protected override void OnDeclare()
        {
            base.OnDeclare();
            FormKQT02Lister formKQT02Lister = new FormKQT02Lister();
            // The lister form opens non-modally after the base declaration step.
            formKQT02Lister.Show();
        }

        protected override void OnPrint(bool pb_Printed)
        {
            //Khởi tạo biến
            double reportHeight = 0;
            // One printed amount column per LocalFieldTable row. This is set by OnMakeReport, so a
            // prior successful run is required.
            int totalColumns = LocalFieldTable.Rows.Count;
            DynamicReportClass mclsDynamicReportClass;
            // Up to two dynamic columns fit on an A4 portrait page; more switch to landscape.
            // reportHeight serves as the row width to fill: 19.0 in portrait, 27.7 in landscape.
            if (totalColumns <= 2)
            {
                mclsDynamicReportClass = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Portrait, ReportTitle.ToUpper(), ReportSerial, LocalTable, DataGridBrowser, "COLUMN_CURDATA");
                reportHeight = 19.0;
            }
            else
            {
                mclsDynamicReportClass = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, ReportTitle.ToUpper(), ReportSerial, LocalTable, DataGridBrowser, "COLUMN_CURDATA");
                reportHeight = 27.7;
            }
            mclsDynamicReportClass.CreateDateTimeTextbox(DateTimeString);
            double columnWidth = 0;
            double columnLeft = 0;
            double stcColumnWidth = 2.6;
            double zoomscale = 1;
            if (totalColumns <= 2)
            {
                stcColumnWidth = 2.6;
                // The fixed columns take 9 + 1 + 1.2 = 11.2 units, plus COLUMN_CURDATA and the
                // dynamic columns at stcColumnWidth each. With two columns, 19 / (11.2 + 2.6 × 3)
                // = 1, so nothing is scaled. With one column, 19 / 16.4 ≈ 1.16, which widens
                // everything to fill the page.
                zoomscale = reportHeight/(11.2 + stcColumnWidth*(totalColumns + 1));
            }
            else
            {
                stcColumnWidth = 2.36;
                // From seven columns on, only six share the first page, whose natural width 11.2 +
                // 2.36 × 7 = 27.72 already matches 27.7, so zoomscale stays 1. With four columns,
                // 27.7 / 23 ≈ 1.20.
                if (totalColumns < 7)
                {
                    zoomscale = reportHeight/(11.2 + stcColumnWidth*(totalColumns + 1));
                }
            }
            mclsDynamicReportClass.HeaderBand.Height = 1.5;
            columnWidth = Math.Round(9*zoomscale, 2);
            mclsDynamicReportClass.CreateColumn(EZInstance.GetReportString(1350), "ACCOUNT_LCL",
                EZInstance.MergeReportString(true, "COLUMN_CURDATA", "COLUMN_PRVDATA"), columnLeft, 0, columnWidth, 1,
                StiTextHorAlignment.Left, null);
            columnLeft = columnLeft + columnWidth;
            columnWidth = Math.Round(1*zoomscale, 2);
            mclsDynamicReportClass.CreateColumn(EZInstance.GetReportString(559), "EZ_UNIQUEID", "EZ_UNIQUEID", columnLeft, 0, columnWidth, 1);
            columnLeft = columnLeft + columnWidth;
            columnWidth = Math.Round(1.2*zoomscale, 2);
            mclsDynamicReportClass.CreateColumn(EZInstance.GetReportString(1351), "PARENT_ACCOUNT", "PARENT_ACCOUNT", columnLeft, 0,
                columnWidth, 1);
            columnLeft = columnLeft + columnWidth;
            columnWidth = Math.Round(stcColumnWidth*zoomscale, 2);
            mclsDynamicReportClass.CreateColumn(EZInstance.GetReportString(21), "COLUMN_CURDATA", "COLUMN_CURDATA", columnLeft, 0,
                columnWidth, 1, StiTextHorAlignment.Right,
                mclsDynamicReportClass.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
            columnLeft = columnLeft + columnWidth;
            // Group header over all first-page dynamic columns. It sits on the top row (0 to 0.5)
            // and stretches to the row's right edge, with the dynamic columns placed below it at
            // 0.5.
            mclsDynamicReportClass.CreateHeaderTextbox(EZInstance.GetReportString(1738), columnLeft, 0,
                reportHeight - columnLeft, 0.5);
            // Signature block positions depend on orientation and are spread across the portrait
            // or landscape width.
            if (totalColumns <= 2)
            {
                mclsDynamicReportClass.PrintDirector(11.0, true);
                mclsDynamicReportClass.PrintCreator(0.0, false);
                mclsDynamicReportClass.PrintChiefAccountant(5.5, false);
            }
            else
            {
                mclsDynamicReportClass.PrintCreator(0.0, false);
                mclsDynamicReportClass.PrintChiefAccountant(9.85, false);
                mclsDynamicReportClass.PrintDirector(19.7, true);
            }
            // Index of the next slot on the current overflow page; −1 means no overflow page is
            // open.
            var i1 = -1;
            for (int i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                // The first two (portrait) or six (landscape) dynamic columns go on the first page
                // beside the fixed columns. In portrait totalColumns ≤ 2, so no column overflows.
                if (((totalColumns <= 2) && (i < 2)) || ((totalColumns > 2) && (i < 6)))
                {
                    // The last column placed on the first page takes whatever width is left up to
                    // reportHeight, so the rounded scaled widths neither leave a gap nor overrun
                    // the edge. Every other column uses the scaled standard width.
                    columnWidth = ((i != (totalColumns - 1)) && ((totalColumns > 2 || i != 1) && (totalColumns <= 2 || i != 5)))
                            ? Math.Round(stcColumnWidth*zoomscale, 2) :
                            reportHeight - columnLeft;
                    // The printed caption is the 1-based index, and the data binds to
                    // COLUMN_CURDATA_ plus the row's XCOLUMN.
                    mclsDynamicReportClass.CreateColumn((i + 1).ToString(), (i + 2).ToString(),
                        "COLUMN_CURDATA_" + LocalFieldTable.Rows[i]["XCOLUMN"].ToString(), columnLeft, 0.5,
                        columnWidth, 0.5, StiTextHorAlignment.Right,
                        mclsDynamicReportClass.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    columnLeft = columnLeft + columnWidth;
                }
                else
                {
                    if (i1 == -1)
                    {
                        // Opens a new landscape page when an overflow column needs a slot and no
                        // page is open, with the same header band height as the first page.
                        mclsDynamicReportClass.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        mclsDynamicReportClass.HeaderBand.Height = 1.5;
                    }
                    i1++;
                    // Overflow columns have a fixed width of 2.77 and are placed left to right by
                    // slot.
                    mclsDynamicReportClass.CreateColumn((i + 1).ToString(), (i + 2).ToString(),
                        "COLUMN_CURDATA_" + LocalFieldTable.Rows[i]["XCOLUMN"].ToString(),
                        i1*2.77, 0.5, 2.77, 0.5, StiTextHorAlignment.Right,
                        mclsDynamicReportClass.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    // Ten slots fill 10 × 2.77 = 27.7, the landscape width, so the page closes
                    // after slot 9 or at the last column. For example, twenty columns give six on
                    // page one, ten on page two and four on page three, whose header is 4 × 2.77 =
                    // 11.08 wide.
                    if ((i1 == 9) || (i == (LocalFieldTable.Rows.Count - 1)))
                    {
                        mclsDynamicReportClass.CreateHeaderTextbox(EZInstance.GetReportString(1738), 0, 0, (i1 + 1)*2.77, 0.5);
                        // Reset so that the next column opens a fresh page.
                        i1 = -1;
                    }
                }
            }
            // Hands the built report to the base viewer, then passes pb_Printed on.
            StimulRuntimeReport = mclsDynamicReportClass.DynamicReport;
            OnPrintRuntime(pb_Printed);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not on the finalizer
            // path.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT02TViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.textDate2 = new RALNOBEX.Controls.TextDate();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.textDate3 = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.textDate1 = new RALNOBEX.Controls.TextDate();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.txtFontSize = new RALNOBEX.Controls.TextNumeric();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtFontSize);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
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
            this.textDate2.Location = new System.Drawing.Point(129, 42);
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
            this.textDate3.Location = new System.Drawing.Point(129, 74);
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
            this.textDate1.Location = new System.Drawing.Point(129, 10);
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
            // txtFontSize
            // 
            this.txtFontSize.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFontSize.Location = new System.Drawing.Point(402, 74);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.NumericValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtFontSize.OldValue = null;
            this.txtFontSize.Size = new System.Drawing.Size(40, 20);
            this.txtFontSize.TabIndex = 3;
            this.txtFontSize.Text = "7";
            this.txtFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFontSize.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.IntNumber;
            this.txtFontSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(296, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 103;
            this.labelControl4.Text = "Size chữ";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl4.TextStringID = 1596;
            // 
            // FormKQ03AViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "NOTE_LEVEL = 1";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKQ03AViewer";
            this.UserLastKey = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Alt)));
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
