/*
 * Builds a viewer whose grid and printed report show quantities and amounts per row, with a pair
 * of columns added at runtime for each row of a field table. OnGenerateColumns sets a fixed column
 * layout. OnMakeReport reads the date, fetches LocalTable and LocalFieldTable, and rebuilds
 * LocalColNames with per-unit column pairs. OnPrint reads LocalTable, LocalFieldTable and
 * DateTimeString, which OnMakeReport sets, so it depends on OnMakeReport having run first. OnPrint
 * lays out every field-table row, three on the first page and five on each added page, then
 * compiles the report and indents the name cell by Depth.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using System.Data;
using Stimulsoft.Report.Components;

namespace RALNOBEX.ReportForms
{
    public partial class FormVCD02AViewer : FormReportViewer
    {
        #region CONSTRUCTOR

        /// <summary>
        /// The designer's date value is overwritten with EZInstance.EndWorkingDate, which
        /// OnMakeReport updates, so a newly opened form starts from the last date used.
        /// </summary>
        public FormVCD02AViewer()
        {
            InitializeComponent();
            // CUSTOM
            tdReportDateTo.Value = EZInstance.EndWorkingDate;
        }

        #endregion CONSTRUCTOR

        #region OVERRIDE

        /// <summary>
        /// Clearing DynamicLanguageColumns first keeps repeated calls from adding the two language
        /// entries twice. The static list below is replaced in OnMakeReport once the unit columns
        /// are known.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            //++ LBU
            DynamicLanguageColumns.Clear();
            // Pairs each interface language with the one name column that belongs to it: local
            // with Local_Name and foreign with Foreign_Name.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.LocalLanguage, "Local_Name"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Foreign_Name"));
            //++ LBU

            LocalColNames = new object[][]
                {
                    new object[]{
                        "Fiscal", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(644, true),"",
                        null,false,80},
                    new object[]{"Local_Name", EZInstance.GetTextString(340, false) + "-"
                        + EZInstance.GetTextString(1184, false)
                        + "-" + EZInstance.GetTextString(622, true),"",
                        null,false,250},
                    new object[]{"Foreign_Name", EZInstance.GetTextString(340, false) + "-"
                        + EZInstance.GetTextString(1184, false)
                        + "-" + EZInstance.GetTextString(623, true),"",
                        null,false,250},
                    new object[]{"TLC", EZInstance.GetTextString(340, false) + "-"
                        + EZInstance.GetTextString(334, true),"",
                        null,false,40},
                    new object[]{"Quantity", EZInstance.GetTextString(443 , false) + "-"
                        + EZInstance.GetTextString(335, true),"",
                        EZInstance.TextNumericFormat.Quantity,false,90},
                    new object[]{"AmountUSD", EZInstance.GetTextString(443, false) + "-"
                        + EZInstance.GetTextString(968, true),"",
                        EZInstance.TextNumericFormat.LocalAmount,false, 110}
                };

            base.OnGenerateColumns();
        }

        /// <summary>
        /// Returns without doing anything when the date box holds no DateTime. Otherwise the date
        /// is stored, the data is fetched and the grid columns are rebuilt around the units
        /// returned.
        /// </summary>
        protected override void OnMakeReport()
        {
            if (!(tdReportDateTo.Value is DateTime))
                return;
            // Writing the date back to EZInstance.EndWorkingDate is what makes the constructor
            // start a later form at this date.
            EZInstance.EndWorkingDate = (DateTime)tdReportDateTo.Value;

            // OnPrint reads this caption and puts it in the report's date box, with the date in
            // dd-MMM-yyyy form.
            DateTimeString = EZInstance.GetReportString(272) +
                " " + String.Format("{0:dd-MMM-yyyy}", tdReportDateTo.Value);

            // PREPARE DATATABLE

            DataTable fieldTable = new DataTable();

            NorvaVel.ReportDataAccess rda = new NorvaVel.ReportDataAccess();

            // The call returns the main rows and, through the ref argument, the field table whose
            // rows drive the dynamic columns here and in OnPrint.
            LocalTable = rda.VCD02A_Get(
                EZInstance.Subsidiaries,
                tdReportDateTo.Value,
                tsCurrent.Value,
                tsGroup.Value,
                tsModelItem.Value,
                EZInstance.DefLanguage,
                ref fieldTable);

            // Kept in a field so that OnPrint can walk the same unit rows later.
            LocalFieldTable = fieldTable;

            //LBU
            LocalColNames = new object[][]
                {
                    new object[]{
                        "Fiscal", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(644, true),"",
                        null,false,80},
                    new object[]{"Local_Name", EZInstance.GetTextString(340, false) + "-"
                        + EZInstance.GetTextString(1184, false)
                        + "-" + EZInstance.GetTextString(622, true),"",
                        null,false,250},
                    new object[]{"Foreign_Name", EZInstance.GetTextString(340, false) + "-"
                        + EZInstance.GetTextString(1184, false)
                        + "-" + EZInstance.GetTextString(623, true),"",
                        null,false,250},
                    new object[]{"TLC", EZInstance.GetTextString(340, false) + "-"
                        + EZInstance.GetTextString(334, true),"",
                        null,false,40},
                };

            // + DYNAMIC SUBITEM

            for (int i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                // Only rows with QtyType 1 get grid columns. The unboxing cast requires QtyType to
                // be stored as an int.
                if((int)LocalFieldTable.Rows[i]["QtyType"] == 1)
                { 
                    // The values of CurrentQtyCD and CurrentAmountCD are column names in
                    // LocalTable. OnPrint binds to the same names, wrapped in braces.
                    string currQty = LocalFieldTable.Rows[i]["CurrentQtyCD"].ToString();
                    string currAmount = LocalFieldTable.Rows[i]["CurrentAmountCD"].ToString();
                    string subItem = LocalFieldTable.Rows[i]["SubItemCode"].ToString();

                    // Each qualifying row adds two entries, quantity first and then amount, both
                    // headed by the row's SubItemCode.
                    LocalColNames = PublicClass.InsertArray(LocalColNames, new object[]{currQty,
                        subItem + "-" + EZInstance.GetTextString(335, true),"",
                        EZInstance.TextNumericFormat.Quantity,false,90});

                    LocalColNames = PublicClass.InsertArray(LocalColNames, new object[]{currAmount,
                        subItem + "-" + EZInstance.GetTextString(968, true),"",
                        EZInstance.TextNumericFormat.LocalAmount,false, 110});
                }
            }

            // Quantity and AmountUSD are added after all the unit columns. Their headings use text
            // 447, where OnGenerateColumns uses 443.
            LocalColNames = PublicClass.InsertArray(LocalColNames, new object[]{
                    "Quantity", EZInstance.GetTextString(447 , false) + "-"
                        + EZInstance.GetTextString(335, true),"",
                        EZInstance.TextNumericFormat.Quantity,false,90});

            LocalColNames = PublicClass.InsertArray(LocalColNames, new object[]{
                    "AmountUSD", EZInstance.GetTextString(447, false) + "-"
                        + EZInstance.GetTextString(968, true),"",
                        EZInstance.TextNumericFormat.LocalAmount,false, 110});

            // The base method is called directly. Calling this class's override would reset
            // LocalColNames to the static list and drop the unit columns just built.
            base.OnGenerateColumns();

            // The base report step runs only after LocalTable and the rebuilt columns are in
            // place.
            base.OnMakeReport();
        }

        /// <summary>
        /// Uses LocalTable, LocalFieldTable and DateTimeString as left by OnMakeReport. The
        /// pb_Printed flag is passed straight on to OnPrintRuntime.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            // CHANGE RESERVED WORDS BELOW
            DynamicReportClass rptd = new DynamicReportClass(
                DynamicReportClass.ReportPaperSizeEnum.A4Landscape,
                ReportTitle.ToUpper(),  // report title
                ReportSerial,           // report serial
                LocalTable,             // datatable connected to reportgrid
                DataGridBrowser,             // reportgrid
                "VCD02A_Formatted");  // stored procedure name

            // DateTime Header

            rptd.CreateDateTimeTextbox(DateTimeString);

            // Header textboxes sit at top 0 and columns at top 0.5 with height 0.5, so 1.5 holds
            // both rows.
            rptd.HeaderBand.Height = 1.5d;

            // UPPER LEFT CORNER

            rptd.CreateHeaderTextbox(EZInstance.GetReportString(340),
                0, 0, (9.88+1.2), 0.5);   // company




            // The fixed columns span Fiscal from 0 to 2.5, name from 2.5 to 9.88 and TLC from 9.88
            // to 11.08. Unit columns start at 11.08, which is also the width of the heading above
            // them.
            StiText txtLeftDesc = rptd.CreateColumn(EZInstance.GetReportString(644), "0",
                "Fiscal", 0, .5, 2.5, .5,
                Stimulsoft.Base.Drawing.StiTextHorAlignment.Left); // item code

        // This reference is kept so that its Name can find the compiled copy after Compile.
        StiText txtLocalName = rptd.CreateColumn(EZInstance.GetReportString(1184), "1",
                EZInstance.MergeReportString(true, "Local_Name", "Foreign_Name"),
                2.5, .5, 7.38, .5,
                Stimulsoft.Base.Drawing.StiTextHorAlignment.Left); // item name



            rptd.CreateColumn(EZInstance.GetReportString(334), "2",
                "TLC", 2.5 + 7.38, 0.5, 1.2, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Left);

            // CREATOR

            rptd.PrintCreator(2d, false);
            rptd.PrintChiefAccountant(17.7d, false);

            // CREATE DYNAMIC COLUMN LAYOUT

            int dynamicSpace = -1;

            for (int i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                // The first page takes units 0 to 2 at 11.08 + i * 5.54. Unit 2 ends at 22.16 +
                // 5.54 = 27.70, the same right edge as five units on an added page.
                if (i < 3)
                {
                    rptd.CreateHeaderTextbox(EZInstance.MergeReportString(
                        LocalFieldTable.Rows[i]["CurrentName"].ToString(),
                        LocalFieldTable.Rows[i]["CurrentForeignName"].ToString()),
                        (9.88 + 1.2) + (i * 5.54), 0, 5.54, 0.5);

                    // Column keys come from i * 2 + 1 and i * 2 + 2, so unit 1 uses keys 3 and 4.
                    // The field is bound as an expression "{name}".
                    rptd.CreateColumn(
                        EZInstance.GetReportString(335), //qty name
                    (i * 2 + 1).ToString(),
                    "{" + LocalFieldTable.Rows[i]["CurrentQtyCD"].ToString() + "}",
                    (9.88 + 1.2) + (i) * (2 * 2.77), 0.5, 2.77, 0.5,
                    Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
                    rptd.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));


                    // The amount column sits 2.77 right of its quantity column. For example, i = 1
                    // gives 11.08 + 2 * 2.77 + 2.77 = 19.39.
                    rptd.CreateColumn(
                        EZInstance.GetReportString(968), //amount name

                    (i * 2 + 2).ToString(),
                    "{" + LocalFieldTable.Rows[i]["CurrentAmountCD"].ToString() + "}",
                      (9.88 + 1.2) + ((i * 2) * 2.77) + 2.77, 0.5, 2.77, 0.5,
                    Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
                    rptd.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                }
                else
                {
                    // ADD NEW PAGE EVERY 5 LBUs
                    
                    if (dynamicSpace == -1)
                    {
                        // A page is created whenever dynamicSpace is -1. With the resets below,
                        // this happens at i = 3, 8, 13 and so on, so units 3 to 7 share one page.
                        rptd.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);

                        // The 1.5 header height is set again after the page is created, matching
                        // the first page.
                        rptd.HeaderBand.Height = 1.5d;
                    }

                    // dynamicSpace runs from 0 to 4 on each extra page and sets each unit's
                    // horizontal offset in steps of 5.54.
                    dynamicSpace++;

                    // On added pages the fixed columns are absent, so units start at 0. For
                    // example, i = 7 gives dynamicSpace 4 and x = 22.16.
                    rptd.CreateHeaderTextbox(EZInstance.MergeReportString(
                        LocalFieldTable.Rows[i]["CurrentName"].ToString(),
                        LocalFieldTable.Rows[i]["CurrentForeignName"].ToString()),
                        (dynamicSpace) * (5.54), 0, 5.54, 0.5);

                    // The key numbering keeps counting across pages, so i = 3 uses keys 7 and 8.
                    rptd.CreateColumn(
                        EZInstance.GetReportString(335), //qty name
                    (i * 2 + 1).ToString(),
                    "{" + LocalFieldTable.Rows[i]["CurrentQtyCD"].ToString() + "}",
                    (dynamicSpace) * 5.54, 0.5, 2.77, 0.5,
                    Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
                    rptd.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));


                    rptd.CreateColumn(
                        EZInstance.GetReportString(968), //amount name

                    (i * 2 + 2).ToString(),
                    "{" + LocalFieldTable.Rows[i]["CurrentAmountCD"].ToString() + "}",
                    (dynamicSpace) * 5.54 + 2.77, 0.5, 2.77, 0.5,
                    Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
                    rptd.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));

                    // The page closes after the fifth unit (dynamicSpace 4, right edge 5 * 5.54 =
                    // 27.7) or at the last row. Resetting to -1 makes the next unit open a new
                    // page and start again from position 0.
                    if (dynamicSpace == 4 || i == LocalFieldTable.Rows.Count - 1)
                        dynamicSpace = -1;
                }
            }

            rptd.DynamicReport.Compile();
            // The handler is attached to the component with the same name in the compiled report,
            // not to the StiText that CreateColumn returned.
            txtLocalName = rptd.DynamicReport.CompiledReport.GetComponentByName(txtLocalName.Name) as StiText;
            // For each printed row, the handler indents the name cell by 0.3 for each Depth level
            // below 1, without moving its right edge.
            txtLocalName.BeforePrint += (_e, args) =>
            {
                StiText _src = _e as StiText;
                // Left and Width change by the same amount, so the cell always ends at 9.88, where
                // TLC begins. For example, Depth 3 gives Left 3.1 and Width 6.78.
                _src.Left = 2.5 + (((int)_src.Report.DataSources[0]["Depth"] - 1) * 0.3);
                _src.Width = 7.38 - (((int)_src.Report.DataSources[0]["Depth"] - 1) * 0.3);
            }; StimulRuntimeReport = rptd.DynamicReport;

            // Assign the report you need to return to EZReportViewerControls (Class)
            OnPrintRuntime(pb_Printed);
        }

        #endregion OVERRIDE
    }
}
