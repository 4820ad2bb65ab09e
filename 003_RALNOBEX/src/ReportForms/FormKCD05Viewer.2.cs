/*
 * Report viewer form that collects filter values, fetches the KCD05 data set and builds its column
 * layout and header parameters. Filter values carry over between openings in two ways. The working
 * dates go through EZInstance's start and end dates, which the constructor reads and OnMakeReport
 * writes. Seven other filters go through NorvaVel buffer keys, which OnShown restores and
 * OnMakeReport saves. OnMakeReport queries ReportDataAccess, which also fills a field table whose
 * rows become extra amount columns between fixed leading and trailing columns. OnSendParameters
 * then passes the date header and any chosen subsidiary and medium codes to the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKCD05Viewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl mediumNameTextbox;
        /// <summary>
        /// Code lookup against ERP_CTBSM whose found name is shown in mediumNameTextbox; its Value
        /// goes to the query and, when not empty, to SearchKey2.
        /// </summary>
        private RALNOBEX.Controls.TextSearch mediumCodeSearch;
        private RALNOBEX.Controls.LabelControl mediumCodeLabel;
        private RALNOBEX.Controls.TextControl subsidiaryNameTextbox;
        /// <summary>
        /// Same lookup table as mediumCodeSearch, showing its name in subsidiaryNameTextbox; its
        /// Value goes to the query and, when not empty, to SearchKey1.
        /// </summary>
        private RALNOBEX.Controls.TextSearch subsidiaryCodeSearch;
        private RALNOBEX.Controls.LabelControl subsidiaryCodeLabel;
        private RALNOBEX.Controls.TextDate workingDateEnd;
        private RALNOBEX.Controls.LabelControl workingDateEndLabel;
        private RALNOBEX.Controls.TextDate workingDateStart;
        private RALNOBEX.Controls.LabelControl workingDateStartLabel;
        private RALNOBEX.Controls.TextSearch userGroupsSearch;
        private RALNOBEX.Controls.LabelControl userGroupsLabel;
        private RALNOBEX.Controls.TextControl transactionMemo;
        private RALNOBEX.Controls.LabelControl transactionMemoLabel;
        private RALNOBEX.Controls.LabelControl paymentStatusDescriptionLabel;
        /// <summary>
        /// One-character option box, set to "C" in InitializeComponent; its Value goes to the query
        /// as its own argument right after paymentStatusOptionSearch.
        /// </summary>
        private RALNOBEX.Controls.TextOption paymentStatusOptionTextbox;
        private RALNOBEX.Controls.LabelControl paymentStatusOptionLabel;
        private RALNOBEX.Controls.TextSearch paymentStatusOptionSearch;
        private RALNOBEX.Controls.TextSearch createBySearch;
        private RALNOBEX.Controls.LabelControl paymentTermsLabel;
        private RALNOBEX.Controls.LabelControl createByLabel;
        private RALNOBEX.Controls.TextSearch branchSearch;
        private RALNOBEX.Controls.LabelControl branchesLabel;
        private RALNOBEX.Controls.TextSearch updateBySearch;
        private RALNOBEX.Controls.LabelControl updateByLabel;
        private RALNOBEX.Controls.TextSearch deliveryBySearch;
        private RALNOBEX.Controls.LabelControl deliveryByLabel;

        public FormKCD05Viewer()
        {
            InitializeComponent();

            // Dates come from EZInstance rather than the designer resources, so a new viewer opens
            // on the range last saved by OnMakeReport; they must follow InitializeComponent, which
            // assigns resource values to the same controls.
            workingDateStart.Value = EZInstance.StartWorkingDate;
            workingDateEnd.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnShown(EventArgs e)
        {
            // Each filter is restored from its buffer key, and a fixed default is used when the
            // stored text is empty, so the buffer is read twice per line. The keys must match the
            // SetBuffer calls in OnMakeReport.
            userGroupsSearch.Value = string.IsNullOrEmpty(((object)NorvaVel.NorvaVel.GetBuffer("KCD05MCC")).ToString()) ? "E" : (object)NorvaVel.NorvaVel.GetBuffer("KCD05MCC");
            transactionMemo.Value = string.IsNullOrEmpty(((object)NorvaVel.NorvaVel.GetBuffer("KCD05TRE")).ToString()) ? "%" : (object)NorvaVel.NorvaVel.GetBuffer("KCD05TRE");
            deliveryBySearch.Value = string.IsNullOrEmpty(((object)NorvaVel.NorvaVel.GetBuffer("KCD05STA")).ToString()) ? "%" : (object)NorvaVel.NorvaVel.GetBuffer("KCD05STA");
            // The default here is itself an empty string, so an empty buffer leaves this filter
            // empty.
            createBySearch.Value = string.IsNullOrEmpty(((object)NorvaVel.NorvaVel.GetBuffer("KCD05DP1")).ToString()) ? "" : (object)NorvaVel.NorvaVel.GetBuffer("KCD05DP1");
            updateBySearch.Value = string.IsNullOrEmpty(((object)NorvaVel.NorvaVel.GetBuffer("KCD05DP2")).ToString()) ? "99" : (object)NorvaVel.NorvaVel.GetBuffer("KCD05DP2");
            branchSearch.Value = string.IsNullOrEmpty(((object)NorvaVel.NorvaVel.GetBuffer("KCD05DP3")).ToString()) ? "  " : (object)NorvaVel.NorvaVel.GetBuffer("KCD05DP3");
            paymentStatusOptionSearch.Value = string.IsNullOrEmpty(((object)NorvaVel.NorvaVel.GetBuffer("KCD05DP4")).ToString()) ? "ZZ" : (object)NorvaVel.NorvaVel.GetBuffer("KCD05DP4");
            // Called last so the restored values are already in the controls when the base class
            // raises Shown.
            base.OnShown(e);
        }

        /// <summary>
        /// Initial column layout used before any data is fetched; OnMakeReport rebuilds
        /// LocalColNames with the same leading and trailing columns but replaces FLD1605 to FLD1608
        /// with columns taken from the query's field table.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so that repeated calls do not leave duplicate language column entries.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "FLD0202"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FLD0203"));
            // Each row holds a field key, header text whose parts are joined with "&", a
            // one-letter code and a numeric format, which is null for the three text columns.
            object[][] columns =
            {
                new object[] { "FLD0101", EZInstance.GetTextString(954, false) + "&" + EZInstance.GetTextString(644, true), "C", null },
                new object[] { "FLD0202", EZInstance.GetTextString(954, false) + "&" + EZInstance.GetTextString(1184, false) + "&" + EZInstance.GetTextString(622, true), "C", null },
                new object[] { "FLD0203", EZInstance.GetTextString(954, false) + "&" + EZInstance.GetTextString(1184, false) + "&" + EZInstance.GetTextString(623, true), "C", null },
                new object[] { "FLD0304", EZInstance.GetTextString(989, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1605", EZInstance.GetTextString(1948, false) + "&" + EZInstance.GetTextString(1326, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1606", EZInstance.GetTextString(1948, false) + "&" + EZInstance.GetTextString(1327, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1607", EZInstance.GetTextString(1948, false) + "&" + EZInstance.GetTextString(1328, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1608", EZInstance.GetTextString(1948, false) + "&" + EZInstance.GetTextString(1329, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1609", EZInstance.GetTextString(1948, false) + "&" + EZInstance.GetTextString(1330, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1610", EZInstance.GetTextString(1948, false) + "&" + EZInstance.GetTextString(447, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1611", EZInstance.GetTextString(553, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1612", EZInstance.GetTextString(1332, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1613", EZInstance.GetTextString(1371, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1614", EZInstance.GetTextString(570, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1615", EZInstance.GetTextString(354, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1616", EZInstance.GetTextString(1574, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1617", EZInstance.GetTextString(338, false) + "&" + EZInstance.GetTextString(1934, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1618", EZInstance.GetTextString(338, false) + "&" + EZInstance.GetTextString(1935, true), "R", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "FLD1619", EZInstance.GetTextString(1372, true), "R", EZInstance.TextNumericFormat.LocalAmount }
            };

            LocalColNames = columns;
            // The base reads LocalColNames, so the assignment above must come first.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Written back to EZInstance so that the constructor of the next viewer starts from
            // this range.
            EZInstance.StartWorkingDate = (DateTime)workingDateStart.Value;
            EZInstance.EndWorkingDate = (DateTime)workingDateEnd.Value;

            // Stores each filter's Text under the key OnShown reads, so the next opening restores
            // it; the query below uses Value instead.
            NorvaVel.NorvaVel.SetBuffer("KCD05MCC", userGroupsSearch.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD05TRE", transactionMemo.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD05STA", deliveryBySearch.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD05DP1", createBySearch.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD05DP2", updateBySearch.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD05DP3", branchSearch.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD05DP4", paymentStatusOptionSearch.Text);

            // Label, start date, label and end date are joined by "&", with both dates formatted
            // as dd/MM/yyyy; OnSendParameters sends the result as Header1.
            DateTimeString = EZInstance.GetReportString(273) + "&" + string.Format("{0:dd/MM/yyyy}", workingDateStart.Value) + "&" + EZInstance.GetReportString(1322) + "&" + string.Format("{0:dd/MM/yyyy}", workingDateEnd.Value);
            // Filled by KCD05_Get through the ref parameter; its rows name the extra amount
            // columns.
            DataTable fieldTable = new DataTable();
            NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
            // The argument order is fixed by KCD05_Get; updateBySearch comes before createBySearch
            // here, unlike the order of the buffer calls above.
            LocalTable = reportDataAccess.KCD05_Get(EZInstance.Subsidiaries, workingDateStart.Value, workingDateEnd.Value, userGroupsSearch.Value, subsidiaryCodeSearch.Value, mediumCodeSearch.Value, transactionMemo.Value, deliveryBySearch.Value, updateBySearch.Value, createBySearch.Value, branchSearch.Value, paymentStatusOptionSearch.Value, paymentStatusOptionTextbox.Value, EZInstance.DefLanguage, ref fieldTable);
            LocalFieldTable = fieldTable;
            // Restarts the layout from the four leading columns, discarding the list built in
            // OnGenerateColumns.
            object[][] columnNames = new object[][]
            {
                new object[] { "FLD0101", EZInstance.GetTextString(954, false) + "&" + EZInstance.GetTextString(644, true), "C", null },
                new object[] { "FLD0202", EZInstance.GetTextString(954, false) + "&" + EZInstance.GetTextString(1184, false) + "&" + EZInstance.GetTextString(622, true), "C", null },
                new object[] { "FLD0203", EZInstance.GetTextString(954, false) + "&" + EZInstance.GetTextString(1184, false) + "&" + EZInstance.GetTextString(623, true), "C", null },
                new object[] { "FLD0304", EZInstance.GetTextString(989, true), "R", EZInstance.TextNumericFormat.LocalAmount }
            };

            LocalColNames = columnNames;

            // Adds one amount column per field-table row, keyed by that row's FLD1107 value and
            // headed by the amount-group prefix plus the same value; with zero rows, no dynamic
            // columns are inserted.
            for (int i = 0; i < fieldTable.Rows.Count; i++)
            {
                string fieldName = fieldTable.Rows[i]["FLD1107"].ToString();
                // InsertArray returns the array to keep, so LocalColNames must be reassigned on
                // every call.
                LocalColNames = PublicClass.InsertArray(LocalColNames, fieldName, EZInstance.GetTextString(1948, false) + "&" + fieldName, "R", EZInstance.TextNumericFormat.LocalAmount, false, 110);
            }

            // The fixed trailing columns FLD1609 to FLD1619 are inserted after the dynamic ones,
            // with the same headers as in OnGenerateColumns.
            LocalColNames = PublicClass.InsertArray(LocalColNames, "FLD1609", EZInstance.GetTextString(1948, false) + "&" + EZInstance.GetTextString(1330, true), "R", EZInstance.TextNumericFormat.LocalAmount, false, 110);
            LocalColNames = PublicClass.InsertArray(LocalColNames, "FLD1610", EZInstance.GetTextString(1948, false) + "&" + EZInstance.GetTextString(447, true), "R", EZInstance.TextNumericFormat.LocalAmount, false, 110);
            LocalColNames = PublicClass.InsertArray(LocalColNames, "FLD1611", EZInstance.GetTextString(553, true), "R", EZInstance.TextNumericFormat.LocalAmount, false, 110);
            LocalColNames = PublicClass.InsertArray(LocalColNames, "FLD1612", EZInstance.GetTextString(1332, true), "R", EZInstance.TextNumericFormat.LocalAmount, false, 110);
            LocalColNames = PublicClass.InsertArray(LocalColNames, "FLD1613", EZInstance.GetTextString(1371, true), "R", EZInstance.TextNumericFormat.LocalAmount, false, 110);
            LocalColNames = PublicClass.InsertArray(LocalColNames, "FLD1614", EZInstance.GetTextString(570, true), "R", EZInstance.TextNumericFormat.LocalAmount, false, 110);
            LocalColNames = PublicClass.InsertArray(LocalColNames, "FLD1615", EZInstance.GetTextString(354, true), "R", EZInstance.TextNumericFormat.LocalAmount, false, 110);
            LocalColNames = PublicClass.InsertArray(LocalColNames, "FLD1616", EZInstance.GetTextString(1574, true), "R", EZInstance.TextNumericFormat.LocalAmount, false, 110);
            LocalColNames = PublicClass.InsertArray(LocalColNames, "FLD1617", EZInstance.GetTextString(338, false) + "&" + EZInstance.GetTextString(1934, true), "R", EZInstance.TextNumericFormat.LocalAmount, false, 110);
            LocalColNames = PublicClass.InsertArray(LocalColNames, "FLD1618", EZInstance.GetTextString(338, false) + "&" + EZInstance.GetTextString(1935, true), "R", EZInstance.TextNumericFormat.LocalAmount, false, 110);
            LocalColNames = PublicClass.InsertArray(LocalColNames, "FLD1619", EZInstance.GetTextString(1372, true), "R", EZInstance.TextNumericFormat.LocalAmount, false, 110);

            // Calls the base directly, skipping this class's override, which would replace the
            // list just built with the static one; columns are generated before base.OnMakeReport
            // runs.
            base.OnGenerateColumns();
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // Uses the header text built in OnMakeReport.
            base.StimulReport["Header1"] = DateTimeString;

            // A search key is set only for a non-empty code. Its text is the label, then the name
            // merged by MergeReportString from the name box and the lookup's FLD0203 field, then
            // the code in braces and a trailing space.
            if (!string.IsNullOrEmpty(subsidiaryCodeSearch.Value.ToString()))
                base.StimulReport["SearchKey1"] = EZInstance.GetReportString(954) + "<b> : </b>" + EZInstance.MergeReportString(subsidiaryNameTextbox.Value, subsidiaryCodeSearch.GetFieldData("FLD0203")) + "{" + subsidiaryCodeSearch.Value + "}" + " ";

            // Same pattern for the medium code, under SearchKey2.
            if (!string.IsNullOrEmpty(mediumCodeSearch.Value.ToString()))
                base.StimulReport["SearchKey2"] = EZInstance.GetReportString(1333) + "<b> : </b>" + EZInstance.MergeReportString(mediumNameTextbox.Value, mediumCodeSearch.GetFieldData("FLD0203")) + "{" + mediumCodeSearch.Value + "}" + " ";
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on explicit disposal, then lets the base release its own
            // resources in either case.
            if ((disposing && (this.components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the filter controls and places them in ReportContainer's first
        /// panel while layout is suspended. It also registers one dynamic font rule that draws rows
        /// matching FLD0406 == 'N' in bold black on white. Most resource values set here are later
        /// replaced by the constructor or OnShown; the subsidiary and medium codes keep theirs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKCD05Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            mediumNameTextbox = new Controls.TextControl();
            mediumCodeSearch = new Controls.TextSearch();
            mediumCodeLabel = new Controls.LabelControl();
            subsidiaryNameTextbox = new Controls.TextControl();
            subsidiaryCodeSearch = new Controls.TextSearch();
            subsidiaryCodeLabel = new Controls.LabelControl();
            workingDateEnd = new Controls.TextDate();
            workingDateEndLabel = new Controls.LabelControl();
            workingDateStart = new Controls.TextDate();
            workingDateStartLabel = new Controls.LabelControl();
            userGroupsSearch = new Controls.TextSearch();
            userGroupsLabel = new Controls.LabelControl();
            transactionMemo = new Controls.TextControl();
            transactionMemoLabel = new Controls.LabelControl();
            paymentStatusDescriptionLabel = new Controls.LabelControl();
            paymentStatusOptionTextbox = new Controls.TextOption();
            paymentStatusOptionLabel = new Controls.LabelControl();
            paymentStatusOptionSearch = new Controls.TextSearch();
            createBySearch = new Controls.TextSearch();
            paymentTermsLabel = new Controls.LabelControl();
            createByLabel = new Controls.LabelControl();
            branchSearch = new Controls.TextSearch();
            branchesLabel = new Controls.LabelControl();
            updateBySearch = new Controls.TextSearch();
            updateByLabel = new Controls.LabelControl();
            deliveryBySearch = new Controls.TextSearch();
            deliveryByLabel = new Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(paymentStatusDescriptionLabel);
            ReportContainer.Panel1.Controls.Add(paymentStatusOptionTextbox);
            ReportContainer.Panel1.Controls.Add(paymentStatusOptionLabel);
            ReportContainer.Panel1.Controls.Add(paymentStatusOptionSearch);
            ReportContainer.Panel1.Controls.Add(createBySearch);
            ReportContainer.Panel1.Controls.Add(paymentTermsLabel);
            ReportContainer.Panel1.Controls.Add(createByLabel);
            ReportContainer.Panel1.Controls.Add(branchSearch);
            ReportContainer.Panel1.Controls.Add(branchesLabel);
            ReportContainer.Panel1.Controls.Add(updateBySearch);
            ReportContainer.Panel1.Controls.Add(updateByLabel);
            ReportContainer.Panel1.Controls.Add(deliveryBySearch);
            ReportContainer.Panel1.Controls.Add(deliveryByLabel);
            ReportContainer.Panel1.Controls.Add(userGroupsSearch);
            ReportContainer.Panel1.Controls.Add(userGroupsLabel);
            ReportContainer.Panel1.Controls.Add(transactionMemo);
            ReportContainer.Panel1.Controls.Add(transactionMemoLabel);
            ReportContainer.Panel1.Controls.Add(workingDateEnd);
            ReportContainer.Panel1.Controls.Add(workingDateEndLabel);
            ReportContainer.Panel1.Controls.Add(workingDateStart);
            ReportContainer.Panel1.Controls.Add(workingDateStartLabel);
            ReportContainer.Panel1.Controls.Add(subsidiaryNameTextbox);
            ReportContainer.Panel1.Controls.Add(subsidiaryCodeSearch);
            ReportContainer.Panel1.Controls.Add(subsidiaryCodeLabel);
            ReportContainer.Panel1.Controls.Add(mediumNameTextbox);
            ReportContainer.Panel1.Controls.Add(mediumCodeSearch);
            ReportContainer.Panel1.Controls.Add(mediumCodeLabel);
            ReportContainer.SplitterDistance = 200;
            // 
            // mediumNameTextbox
            // 
            mediumNameTextbox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            mediumNameTextbox.BackColor = SystemColors.Control;
            mediumNameTextbox.BorderStyle = BorderStyle.None;
            mediumNameTextbox.CheckTextSearched = false;
            mediumNameTextbox.Enabled = false;
            mediumNameTextbox.Font = new Font("Microsoft Sans Serif", 8.25F);
            mediumNameTextbox.ForeColor = Color.Blue;
            mediumNameTextbox.Location = new Point(224, 78);
            mediumNameTextbox.Name = "MediumNameTextbox";
            mediumNameTextbox.OldValue = null;
            mediumNameTextbox.Size = new Size(670, 13);
            mediumNameTextbox.TabIndex = 9;
            mediumNameTextbox.Value = resources.GetObject("MediumNameTextbox.Value");
            // 
            // mediumCodeSearch
            // 
            mediumCodeSearch.CharacterCasing = CharacterCasing.Upper;
            mediumCodeSearch.CheckTextSearched = false;
            mediumCodeSearch.DisabledForeColor = Color.Empty;
            mediumCodeSearch.EmptyIsValid = true;
            mediumCodeSearch.FieldDisplay = "FLD0202";
            mediumCodeSearch.FieldName = string.Empty;
            mediumCodeSearch.FirstFilter = "All E";
            mediumCodeSearch.Font = new Font("Microsoft Sans Serif", 8.25F);
            mediumCodeSearch.FoundIsValid = true;
            mediumCodeSearch.Location = new Point(118, 74);
            mediumCodeSearch.MaxLength = 32;
            mediumCodeSearch.Name = "MediumCodeSearch";
            mediumCodeSearch.OldValue = null;
            mediumCodeSearch.Size = new Size(100, 20);
            mediumCodeSearch.TabIndex = 8;
            mediumCodeSearch.TableName = "ERP_CTBSM";
            mediumCodeSearch.TextDisplay = mediumNameTextbox;
            mediumCodeSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            mediumCodeSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            mediumCodeSearch.Value = resources.GetObject("MediumCodeSearch.Value");
            // 
            // mediumCodeLabel
            // 
            mediumCodeLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            mediumCodeLabel.Location = new Point(12, 70);
            mediumCodeLabel.Name = "MediumCodeLabel";
            mediumCodeLabel.Size = new Size(100, 28);
            mediumCodeLabel.TabIndex = 7;
            mediumCodeLabel.Text = EZInstance.GetReportString(1333) + "<b> : </b>";
            mediumCodeLabel.TextAlign = ContentAlignment.MiddleLeft;
            mediumCodeLabel.TextStringID = 1333;
            // 
            // subsidiaryNameTextbox
            // 
            subsidiaryNameTextbox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            subsidiaryNameTextbox.BackColor = SystemColors.Control;
            subsidiaryNameTextbox.BorderStyle = BorderStyle.None;
            subsidiaryNameTextbox.CheckTextSearched = false;
            subsidiaryNameTextbox.Enabled = false;
            subsidiaryNameTextbox.Font = new Font("Microsoft Sans Serif", 8.25F);
            subsidiaryNameTextbox.ForeColor = Color.Blue;
            subsidiaryNameTextbox.Location = new Point(224, 46);
            subsidiaryNameTextbox.Name = "SubsidiaryNameTextbox";
            subsidiaryNameTextbox.OldValue = null;
            subsidiaryNameTextbox.Size = new Size(670, 13);
            subsidiaryNameTextbox.TabIndex = 6;
            subsidiaryNameTextbox.Value = resources.GetObject("SubsidiaryNameTextbox.Value");
            // 
            // subsidiaryCodeSearch
            // 
            subsidiaryCodeSearch.CharacterCasing = CharacterCasing.Upper;
            subsidiaryCodeSearch.CheckTextSearched = false;
            subsidiaryCodeSearch.DisabledForeColor = Color.Empty;
            subsidiaryCodeSearch.EmptyIsValid = true;
            subsidiaryCodeSearch.FieldDisplay = "FLD0202";
            subsidiaryCodeSearch.FieldName = string.Empty;
            subsidiaryCodeSearch.FirstFilter = "All E";
            subsidiaryCodeSearch.Font = new Font("Microsoft Sans Serif", 8.25F);
            subsidiaryCodeSearch.FoundIsValid = true;
            subsidiaryCodeSearch.Location = new Point(118, 42);
            subsidiaryCodeSearch.MaxLength = 32;
            subsidiaryCodeSearch.Name = "SubsidiaryCodeSearch";
            subsidiaryCodeSearch.OldValue = null;
            subsidiaryCodeSearch.Size = new Size(100, 20);
            subsidiaryCodeSearch.TabIndex = 5;
            subsidiaryCodeSearch.TableName = "ERP_CTBSM";
            subsidiaryCodeSearch.TextDisplay = subsidiaryNameTextbox;
            subsidiaryCodeSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            subsidiaryCodeSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            subsidiaryCodeSearch.Value = resources.GetObject("SubsidiaryCodeSearch.Value");
            // 
            // subsidiaryCodeLabel
            // 
            subsidiaryCodeLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            subsidiaryCodeLabel.Location = new Point(12, 38);
            subsidiaryCodeLabel.Name = "SubsidiaryCodeLabel";
            subsidiaryCodeLabel.Size = new Size(100, 28);
            subsidiaryCodeLabel.TabIndex = 4;
            subsidiaryCodeLabel.Text = EZInstance.GetReportString(954) + "<b> : </b>";
            subsidiaryCodeLabel.TextAlign = ContentAlignment.MiddleLeft;
            subsidiaryCodeLabel.TextStringID = 954;
            // 
            // workingDateEnd
            // 
            workingDateEnd.Font = new Font("Microsoft Sans Serif", 8.25F);
            workingDateEnd.InsertKeyMode = InsertKeyMode.Overwrite;
            workingDateEnd.Location = new Point(356, 3);
            workingDateEnd.Mask = "00/00/0000";
            workingDateEnd.Name = "WorkingDateEnd";
            workingDateEnd.OldValue = null;
            workingDateEnd.Size = new Size(100, 20);
            workingDateEnd.TabIndex = 3;
            workingDateEnd.Value = resources.GetObject("WorkingDateEnd.Value");
            // 
            // workingDateEndLabel
            // 
            workingDateEndLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            workingDateEndLabel.Location = new Point(227, -1);
            workingDateEndLabel.Name = "WorkingDateEndLabel";
            workingDateEndLabel.Size = new Size(123, 28);
            workingDateEndLabel.TabIndex = 2;
            workingDateEndLabel.Text = "~ " + EZInstance.GetReportString(272) + "<b> : </b>";
            workingDateEndLabel.TextAlign = ContentAlignment.MiddleRight;
            workingDateEndLabel.TextStringID = 272;
            // 
            // workingDateStart
            // 
            workingDateStart.Font = new Font("Microsoft Sans Serif", 8.25F);
            workingDateStart.InsertKeyMode = InsertKeyMode.Overwrite;
            workingDateStart.Location = new Point(118, 3);
            workingDateStart.Mask = "00/00/0000";
            workingDateStart.Name = "WorkingDateStart";
            workingDateStart.OldValue = null;
            workingDateStart.Size = new Size(100, 20);
            workingDateStart.TabIndex = 1;
            workingDateStart.Value = resources.GetObject("WorkingDateStart.Value");
            // 
            // workingDateStartLabel
            // 
            workingDateStartLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            workingDateStartLabel.Location = new Point(12, 6);
            workingDateStartLabel.Name = "WorkingDateStartLabel";
            workingDateStartLabel.Size = new Size(100, 28);
            workingDateStartLabel.TabIndex = 0;
            workingDateStartLabel.Text = EZInstance.GetReportString(273) + "<b> : </b>";
            workingDateStartLabel.TextAlign = ContentAlignment.MiddleLeft;
            workingDateStartLabel.TextStringID = 273;
            // 
            // userGroupsSearch
            // 
            userGroupsSearch.CharacterCasing = CharacterCasing.Upper;
            userGroupsSearch.CheckTextSearched = false;
            userGroupsSearch.DisabledForeColor = Color.Empty;
            userGroupsSearch.FieldDisplay = "USR05_NAME";
            userGroupsSearch.FieldName = string.Empty;
            userGroupsSearch.Font = new Font("Microsoft Sans Serif", 8.25F);
            userGroupsSearch.FoundIsValid = true;
            userGroupsSearch.Location = new Point(587, 106);
            userGroupsSearch.MaxLength = 32;
            userGroupsSearch.Name = "UserGroupsSearch";
            userGroupsSearch.OldValue = null;
            userGroupsSearch.Size = new Size(100, 20);
            userGroupsSearch.TabIndex = 13;
            userGroupsSearch.TableName = "ERP_USR05";
            userGroupsSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            userGroupsSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            userGroupsSearch.Value = resources.GetObject("UserGroupsSearch.Value");
            // 
            // userGroupsLabel
            // 
            userGroupsLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            userGroupsLabel.Location = new Point(458, 101);
            userGroupsLabel.Name = "UserGroupsLabel";
            userGroupsLabel.Size = new Size(123, 28);
            userGroupsLabel.TabIndex = 12;
            userGroupsLabel.Text = EZInstance.GetReportString(1432) + "<b> : </b>";
            userGroupsLabel.TextAlign = ContentAlignment.MiddleRight;
            userGroupsLabel.TextStringID = 1432;
            // 
            // transactionMemo
            // 
            transactionMemo.CharacterCasing = CharacterCasing.Upper;
            transactionMemo.CheckTextSearched = false;
            transactionMemo.DisabledForeColor = Color.Empty;
            transactionMemo.Font = new Font("Microsoft Sans Serif", 8.25F);
            transactionMemo.Location = new Point(118, 106);
            transactionMemo.MaxLength = 254;
            transactionMemo.Name = "TransactionMemo";
            transactionMemo.OldValue = null;
            transactionMemo.Size = new Size(338, 20);
            transactionMemo.TabIndex = 11;
            transactionMemo.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            transactionMemo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            transactionMemo.Value = resources.GetObject("TransactionMemo.Value");
            // 
            // transactionMemoLabel
            // 
            transactionMemoLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            transactionMemoLabel.Location = new Point(12, 102);
            transactionMemoLabel.Name = "TransactionMemoLabel";
            transactionMemoLabel.Size = new Size(100, 28);
            transactionMemoLabel.TabIndex = 10;
            transactionMemoLabel.Text = EZInstance.GetReportString(1247) + "<b> : </b>";
            transactionMemoLabel.TextAlign = ContentAlignment.MiddleLeft;
            transactionMemoLabel.TextStringID = 1247;
            // 
            // paymentStatusDescriptionLabel
            // 
            paymentStatusDescriptionLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            paymentStatusDescriptionLabel.ForeColor = Color.Blue;
            paymentStatusDescriptionLabel.Location = new Point(615, 166);
            paymentStatusDescriptionLabel.Name = "PaymentStatusOptionLabel";
            paymentStatusDescriptionLabel.Size = new Size(119, 28);
            paymentStatusDescriptionLabel.TabIndex = 26;
            paymentStatusDescriptionLabel.Text = EZInstance.GetReportString(1599) + "<b> : </b>";
            paymentStatusDescriptionLabel.TextAlign = ContentAlignment.MiddleRight;
            paymentStatusDescriptionLabel.TextStringID = 1599;
            // 
            // paymentStatusOptionTextbox
            // 
            paymentStatusOptionTextbox.CharacterCasing = CharacterCasing.Upper;
            paymentStatusOptionTextbox.CheckTextSearched = false;
            paymentStatusOptionTextbox.Font = new Font("Microsoft Sans Serif", 8.25F);
            paymentStatusOptionTextbox.InputMask = ">C";
            paymentStatusOptionTextbox.Location = new Point(587, 170);
            paymentStatusOptionTextbox.Name = "PaymentStatusOptionTextbox";
            paymentStatusOptionTextbox.OldValue = null;
            paymentStatusOptionTextbox.Size = new Size(22, 20);
            paymentStatusOptionTextbox.TabIndex = 25;
            paymentStatusOptionTextbox.Text = "C";
            paymentStatusOptionTextbox.TextAlign = HorizontalAlignment.Center;
            paymentStatusOptionTextbox.Value = "C";
            // 
            // paymentStatusOptionLabel
            // 
            paymentStatusOptionLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            paymentStatusOptionLabel.Location = new Point(458, 166);
            paymentStatusOptionLabel.Name = "PaymentStatusOptionLabel";
            paymentStatusOptionLabel.Size = new Size(123, 28);
            paymentStatusOptionLabel.TabIndex = 24;
            paymentStatusOptionLabel.Text = "<b>Tr.te</b>" + EZInstance.GetReportString(476) + "<b> : </b>";
            paymentStatusOptionLabel.TextAlign = ContentAlignment.MiddleRight;
            paymentStatusOptionLabel.TextStringID = 476;
            // 
            // paymentStatusOptionSearch
            // 
            paymentStatusOptionSearch.CharacterCasing = CharacterCasing.Upper;
            paymentStatusOptionSearch.CheckTextSearched = false;
            paymentStatusOptionSearch.DisabledForeColor = Color.Empty;
            paymentStatusOptionSearch.FieldDisplay = "USR05_NAME";
            paymentStatusOptionSearch.FieldName = string.Empty;
            paymentStatusOptionSearch.Font = new Font("Microsoft Sans Serif", 8.25F);
            paymentStatusOptionSearch.FoundIsValid = true;
            paymentStatusOptionSearch.Location = new Point(356, 170);
            paymentStatusOptionSearch.MaxLength = 32;
            paymentStatusOptionSearch.Name = "PaymentStatusOptionSearch";
            paymentStatusOptionSearch.OldValue = null;
            paymentStatusOptionSearch.Size = new Size(100, 20);
            paymentStatusOptionSearch.TabIndex = 23;
            paymentStatusOptionSearch.TableName = "ERP_USR05";
            paymentStatusOptionSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            paymentStatusOptionSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            paymentStatusOptionSearch.Value = resources.GetObject("PaymentStatusOptionSearch.Value");
            // 
            // createBySearch
            // 
            createBySearch.CharacterCasing = CharacterCasing.Upper;
            createBySearch.CheckTextSearched = false;
            createBySearch.DisabledForeColor = Color.Empty;
            createBySearch.FieldDisplay = "USR05_NAME";
            createBySearch.FieldName = string.Empty;
            createBySearch.Font = new Font("Microsoft Sans Serif", 8.25F);
            createBySearch.FoundIsValid = true;
            createBySearch.Location = new Point(587, 138);
            createBySearch.MaxLength = 32;
            createBySearch.Name = "CreateBySearch";
            createBySearch.OldValue = null;
            createBySearch.Size = new Size(100, 20);
            createBySearch.TabIndex = 19;
            createBySearch.TableName = "ERP_USR05";
            createBySearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            createBySearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            createBySearch.Value = resources.GetObject("CreateBySearch.Value");
            // 
            // paymentTermsLabel
            // 
            paymentTermsLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            paymentTermsLabel.Location = new Point(227, 166);
            paymentTermsLabel.Name = "PaymentTermsLabel";
            paymentTermsLabel.Size = new Size(123, 28);
            paymentTermsLabel.TabIndex = 22;
            paymentTermsLabel.Text = EZInstance.GetReportString(1438) + "<b> : </b>";
            paymentTermsLabel.TextAlign = ContentAlignment.MiddleRight;
            paymentTermsLabel.TextStringID = 1438;
            // 
            // createByLabel
            // 
            createByLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            createByLabel.Location = new Point(458, 134);
            createByLabel.Name = "CreateByLabel";
            createByLabel.Size = new Size(123, 28);
            createByLabel.TabIndex = 18;
            createByLabel.Text = EZInstance.GetReportString(1600) + "<b> : </b>";
            createByLabel.TextAlign = ContentAlignment.MiddleRight;
            createByLabel.TextStringID = 1600;
            // 
            // branchSearch
            // 
            branchSearch.CharacterCasing = CharacterCasing.Upper;
            branchSearch.CheckTextSearched = false;
            branchSearch.DisabledForeColor = Color.Empty;
            branchSearch.FieldDisplay = "USR05_NAME";
            branchSearch.FieldName = string.Empty;
            branchSearch.Font = new Font("Microsoft Sans Serif", 8.25F);
            branchSearch.FoundIsValid = true;
            branchSearch.Location = new Point(118, 170);
            branchSearch.MaxLength = 32;
            branchSearch.Name = "BranchSearch";
            branchSearch.OldValue = null;
            branchSearch.Size = new Size(100, 20);
            branchSearch.TabIndex = 21;
            branchSearch.TableName = "ERP_USR05";
            branchSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            branchSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            branchSearch.Value = resources.GetObject("BranchSearch.Value");
            // 
            // branchesLabel
            // 
            branchesLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            branchesLabel.Location = new Point(12, 166);
            branchesLabel.Name = "BranchesLabel";
            branchesLabel.Size = new Size(100, 28);
            branchesLabel.TabIndex = 20;
            branchesLabel.Text = EZInstance.GetReportString(1437) + "<b> : </b>";
            branchesLabel.TextAlign = ContentAlignment.MiddleLeft;
            branchesLabel.TextStringID = 1437;
            // 
            // updateBySearch
            // 
            updateBySearch.CharacterCasing = CharacterCasing.Upper;
            updateBySearch.CheckTextSearched = false;
            updateBySearch.DisabledForeColor = Color.Empty;
            updateBySearch.FieldDisplay = "USR05_NAME";
            updateBySearch.FieldName = string.Empty;
            updateBySearch.Font = new Font("Microsoft Sans Serif", 8.25F);
            updateBySearch.FoundIsValid = true;
            updateBySearch.Location = new Point(356, 138);
            updateBySearch.MaxLength = 32;
            updateBySearch.Name = "UpdateBySearch";
            updateBySearch.OldValue = null;
            updateBySearch.Size = new Size(100, 20);
            updateBySearch.TabIndex = 17;
            updateBySearch.TableName = "ERP_USR05";
            updateBySearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            updateBySearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            updateBySearch.Value = resources.GetObject("UpdateBySearch.Value");
            // 
            // updateByLabel
            // 
            updateByLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            updateByLabel.Location = new Point(227, 134);
            updateByLabel.Name = "UpdateByLabel";
            updateByLabel.Size = new Size(123, 28);
            updateByLabel.TabIndex = 16;
            updateByLabel.Text = EZInstance.GetReportString(1287) + "<b> : </b>";
            updateByLabel.TextAlign = ContentAlignment.MiddleRight;
            updateByLabel.TextStringID = 1287;
            // 
            // deliveryBySearch
            // 
            deliveryBySearch.CharacterCasing = CharacterCasing.Upper;
            deliveryBySearch.CheckTextSearched = false;
            deliveryBySearch.DisabledForeColor = Color.Empty;
            deliveryBySearch.FieldDisplay = "USR05_NAME";
            deliveryBySearch.FieldName = string.Empty;
            deliveryBySearch.Font = new Font("Microsoft Sans Serif", 8.25F);
            deliveryBySearch.FoundIsValid = true;
            deliveryBySearch.Location = new Point(118, 138);
            deliveryBySearch.MaxLength = 32;
            deliveryBySearch.Name = "DeliveryBySearch";
            deliveryBySearch.OldValue = null;
            deliveryBySearch.Size = new Size(100, 20);
            deliveryBySearch.TabIndex = 15;
            deliveryBySearch.TableName = "ERP_USR05";
            deliveryBySearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            deliveryBySearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            deliveryBySearch.Value = resources.GetObject("DeliveryBySearch.Value");
            // 
            // deliveryByLabel
            // 
            deliveryByLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            deliveryByLabel.Location = new Point(12, 134);
            deliveryByLabel.Name = "DeliveryByLabel";
            deliveryByLabel.Size = new Size(100, 28);
            deliveryByLabel.TabIndex = 14;
            deliveryByLabel.Text = EZInstance.GetReportString(1286) + "<b> : </b>";
            deliveryByLabel.TextAlign = ContentAlignment.MiddleLeft;
            deliveryByLabel.TextStringID = 1286;
            // 
            // FormKCD05_Viewer
            // 
            CheckDetailMost = true;
            ClientSize = new Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = Color.White;
            dynamicFontColorClass1.DynamicFontColor = Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "FLD0406 == 'N'";
            dynamicFontColorClass1.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            base.DynamicFontColors.Add(dynamicFontColorClass1);
            Name = "FormKCD05_Viewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
