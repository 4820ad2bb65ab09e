/*
 * Runs a date-range report viewer. The constructor seeds the dates and account group from
 * EZInstance settings, and OnShown restores the last sort text from a NorvaVel buffer.
 * OnMakeReport saves that text back under the same key and writes the chosen dates back to
 * EZInstance. It then fetches the data along with a table that describes the extra value columns,
 * and rebuilds the grid columns from that table. OnPrint lays out a landscape report whose extra
 * columns come from the same description table, so OnMakeReport must have run before it.
 */
using System;
using System.Data;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Base.Drawing;

namespace RALNOBEX.ReportForms
{
    public partial class FormKTH04AViewer : FormReportViewer
    {
        public FormKTH04AViewer()
        {
            InitializeComponent();

            // The dates start from the EZInstance working period, which OnMakeReport overwrites,
            // so a new instance shows the last range used.
            DAT_FromDate.Value = EZInstance.StartWorkingDate;
            DAT_ToDate.Value = EZInstance.EndWorkingDate;
            TXT_AccGroupNo.Value = StringDecryptor.Get(-1796289685);
        }

        protected override void OnShown(EventArgs e)
        {
            // This reads the same buffer key that OnMakeReport writes, so the sort text carries
            // over between runs of the form.
            TXT_SortedBy.Value = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-1796463268));
            // An empty stored text falls back to a fixed default before the base shows the form.
            TXT_SortedBy.Text = string.IsNullOrEmpty(TXT_SortedBy.Text) ? StringDecryptor.Get(-1796463287) : TXT_SortedBy.Text;
            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first stops repeated calls from adding the two language columns twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796316299)));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796316314)));

            // Each row holds a field name, a caption built from text-string IDs, a string, a
            // numeric format or null, a flag and a width. The four balance rows are only the
            // layout before any data is fetched, because OnMakeReport replaces this array.
            LocalColNames = new[]
            {
                new object[] {StringDecryptor.Get(-1796315715), EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(313, true), StringDecryptor.Get(-1796289685), null, false, 60},
                new object[] {StringDecryptor.Get(-1796316299), EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796289685), null, false, 250},
                new object[] {StringDecryptor.Get(-1796316314), EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796289685), null, false, 250},
                new object[] {StringDecryptor.Get(-1796455570), EZInstance.GetTextString(21, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[] {"BegBalanceBeg", EZInstance.GetTextString(1954, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[] {"BegBalanceEnd", EZInstance.GetTextString(1743, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[] {"EndBalanceBeg", EZInstance.GetTextString(1744, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[] {"EndBalanceEnd", EZInstance.GetTextString(1745, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, false, 110}
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-1796463268), TXT_SortedBy.Text);

            // Both casts need the date controls to hold a DateTime, because unboxing a null value
            // throws. Writing the dates back makes this range the new working period.
            EZInstance.StartWorkingDate = (DateTime) DAT_FromDate.Value;
            EZInstance.EndWorkingDate = (DateTime) DAT_ToDate.Value;
            DateTimeString = EZInstance.GetReportString(273) + "\r\n" + string.Format(StringDecryptor.Get(-1796265110), DAT_FromDate.Value) + "\r\n" + EZInstance.GetReportString(1322) + "\r\n" + string.Format(StringDecryptor.Get(-1796265110), DAT_ToDate.Value);

            var dtColName = new DataTable();
            var crpAccess = new ReportDataAccess();
            // Through the ref parameter, the query also fills dtColName with the description rows
            // of the extra value columns. That table is kept in LocalFieldTable so OnPrint can lay
            // out the same columns.
            LocalTable = crpAccess.KTH04_Get(EZInstance.Subsidiaries, DAT_FromDate.Value, DAT_ToDate.Value, TXT_SortedBy.Value, TXT_AccGroupNo.Value, EZInstance.DefLanguage, ref dtColName);
            LocalFieldTable = dtColName;

            // This starts again from the four fixed columns, which drops the placeholder balance
            // columns set in OnGenerateColumns.
            LocalColNames = new[]
            {
                new object[] {StringDecryptor.Get(-1796315715), EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(313, true), StringDecryptor.Get(-1796289685), null, false, 60},
                new object[] {StringDecryptor.Get(-1796316299), EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796289685), null, false, 250},
                new object[] {StringDecryptor.Get(-1796316314), EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796289685), null, false, 250},
                new object[] {StringDecryptor.Get(-1796455570), EZInstance.GetTextString(21, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, false, 110}
            };

            // Each description row adds one amount column, named by the row's row-number field and
            // captioned with its field name.
            for (int i = 0; i < dtColName.Rows.Count; i++)
            {
                string sRowNo = dtColName.Rows[i][StringDecryptor.Get(-1796317186)].ToString();
                string sFieldName = dtColName.Rows[i][StringDecryptor.Get(-1796315715)].ToString();

                LocalColNames = PublicClass.InsertArray(LocalColNames, new object[] { sRowNo, EZInstance.GetTextString(1936, false) + StringDecryptor.Get(-1796290763) + sFieldName, StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, false, 110});
            }

            // Column generation runs before the base report step, so the rebuilt LocalColNames are
            // in place when that step runs.
            base.OnGenerateColumns();
            base.OnMakeReport();
        }

        protected override void OnPrint(bool pb_Printed)
        {
            // This uses LocalTable and LocalFieldTable as OnMakeReport last left them.
            var dyRpt = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, ReportTitle.ToUpper(), ReportSerial, LocalTable, DataGridBrowser, StringDecryptor.Get(-1796455650));
            dyRpt.CreateDateTimeTextbox(DateTimeString);

            // On the first page the two fixed text columns span x 0 to 8.31 (1.2 plus 7.11). The
            // amount column starts at y 0 with height 1.5, so it covers both header rows. The
            // group header starting at 11.08 is 16.62 wide, which is room for six 2.77 columns.
            dyRpt.HeaderBand.Height = 2;
            dyRpt.CreateHeaderTextbox(EZInstance.GetReportString(416), 0.0, 0.0, 8.31, 0.5);
            dyRpt.CreateColumn(EZInstance.GetReportString(313), "0", StringDecryptor.Get(-1796463250), 0.0, 0.5, 1.2, 1.0, StiTextHorAlignment.Left, null);
            dyRpt.CreateColumn(EZInstance.GetReportString(1184), StringDecryptor.Get(-1796284074), EZInstance.MergeReportString(true, StringDecryptor.Get(-1796463329), StringDecryptor.Get(-1796463352)), 1.2, 0.5, 7.11, 1d, StiTextHorAlignment.Left, null);
            dyRpt.CreateColumn(EZInstance.GetReportString(21), StringDecryptor.Get(-1796291065), StringDecryptor.Get(-1796455455), 8.31, 0.0, 2.77, 1.5, StiTextHorAlignment.Right, dyRpt.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));

            dyRpt.CreateHeaderTextbox(EZInstance.GetReportString(1746), 11.08, 0.0, 16.62, 0.5);
            dyRpt.PrintCreator(2.0, false);
            dyRpt.PrintChiefAccountant(17.70, false);

            int iHeaderRow = -1;
            for (int i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                // The first six value columns fit beside the fixed ones: i = 5 sits at 11.08 + 5 ×
                // 2.77 = 24.93 and ends at 27.70.
                if (i < 6)
                {
                    // The column label is i + 2, so the first value column gets "2".
                    dyRpt.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i][StringDecryptor.Get(-1796316299)].ToString(), LocalFieldTable.Rows[i][StringDecryptor.Get(-1796316314)].ToString()), (i + 2).ToString(), "(" + LocalFieldTable.Rows[i][StringDecryptor.Get(-1796317186)].ToString() + StringDecryptor.Get(-1796296240), 11.08 + (i * 2.77), 0.5, 2.77, 1d, StiTextHorAlignment.Right, dyRpt.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                }
                else
                {
                    // Later columns go on extra pages, up to ten per page. A value of -1 means no
                    // extra page is open yet.
                    if (iHeaderRow == -1)
                    {
                        dyRpt.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        dyRpt.HeaderBand.Height = 2;
                    }
                    iHeaderRow++;

                    dyRpt.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i][StringDecryptor.Get(-1796316299)].ToString(), LocalFieldTable.Rows[i][StringDecryptor.Get(-1796316314)].ToString()), (i + 2).ToString(), "(" + LocalFieldTable.Rows[i][StringDecryptor.Get(-1796317186)].ToString() + StringDecryptor.Get(-1796296240), iHeaderRow * 2.77, 0.5, 2.77, 1d, StiTextHorAlignment.Right, dyRpt.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    // A page closes after its tenth column or after the last row, with a header as
                    // wide as its columns. For example, 20 rows put rows 6–15 on a second page and
                    // rows 16–19 on a third, whose header is 4 × 2.77 = 11.08 wide.
                    if (iHeaderRow == 9 || i == LocalFieldTable.Rows.Count - 1)
                    {
                        dyRpt.CreateHeaderTextbox(EZInstance.GetReportString(1746), 0.0, 0.0, (iHeaderRow + 1) * 2.77, 0.5);
                        // Resetting to -1 makes the next row open a fresh page.
                        iHeaderRow = -1;
                    }
                }
            }

            // The built report is stored in StimulRuntimeReport before OnPrintRuntime runs.
            StimulRuntimeReport = dyRpt.DynamicReport;
            OnPrintRuntime(pb_Printed);
        }
    }
}
