/*
 * A report viewer that loads a dataset for one date with optional parameter, bank and customer
 * filters, shows it in a grid and prints it through a Stimulsoft report built at run time.
 * OnMakeReport checks the date, fetches the main table together with a table of field definitions,
 * and builds the grid columns: fixed item columns, one quantity column for each field row flagged
 * FLDASXXX = 1, then FLD000O. OnPrint reads LocalTable and LocalFieldTable, which OnMakeReport
 * fills. It lays out a column for every field row across one or more A4 landscape pages, compiles
 * the report and hooks a handler that indents the name cell by FLDMIXCY.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Stimulsoft.Report;
using Stimulsoft.Report.Components;

using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public partial class FormWCD02AViewer : FormReportViewer
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FormWCD02AViewer()
        {
            InitializeComponent();

            // The date starts from the global EndWorkingDate, and OnMakeReport writes the chosen
            // date back to it, so the choice carries over to later uses of that global.
            this.cControlDate.Value = EZInstance.EndWorkingDate;
        }

        #endregion

        #region Method

        /// <summary>
        /// Generate Columns DynamicLanguage dan LocalColNames
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // The list is cleared first so that repeated calls do not add the language mappings
            // twice.
            this.DynamicLanguageColumns.Clear();
            // The local-language setting maps to FLDITMCD and the foreign-language setting maps to
            // FRGITMCD.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.LocalLanguage, "FLDITMCD"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FRGITMCD"));

            // Each entry holds six values: field name, caption built from text IDs, the
            // "Alignment" or "Format" keyword, a format value, a flag and a width. The same field
            // FLDITMCD backs two columns, one 80 wide and one 250 wide.
            this.LocalColNames = new object[][] {
                new object[6] { "FLDITMCD", EZInstance.GetTextString(340, false) + " - "
                    + EZInstance.GetTextString(340, false) + " - "
                    + EZInstance.GetTextString(644, true), "Alignment", null, false, 80 },
				new object[6] { "FLDITMCD", EZInstance.GetTextString(340, false) + " - "
                    + EZInstance.GetTextString(1184, false) + " - "
                    + EZInstance.GetTextString(622, true), "Alignment", null, false, 250 },
                new object[6] { "FRGITMCD", EZInstance.GetTextString(340, false) + " - "
                    + EZInstance.GetTextString(1184, false) + " - "
                    + EZInstance.GetTextString(623, true), "Alignment", null, false, 250 },
                new object[6] { "FLD000I", EZInstance.GetTextString(340, false) + " - "
                    + EZInstance.GetTextString(340, false) + " - "
                    + EZInstance.GetTextString(334, true), "Alignment", null, false, 40 },
                new object[6] { "FLD000O", EZInstance.GetTextString(443, true), "Format", EZInstance.TextNumericFormat.Quantity,
                    false, 90 },
            };

            // The base class builds the grid from the LocalColNames just assigned.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Generate report
        /// </summary>
        protected override void OnMakeReport()
        {
            // If the date is empty or invalid, no report is built and LocalTable keeps its
            // previous contents.
            if (!(this.cControlDate.Value is DateTime))
            {
                return;
            }
            // The header line is the caption for text 272 followed by the date as two-digit day,
            // two-digit month and four-digit year, separated by hyphens.
            this.DateTimeString = EZInstance.GetReportString(272) + " : " + string.Format(@"{0:dd-MM-yyyy}", this.cControlDate.Value);
            EZInstance.EndWorkingDate = (DateTime)this.cControlDate.Value;

            DataTable aDataTableField = new DataTable();

            ReportDataAccess oDataAccess = new ReportDataAccess();
            // The main rows come back as the result, and the field definitions used for the
            // dynamic columns are filled into aDataTableField through the ref argument.
            this.LocalTable = oDataAccess.WCD02A_Get(
                EZInstance.Subsidiaries, this.cControlDate.Value, this.ctbParameter.Value,
                this.ctbBank.Value, this.ctbCustomer.Value,
                EZInstance.DefLanguage,
                ref aDataTableField);

            // Kept so that OnPrint can lay out the same field columns.
            this.LocalFieldTable = aDataTableField;

            // Generate Columns
            this.LocalColNames = new object[][] {
                new object[6] { "FLDITMCD", EZInstance.GetTextString(340, false) + " - "
                    + EZInstance.GetTextString(340, false) + " - "
                    + EZInstance.GetTextString(644, true), "Alignment", null, false, 80 },
				new object[6] { "FLDITMCD", EZInstance.GetTextString(340, false) + " - "
                    + EZInstance.GetTextString(1184, false) + " - "
                    + EZInstance.GetTextString(622, true), "Alignment", null, false, 250 },
                new object[6] { "FRGITMCD", EZInstance.GetTextString(340, false) + " - "
                    + EZInstance.GetTextString(1184, false) + " - "
                    + EZInstance.GetTextString(623, true), "Alignment", null, false, 250 },
                new object[6] { "FLD000I", EZInstance.GetTextString(340, false) + " - "
                    + EZInstance.GetTextString(340, false) + " - "
                    + EZInstance.GetTextString(334, true), "Alignment", null, false, 40 },
            };

            // Only field rows whose FLDASXXX is 1 get a grid column. The cast to int throws if
            // that cell is DBNull or holds any other boxed type.
            for (int li_Loop = 0; li_Loop < aDataTableField.Rows.Count; li_Loop++)
            {
                if ((int)aDataTableField.Rows[li_Loop]["FLDASXXX"] == 1)
                {
                    string ls_Field = aDataTableField.Rows[li_Loop]["FLDREMCD"].ToString();
                    string ls_Name = aDataTableField.Rows[li_Loop]["FLDCPTLL3"].ToString();
                    // Each such column shows the field named in FLDREMCD with the caption "text
                    // 335 - FLDCPTLL3" and Quantity format, 90 wide.
                    this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[] {
                        ls_Field, EZInstance.GetTextString(335, false) + " - " + ls_Name, 
                        "Format", EZInstance.TextNumericFormat.Quantity, false, 90 });
                }
            }

            // FLD000O is added after all the dynamic field columns.
            this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[] {
                "FLD000O", EZInstance.GetTextString(21, true), "Format", EZInstance.TextNumericFormat.Quantity, false, 90 });

            // The call goes to the base implementation directly, so the override above does not
            // run and overwrite the dynamic column list with its fixed one.
            base.OnGenerateColumns();
            base.OnMakeReport();
        }

        /// <summary>
        /// Print report
        /// </summary>
        /// <param name="pb_Printed">True / False</param> 
        protected override void OnPrint(bool pb_Printed)
        {
            // Rows in the printed report are keyed by FLDRECNO.
            DynamicReportClass aDynamicReport = new DynamicReportClass(
                DynamicReportClass.ReportPaperSizeEnum.A4Landscape,
                this.ReportTitle.ToUpper(), this.ReportSerial,
                this.LocalTable, this.DataGridBrowser, "FLDRECNO");
            aDynamicReport.CreateDateTimeTextbox(this.DateTimeString);
            aDynamicReport.HeaderBand.Height = 1.5;
            // The header width 11.08 equals the three fixed columns laid side by side: 2.5 + 7.38
            // + 1.2.
            aDynamicReport.CreateHeaderTextbox(
                EZInstance.GetReportString(340), 0.0, 0.0, 11.08, 0.5);

            aDynamicReport.CreateColumn(
                EZInstance.GetReportString(644), "0", "TCHARFIRST(" + "{DataSource.FLDITMCD}" + ")",
                0.0, 0.5, 2.5, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Left, null);

            // This name cell is kept in aTextName so a runtime handler can be attached to it after
            // compilation.
            StiText aTextName = aDynamicReport.CreateColumn(
                EZInstance.GetReportString(1184), "0", EZInstance.MergeReportString(true, "{DataSource.FRGITMCD}", "{DataSource.FLDITMCD}"),
                2.5, 0.5, 7.38, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Left, null);

            // The left edge 9.88 is where the name column ends (2.5 + 7.38).
            aDynamicReport.CreateColumn(
                EZInstance.GetReportString(334), "FLD000I", "{DataSource.FLD000I}",
                9.88, 0.5, 1.2, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Left, null);
            aTextName.Border.Side = Stimulsoft.Base.Drawing.StiBorderSides.None;

            aDynamicReport.PrintCreator(2, false);
            aDynamicReport.PrintChiefAccountant(17.7, false);

            // A value of -1 means no continuation page is open. Otherwise it holds the slot index
            // of the last column placed on the current page.
            int li_Count = -1;
            for (int li_Loop = 0; li_Loop < this.LocalFieldTable.Rows.Count; li_Loop++)
            {
                // The first 6 field columns and the columns on later pages use the Quantity
                // format, as the grid does.
                if (li_Loop < 6)
                {
                    // Field columns 0 to 5 follow the fixed columns on the first page, each 2.77
                    // wide. Column 5 starts at 11.08 + 5 × 2.77 = 24.93 and ends at 27.7.
                    aDynamicReport.CreateColumn(
                        EZInstance.MergeReportString(
                            this.LocalFieldTable.Rows[li_Loop]["FLDCPTLD"].ToString(),
                            this.LocalFieldTable.Rows[li_Loop]["FLDCPTLL3"].ToString()),
                        (li_Loop + 1).ToString(), "TNOMINALSIGN(" + "{DataSource." + this.LocalFieldTable.Rows[li_Loop]["FLDREMCD"].ToString() + "}" + ")",
                        (11.08 + (((double)li_Loop) * 2.77)), 0.0, 2.77, 1.0, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
                        aDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
                }
                else
                {
                    // The first overflow column, and the first column after each reset, opens a
                    // new A4 landscape page.
                    if (li_Count == -1)
                    {
                        aDynamicReport.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        aDynamicReport.HeaderBand.Height = 1.5;
                    }

                    li_Count++;

                    // Continuation pages hold up to ten columns starting at 0. For example, field
                    // index 6 goes to slot 0 at left 0, and index 15 goes to slot 9 at left 24.93,
                    // ending at 27.7, the same right edge as page one.
                    aDynamicReport.CreateColumn(
                        EZInstance.MergeReportString(
                            this.LocalFieldTable.Rows[li_Loop]["FLDCPTLD"].ToString(),
                            this.LocalFieldTable.Rows[li_Loop]["FLDCPTLL3"].ToString()),
                        (li_Loop + 1).ToString(), "TNOMINALSIGN(" + "{DataSource." + this.LocalFieldTable.Rows[li_Loop]["FLDREMCD"].ToString() + "}" + ")",
                        (((double)li_Count) * 2.77), 0.0, 2.77, 1.0, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
                        aDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));

                    // After ten columns, or after the last field, the counter resets so the next
                    // field starts a new page.
                    if (li_Count == 9 || (li_Loop == (this.LocalFieldTable.Rows.Count - 1)))
                    {
                        li_Count = -1;
                    }
                }
            }

            // The handler is attached to the component with the same name in CompiledReport,
            // because the compiled copy is the one used while rendering.
            aDynamicReport.DynamicReport.Compile();
            aTextName = aDynamicReport.DynamicReport.CompiledReport.GetComponentByName(aTextName.Name) as StiText;
            // For each row, OnBeforePrintItem moves the name cell right by 0.3 for every FLDMIXCY
            // level above 1 and shrinks its width by the same amount, so its right edge stays at
            // 9.88. For example, level 3 gives left 3.1 and width 6.78.
            aTextName.BeforePrint += OnBeforePrintItem;

            // The built report is handed to the base class, which prints or previews it depending
            // on pb_Printed.
            this.StimulRuntimeReport = aDynamicReport.DynamicReport;
            this.OnPrintRuntime(pb_Printed);
        }

        /// <summary>
        /// Change Left and Width on Runtime
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Arguments</param>
        private void OnBeforePrintItem(object sender, EventArgs e)
        {
            ((StiText)sender).Left = (2.5) + (((int)((StiText)sender).Report.DataSources[0]["FLDMIXCY"] - 1) * 0.3);
            ((StiText)sender).Width = (7.38) - (((int)((StiText)sender).Report.DataSources[0]["FLDMIXCY"] - 1) * 0.3);
        }

        #endregion
    }
}
