/*
 * Builds a report viewer form whose filter panel holds three lookup boxes and an end date.
 * OnMakeReport passes those filters to ReportDataAccess.VCD02A_Get, keeps the returned rows in
 * LocalTable and the group list in LocalFieldTable, and rebuilds LocalColNames with a quantity and
 * an amount column for each flagged group before the base viewer fills the grid. OnPrint reads the
 * same LocalTable, LocalFieldTable and DateTimeString to lay out a landscape Stimulsoft report. It
 * places three groups beside the fixed columns on the first page and up to five groups on each
 * extra page. OnPrint therefore depends on the state that OnMakeReport stores.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace RALNOBEX.ReportForms
{
    public class FormVCD02AViewer : FormReportViewer
    {
        #region ==========  Class Constructor  ==========

        public FormVCD02AViewer()
        {
            // databaseInit must run first because it creates textEndWorkDate; assigning its Value
            // before that would throw a NullReferenceException.
            databaseInit();
            textEndWorkDate.Value = EZInstance.EndWorkingDate;
        }
        #endregion

        #region ==========  Form Override Methods  ==========

        /// <summary>
        /// Prepares the grid with a fixed layout before any report is made, then lets the base
        /// class build columns from LocalColNames. Each descriptor holds, in order, a key, header
        /// text, data type name, numeric format (null for strings), a boolean and a width.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first, so a repeated call does not add the local and foreign language
            // entries twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.LocalLanguage, "1"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.ForeignLanguage, "2"));
            
            // Header text joins GetTextString results with '_', so columns 0 to 3 share one prefix
            // and columns 4 and 5 share another.
            LocalColNames = new object[][]
            {
                new object[] { "0", EZInstance.GetTextString(340) + "_" + 
                    EZInstance.GetTextString(644, true), "String", null, false, 80 },
                new object[] { "1", EZInstance.GetTextString(340) + "_" + 
                    EZInstance.GetTextString(1184) + "_" + 
                    EZInstance.GetTextString(622, true), "String", null, false, 250 },
                new object[] { "2", EZInstance.GetTextString(340) + "_" + 
                    EZInstance.GetTextString(1184) + "_" + 
                    EZInstance.GetTextString(623, true), "String", null, false, 250 },
                new object[] { "3", EZInstance.GetTextString(340) + "_" + 
                    EZInstance.GetTextString(334, true), "String", null, false, 40 },
                new object[] { "4", EZInstance.GetTextString(443) + "_" + 
                    EZInstance.GetTextString(335, true), "Decimal", 
                        EZInstance.TextNumericFormat.Quantity, false, 90 },
                new object[] { "5", EZInstance.GetTextString(443) + "_" + 
                    EZInstance.GetTextString(968, true), "Decimal", 
                        EZInstance.TextNumericFormat.LocalAmount, false, 110 }
            };
            base.OnGenerateColumns();
        }
        /// <summary>
        /// The cast to DateTime in the first statement throws if the date box holds no DateTime.
        /// The chosen date is written back to EZInstance.EndWorkingDate, the same property the
        /// constructor reads.
        /// </summary>
        protected override void OnMakeReport()
        {
            //Fetch report table.
            //
            EZInstance.EndWorkingDate = (DateTime) textEndWorkDate.Value; 
            // OnPrint prints this in its date textbox: a report string, a line break, then the end
            // date formatted with TextDateFormat.
            DateTimeString = EZInstance.GetReportString(272) + 
                EZInstance.LineBreak + string.Format(EZInstance.TextDateFormat,
                    textEndWorkDate.Value);
            // lTable is passed by ref, so VCD02A_Get can fill or replace it. Whatever it holds
            // afterwards becomes LocalFieldTable, the group list used below and by OnPrint.
            DataTable lTable = new DataTable();
            ReportDataAccess lAccess = new ReportDataAccess();
            // The filters go in this order: subsidiaries, end date, document type, supplier,
            // department, language. The three lookup values are passed as they stand, including
            // empty ones.
            LocalTable = lAccess.VCD02A_Get(EZInstance.Subsidiaries,
                textEndWorkDate.Value, textDocumentType.Value, textSupplier.Value, 
                textDepartment.Value, EZInstance.DefLanguage, ref lTable);
            LocalFieldTable = lTable;

            //Fetch report field table.
            //
            LocalColNames = new object[][]
            {
                new object[] { "0", EZInstance.GetTextString(340) + "_" + 
                    EZInstance.GetTextString(644, true), "String", null, false, 80 },
                new object[] { "1", EZInstance.GetTextString(340) + "_" + 
                    EZInstance.GetTextString(1184) + "_" + 
                    EZInstance.GetTextString(622, true), "String", null, false, 250 },
                new object[] { "2", EZInstance.GetTextString(340) + "_" + 
                    EZInstance.GetTextString(1184) + "_" + 
                    EZInstance.GetTextString(623, true), "String", null, false, 250 },
                new object[] { "3", EZInstance.GetTextString(340) + "_" + 
                    EZInstance.GetTextString(334, true), "String", null, false, 40 }
            };
            // Starts from the four fixed text columns and adds two descriptors for each group row.
            // With two flagged groups, for example, four group columns sit between the text
            // columns and the closing columns 4 and 5.
            for (int i = 0; i < lTable.Rows.Count; i++)
            {
                // Only rows with AssetAllow equal to 1 get columns. The unboxing cast needs an
                // Int32 value, so DBNull or another numeric type throws InvalidCastException.
                if ((int) lTable.Rows[i]["AssetAllow"] == 1)
                {
                    // The quantity column is keyed by BudgetName and the amount column by
                    // LedgerName, and both headers start with TableType.
                    string lname = lTable.Rows[i]["BudgetName"].ToString();
                    string lname2 = lTable.Rows[i]["LedgerName"].ToString();
                    string ltype = lTable.Rows[i]["TableType"].ToString();
                    LocalColNames = PublicClass.InsertArray(LocalColNames,
                        new object[] {lname,
                            ltype + "_" + EZInstance.GetTextString(335, true), "Decimal", 
                                EZInstance.TextNumericFormat.Quantity, false, 90});
                    LocalColNames = PublicClass.InsertArray(LocalColNames,
                        new object[] {lname2,
                            ltype + "_" + EZInstance.GetTextString(968, true), "Decimal", 
                                EZInstance.TextNumericFormat.LocalAmount, false, 110});
                };
            }
            // The two closing columns keep keys 4 and 5 from the fixed layout. They use the
            // Quantity and LocalAmount formats.
            LocalColNames = PublicClass.InsertArray(LocalColNames,
                new object[] { "4", EZInstance.GetTextString(447) + "_" + 
                    EZInstance.GetTextString(335, true), 
                    "Decimal", EZInstance.TextNumericFormat.Quantity, false, 90 });
            LocalColNames = PublicClass.InsertArray(LocalColNames,
                new object[] { "5", EZInstance.GetTextString(447) + "_" + 
                    EZInstance.GetTextString(968, true), 
                    "Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 });

            //Make report
            //
            base.OnGenerateColumns();
            // base.OnGenerateColumns is called just above rather than this class's override. The
            // override would reset LocalColNames to the fixed six columns and drop the group
            // columns built here.
            base.OnMakeReport();
        }
        /// <summary>
        /// The header row sits at y 0 and the column row at y 0.50, both 0.5 high, inside a
        /// 1.5-high header band. The fixed columns span 0 to 2.50, 2.50 to 9.88 and 9.88 to 11.08,
        /// so the group area starts at 11.08. pb_Printed is passed unchanged to OnPrintRuntime.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            //Create print matrix.
            //
            DynamicReportClass lReports = new DynamicReportClass(
                DynamicReportClass.ReportPaperSizeEnum.A4Landscape, ReportTitle.ToUpper(), 
                    ReportSerial, LocalTable, DataGridBrowser, EZInstance.DynamicReportDir);

            //Create print header.
            //
            lReports.CreateDateTimeTextbox(DateTimeString);
            lReports.HeaderBand.Height = 1.5;
            lReports.CreateHeaderTextbox(
                    EZInstance.GetReportString(340), 0.00, 0.00, 11.08, 0.5);
            lReports.CreateColumn(EZInstance.GetReportString(644),
                "WorkHour", "WorkName", 0.00, 0.50, 2.50, 0.5);
            // The description column is kept in lText so its compiled counterpart can be found by
            // name after Compile.
            StiText lText = lReports.CreateColumn(EZInstance.GetReportString(1184),
                "WorkDescription", EZInstance.MergeReportString(true, "WorkCost","WorkLevel"),
                2.50, 0.50, 7.38, 0.5);
            lReports.CreateColumn(EZInstance.GetReportString(334),
                "StockCount", "PostAsset", 9.88, 0.50, 1.20, 0.5);
            // The creator and chief accountant entries are placed at x 2.00 and 17.70.
            lReports.PrintCreator(2.00, false);
            lReports.PrintChiefAccountant(17.70, false);
           
            //Create columns for each group value.
            //
            int ln_Band = -1;
            // Group i's quantity and amount components are named i*2+1 and i*2+2, so i 0 gives 1
            // and 2 and i 4 gives 9 and 10. Each binds its text to a '{_dt...}' expression built
            // from the row's BudgetName or LedgerName.
            for (int i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                // The first three groups share page one beside the fixed columns, and each group
                // is 5.54 wide, split into two 2.77 columns. For i 2 the header starts at 11.08 +
                // 11.08 = 22.16 and ends at 27.70.
                if (i < 3)
                {
                    lReports.CreateHeaderTextbox(EZInstance.MergeReportString(
                        LocalFieldTable.Rows[i]["NameLocal"].ToString(),
                        LocalFieldTable.Rows[i]["NameForeign"].ToString()), 
                        11.08  + (i * 5.54), 0.00, 5.54, 0.5);
                    // The quantity column x is 11.08 + i*5.54, written as i*2*2.77. The amount
                    // column sits 2.77 to its right, at 13.85 + i*5.54.
                    lReports.CreateColumn(EZInstance.GetReportString(335), (i * 2 + 1).ToString(), 
                        "'{_dt" + LocalFieldTable.Rows[i]["BudgetName"].ToString() + "}'",
                        11.08 + (i * 2 * 2.77), 0.50, 2.77, 0.5, StiTextHorAlignment.Right,
                        lReports.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
                    lReports.CreateColumn(EZInstance.GetReportString(968), (i * 2 + 2).ToString(), 
                        "'{_dt" + LocalFieldTable.Rows[i]["LedgerName"].ToString() + "}'",
                        13.85 + (i * 2 * 2.77), 0.50, 2.77, 0.5, StiTextHorAlignment.Right,
                        lReports.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                }
                else                             //합계란이 최대합계란 수를 초과할 경우
                {
                    // ln_Band -1 means no overflow page is open, so a new A4 landscape page is
                    // created and HeaderBand is given the same 1.5 height as page one.
                    if (ln_Band == -1)
                    {
                        lReports.CreateReportPage(
                            DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        lReports.HeaderBand.Height = 1.5;
                    }
                    // On an extra page the groups start at x 0. ln_Band 0 is placed at 0 and
                    // ln_Band 4 at 22.16, with the amount column 2.77 further right.
                    ln_Band++;
                    lReports.CreateHeaderTextbox(EZInstance.MergeReportString(
                        LocalFieldTable.Rows[i]["NameLocal"].ToString(),
                        LocalFieldTable.Rows[i]["NameForeign"].ToString()), ln_Band * 5.54 , 0.00, 5.54, 0.5);
                    lReports.CreateColumn(EZInstance.GetReportString(335), (i * 2 + 1).ToString(), 
                        "'{_dt" + LocalFieldTable.Rows[i]["BudgetName"].ToString() + "}'",
                        ln_Band * 5.54 , 0.50, 2.77, 0.5, StiTextHorAlignment.Right,
                        lReports.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
                    lReports.CreateColumn(EZInstance.GetReportString(968), (i * 2 + 2).ToString(), 
                        "'{_dt" + LocalFieldTable.Rows[i]["LedgerName"].ToString() + "}'",
                        ln_Band * 5.54 + 2.77, 0.50, 2.77, 0.5, StiTextHorAlignment.Right,
                        lReports.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    // An extra page takes at most five groups (5 * 5.54 = 27.70). After the fifth
                    // group (ln_Band 4), or after the last group, ln_Band goes back to -1 so the
                    // next group opens a new page. For example, with 15 groups, i 3 to 7 fill one
                    // extra page, i 8 to 12 fill another, and i 13 to 14 start a third.
                    if (ln_Band == (5 - 1) || i == (LocalFieldTable.Rows.Count-1))  //한 Page에 최대 5개의 합계란 가능... 6번째는 한줄 내림.
                    {
                        ln_Band = -1 ;
                    }
                }
            };
            // Compile must come after every component has been added. The print runs from
            // CompiledReport, so the handler is attached to the compiled component with lText's
            // name. If none matches, the as-cast yields null and the next line throws.
            lReports.DynamicReport.Compile();
            lText = lReports.DynamicReport.CompiledReport.GetComponentByName(lText.Name) as StiText;
            lText.BeforePrint += Text_BeforePrint;

            //Print Make.
            //
            StimulRuntimeReport = lReports.DynamicReport;
            // StimulRuntimeReport is assigned just before this call, which receives only
            // pb_Printed.
            OnPrintRuntime(pb_Printed);
        }
        /// <summary>
        /// Indents the description by 0.3 for each Type level above 1 and narrows it by the same
        /// amount, so Left + Width always stays 9.88. For Type 3, Left is 2.5 + 0.6 = 3.1 and Width
        /// is 7.38 - 0.6 = 6.78. Type is read from the first data source and must unbox as int.
        /// </summary>
        private void Text_BeforePrint(object sender, EventArgs e)
        {
            ((StiText) sender).Left = 2.5 + 
                ((int)((StiText) sender).Report.DataSources[0]["Type"] - 1)*0.3;
            ((StiText) sender).Width = 7.38 - 
                ((int)((StiText) sender).Report.DataSources[0]["Type"] - 1) * 0.3;
        }
        #endregion
        #region ==========  Class Members  ==========

        private IContainer components;

        #endregion
        #region ==========  Class Method  ==========

        /// <summary>
        /// components is null-checked because databaseInit never creates it. base.Dispose runs
        /// whether or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the filters in ReportContainer.Panel1, one row each: document type at y 10,
        /// supplier at 42, department at 74 and end date at 106. Each lookup box sits at x 123 with
        /// its name box at x 229. Layout is suspended on the panel, the container and the form
        /// before the controls are added, and resumed only after all properties are set.
        /// </summary>
        private void databaseInit()
        {
            //설정.
            //
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVCD02AViewer));
            PublicClass.DynamicFontColorClass lformcolor = new PublicClass.DynamicFontColorClass();
            textDepartmentName = new TextControl();
            textDepartment = new TextSearch();
            labelDepartment = new LabelControl();
            textEndWorkDate = new TextDate();
            labelEndWorkDate = new LabelControl();
            textSupplierName = new TextControl();
            textSupplier = new TextSearch();
            labelSupplier = new LabelControl();
            textDocumentTypeName = new TextControl();
            textDocumentType = new TextSearch();
            labelDocumentType = new LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(textDocumentTypeName);
            ReportContainer.Panel1.Controls.Add(textDocumentType);
            ReportContainer.Panel1.Controls.Add(labelDocumentType);
            ReportContainer.Panel1.Controls.Add(textSupplierName);
            ReportContainer.Panel1.Controls.Add(textSupplier);
            ReportContainer.Panel1.Controls.Add(labelSupplier);
            ReportContainer.Panel1.Controls.Add(textEndWorkDate);
            ReportContainer.Panel1.Controls.Add(labelEndWorkDate);
            ReportContainer.Panel1.Controls.Add(textDepartmentName);
            ReportContainer.Panel1.Controls.Add(textDepartment);
            ReportContainer.Panel1.Controls.Add(labelDepartment);
            // A distance of 136 leaves room for the end date row, which ends at y 106 + 20 = 126.
            ReportContainer.SplitterDistance = 136;
            // 
            // textDepartmentName
            // 
            textDepartmentName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            textDepartmentName.BackColor = SystemColors.Control;
            textDepartmentName.BorderStyle = BorderStyle.None;
            textDepartmentName.CheckTextSearched = false;
            textDepartmentName.Enabled = false;
            textDepartmentName.Font = new Font("Microsoft Sans Serif", 8.25F);
            textDepartmentName.ForeColor = Color.Blue;
            textDepartmentName.Location = new Point(229, 78);
            textDepartmentName.Name = "textDepartmentName";
            textDepartmentName.OldValue = null;
            textDepartmentName.Size = new Size(670, 13);
            textDepartmentName.TabIndex = 5;
            textDepartmentName.Value = ((object)(resources.GetObject("textDepartmentName.Value")));
            // 
            // textDepartment
            // 
            textDepartment.CharacterCasing = CharacterCasing.Upper;
            textDepartment.CheckTextSearched = false;
            textDepartment.DisabledForeColor = Color.Empty;
            textDepartment.EmptyIsValid = true;
            textDepartment.FieldDisplay = "Code";
            textDepartment.FieldName = string.Empty;
            textDepartment.Font = new Font("Microsoft Sans Serif", 8.25F);
            textDepartment.FoundIsValid = true;
            textDepartment.Location = new Point(123, 74);
            textDepartment.MaxLength = 32;
            textDepartment.Name = "textDepartment";
            textDepartment.OldValue = null;
            textDepartment.Size = new Size(100, 20);
            textDepartment.TabIndex = 4;
            textDepartment.TableName = "B0700";
            textDepartment.TextDisplay = textDepartmentName;
            textDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textDepartment.Value = ((object)(resources.GetObject("textDepartment.Value")));
            // 
            // labelDepartment
            // 
            labelDepartment.Font = new Font("Microsoft Sans Serif", 8.25F);
            labelDepartment.Location = new Point(12, 70);
            labelDepartment.Name = "labelDepartment";
            labelDepartment.Size = new Size(100, 28);
            labelDepartment.TabIndex = 87;
            labelDepartment.Text = "labelControl6";
            labelDepartment.TextAlign = ContentAlignment.MiddleLeft;
            labelDepartment.TextStringID = 332;
            // 
            // textEndWorkDate
            // 
            textEndWorkDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            textEndWorkDate.Font = new Font("Microsoft Sans Serif", 8.25F);
            textEndWorkDate.InsertKeyMode = InsertKeyMode.Overwrite;
            textEndWorkDate.Location = new Point(123, 106);
            textEndWorkDate.Mask = "";
            textEndWorkDate.Name = "textEndWorkDate";
            textEndWorkDate.OldValue = null;
            textEndWorkDate.Size = new Size(100, 20);
            textEndWorkDate.TabIndex = 6;
            textEndWorkDate.Value = ((object)(resources.GetObject("textEndWorkDate.Value")));
            // 
            // labelEndWorkDate
            // 
            labelEndWorkDate.Font = new Font("Microsoft Sans Serif", 8.25F);
            labelEndWorkDate.Location = new Point(12, 102);
            labelEndWorkDate.Name = "labelEndWorkDate";
            labelEndWorkDate.Size = new Size(100, 28);
            labelEndWorkDate.TabIndex = 98;
            labelEndWorkDate.Text = "labelControl15";
            labelEndWorkDate.TextAlign = ContentAlignment.MiddleLeft;
            labelEndWorkDate.TextStringID = 272;
            // 
            // textSupplierName
            // 
            textSupplierName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            textSupplierName.BackColor = SystemColors.Control;
            textSupplierName.BorderStyle = BorderStyle.None;
            textSupplierName.CheckTextSearched = false;
            textSupplierName.Enabled = false;
            textSupplierName.Font = new Font("Microsoft Sans Serif", 8.25F);
            textSupplierName.ForeColor = Color.Blue;
            textSupplierName.Location = new Point(229, 46);
            textSupplierName.Name = "textSupplierName";
            textSupplierName.OldValue = null;
            textSupplierName.Size = new Size(670, 13);
            textSupplierName.TabIndex = 3;
            textSupplierName.Value = ((object)(resources.GetObject("textSupplierName.Value")));
            // 
            // textSupplier
            // 
            textSupplier.CharacterCasing = CharacterCasing.Upper;
            textSupplier.CheckTextSearched = false;
            textSupplier.DisabledForeColor = Color.Empty;
            textSupplier.EmptyIsValid = true;
            textSupplier.FieldDisplay = "PersonCode";
            textSupplier.FieldName = string.Empty;
            textSupplier.Font = new Font("Microsoft Sans Serif", 8.25F);
            textSupplier.FoundIsValid = true;
            textSupplier.Location = new Point(123, 42);
            textSupplier.MaxLength = 32;
            textSupplier.Name = "textSupplier";
            textSupplier.OldValue = null;
            textSupplier.Size = new Size(100, 20);
            textSupplier.TabIndex = 2;
            textSupplier.TableName = "B1000";
            textSupplier.TextDisplay = textSupplierName;
            textSupplier.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textSupplier.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textSupplier.Value = ((object)(resources.GetObject("textSupplier.Value")));
            // 
            // labelSupplier
            // 
            labelSupplier.Font = new Font("Microsoft Sans Serif", 8.25F);
            labelSupplier.Location = new Point(12, 38);
            labelSupplier.Name = "labelSupplier";
            labelSupplier.Size = new Size(100, 28);
            labelSupplier.TabIndex = 105;
            labelSupplier.Text = "labelControl1";
            labelSupplier.TextAlign = ContentAlignment.MiddleLeft;
            labelSupplier.TextStringID = 426;
            // 
            // textDocumentTypeName
            // 
            textDocumentTypeName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            textDocumentTypeName.BackColor = SystemColors.Control;
            textDocumentTypeName.BorderStyle = BorderStyle.None;
            textDocumentTypeName.CheckTextSearched = false;
            textDocumentTypeName.Enabled = false;
            textDocumentTypeName.Font = new Font("Microsoft Sans Serif", 8.25F);
            textDocumentTypeName.ForeColor = Color.Blue;
            textDocumentTypeName.Location = new Point(229, 14);
            textDocumentTypeName.Name = "textDocumentTypeName";
            textDocumentTypeName.OldValue = null;
            textDocumentTypeName.Size = new Size(670, 13);
            textDocumentTypeName.TabIndex = 1;
            textDocumentTypeName.Value = ((object)(resources.GetObject("textDocumentTypeName.Value")));
            // 
            // textDocumentType
            // 
            textDocumentType.CharacterCasing = CharacterCasing.Upper;
            textDocumentType.CheckTextSearched = false;
            textDocumentType.DisabledForeColor = Color.Empty;
            textDocumentType.EmptyIsValid = true;
            textDocumentType.FieldDisplay = "Name";
            textDocumentType.FieldName = string.Empty;
            textDocumentType.Font = new Font("Microsoft Sans Serif", 8.25F);
            textDocumentType.FoundIsValid = true;
            textDocumentType.Location = new Point(123, 10);
            textDocumentType.MaxLength = 32;
            textDocumentType.Name = "textDocumentType";
            textDocumentType.OldValue = null;
            textDocumentType.Size = new Size(100, 20);
            textDocumentType.TabIndex = 0;
            textDocumentType.TableName = "A0900";
            textDocumentType.TextDisplay = textDocumentTypeName;
            textDocumentType.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textDocumentType.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textDocumentType.Value = ((object)(resources.GetObject("textDocumentType.Value")));
            // 
            // labelDocumentType
            // 
            labelDocumentType.Font = new Font("Microsoft Sans Serif", 8.25F);
            labelDocumentType.Location = new Point(12, 6);
            labelDocumentType.Name = "labelDocumentType";
            labelDocumentType.Size = new Size(100, 28);
            labelDocumentType.TabIndex = 108;
            labelDocumentType.Text = "labelControl7";
            labelDocumentType.TextAlign = ContentAlignment.MiddleLeft;
            labelDocumentType.TextStringID = 425;
            // 
            // FormVCD02AViewer
            // 
            CheckDetailMost = true;
            ClientSize = new Size(1006, 688);
            // lformcolor bundles a condition string with a white background, black text and a bold
            // 8.25 font, and is then added to DynamicFontColors.
            lformcolor.DynamicBackColor = Color.White;
            lformcolor.DynamicFontColor = Color.Black;
            lformcolor.DynamicFontColorCondition = "'{!Edit}' == 'True'";
            lformcolor.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            DynamicFontColors.Add(lformcolor);
            Name = "FormVCD02AViewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// OnMakeReport reads the Value of textEndWorkDate, textDocumentType, textSupplier and
        /// textDepartment. The three name boxes are disabled and only display lookup results.
        /// </summary>
        private TextControl textSupplierName;
        private TextSearch textSupplier;
        private LabelControl labelSupplier;
        private TextDate textEndWorkDate;
        private LabelControl labelEndWorkDate;
        private TextControl textDepartmentName;
        private TextSearch textDepartment;
        private LabelControl labelDepartment;
        private TextControl textDocumentTypeName;
        private TextSearch textDocumentType;
        private LabelControl labelDocumentType;
        #endregion
    }
}
