/*
 * A report viewer form that lists per-material rows for a material, a baseline amount and a
 * working date range, then prints or previews a per-item detail report, or opens a drill-down
 * form, for the chosen rows. The constructor seeds the date boxes from the shared EZInstance
 * working dates, and OnMakeReport writes them back before loading LocalTable through KCT01T_Get.
 * OnGenerateColumns describes the grid columns for local, foreign and both-currency display.
 * OnPrint picks either the current row or every selected row and sends each to OnPrintCore, which
 * loads detail data according to the row's REPORT_TYPE and hands it to the Stimulsoft report.
 * OnShowDetail uses the same REPORT_TYPE to choose which viewer form to open.
 */
using System;
using System.Data;
using System.Drawing;
using static RALNOBEX.PublicClass;
using System.Windows.Forms;
using System.ComponentModel;
using Stimulsoft.Report.Print;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Filter controls sit in ReportContainer.Panel1; the grid, report object, LocalTable and the
    /// three column arrays come from FormReportViewer.
    /// </summary>
    public class FormKCT01SCTViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextDate mtd_WorkingDateTo;
        private RALNOBEX.Controls.LabelControl LabelWorkingDateTo;
        private RALNOBEX.Controls.TextDate mtd_WorkingDateFrom;
        private RALNOBEX.Controls.LabelControl LabelWorkingDateFrom;
        private RALNOBEX.Controls.TextControl TextItemCodeDescription;
        /// <summary>
        /// Searches table ITM065M and shows the match's LCL_DSC in TextItemCodeDescription; an
        /// empty entry is accepted, and its Value goes to KCT01T_Get as it is.
        /// </summary>
        private RALNOBEX.Controls.TextSearch mtt_ItemCode;
        private RALNOBEX.Controls.LabelControl LabelItemCode;
        /// <summary>
        /// Labelled "Baseline Amount" on screen; its Value is the fifth argument of KCT01T_Get.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric mni_LastRelease;
        private RALNOBEX.Controls.LabelControl LabelMode;

        /// <summary>
        /// InitializeComponent must run first because it creates the date boxes. The two
        /// assignments after it replace the resource values it loaded.
        /// </summary>
        public FormKCT01SCTViewer()
        {
            InitializeComponent();
            // Takes the range last used in any viewer, since OnMakeReport writes these shared
            // dates back.
            mtd_WorkingDateFrom.Value = EZInstance.StartWorkingDate;
            mtd_WorkingDateTo.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base form
        /// free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the filter controls. The local variable named Color hides
        /// System.Drawing.Color, which is why the colours below are fully qualified. It registers
        /// one DynamicFontColors entry (bold black on white) under the condition "CURRENT_ROW".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT01SCTViewer));
            DynamicFontColorClass Color = new DynamicFontColorClass();
            mtd_WorkingDateTo = new RALNOBEX.Controls.TextDate();
            LabelWorkingDateTo = new RALNOBEX.Controls.LabelControl();
            mtd_WorkingDateFrom = new RALNOBEX.Controls.TextDate();
            LabelWorkingDateFrom = new RALNOBEX.Controls.LabelControl();
            TextItemCodeDescription = new RALNOBEX.Controls.TextControl();
            mtt_ItemCode = new RALNOBEX.Controls.TextSearch();
            LabelItemCode = new RALNOBEX.Controls.LabelControl();
            mni_LastRelease = new RALNOBEX.Controls.TextNumeric();
            LabelMode = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(mni_LastRelease);
            ReportContainer.Panel1.Controls.Add(mtd_WorkingDateTo);
            ReportContainer.Panel1.Controls.Add(LabelWorkingDateTo);
            ReportContainer.Panel1.Controls.Add(mtd_WorkingDateFrom);
            ReportContainer.Panel1.Controls.Add(LabelWorkingDateFrom);
            ReportContainer.Panel1.Controls.Add(TextItemCodeDescription);
            ReportContainer.Panel1.Controls.Add(mtt_ItemCode);
            ReportContainer.Panel1.Controls.Add(LabelMode);
            ReportContainer.Panel1.Controls.Add(LabelItemCode);
            // 
            // mtd_WorkingDateTo
            // 
            mtd_WorkingDateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            mtd_WorkingDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            mtd_WorkingDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            mtd_WorkingDateTo.Location = new System.Drawing.Point(351, 74);
            mtd_WorkingDateTo.Mask = "99-999-9999";
            mtd_WorkingDateTo.Name = "mtd_WorkingDateTo";
            mtd_WorkingDateTo.OldValue = null;
            mtd_WorkingDateTo.Size = new System.Drawing.Size(100, 20);
            mtd_WorkingDateTo.TabIndex = 7;
            mtd_WorkingDateTo.Value = resources.GetObject("mtd_WorkingDateTo.Value");
            // 
            // LabelWorkingDateTo
            // 
            LabelWorkingDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            LabelWorkingDateTo.Location = new System.Drawing.Point(245, 70);
            LabelWorkingDateTo.Name = "LabelWorkingDateTo";
            LabelWorkingDateTo.Size = new System.Drawing.Size(100, 28);
            LabelWorkingDateTo.TabIndex = 116;
            LabelWorkingDateTo.Text = "To Date";
            LabelWorkingDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelWorkingDateTo.TextStringID = 272;
            // 
            // mtd_WorkingDateFrom
            // 
            mtd_WorkingDateFrom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            mtd_WorkingDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            mtd_WorkingDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            mtd_WorkingDateFrom.Location = new System.Drawing.Point(123, 74);
            mtd_WorkingDateFrom.Mask = "99-999-9999";
            mtd_WorkingDateFrom.Name = "mtd_WorkingDateFrom";
            mtd_WorkingDateFrom.OldValue = null;
            mtd_WorkingDateFrom.Size = new System.Drawing.Size(100, 20);
            mtd_WorkingDateFrom.TabIndex = 6;
            mtd_WorkingDateFrom.Value = resources.GetObject("mtd_WorkingDateFrom.Value");
            // 
            // LabelWorkingDateFrom
            // 
            LabelWorkingDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            LabelWorkingDateFrom.Location = new System.Drawing.Point(12, 70);
            LabelWorkingDateFrom.Name = "LabelWorkingDateFrom";
            LabelWorkingDateFrom.Size = new System.Drawing.Size(100, 28);
            LabelWorkingDateFrom.TabIndex = 117;
            LabelWorkingDateFrom.Text = "From Date";
            LabelWorkingDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelWorkingDateFrom.TextStringID = 273;
            // 
            // TextItemCodeDescription
            // 
            TextItemCodeDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextItemCodeDescription.BackColor = System.Drawing.SystemColors.Control;
            TextItemCodeDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            TextItemCodeDescription.CheckTextSearched = false;
            TextItemCodeDescription.Enabled = false;
            TextItemCodeDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            TextItemCodeDescription.ForeColor = System.Drawing.Color.Blue;
            TextItemCodeDescription.Location = new System.Drawing.Point(229, 14);
            TextItemCodeDescription.Name = "TextItemCodeDescription";
            TextItemCodeDescription.OldValue = null;
            TextItemCodeDescription.Size = new System.Drawing.Size(670, 13);
            TextItemCodeDescription.TabIndex = 110;
            TextItemCodeDescription.UserTextLength = EZInstance.TextControlLength.None;
            TextItemCodeDescription.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            TextItemCodeDescription.Value = resources.GetObject("TextItemCodeDescription.Value");
            // 
            // mtt_ItemCode
            // 
            mtt_ItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            mtt_ItemCode.CheckTextSearched = false;
            mtt_ItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            mtt_ItemCode.EmptyIsValid = true;
            mtt_ItemCode.FieldDisplay = "LCL_DSC";
            mtt_ItemCode.FieldName = string.Empty;
            mtt_ItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            mtt_ItemCode.FoundIsValid = true;
            mtt_ItemCode.Location = new System.Drawing.Point(123, 10);
            mtt_ItemCode.MaxLength = 32;
            mtt_ItemCode.Name = "mtt_ItemCode";
            mtt_ItemCode.OldValue = null;
            mtt_ItemCode.Size = new System.Drawing.Size(100, 20);
            mtt_ItemCode.TabIndex = 0;
            mtt_ItemCode.TableName = "ITM065M";
            mtt_ItemCode.TextDisplay = TextItemCodeDescription;
            mtt_ItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            mtt_ItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            mtt_ItemCode.Value = resources.GetObject("mtt_ItemCode.Value");
            // 
            // LabelItemCode
            // 
            LabelItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            LabelItemCode.Location = new System.Drawing.Point(12, 6);
            LabelItemCode.Name = "LabelItemCode";
            LabelItemCode.Size = new System.Drawing.Size(100, 28);
            LabelItemCode.TabIndex = 106;
            LabelItemCode.Text = "Material";
            LabelItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelItemCode.TextStringID = 416;
            // 
            // mni_LastRelease
            // 
            mni_LastRelease.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            mni_LastRelease.Location = new System.Drawing.Point(123, 42);
            mni_LastRelease.Name = "mni_LastRelease";
            mni_LastRelease.NumericPrecision = 2;
            mni_LastRelease.NumericScaleOnFocus = 0;
            mni_LastRelease.NumericScaleOnLostFocus = 0;
            mni_LastRelease.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            mni_LastRelease.OldValue = null;
            mni_LastRelease.Size = new System.Drawing.Size(22, 20);
            mni_LastRelease.TabIndex = 3;
            mni_LastRelease.Text = "0";
            mni_LastRelease.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            mni_LastRelease.UserTextNumericFormat = EZInstance.TextNumericFormat.None;
            mni_LastRelease.Value = resources.GetObject("mni_LastRelease.Value");
            mni_LastRelease.ZeroIsShown = true;
            // 
            // LabelMode
            // 
            LabelMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            LabelMode.Location = new System.Drawing.Point(12, 38);
            LabelMode.Name = "LabelMode";
            LabelMode.Size = new System.Drawing.Size(100, 28);
            LabelMode.TabIndex = 107;
            LabelMode.Text = "Baseline Amount";
            LabelMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelMode.TextStringID = 1311;
            // 
            // FormKCT01SCTViewer
            // 
            ClientSize = new System.Drawing.Size(1006, 688);
            Color.DynamicBackColor = System.Drawing.Color.White;
            Color.DynamicFontColor = System.Drawing.Color.Black;
            Color.DynamicFontColorCondition = "CURRENT_ROW";
            Color.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            DynamicFontColors.Add(Color);
            Name = "FormKCT01SCTViewer";
            Controls.SetChildIndex(ReportContainer, 0);
            Controls.SetChildIndex(TextValidateLastControl, 0);
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #region DYNAMIC LANGUAGE ENABLED COLUMNS DECLARATIONS

        /// <summary>
        /// Each entry is { query column name, header pieces joined with '.', alignment or display
        /// format, numeric format kind }. The column name must match the query result exactly, or
        /// that column cannot be mapped.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // NOTE: The name you specify must be the exact column name in the query result

            // Dynamic language columns data
            DynamicLanguageColumns.Clear();
            // Registers the two description columns as language-dependent. Their names must match
            // the LCL_DSC and FGN_DSC entries in the arrays below.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "LCL_DSC"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FGN_DSC"));

            // Amount columns use "#,##0", so 1234567.4 would show as 1,234,567. All of them are
            // formatted as local amounts here.
            LocalColNames = new object[][]
            {
                new object[] { "ITM_CODE", EZInstance.GetTextString(416, false) + '.' + EZInstance.GetTextString(313, true), "MiddleLeft", null }, 
                new object[] { "LCL_DSC", EZInstance.GetTextString(416, false) + '.' + EZInstance.GetTextString(1184, false) + '.' + EZInstance.GetTextString(622, true), EZInstance.TableSystemLanguage.LocalLanguageNamePath, null }, 
                new object[] { "FGN_DSC", EZInstance.GetTextString(416, false) + '.' + EZInstance.GetTextString(1184, false) + '.' + EZInstance.GetTextString(623, true), EZInstance.TableSystemLanguage.LocalLanguageNamePath, null }, 
                new object[] { "OPEN_BALANCE_QTY", EZInstance.GetTextString(1712, false) + '.' + EZInstance.GetTextString(638, true), "#,##0", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "DEBIT_AMOUNT", EZInstance.GetTextString(1712, false) + '.' + EZInstance.GetTextString(639, true), "#,##0", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CREDIT_OPEN_QTY", EZInstance.GetTextString(547, false) + '.' + EZInstance.GetTextString(638, true), "#,##0", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CREDIT_AMOUNT", EZInstance.GetTextString(547, false) + '.' + EZInstance.GetTextString(639, true), "#,##0", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CLOSING_BALANCE_QTY", EZInstance.GetTextString(1922, false) + '.' + EZInstance.GetTextString(638, true), "#,##0", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CLOSING_BALANCE_AMOUNT", EZInstance.GetTextString(1922, false) + '.' + EZInstance.GetTextString(639, true), "#,##0", EZInstance.TextNumericFormat.LocalAmount }
            };

            // Same columns as LocalColNames, but every amount is formatted as a foreign amount.
            ForeignColNames = new object[][]
            {
                new object[] { "ITM_CODE", EZInstance.GetTextString(416, false) + '.' + EZInstance.GetTextString(313, true), "MiddleLeft", null }, 
                new object[] { "LCL_DSC", EZInstance.GetTextString(416, false) + '.' + EZInstance.GetTextString(1184, false) + '.' + EZInstance.GetTextString(622, true), EZInstance.TableSystemLanguage.LocalLanguageNamePath, null }, 
                new object[] { "FGN_DSC", EZInstance.GetTextString(416, false) + '.' + EZInstance.GetTextString(1184, false) + '.' + EZInstance.GetTextString(623, true), EZInstance.TableSystemLanguage.LocalLanguageNamePath, null }, 
                new object[] { "OPEN_BALANCE_QTY", EZInstance.GetTextString(1712, false) + '.' + EZInstance.GetTextString(638, true), "#,##0", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "DEBIT_AMOUNT", EZInstance.GetTextString(1712, false) + '.' + EZInstance.GetTextString(639, true), "#,##0", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CREDIT_OPEN_QTY", EZInstance.GetTextString(547, false) + '.' + EZInstance.GetTextString(638, true), "#,##0", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CREDIT_AMOUNT", EZInstance.GetTextString(547, false) + '.' + EZInstance.GetTextString(639, true), "#,##0", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CLOSING_BALANCE_QTY", EZInstance.GetTextString(1922, false) + '.' + EZInstance.GetTextString(638, true), "#,##0", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CLOSING_BALANCE_AMOUNT", EZInstance.GetTextString(1922, false) + '.' + EZInstance.GetTextString(639, true), "#,##0", EZInstance.TextNumericFormat.ForeignAmount }
            };

            // Each amount column appears twice: first with the DefaultCurrency prefix and local
            // formatting, then with text 320 as the prefix and foreign formatting. The nine base
            // columns become fifteen entries.
            BothCurrColNames = new object[][]
            {
                new object[] { "ITM_CODE", EZInstance.GetTextString(416, false) + '.' + EZInstance.GetTextString(313, true), "MiddleLeft", null }, 
                new object[] { "LCL_DSC", EZInstance.GetTextString(416, false) + '.' + EZInstance.GetTextString(1184, false) + '.' + EZInstance.GetTextString(622, true), EZInstance.TableSystemLanguage.LocalLanguageNamePath, null }, 
                new object[] { "FGN_DSC", EZInstance.GetTextString(416, false) + '.' + EZInstance.GetTextString(1184, false) + '.' + EZInstance.GetTextString(623, true), EZInstance.TableSystemLanguage.LocalLanguageNamePath, null }, 
                new object[] { "OPEN_BALANCE_QTY", EZInstance.DefaultCurrency + '.' + EZInstance.GetTextString(1712, false) + '.' + EZInstance.GetTextString(638, true), "#,##0", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "DEBIT_AMOUNT", EZInstance.DefaultCurrency + '.' + EZInstance.GetTextString(1712, false) + '.' + EZInstance.GetTextString(639, true), "#,##0", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CREDIT_OPEN_QTY", EZInstance.DefaultCurrency + '.' + EZInstance.GetTextString(547, false) + '.' + EZInstance.GetTextString(638, true), "#,##0", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CREDIT_AMOUNT", EZInstance.DefaultCurrency + '.' + EZInstance.GetTextString(547, false) + '.' + EZInstance.GetTextString(639, true), "#,##0", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CLOSING_BALANCE_QTY", EZInstance.DefaultCurrency + '.' + EZInstance.GetTextString(1922, false) + '.' + EZInstance.GetTextString(638, true), "#,##0", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CLOSING_BALANCE_AMOUNT", EZInstance.DefaultCurrency + '.' + EZInstance.GetTextString(1922, false) + '.' + EZInstance.GetTextString(639, true), "#,##0", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "OPEN_BALANCE_QTY", EZInstance.GetTextString(320, false) + '.' + EZInstance.GetTextString(1712, false) + '.' + EZInstance.GetTextString(638, true), "#,##0", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "DEBIT_AMOUNT", EZInstance.GetTextString(320, false) + '.' + EZInstance.GetTextString(1712, false) + '.' + EZInstance.GetTextString(639, true), "#,##0", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CREDIT_OPEN_QTY", EZInstance.GetTextString(320, false) + '.' + EZInstance.GetTextString(547, false) + '.' + EZInstance.GetTextString(638, true), "#,##0", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CREDIT_AMOUNT", EZInstance.GetTextString(320, false) + '.' + EZInstance.GetTextString(547, false) + '.' + EZInstance.GetTextString(639, true), "#,##0", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CLOSING_BALANCE_QTY", EZInstance.GetTextString(320, false) + '.' + EZInstance.GetTextString(1922, false) + '.' + EZInstance.GetTextString(638, true), "#,##0", EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CLOSING_BALANCE_AMOUNT", EZInstance.GetTextString(320, false) + '.' + EZInstance.GetTextString(1922, false) + '.' + EZInstance.GetTextString(639, true), "#,##0", EZInstance.TextNumericFormat.ForeignAmount }
            };
            // Runs after the arrays are filled so the base class works with this form's
            // definitions.
            base.OnGenerateColumns();
        }

        #endregion

        #region OTHER METHODS

        /// <summary>
        /// Saves the chosen dates to the shared working dates before querying. The unboxing casts
        /// throw if either box does not hold a DateTime.
        /// </summary>
        protected override void OnMakeReport()
        {
            EZInstance.StartWorkingDate = (System.DateTime)mtd_WorkingDateFrom.Value;
            EZInstance.EndWorkingDate = (System.DateTime)mtd_WorkingDateTo.Value;

            // Generate the proper Query
            DateTimeString = EZInstance.GetReportString(273) + " : " + string.Format(EZInstance.DisplayDateFormat, mtd_WorkingDateFrom.Value) + " : " + EZInstance.GetReportString(1322) + " : " + string.Format(EZInstance.DisplayDateFormat, mtd_WorkingDateTo.Value);
            // The from date is passed twice, followed by the to date. The remaining literal
            // arguments ("SC", "0" and 0) are fixed for this report.
            ReportDataAccess Accessor = new ReportDataAccess();
            LocalTable = Accessor.KCT01T_Get(EZInstance.Subsidiaries, mtd_WorkingDateFrom.Value, mtd_WorkingDateFrom.Value, mtd_WorkingDateTo.Value, mtt_ItemCode.Value, mni_LastRelease.Value, 0, EZInstance.DefLanguage, CurrencyIndex, "SC", "0");

            // Runs after LocalTable is set, so the base class sees the new rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// pb_Printed is true to send output to a printer and false to preview it on screen.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            // do not print on an empty rows
            if ((StimulReport == null | LocalTable == null))
                return;
            // With no rows there is no current row to read, so the method stops here.
            if (LocalTable.Rows.Count == 0)
                return;

            object ItemCode, LocalDescription, ForeignDescription;
            // The default of 2 is always replaced by the row's REPORT_TYPE before it is used.
            int iReportType = 2;
            // The single-row path runs when at most one row is selected, or when previewing. For
            // example, with three rows selected, Print asks for a printer once and prints three
            // reports, while preview shows only the current row.
            if (DataGridBrowser.SelectedRows == null || DataGridBrowser.SelectedRows.Count <= 1 || !pb_Printed)
            {
                // DBNull converts to an empty string, so rows with a null item code are skipped as
                // well as blank ones.
                if (string.IsNullOrEmpty(((DataRowView)(DataGridBrowser.CurrentRow.DataBoundItem)).Row["ITM_CODE"].ToString()) == false)
                {
                    ItemCode = ((DataRowView)(DataGridBrowser.CurrentRow.DataBoundItem)).Row["ITM_CODE"];
                    LocalDescription = ((DataRowView)(DataGridBrowser.CurrentRow.DataBoundItem)).Row["LCL_DSC"];
                    ForeignDescription = ((DataRowView)(DataGridBrowser.CurrentRow.DataBoundItem)).Row["FGN_DSC"];
                    // The unboxing cast requires REPORT_TYPE to come back as an int.
                    iReportType = (int)((DataRowView)(DataGridBrowser.CurrentRow.DataBoundItem)).Row["REPORT_TYPE"];
                    // Passing null printer settings makes OnPrintCore use the report's default
                    // Print.
                    OnPrintCore(pb_Printed, null, ItemCode, LocalDescription, ForeignDescription, iReportType);
                }
            }
            else
            {
                PrintDialog PRD = new PrintDialog();
                PRD.UseEXDialog = true;
                // Cancelling the dialog abandons the whole batch and prints nothing.
                if (PRD.ShowDialog() != DialogResult.OK)
                    return;
                // The settings are read once and shared by every report in the batch.
                System.Drawing.Printing.PrinterSettings Pst = PRD.PrinterSettings;
                foreach (DataGridViewRow SelectVoc in DataGridBrowser.SelectedRows)
                {
                    // Selected rows without an item code are skipped, and the other rows still
                    // print.
                    if (string.IsNullOrEmpty(((DataRowView)(SelectVoc.DataBoundItem)).Row["ITM_CODE"].ToString()) == true)
                        continue;
                    ItemCode = ((DataRowView)(SelectVoc.DataBoundItem)).Row["ITM_CODE"];
                    LocalDescription = ((DataRowView)(SelectVoc.DataBoundItem)).Row["LCL_DSC"];
                    ForeignDescription = ((DataRowView)(SelectVoc.DataBoundItem)).Row["FGN_DSC"];
                    iReportType = (int)((DataRowView)(SelectVoc.DataBoundItem)).Row["REPORT_TYPE"];
                    OnPrintCore(pb_Printed, Pst, ItemCode, LocalDescription, ForeignDescription, iReportType);
                }
            }
        }

        /// <summary>
        /// REPORT_TYPE 2 selects the KCT01SC query; every other value selects KCT01NB. The date
        /// range comes from the filter boxes, not from the row.
        /// </summary>
        private void OnPrintCore(bool pb_Printed, System.Drawing.Printing.PrinterSettings Pst, object ItemCode, object LocalDescription, object ForeignDescription, int iReportType)
        {
            ReportDataAccess Accessor = new ReportDataAccess();
            DataTable TableResults;
            if (iReportType == 2)
            {
                TableResults = Accessor.KCT01SC_Get(EZInstance.Subsidiaries, (object)mtd_WorkingDateFrom.Value, (object)mtd_WorkingDateTo.Value, string.Empty, ItemCode, string.Empty, 0, string.Empty, string.Empty, EZInstance.DefLanguage, CurrencyIndex);
            }
            else
            {
                TableResults = Accessor.KCT01NB_Get(EZInstance.Subsidiaries, (object)mtd_WorkingDateFrom.Value, (object)mtd_WorkingDateTo.Value, string.Empty, ItemCode, 0, string.Empty, EZInstance.DefLanguage, CurrencyIndex);
            }

            // Sets the report
            StimulReport.DataStore.Clear();
            // The report's data store is cleared before registering the new table, so a multi-row
            // batch never carries one item's data into the next report.
            StimulReport.RegData(ReportFile, TableResults);

            // Update all the Parameters
            // NOTE: All the uiParameter*** controls will get updated having the last selected value
            UpdateParameters();
            // NOTE: Send all the parameters to be used on the report designer
            OnSendParameters();

            // DateTimeString was built in OnMakeReport, so it reflects the dates of the last load,
            // even if the boxes have been edited since.
            StimulReport["DateTimeString"] = DateTimeString;
            // The title reads "<text 416>: <item code>-<merged descriptions>".
            StimulReport["ReportTitle"] = EZInstance.GetTextString(416) + ": " + ItemCode + '-' + EZInstance.MergeReportString(LocalDescription, ForeignDescription);

            // Printing in a batch reuses the settings chosen once in OnPrint. The single-row path
            // passes null and uses the report's own Print.
            if (pb_Printed == true)
            {
                if (Pst == null)
                {
                    StimulReport.Print();
                }
                else
                {
                    StimulReport.Print(false, Pst);
                }
            }
            else
            {
                StimulReport.Show();
            }
        }

        /// <summary>
        /// Opens a drill-down viewer for the current row using the form's date range and currency.
        /// It does nothing when the row has no item code.
        /// </summary>
        protected override void OnShowDetail()
        {
            DataRow SelectedRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object ItemCode = SelectedRow["ITM_CODE"];
            if (ItemCode == null || ItemCode == DBNull.Value)
                return;

            // Type 2 opens the sales viewer, which inherits this form's title, report file and
            // serial. Type 6 opens the NB viewer with its own title and report file. Any other
            // type opens nothing.
            if ((int)SelectedRow["REPORT_TYPE"] == 2)
            {
                FormKCT01SCViewer FormSales = new FormKCT01SCViewer(mtd_WorkingDateFrom.Value, mtd_WorkingDateTo.Value, string.Empty, ItemCode, string.Empty, 0, string.Empty, string.Empty, CurrencyIndex);
                FormSales.TitleText = ReportTitle;
                FormSales.ReportTitle = ReportTitle;
                FormSales.ReportFile = ReportFile;
                FormSales.ReportSerial = ReportSerial;
                FormSales.Show();
            }
            else if ((int)SelectedRow["REPORT_TYPE"] == 6)
            {
                FormKCT01NBViewer Form = new FormKCT01NBViewer(mtd_WorkingDateFrom.Value, mtd_WorkingDateTo.Value, string.Empty, ItemCode, string.Empty, 0, string.Empty, string.Empty, CurrencyIndex);
                // The NB viewer gets its own title and the fixed layout file KCT01P98.mrt. Unlike
                // the sales viewer, it is given no ReportSerial.
                Form.TitleText = EZInstance.GetTextString(1771);
                Form.ReportTitle = EZInstance.GetReportString(1771);
                Form.ReportFile = "KCT01P98.mrt";
                Form.Show();
            }
        }

        #endregion
    }
}
