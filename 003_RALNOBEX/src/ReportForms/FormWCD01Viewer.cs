/*
 * A report viewer form that collects a subsidiary, department and material group code plus a
 * working-date range, loads report rows through ReportDataAccess.WCD01_Get and hands the chosen
 * criteria to the report as parameters. The constructor seeds both date boxes from the shared
 * EZInstance dates, and OnMakeReport writes the chosen dates back there. OnMakeReport sets
 * LocalTable and DateTimeString before calling the base, and OnSendParameters passes that
 * DateTimeString to the report. OnShowDetail opens a second viewer for the selected grid row,
 * using the same date range and subsidiary.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using EZAPP.PublicClass;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormWCD01Viewer : FormReportViewer
    {
        private IContainer components;
        /// <summary>
        /// Read-only display box that the material group TextSearch fills through its TextDisplay
        /// link.
        /// </summary>
        private TextControl tdt_MaterialGroupCode;
        private TextSearch tsh_MaterialGroupCode;
        private LabelControl lbl_MaterialGroupCode;
        private TextDate dtp_EndWorkingDate;
        private LabelControl lbl_EndWorkingDate;
        private TextDate dtp_StartWorkingDate;
        private LabelControl lbl_StartWorkingDate;
        private TextControl tdt_SubsidiaryName;
        private TextSearch tsh_SubsidiaryCode;
        private LabelControl lbl_SubsidiaryCode;
        private TextControl tdt_DepartmentName;
        private TextSearch tsh_DepartmentCode;
        private LabelControl lbl_DepartmentCode;

        #region Initial Instance

        public FormWCD01Viewer()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so these shared dates replace the resource values
            // the designer code assigns.
            dtp_StartWorkingDate.Value = EZInstance.StartWorkingDate;
            dtp_EndWorkingDate.Value = EZInstance.EndWorkingDate;
        }

        #endregion

        #region FormReportViewer Properties

        protected override void OnGenerateColumns()
        {
            // Cleared first so that repeated calls do not add the two language fields twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796292499)));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796220081)));

            // Each row holds a column key, a header built from text-string IDs joined by ": ", a
            // third value ("*" in rows one and four), and a numeric format that is set only for
            // the last four quantity columns. The second and third keys are the same keyed strings
            // used by the two language fields above.
            object[][] names =
            {
                new object[] {StringDecryptor.Get(-1796292487), EZInstance.GetTextString(340, false) + @": " +
                 EZInstance.GetTextString(340, false) + @": " + EZInstance.GetTextString(644, true), @"*", null},
                new object[] {StringDecryptor.Get(-1796292499), EZInstance.GetTextString(340, false) + @": " +
                 EZInstance.GetTextString(1184, false) + @": " + EZInstance.GetTextString(622, true),
                 StringDecryptor.Get(-1796317901), null},
                new object[] {StringDecryptor.Get(-1796220081), EZInstance.GetTextString(340, false) + @": " +
                 EZInstance.GetTextString(1184, false) + @": " + EZInstance.GetTextString(623, true),
                 StringDecryptor.Get(-1796317901), null},
                new object[] {StringDecryptor.Get(-1796292607), EZInstance.GetTextString(340, false) + @": " +
                 EZInstance.GetTextString(340, false) + @": " + EZInstance.GetTextString(334, true), @"*", null},
                new object[] {StringDecryptor.Get(-1796235797), EZInstance.GetTextString(335, false) + @": " +
                 EZInstance.GetTextString(1406, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                new object[] {StringDecryptor.Get(-1796457842), EZInstance.GetTextString(335, false) + @": " +
                 EZInstance.GetTextString(412, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                new object[] {StringDecryptor.Get(-1796432737), EZInstance.GetTextString(335, false) + @": " +
                 EZInstance.GetTextString(1901, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                new object[] {StringDecryptor.Get(-1796236528), EZInstance.GetTextString(335, false) + @": " +
                 EZInstance.GetTextString(1412, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity }
            };
            // Assigned before the base call so that the base method sees these definitions.
            LocalColNames = names;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts assume the date boxes hold DateTime values. Writing them back lets the
            // next form that reads EZInstance start from this range.
            EZInstance.StartWorkingDate = (DateTime) dtp_StartWorkingDate.Value;
            EZInstance.EndWorkingDate = (DateTime) dtp_EndWorkingDate.Value;
            // Produces "<text 273> : <start as dd/MM/yyyy> : <text 1322> : <end as dd/MM/yyyy>".
            // OnSendParameters later passes this string to the report as SystemDate.
            DateTimeString = EZInstance.GetReportString(273) + @" : " 
                              + string.Format(@"{0:dd/MM/yyyy}", dtp_StartWorkingDate.Value) + @" : " 
                              + EZInstance.GetReportString(1322) + @" : "
                              + string.Format(@"{0:dd/MM/yyyy}", dtp_EndWorkingDate.Value);
            var report = new ReportDataAccess();
            // Filter codes are passed exactly as entered, including empty ones. Each search box
            // sets EmptyIsValid, so an empty code is an accepted input.
            LocalTable = report.WCD01_Get(EZInstance.Subsidiaries,dtp_StartWorkingDate.Value,
                dtp_EndWorkingDate.Value, tsh_SubsidiaryCode.Value,
                tsh_DepartmentCode.Value, tsh_MaterialGroupCode.Value, EZInstance.UserName,
                EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Gets the DataRow behind the DataRowView that is bound to the selected grid row.
            var currentRow = ((DataRowView) DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object materialGroupCode = currentRow[StringDecryptor.Get(-1796292487)];
            object materialGroupName = currentRow[StringDecryptor.Get(-1796283972)];
            // Rows whose name column holds "*" open no detail form.
            if (materialGroupName.ToString() == @"*")
                return;
            // The detail form gets the date range, the subsidiary code, this row's material group
            // code and CurrencyIndex. The department code is not passed.
            var form = new FormWCT01Viewer(dtp_StartWorkingDate.Value, dtp_EndWorkingDate.Value, tsh_SubsidiaryCode.Value,
                materialGroupCode, CurrencyIndex);
            form.TitleText = EZInstance.GetTextString(1425);
            form.ReportTitle = EZInstance.GetReportString(1425);
            form.ReportFile = @"ReportWCT01.mrt";
            form.Show();
        }


        protected override void OnSendParameters()
        {
            StimulReport[@"SystemDate"] = DateTimeString;
            // Each criterion line is set only when its code is non-empty. It reads "<label>:
            // <merged name> [ <code> ]", and the name is merged from the display box and a field
            // of the search result.
            if (!string.IsNullOrEmpty(tsh_SubsidiaryCode.Value.ToString()))
                StimulReport[@"Criteria1"] = EZInstance.GetReportString(365) + @": "
                                             + EZInstance.MergeReportString(tdt_SubsidiaryName.Value,
                                                 tsh_SubsidiaryCode.GetFieldData(StringDecryptor.Get(-1796244658))) + @" [ "
                                             + tsh_SubsidiaryCode.Value + @" ]";
            if (!string.IsNullOrEmpty(tsh_DepartmentCode.Value.ToString()))
                StimulReport[@"Criteria2"] = EZInstance.GetReportString(426) + @": "
                                             + EZInstance.MergeReportString(tdt_DepartmentName.Value,
                                                 tsh_DepartmentCode.GetFieldData(StringDecryptor.Get(-1796273847))) + @" [ "
                                             + tsh_DepartmentCode.Value + @" ]";
            if (!string.IsNullOrEmpty(tsh_MaterialGroupCode.Value.ToString()))
                StimulReport[@"Criteria3"] = EZInstance.GetReportString(340) + @": "
                                             + EZInstance.MergeReportString(tdt_MaterialGroupCode.Value,
                                                 tsh_MaterialGroupCode.GetFieldData(StringDecryptor.Get(-1796220081))) + @" [ "
                                             + tsh_MaterialGroupCode.Value + @" ]";
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, and only when it was
            // created.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls, adds them to the top panel of ReportContainer while layout
        /// is suspended, then sets their properties. Each TextSearch is linked to its disabled name
        /// box through TextDisplay. One DynamicFontColorClass rule, with a keyed condition and bold
        /// font, is registered before layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormWCD01Viewer));
            var dynamicFontColor = new DynamicFontColorClass();
            tdt_MaterialGroupCode = new TextControl();
            tsh_MaterialGroupCode = new TextSearch();
            lbl_MaterialGroupCode = new LabelControl();
            dtp_EndWorkingDate = new TextDate();
            lbl_EndWorkingDate = new LabelControl();
            dtp_StartWorkingDate = new TextDate();
            lbl_StartWorkingDate = new LabelControl();
            tdt_SubsidiaryName = new TextControl();
            tsh_SubsidiaryCode = new TextSearch();
            lbl_SubsidiaryCode = new LabelControl();
            lbl_DepartmentCode = new LabelControl();
            tdt_DepartmentName = new TextControl();
            tsh_DepartmentCode = new TextSearch();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            ReportContainer.Panel1.Controls.Add(tdt_SubsidiaryName);
            ReportContainer.Panel1.Controls.Add(tsh_SubsidiaryCode);
            ReportContainer.Panel1.Controls.Add(lbl_SubsidiaryCode);
            ReportContainer.Panel1.Controls.Add(tdt_DepartmentName);
            ReportContainer.Panel1.Controls.Add(tsh_DepartmentCode);
            ReportContainer.Panel1.Controls.Add(lbl_DepartmentCode);
            ReportContainer.Panel1.Controls.Add(dtp_EndWorkingDate);
            ReportContainer.Panel1.Controls.Add(lbl_EndWorkingDate);
            ReportContainer.Panel1.Controls.Add(dtp_StartWorkingDate);
            ReportContainer.Panel1.Controls.Add(lbl_StartWorkingDate);
            ReportContainer.Panel1.Controls.Add(tdt_MaterialGroupCode);
            ReportContainer.Panel1.Controls.Add(tsh_MaterialGroupCode);
            ReportContainer.Panel1.Controls.Add(lbl_MaterialGroupCode);
            ReportContainer.SplitterDistance = 136;
            // tdt_MaterialGroupCode
            tdt_MaterialGroupCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tdt_MaterialGroupCode.BackColor = SystemColors.Control;
            tdt_MaterialGroupCode.BorderStyle = BorderStyle.None;
            tdt_MaterialGroupCode.CheckTextSearched = false;
            tdt_MaterialGroupCode.DisabledForeColor = Color.Blue;
            tdt_MaterialGroupCode.Enabled = false;
            tdt_MaterialGroupCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            tdt_MaterialGroupCode.ForeColor = Color.Blue;
            tdt_MaterialGroupCode.Location = new Point(229, 78);
            tdt_MaterialGroupCode.Name = StringDecryptor.Get(-1796325551);
            tdt_MaterialGroupCode.OldValue = null;
            tdt_MaterialGroupCode.Size = new Size(670, 13);
            tdt_MaterialGroupCode.TabIndex = 5;
            tdt_MaterialGroupCode.Value = resources.GetObject(StringDecryptor.Get(-1796325567));
            // tsh_MaterialGroupCode
            tsh_MaterialGroupCode.CharacterCasing = CharacterCasing.Upper;
            tsh_MaterialGroupCode.CheckTextSearched = false;
            tsh_MaterialGroupCode.DisabledForeColor = Color.Empty;
            tsh_MaterialGroupCode.EmptyIsValid = true;
            tsh_MaterialGroupCode.FieldDisplay = StringDecryptor.Get(-1796292499);
            tsh_MaterialGroupCode.FieldName = string.Empty;
            tsh_MaterialGroupCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            tsh_MaterialGroupCode.FoundIsValid = true;
            tsh_MaterialGroupCode.Location = new Point(123, 74);
            tsh_MaterialGroupCode.MaxLength = 32;
            tsh_MaterialGroupCode.Name = StringDecryptor.Get(-1796325525);
            tsh_MaterialGroupCode.OldValue = null;
            tsh_MaterialGroupCode.Size = new Size(100, 20);
            tsh_MaterialGroupCode.TabIndex = 4;
            tsh_MaterialGroupCode.TableName = StringDecryptor.Get(-1796298431);
            tsh_MaterialGroupCode.TextDisplay = tdt_MaterialGroupCode;
            tsh_MaterialGroupCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tsh_MaterialGroupCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tsh_MaterialGroupCode.Value = resources.GetObject(StringDecryptor.Get(-1796325606));
            // lbl_MaterialGroupCode
            lbl_MaterialGroupCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lbl_MaterialGroupCode.Location = new Point(12, 70);
            lbl_MaterialGroupCode.Name = StringDecryptor.Get(-1796325625);
            lbl_MaterialGroupCode.Size = new Size(100, 28);
            lbl_MaterialGroupCode.TabIndex = 87;
            lbl_MaterialGroupCode.Text = StringDecryptor.Get(-1796328946);
            lbl_MaterialGroupCode.TextAlign = ContentAlignment.MiddleLeft;
            lbl_MaterialGroupCode.TextStringID = 332;
            // dtp_EndWorkingDate
            dtp_EndWorkingDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            dtp_EndWorkingDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            dtp_EndWorkingDate.InsertKeyMode = InsertKeyMode.Overwrite;
            dtp_EndWorkingDate.Location = new Point(351, 106);
            dtp_EndWorkingDate.Mask = StringDecryptor.Get(-1796285778);
            dtp_EndWorkingDate.Name = StringDecryptor.Get(-1796281751);
            dtp_EndWorkingDate.OldValue = null;
            dtp_EndWorkingDate.Size = new Size(100, 20);
            dtp_EndWorkingDate.TabIndex = 7;
            dtp_EndWorkingDate.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
            // lbl_EndWorkingDate
            lbl_EndWorkingDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lbl_EndWorkingDate.Location = new Point(245, 102);
            lbl_EndWorkingDate.Name = StringDecryptor.Get(-1796281793);
            lbl_EndWorkingDate.Size = new Size(100, 28);
            lbl_EndWorkingDate.TabIndex = 97;
            lbl_EndWorkingDate.Text = StringDecryptor.Get(-1796281811);
            lbl_EndWorkingDate.TextAlign = ContentAlignment.MiddleRight;
            lbl_EndWorkingDate.TextStringID = 272;
            // dtp_StartWorkingDate
            dtp_StartWorkingDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            dtp_StartWorkingDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            dtp_StartWorkingDate.InsertKeyMode = InsertKeyMode.Overwrite;
            dtp_StartWorkingDate.Location = new Point(123, 106);
            dtp_StartWorkingDate.Mask = StringDecryptor.Get(-1796285778);
            dtp_StartWorkingDate.Name = StringDecryptor.Get(-1796281644);
            dtp_StartWorkingDate.OldValue = null;
            dtp_StartWorkingDate.Size = new Size(100, 20);
            dtp_StartWorkingDate.TabIndex = 6;
            dtp_StartWorkingDate.Value = resources.GetObject(StringDecryptor.Get(-1796281662));
            // lbl_StartWorkingDate
            lbl_StartWorkingDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lbl_StartWorkingDate.Location = new Point(12, 102);
            lbl_StartWorkingDate.Name = StringDecryptor.Get(-1796281622);
            lbl_StartWorkingDate.Size = new Size(100, 28);
            lbl_StartWorkingDate.TabIndex = 98;
            lbl_StartWorkingDate.Text = StringDecryptor.Get(-1796281704);
            lbl_StartWorkingDate.TextAlign = ContentAlignment.MiddleLeft;
            lbl_StartWorkingDate.TextStringID = 273;
            // tdt_SubsidiaryName
            tdt_SubsidiaryName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tdt_SubsidiaryName.BackColor = SystemColors.Control;
            tdt_SubsidiaryName.BorderStyle = BorderStyle.None;
            tdt_SubsidiaryName.CheckTextSearched = false;
            tdt_SubsidiaryName.DisabledForeColor = Color.Blue;
            tdt_SubsidiaryName.Enabled = false;
            tdt_SubsidiaryName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            tdt_SubsidiaryName.ForeColor = Color.Blue;
            tdt_SubsidiaryName.Location = new Point(229, 14);
            tdt_SubsidiaryName.Name = StringDecryptor.Get(-1796222057);
            tdt_SubsidiaryName.OldValue = null;
            tdt_SubsidiaryName.Size = new Size(670, 13);
            tdt_SubsidiaryName.TabIndex = 1;
            tdt_SubsidiaryName.Value = resources.GetObject(StringDecryptor.Get(-1796222076));
            // tsh_SubsidiaryCode
            tsh_SubsidiaryCode.CharacterCasing = CharacterCasing.Upper;
            tsh_SubsidiaryCode.CheckTextSearched = false;
            tsh_SubsidiaryCode.DisabledForeColor = Color.Empty;
            tsh_SubsidiaryCode.EmptyIsValid = true;
            tsh_SubsidiaryCode.FieldDisplay = StringDecryptor.Get(-1796330003);
            tsh_SubsidiaryCode.FieldName = string.Empty;
            tsh_SubsidiaryCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            tsh_SubsidiaryCode.FoundIsValid = true;
            tsh_SubsidiaryCode.Location = new Point(123, 10);
            tsh_SubsidiaryCode.MaxLength = 32;
            tsh_SubsidiaryCode.Name = StringDecryptor.Get(-1796222033);
            tsh_SubsidiaryCode.OldValue = null;
            tsh_SubsidiaryCode.Size = new Size(100, 20);
            tsh_SubsidiaryCode.TabIndex = 0;
            tsh_SubsidiaryCode.TableName = StringDecryptor.Get(-1796298408);
            tsh_SubsidiaryCode.TextDisplay = tdt_SubsidiaryName;
            tsh_SubsidiaryCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tsh_SubsidiaryCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tsh_SubsidiaryCode.Value = resources.GetObject(StringDecryptor.Get(-1796222881));
            // lbl_SubsidiaryCode
            lbl_SubsidiaryCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lbl_SubsidiaryCode.Location = new Point(12, 6);
            lbl_SubsidiaryCode.Name = StringDecryptor.Get(-1796222903);
            lbl_SubsidiaryCode.Size = new Size(100, 28);
            lbl_SubsidiaryCode.TabIndex = 108;
            lbl_SubsidiaryCode.Text = StringDecryptor.Get(-1796220293);
            lbl_SubsidiaryCode.TextAlign = ContentAlignment.MiddleLeft;
            lbl_SubsidiaryCode.TextStringID = 425;
            // lbl_DepartmentCode
            lbl_DepartmentCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lbl_DepartmentCode.Location = new Point(12, 38);
            lbl_DepartmentCode.Name = StringDecryptor.Get(-1796328283);
            lbl_DepartmentCode.Size = new Size(100, 28);
            lbl_DepartmentCode.TabIndex = 105;
            lbl_DepartmentCode.Text = StringDecryptor.Get(-1796220265);
            lbl_DepartmentCode.TextAlign = ContentAlignment.MiddleLeft;
            lbl_DepartmentCode.TextStringID = 426;
            // tdt_DepartmentName
            tdt_DepartmentName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tdt_DepartmentName.BackColor = SystemColors.Control;
            tdt_DepartmentName.BorderStyle = BorderStyle.None;
            tdt_DepartmentName.CheckTextSearched = false;
            tdt_DepartmentName.DisabledForeColor = Color.Blue;
            tdt_DepartmentName.Enabled = false;
            tdt_DepartmentName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            tdt_DepartmentName.ForeColor = Color.Blue;
            tdt_DepartmentName.Location = new Point(229, 46);
            tdt_DepartmentName.Name = StringDecryptor.Get(-1796220401);
            tdt_DepartmentName.OldValue = null;
            tdt_DepartmentName.Size = new Size(670, 13);
            tdt_DepartmentName.TabIndex = 3;
            tdt_DepartmentName.Value = resources.GetObject(StringDecryptor.Get(-1796220358));
            // tsh_DepartmentCode
            tsh_DepartmentCode.CharacterCasing = CharacterCasing.Upper;
            tsh_DepartmentCode.CheckTextSearched = false;
            tsh_DepartmentCode.DisabledForeColor = Color.Empty;
            tsh_DepartmentCode.EmptyIsValid = true;
            tsh_DepartmentCode.FieldDisplay = StringDecryptor.Get(-1796220381);
            tsh_DepartmentCode.FieldName = string.Empty;
            tsh_DepartmentCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            tsh_DepartmentCode.FoundIsValid = true;
            tsh_DepartmentCode.Location = new Point(123, 42);
            tsh_DepartmentCode.MaxLength = 32;
            tsh_DepartmentCode.Name = StringDecryptor.Get(-1796220205);
            tsh_DepartmentCode.OldValue = null;
            tsh_DepartmentCode.Size = new Size(100, 20);
            tsh_DepartmentCode.TabIndex = 2;
            tsh_DepartmentCode.TableName = StringDecryptor.Get(-1796298420);
            tsh_DepartmentCode.TextDisplay = tdt_DepartmentName;
            tsh_DepartmentCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tsh_DepartmentCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tsh_DepartmentCode.Value = resources.GetObject(StringDecryptor.Get(-1796220223));
            // FormWCD01Viewer
            ClientSize = new Size(1006, 688);
            dynamicFontColor.DynamicBackColor = Color.White;
            dynamicFontColor.DynamicFontColor = Color.Black;
            dynamicFontColor.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            dynamicFontColor.DynamicFontStyle = new Font(StringDecryptor.Get(-1796285428), 8.25f, FontStyle.Bold);
            DynamicFontColors.Add(dynamicFontColor);
            Name = StringDecryptor.Get(-1796356058);
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
