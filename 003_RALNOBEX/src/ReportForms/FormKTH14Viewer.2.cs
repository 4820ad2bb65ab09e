/*
 * Shows a summary report for a date range, filtered by up to four looked-up codes, and opens a
 * detail report for one selected row. The constructor fills the date boxes from EZInstance's
 * shared working period, and OnGenerateColumns sets the grid's column tables. OnMakeReport saves
 * the chosen dates back to that period, builds a date caption and loads LocalTable through
 * ReportDataAccess.KTH14_Get. OnSendParameters passes the caption and one text per filter to
 * StimulReport. OnShowDetail opens FormKCT13Viewer with the same filters, but with the selected
 * row's code in place of the second code filter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using static RALNOBEX.PublicClass;
using static RALNOBEX.PublicVariables;
using static RALNOBEX.PublicMethods;
using d=global::EZLib;
namespace RALNOBEX.ReportForms
{

    /// <summary>
    /// Each of the four code filters uses three controls: a TextSearch where the code is typed, a
    /// disabled blue TextControl that the search fills through TextDisplay, and a label whose
    /// TextStringID matches the report string id used for that filter in OnSendParameters.
    /// </summary>
    public class FormKTH14Viewer : FormReportViewer
    {
        #region Constructor

        public FormKTH14Viewer()
        {
            // InitializeComponent must run first because it creates the date boxes and gives them
            // resource values, which the next two lines then replace with the shared working
            // period.
            InitializeComponent();
            FormDateStart.Value = EZInstance.StartWorkingDate;
            FormDateEnd.Value = EZInstance.EndWorkingDate;
        }

        #endregion


        #region Overrider

        //Tạo ra cấu trúc bảng liệt kê hiển thị
        protected override void OnGenerateColumns()
        {
            // Clearing first stops repeated calls from adding the two language fields twice. The
            // local-language entry uses the second column key and the foreign-language entry the
            // third, which are the keys of the second and third rows in each table below.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-2038234522)));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-2038185021)));
            // Each row holds a column key, a header joined from interface text strings with the
            // same separator between parts, one value shared by the text columns and another
            // shared by the amount columns, and a numeric format that is null for text columns.
            // This table has nine rows: three text columns, then three pairs of amount columns,
            // each pair ending in text 638 and 639, all in the local amount format.
            LocalColNames = new object[][]
                {
                    new object[]{StringDecryptor.Get(-2038234518), EZInstance.GetTextString(954, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(644, true), StringDecryptor.Get(-2038289322), null},
                    new object[]{StringDecryptor.Get(-2038234522), EZInstance.GetTextString(954, false)+StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(622, true), StringDecryptor.Get(-2038289322), null},
                    new object[]{StringDecryptor.Get(-2038185021), EZInstance.GetTextString(954, false)+StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(623, true), StringDecryptor.Get(-2038289322), null},
                    new object[]{StringDecryptor.Get(-2038250832), EZInstance.GetTextString(989, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(638, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{StringDecryptor.Get(-2038407395), EZInstance.GetTextString(989, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(639, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{StringDecryptor.Get(-2038217022), EZInstance.GetTextString(464, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(638, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{StringDecryptor.Get(-2038216777), EZInstance.GetTextString(464, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(639, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{StringDecryptor.Get(-2038407414), EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(638, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{StringDecryptor.Get(-2038407417),EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(639, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                };
            // Same nine-row layout, and the first three rows match LocalColNames, but the six
            // amount columns have their own keys and use the foreign amount format.
            ForeignColNames = new object[][]
                {
                    new object[]{StringDecryptor.Get(-2038234518), EZInstance.GetTextString(954, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(644, true), StringDecryptor.Get(-2038289322), null},
                    new object[]{StringDecryptor.Get(-2038234522), EZInstance.GetTextString(954, false)+StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(622, true), StringDecryptor.Get(-2038289322), null},
                    new object[]{StringDecryptor.Get(-2038185021), EZInstance.GetTextString(954, false)+StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(623, true), StringDecryptor.Get(-2038289322), null},
                    new object[]{StringDecryptor.Get(-2038407308), EZInstance.GetTextString(989, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(638, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{StringDecryptor.Get(-2038407324), EZInstance.GetTextString(989, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(639, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{StringDecryptor.Get(-2038407340), EZInstance.GetTextString(464, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(638, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{StringDecryptor.Get(-2038407357), EZInstance.GetTextString(464, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(639, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{StringDecryptor.Get(-2038407246), EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(638, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{StringDecryptor.Get(-2038407262), EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(639, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                };

            // Fifteen rows: the three shared text columns, the six local amount columns with
            // LocalColNames' keys, then the six foreign ones with ForeignColNames' keys. Without
            // the prefixes (DefaultCurrency on local headers, text 320 on foreign ones), each
            // local header would read the same as its foreign partner, for example 989 followed by
            // 638 in both.
            BothCurrColNames = new object[][]
                {
                    new object[]{StringDecryptor.Get(-2038234518),EZInstance.GetTextString(954, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(644, true), StringDecryptor.Get(-2038289322), null},
                    new object[]{StringDecryptor.Get(-2038234522), EZInstance.GetTextString(954, false)+StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(622, true), StringDecryptor.Get(-2038289322), null},
                    new object[]{StringDecryptor.Get(-2038185021), EZInstance.GetTextString(954, false)+StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(623, true), StringDecryptor.Get(-2038289322), null},

                    new object[]{StringDecryptor.Get(-2038250832), EZInstance.DefaultCurrency+StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(989, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(638, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{StringDecryptor.Get(-2038407395), EZInstance.DefaultCurrency+StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(989, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(639, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{StringDecryptor.Get(-2038217022), EZInstance.DefaultCurrency+StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(464, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(638, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{StringDecryptor.Get(-2038216777), EZInstance.DefaultCurrency+StringDecryptor.Get(-2038289375)+ EZInstance.GetTextString(464, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(639, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{StringDecryptor.Get(-2038407414), EZInstance.DefaultCurrency+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(638, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{StringDecryptor.Get(-2038407417), EZInstance.DefaultCurrency+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(639, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },

                    new object[]{StringDecryptor.Get(-2038407308), EZInstance.GetTextString(320, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(989, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(638, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{StringDecryptor.Get(-2038407324), EZInstance.GetTextString(320, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(989, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(639, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{StringDecryptor.Get(-2038407340), EZInstance.GetTextString(320, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(464, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(638, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{StringDecryptor.Get(-2038407357), EZInstance.GetTextString(320, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(464, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(639, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{StringDecryptor.Get(-2038407246), EZInstance.GetTextString(320, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(638, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{StringDecryptor.Get(-2038407262), EZInstance.GetTextString(320, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-2038289375)+EZInstance.GetTextString(639, true),StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                };

            // Called last so that the base runs with the language fields and all three tables
            // already set.
            base.OnGenerateColumns();
        }

        //Lay du lieu cho lien báo
        protected override void OnMakeReport()
        {
            // The chosen dates are written back to the shared working period before the query
            // runs, so the next report opened starts on the same range, and the constructor of
            // this form reads them back the same way. An empty date box makes no report.
            if (!(FormDateStart.Value is DateTime) || !(FormDateEnd.Value is DateTime))
                return;
            // The guard above has already checked that both values are DateTime, so these casts
            // cannot throw.
            EZInstance.StartWorkingDate = (DateTime)FormDateStart.Value;
            EZInstance.EndWorkingDate = (DateTime)FormDateEnd.Value;
            // The caption is report string 273, a separator, the start date, a separator, report
            // string 1322, a separator and the end date. Both dates use the same format string, so
            // they always print alike. The result is kept in DateTimeString for OnSendParameters.
            DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), FormDateStart.Value) + StringDecryptor.Get(-2038285090) + EZInstance.GetReportString(1322) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), FormDateEnd.Value);

            // The four code filters are passed as raw control values, and a blank box is passed
            // unchanged. CurrencyIndex is not set in this class; it is passed straight through
            // here, and OnShowDetail gives the same value to the detail form.
            ReportDataAccess dtaDataTable = new ReportDataAccess();
            LocalTable = dtaDataTable.KTH14_Get(
                EZInstance.Subsidiaries,
                FormDateStart.Value,
                FormDateEnd.Value,
                FormLDCCode.Value, 
                FormLDCCode1.Value,
                FormLDUContraCode.Value, 
                FormLDUContraCode2.Value,
                EZInstance.DefLanguage,
                CurrencyIndex);

            // Runs only after LocalTable holds the new query result.
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // The cast shows that grid rows are bound to DataRowViews. The underlying DataRow is
            // taken so that columns can be read by key.
            var r = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            // A row whose first column is empty or DBNull opens nothing, because DBNull's ToString
            // returns an empty string. Only rows that carry a code lead to a detail form.
            if (string.IsNullOrEmpty(r[StringDecryptor.Get(-2038234518)].ToString())) return;

            // The arguments follow KTH14_Get's filters, without the subsidiaries and language. The
            // row's first-column value takes the slot where the summary passed FormLDCCode1.Value.
            // The dates, the first code filter, both contra filters and CurrencyIndex are passed
            // as they are.
            var osfrmDetail = new FormKCT13Viewer(FormDateStart.Value,
                                                    FormDateEnd.Value,
                                                    FormLDCCode.Value,
                                                    (r[StringDecryptor.Get(-2038234518)]),
                                                    FormLDUContraCode.Value,
                                                    FormLDUContraCode2.Value,
                                                    CurrencyIndex);
            // Title, report caption and ReportFile are set before Show so they are in place when
            // the form opens. The title and caption both use id 1364, one taken from interface
            // strings and one from report strings. Show is modeless, so this form stays usable and
            // several detail forms can be open at once.
            osfrmDetail.TitleText = EZInstance.GetTextString(1364);
            osfrmDetail.ReportTitle = EZInstance.GetReportString(1364);
            osfrmDetail.ReportFile = StringDecryptor.Get(-2038390963);
            osfrmDetail.Show();
        }

        protected override void OnSendParameters()
        {
            // In this class DateTimeString is assigned only in OnMakeReport. The parameter
            // therefore carries the range of the last made report, not whatever the date boxes
            // hold now.
            StimulReport[StringDecryptor.Get(-2038185225)] = DateTimeString;

            // Every filter parameter follows one pattern. For a blank code the parameter is set to
            // string.Empty, not left over from an earlier run. Otherwise it holds the label text
            // (416, the same id as FormLDCCodeLabel), a separator, the merged title and looked-up
            // field, another separator, the code and a closing string.
            if (string.IsNullOrEmpty(FormLDCCode.Value.ToString()))
                StimulReport[StringDecryptor.Get(-2038407633)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-2038407633)] = EZInstance.GetReportString(416) + StringDecryptor.Get(-2038296952)
                                                                        + EZInstance.MergeReportString(FormLDCCodeTitle.Value,FormLDCCode.GetFieldData(StringDecryptor.Get(-2038266422))) + StringDecryptor.Get(-2038263073)
                                                                        + FormLDCCode.Value + StringDecryptor.Get(-2038284382);

            // Text id 954 is the one FormLDCCode1Label shows. The looked-up field uses the same
            // key as the third grid column.
            if (string.IsNullOrEmpty(FormLDCCode1.Value.ToString()))
                StimulReport[StringDecryptor.Get(-2038409019)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-2038409019)] = EZInstance.GetReportString(954) + StringDecryptor.Get(-2038296952)
                                                                        + EZInstance.MergeReportString(FormLDCCode1Title.Value,FormLDCCode1.GetFieldData(StringDecryptor.Get(-2038185021))) + StringDecryptor.Get(-2038263073)
                                                                        + FormLDCCode1.Value + StringDecryptor.Get(-2038284382);

            // Same pattern for the first contra filter, with label text 1040, matching
            // FormLDUContraCodeLabel.
            if (string.IsNullOrEmpty(FormLDUContraCode.Value.ToString()))
                StimulReport[StringDecryptor.Get(-2038407434)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-2038407434)] = EZInstance.GetReportString(1040) + StringDecryptor.Get(-2038296952)
                                                                        + EZInstance.MergeReportString(FormLDUContraCodeTitle.Value,FormLDUContraCode.GetFieldData(StringDecryptor.Get(-2038407463))) + StringDecryptor.Get(-2038263073)
                                                                        + FormLDUContraCode.Value + StringDecryptor.Get(-2038284382);

            // Same pattern for the second contra filter, with label text 325, matching
            // FormLDUContraCode2Label.
            if (string.IsNullOrEmpty(FormLDUContraCode2.Value.ToString()))
                StimulReport[StringDecryptor.Get(-2038407479)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-2038407479)] = EZInstance.GetReportString(325) + StringDecryptor.Get(-2038296952)
                                                                        + EZInstance.MergeReportString(FormLDUContraCode2Title.Value,FormLDUContraCode2.GetFieldData(StringDecryptor.Get(-2038197677))) + StringDecryptor.Get(-2038263073)
                                                                        + FormLDUContraCode2.Value + StringDecryptor.Get(-2038284382);
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call and only when it exists.
            // base.Dispose runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Desiner

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each code filter below has a Title that shows the looked-up text, a TextSearch for the
        /// code and a Label. The Title is disabled so that only its TextSearch changes it.
        /// </summary>
        private RALNOBEX.Controls.TextControl FormLDCCodeTitle;
        private RALNOBEX.Controls.TextSearch FormLDCCode;
        private RALNOBEX.Controls.LabelControl FormLDCCodeLabel;
        private RALNOBEX.Controls.TextControl FormLDUContraCodeTitle;
        private RALNOBEX.Controls.TextControl FormLDUContraCode2Title;
        private RALNOBEX.Controls.TextSearch FormLDUContraCode;
        private RALNOBEX.Controls.LabelControl FormLDUContraCodeLabel;
        private RALNOBEX.Controls.TextSearch FormLDUContraCode2;
        private RALNOBEX.Controls.LabelControl FormLDUContraCode2Label;
        /// <summary>
        /// Both date boxes must hold a DateTime, or OnMakeReport returns without running the query.
        /// </summary>
        private RALNOBEX.Controls.TextDate FormDateEnd;
        private RALNOBEX.Controls.LabelControl FormDateEndLabel;
        private RALNOBEX.Controls.TextDate FormDateStart;
        private RALNOBEX.Controls.LabelControl FormDateStartLabel;
        private RALNOBEX.Controls.TextControl FormLDCCode1Title;
        private RALNOBEX.Controls.TextSearch FormLDCCode1;
        private RALNOBEX.Controls.LabelControl FormLDCCode1Label;

        /// <summary>
        /// The code rows sit 32 pixels apart, at y 42, 74, 106 and 138, below the dates at y 10. In
        /// each row the label is 4 pixels higher than the box and the title 4 lower, at x 12, 123
        /// and 229. The code boxes take up to 32 upper-cased characters and accept an empty value,
        /// which fits the blank checks in OnSendParameters; only FormLDCCode1 sets a FirstFilter.
        /// Layout is suspended while controls are added. The DynamicFontColors entry applies bold
        /// black on white wherever its condition string holds.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentManager = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH14Viewer));
            DynamicFontColorClass xDynamicFontColors0 = new DynamicFontColorClass();
            this.FormLDCCodeTitle = new RALNOBEX.Controls.TextControl();
            this.FormLDCCode = new RALNOBEX.Controls.TextSearch();
            this.FormLDCCodeLabel = new RALNOBEX.Controls.LabelControl();
            this.FormLDUContraCode2Title = new RALNOBEX.Controls.TextControl();
            this.FormLDUContraCode2 = new RALNOBEX.Controls.TextSearch();
            this.FormLDUContraCode2Label = new RALNOBEX.Controls.LabelControl();
            this.FormLDUContraCodeLabel = new RALNOBEX.Controls.LabelControl();
            this.FormLDUContraCode = new RALNOBEX.Controls.TextSearch();
            this.FormLDUContraCodeTitle = new RALNOBEX.Controls.TextControl();
            this.FormDateEnd = new RALNOBEX.Controls.TextDate();
            this.FormDateEndLabel = new RALNOBEX.Controls.LabelControl();
            this.FormDateStart = new RALNOBEX.Controls.TextDate();
            this.FormDateStartLabel = new RALNOBEX.Controls.LabelControl();
            this.FormLDCCode1Title = new RALNOBEX.Controls.TextControl();
            this.FormLDCCode1 = new RALNOBEX.Controls.TextSearch();
            this.FormLDCCode1Label = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // ReportContainer.Panel1
            //
            this.ReportContainer.Panel1.Controls.Add(this.FormLDCCode1Title);
            this.ReportContainer.Panel1.Controls.Add(this.FormLDCCode1);
            this.ReportContainer.Panel1.Controls.Add(this.FormLDCCode1Label);
            this.ReportContainer.Panel1.Controls.Add(this.FormDateEnd);
            this.ReportContainer.Panel1.Controls.Add(this.FormDateEndLabel);
            this.ReportContainer.Panel1.Controls.Add(this.FormDateStart);
            this.ReportContainer.Panel1.Controls.Add(this.FormDateStartLabel);
            this.ReportContainer.Panel1.Controls.Add(this.FormLDUContraCodeTitle);
            this.ReportContainer.Panel1.Controls.Add(this.FormLDUContraCode2Title);
            this.ReportContainer.Panel1.Controls.Add(this.FormLDUContraCode);
            this.ReportContainer.Panel1.Controls.Add(this.FormLDUContraCodeLabel);
            this.ReportContainer.Panel1.Controls.Add(this.FormLDUContraCode2);
            this.ReportContainer.Panel1.Controls.Add(this.FormLDUContraCode2Label);
            this.ReportContainer.Panel1.Controls.Add(this.FormLDCCodeTitle);
            this.ReportContainer.Panel1.Controls.Add(this.FormLDCCode);
            this.ReportContainer.Panel1.Controls.Add(this.FormLDCCodeLabel);
            this.ReportContainer.SplitterDistance = 168;
            //
            // FormLDCCodeTitle
            //
            this.FormLDCCodeTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FormLDCCodeTitle.BackColor = System.Drawing.SystemColors.Control;
            this.FormLDCCodeTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FormLDCCodeTitle.CheckTextSearched = false;
            this.FormLDCCodeTitle.Enabled = false;
            this.FormLDCCodeTitle.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormLDCCodeTitle.ForeColor = System.Drawing.Color.Blue;
            this.FormLDCCodeTitle.Location = new System.Drawing.Point(229, 46);
            this.FormLDCCodeTitle.Name = StringDecryptor.Get(-2038229594);
            this.FormLDCCodeTitle.OldValue = null;
            this.FormLDCCodeTitle.Size = new System.Drawing.Size(458, 13);
            this.FormLDCCodeTitle.TabIndex = 1;
            this.FormLDCCodeTitle.UserTextLength = EZInstance.TextControlLength.None;
            this.FormLDCCodeTitle.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.FormLDCCodeTitle.Value = ((object)(componentManager.GetObject(StringDecryptor.Get(-2038229610))));
            //
            // FormLDCCode
            //
            this.FormLDCCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.FormLDCCode.CheckTextSearched = false;
            this.FormLDCCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.FormLDCCode.EmptyIsValid = true;
            this.FormLDCCode.FieldDisplay = StringDecryptor.Get(-2038266403);
            this.FormLDCCode.FieldName = string.Empty;
            this.FormLDCCode.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormLDCCode.FoundIsValid = true;
            this.FormLDCCode.Location = new System.Drawing.Point(123, 42);
            this.FormLDCCode.MaxLength = 32;
            this.FormLDCCode.Name = StringDecryptor.Get(-2038229508);
            this.FormLDCCode.OldValue = null;
            this.FormLDCCode.Size = new System.Drawing.Size(100, 20);
            this.FormLDCCode.TabIndex = 2;
            this.FormLDCCode.TableName = StringDecryptor.Get(-2038272382);
            this.FormLDCCode.TextDisplay = this.FormLDCCodeTitle;
            this.FormLDCCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.FormLDCCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.FormLDCCode.Value = ((object)(componentManager.GetObject(StringDecryptor.Get(-2038229528))));
            //
            // FormLDCCodeLabel
            //
            this.FormLDCCodeLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormLDCCodeLabel.Location = new System.Drawing.Point(12, 38);
            this.FormLDCCodeLabel.Name = StringDecryptor.Get(-2038229542);
            this.FormLDCCodeLabel.Size = new System.Drawing.Size(100, 28);
            this.FormLDCCodeLabel.TabIndex = 87;
            this.FormLDCCodeLabel.Text = StringDecryptor.Get(-2038229546);
            this.FormLDCCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FormLDCCodeLabel.TextStringID = 416;
            //
            // FormLDUContraCode2Title
            //
            this.FormLDUContraCode2Title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FormLDUContraCode2Title.BackColor = System.Drawing.SystemColors.Control;
            this.FormLDUContraCode2Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FormLDUContraCode2Title.CheckTextSearched = false;
            this.FormLDUContraCode2Title.Enabled = false;
            this.FormLDUContraCode2Title.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormLDUContraCode2Title.ForeColor = System.Drawing.Color.Blue;
            this.FormLDUContraCode2Title.Location = new System.Drawing.Point(229, 142);
            this.FormLDUContraCode2Title.Name = StringDecryptor.Get(-2038296441);
            this.FormLDUContraCode2Title.OldValue = null;
            this.FormLDUContraCode2Title.Size = new System.Drawing.Size(458, 13);
            this.FormLDUContraCode2Title.TabIndex = 3;
            this.FormLDUContraCode2Title.UserTextLength = EZInstance.TextControlLength.None;
            this.FormLDUContraCode2Title.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.FormLDUContraCode2Title.Value = ((object)(componentManager.GetObject(StringDecryptor.Get(-2038296329))));
            //
            // FormLDUContraCode2
            //
            this.FormLDUContraCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.FormLDUContraCode2.CheckTextSearched = false;
            this.FormLDUContraCode2.DisabledForeColor = System.Drawing.Color.Empty;
            this.FormLDUContraCode2.EmptyIsValid = true;
            this.FormLDUContraCode2.FieldDisplay = StringDecryptor.Get(-2038298747);
            this.FormLDUContraCode2.FieldName = string.Empty;
            this.FormLDUContraCode2.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormLDUContraCode2.FoundIsValid = true;
            this.FormLDUContraCode2.Location = new System.Drawing.Point(123, 138);
            this.FormLDUContraCode2.MaxLength = 32;
            this.FormLDUContraCode2.Name = StringDecryptor.Get(-2038249337);
            this.FormLDUContraCode2.OldValue = null;
            this.FormLDUContraCode2.Size = new System.Drawing.Size(100, 20);
            this.FormLDUContraCode2.TabIndex = 6;
            this.FormLDUContraCode2.TableName = StringDecryptor.Get(-2038298694);
            this.FormLDUContraCode2.TextDisplay = this.FormLDUContraCode2Title;
            this.FormLDUContraCode2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.FormLDUContraCode2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.FormLDUContraCode2.Value = ((object)(componentManager.GetObject(StringDecryptor.Get(-2038249226))));
            //
            // FormLDUContraCode2Label
            //
            this.FormLDUContraCode2Label.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormLDUContraCode2Label.Location = new System.Drawing.Point(12, 134);
            this.FormLDUContraCode2Label.Name = StringDecryptor.Get(-2038249272);
            this.FormLDUContraCode2Label.Size = new System.Drawing.Size(100, 28);
            this.FormLDUContraCode2Label.TabIndex = 94;
            this.FormLDUContraCode2Label.Text = StringDecryptor.Get(-2038249273);
            this.FormLDUContraCode2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FormLDUContraCode2Label.TextStringID = 325;
            //
            // FormLDUContraCodeLabel
            //
            this.FormLDUContraCodeLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormLDUContraCodeLabel.Location = new System.Drawing.Point(12, 102);
            this.FormLDUContraCodeLabel.Name = StringDecryptor.Get(-2038407650);
            this.FormLDUContraCodeLabel.Size = new System.Drawing.Size(100, 28);
            this.FormLDUContraCodeLabel.TabIndex = 94;
            this.FormLDUContraCodeLabel.Text = StringDecryptor.Get(-2038196292);
            this.FormLDUContraCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FormLDUContraCodeLabel.TextStringID = 1040;
            //
            // FormLDUContraCode
            //
            this.FormLDUContraCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.FormLDUContraCode.CheckTextSearched = false;
            this.FormLDUContraCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.FormLDUContraCode.EmptyIsValid = true;
            this.FormLDUContraCode.FieldDisplay = StringDecryptor.Get(-2038196321);
            this.FormLDUContraCode.FieldName = string.Empty;
            this.FormLDUContraCode.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormLDUContraCode.FoundIsValid = true;
            this.FormLDUContraCode.Location = new System.Drawing.Point(123, 106);
            this.FormLDUContraCode.MaxLength = 32;
            this.FormLDUContraCode.Name = StringDecryptor.Get(-2038196234);
            this.FormLDUContraCode.OldValue = null;
            this.FormLDUContraCode.Size = new System.Drawing.Size(100, 20);
            this.FormLDUContraCode.TabIndex = 5;
            this.FormLDUContraCode.TableName = StringDecryptor.Get(-2038272259);
            this.FormLDUContraCode.TextDisplay = this.FormLDUContraCodeTitle;
            this.FormLDUContraCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.FormLDUContraCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.FormLDUContraCode.Value = ((object)(componentManager.GetObject(StringDecryptor.Get(-2038196264))));
            //
            // FormLDUContraCodeTitle
            //
            this.FormLDUContraCodeTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FormLDUContraCodeTitle.BackColor = System.Drawing.SystemColors.Control;
            this.FormLDUContraCodeTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FormLDUContraCodeTitle.CheckTextSearched = false;
            this.FormLDUContraCodeTitle.Enabled = false;
            this.FormLDUContraCodeTitle.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormLDUContraCodeTitle.ForeColor = System.Drawing.Color.Blue;
            this.FormLDUContraCodeTitle.Location = new System.Drawing.Point(229, 110);
            this.FormLDUContraCodeTitle.Name = StringDecryptor.Get(-2038196288);
            this.FormLDUContraCodeTitle.OldValue = null;
            this.FormLDUContraCodeTitle.Size = new System.Drawing.Size(458, 13);
            this.FormLDUContraCodeTitle.TabIndex = 5;
            this.FormLDUContraCodeTitle.UserTextLength = EZInstance.TextControlLength.None;
            this.FormLDUContraCodeTitle.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.FormLDUContraCodeTitle.Value = ((object)(componentManager.GetObject(StringDecryptor.Get(-2038196685))));
            //
            // FormDateEnd
            //
            this.FormDateEnd.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.FormDateEnd.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormDateEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.FormDateEnd.Location = new System.Drawing.Point(351, 10);
            this.FormDateEnd.Mask = StringDecryptor.Get(-2038285314);
            this.FormDateEnd.Name = StringDecryptor.Get(-2038290059);
            this.FormDateEnd.OldValue = null;
            this.FormDateEnd.Size = new System.Drawing.Size(100, 20);
            this.FormDateEnd.TabIndex = 1;
            this.FormDateEnd.Value = ((object)(componentManager.GetObject(StringDecryptor.Get(-2038290073))));
            //
            // FormDateEndLabel
            //
            this.FormDateEndLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormDateEndLabel.Location = new System.Drawing.Point(245, 6);
            this.FormDateEndLabel.Name = StringDecryptor.Get(-2038290097);
            this.FormDateEndLabel.Size = new System.Drawing.Size(100, 28);
            this.FormDateEndLabel.TabIndex = 97;
            this.FormDateEndLabel.Text = StringDecryptor.Get(-2038289999);
            this.FormDateEndLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FormDateEndLabel.TextStringID = 272;
            //
            // FormDateStart
            //
            this.FormDateStart.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.FormDateStart.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormDateStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.FormDateStart.Location = new System.Drawing.Point(123, 10);
            this.FormDateStart.Mask = StringDecryptor.Get(-2038285314);
            this.FormDateStart.Name = StringDecryptor.Get(-2038290024);
            this.FormDateStart.OldValue = null;
            this.FormDateStart.Size = new System.Drawing.Size(100, 20);
            this.FormDateStart.TabIndex = 0;
            this.FormDateStart.Value = ((object)(componentManager.GetObject(StringDecryptor.Get(-2038290038))));
            //
            // FormDateStartLabel
            //
            this.FormDateStartLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormDateStartLabel.Location = new System.Drawing.Point(12, 6);
            this.FormDateStartLabel.Name = StringDecryptor.Get(-2038289934);
            this.FormDateStartLabel.Size = new System.Drawing.Size(100, 28);
            this.FormDateStartLabel.TabIndex = 98;
            this.FormDateStartLabel.Text = StringDecryptor.Get(-2038289948);
            this.FormDateStartLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FormDateStartLabel.TextStringID = 273;
            //
            // FormLDCCode1Title
            //
            this.FormLDCCode1Title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FormLDCCode1Title.BackColor = System.Drawing.SystemColors.Control;
            this.FormLDCCode1Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FormLDCCode1Title.CheckTextSearched = false;
            this.FormLDCCode1Title.Enabled = false;
            this.FormLDCCode1Title.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormLDCCode1Title.ForeColor = System.Drawing.Color.Blue;
            this.FormLDCCode1Title.Location = new System.Drawing.Point(229, 78);
            this.FormLDCCode1Title.Name = StringDecryptor.Get(-2038232797);
            this.FormLDCCode1Title.OldValue = null;
            this.FormLDCCode1Title.Size = new System.Drawing.Size(458, 13);
            this.FormLDCCode1Title.TabIndex = 102;
            this.FormLDCCode1Title.UserTextLength = EZInstance.TextControlLength.None;
            this.FormLDCCode1Title.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.FormLDCCode1Title.Value = ((object)(componentManager.GetObject(StringDecryptor.Get(-2038232813))));
            //
            // FormLDCCode1
            //
            this.FormLDCCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.FormLDCCode1.CheckTextSearched = false;
            this.FormLDCCode1.DisabledForeColor = System.Drawing.Color.Empty;
            this.FormLDCCode1.EmptyIsValid = true;
            this.FormLDCCode1.FieldDisplay = StringDecryptor.Get(-2038234522);
            this.FormLDCCode1.FieldName = string.Empty;
            this.FormLDCCode1.FirstFilter = StringDecryptor.Get(-2038400586);
            this.FormLDCCode1.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormLDCCode1.FoundIsValid = true;
            this.FormLDCCode1.Location = new System.Drawing.Point(123, 74);
            this.FormLDCCode1.MaxLength = 32;
            this.FormLDCCode1.Name = StringDecryptor.Get(-2038231345);
            this.FormLDCCode1.OldValue = null;
            this.FormLDCCode1.Size = new System.Drawing.Size(100, 20);
            this.FormLDCCode1.TabIndex = 3;
            this.FormLDCCode1.TableName = StringDecryptor.Get(-2038272278);
            this.FormLDCCode1.TextDisplay = this.FormLDCCode1Title;
            this.FormLDCCode1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.FormLDCCode1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.FormLDCCode1.Value = ((object)(componentManager.GetObject(StringDecryptor.Get(-2038232770))));
            //
            // FormLDCCode1Label
            //
            this.FormLDCCode1Label.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.FormLDCCode1Label.Location = new System.Drawing.Point(12, 70);
            this.FormLDCCode1Label.Name = StringDecryptor.Get(-2038231344);
            this.FormLDCCode1Label.Size = new System.Drawing.Size(100, 28);
            this.FormLDCCode1Label.TabIndex = 104;
            this.FormLDCCode1Label.Text = StringDecryptor.Get(-2038172637);
            this.FormLDCCode1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FormLDCCode1Label.TextStringID = 954;
            //
            // FormKTH14Viewer
            //
            this.ClientSize = new System.Drawing.Size(1006, 688);
            xDynamicFontColors0.DynamicBackColor = System.Drawing.Color.White;
            xDynamicFontColors0.DynamicFontColor = System.Drawing.Color.Black;
            xDynamicFontColors0.DynamicFontColorCondition = StringDecryptor.Get(-2038227842);
            xDynamicFontColors0.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(xDynamicFontColors0);
            this.Name = StringDecryptor.Get(-2038390865);
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
