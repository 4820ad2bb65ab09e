/*
 * Serves a report viewer with filters: a from/to date pair (TextFilterX2, TextFilterX4), three
 * lookup boxes (TextFilterX5, X6, X7), a disabled text box for each that shows its looked-up name
 * (X9, X10, X8), and a one-letter sort option (TextFilterX1). The constructor seeds the dates from
 * the shared working dates in EZInstance, and OnMakeReport writes the chosen dates back there.
 * OnGenerateColumns fills LocalColNames and OnMakeReport fills LocalTable, each before calling the
 * base implementation. OnSendParameters copies the filter values into StimulReport parameters.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    // The form must be inherited from FormReportViewer
    public class FormKTS01Viewer : RALNOBEX.Controls.FormReportViewer
    {
        #region Initial Sections
        public FormKTS01Viewer()
        {
            // Must run first: it creates TextFilterX2 and TextFilterX4, which are null before it,
            // and loads their resource defaults, which the next lines then replace.
            InitializeComponent();

            // Initial sections of form
            TextFilterX2.Value = EZInstance.StartWorkingDate;
            TextFilterX4.Value = EZInstance.EndWorkingDate;
        }

        // Generate column header of table
        protected override void OnGenerateColumns()
        {
            // Clear default dynamic language columns
            DynamicLanguageColumns.Clear();

            // Add Dynamic language columns

            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage,
                C1List.Cols[3].Name));
            // Columns 3 and 4 form a local-language and foreign-language pair, and both are typed
            // FIELD_STRING_DYNAMIC below. Each LocalColNames row holds name, header, field type,
            // and a numeric format or null. Multi-part headers join text strings with FIELD_LINE,
            // so column 3 is text 1397, then 1184, then 622.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage,
                C1List.Cols[4].Name));

            // Define column name, column header, column type and format
            LocalColNames = new object[][]
				{							
                new object[] { C1List.Cols[0].Name, EZInstance.GetTextString(421, true), GenerateColumnNames.FIELD_STRING, null },
                new object[] { C1List.Cols[1].Name, EZInstance.GetTextString(284, true), GenerateColumnNames.FIELD_STRING_EXPAND, null },
                new object[] { C1List.Cols[2].Name, EZInstance.GetTextString(1397) + GenerateColumnNames.FIELD_LINE + EZInstance.GetTextString(644, true), GenerateColumnNames.FIELD_STRING, null },

                new object[] { C1List.Cols[3].Name, EZInstance.GetTextString(1397) + GenerateColumnNames.FIELD_LINE +
                EZInstance.GetTextString(1184) + GenerateColumnNames.FIELD_LINE + EZInstance.GetTextString(622, true), GenerateColumnNames.FIELD_STRING_DYNAMIC, null },
                new object[] { C1List.Cols[4].Name, EZInstance.GetTextString(1397) + GenerateColumnNames.FIELD_LINE +
                EZInstance.GetTextString(1184) + GenerateColumnNames.FIELD_LINE + EZInstance.GetTextString(623, true), GenerateColumnNames.FIELD_STRING_DYNAMIC, null },
                new object[] { C1List.Cols[5].Name, EZInstance.GetTextString(1235, true), GenerateColumnNames.FIELD_STRING, null },
                new object[] { C1List.Cols[6].Name, EZInstance.GetTextString(1243, true), GenerateColumnNames.FIELD_STRING_EXPAND, null },
                new object[] { C1List.Cols[7].Name, EZInstance.GetTextString(313, true), GenerateColumnNames.FIELD_STRING, null },
                new object[] { C1List.Cols[8].Name, EZInstance.GetTextString(1394, true), GenerateColumnNames.FIELD_NUMBER, EZInstance.TextNumericFormat.LocalAmount },

                new object[] { C1List.Cols[9].Name, EZInstance.GetTextString(1757) + GenerateColumnNames.FIELD_LINE + EZInstance.GetTextString(1965, true), GenerateColumnNames.FIELD_NUMBER, EZInstance.TextNumericFormat.IntNumber },

                new object[] { C1List.Cols[10].Name, EZInstance.GetTextString(1757) + GenerateColumnNames.FIELD_LINE + EZInstance.GetTextString(1362, true), GenerateColumnNames.FIELD_NUMBER, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { C1List.Cols[11].Name, EZInstance.GetTextString(1757) + GenerateColumnNames.FIELD_LINE + EZInstance.GetTextString(1964, true), GenerateColumnNames.FIELD_NUMBER, EZInstance.TextNumericFormat.LocalAmount },

                new object[] { C1List.Cols[12].Name, EZInstance.GetTextString(1966) + GenerateColumnNames.FIELD_LINE + EZInstance.GetTextString(270, true), GenerateColumnNames.FIELD_STRING, null },
                new object[] { C1List.Cols[13].Name, EZInstance.GetTextString(1966) + GenerateColumnNames.FIELD_LINE + EZInstance.GetTextString(284, true), GenerateColumnNames.FIELD_STRING_EXPAND, null },
                new object[] { C1List.Cols[14].Name, EZInstance.GetTextString(1225, true), GenerateColumnNames.FIELD_STRING, null },
                };

            // Call inherited function
            base.OnGenerateColumns();
        }

        // Make and display report
        // Fill data to table for display
        // Access DB via calling data access function in NorvaVel.dll
        protected override void OnMakeReport()
        {
            // Store startworkingdate and endworkingdate
            EZInstance.StartWorkingDate = (DateTime)TextFilterX2.Value;
            // The casts need both date controls to hold a DateTime, or they throw
            // InvalidCastException. Storing them here means the next viewer's constructor opens on
            // the same range. The caption below prints day and month without leading zeros, as
            // d/M/yyyy.
            EZInstance.EndWorkingDate = (DateTime)TextFilterX4.Value;

            // Specify date time string for date print range
            DateTimeString = EZInstance.GetReportString(273) + GenerateColumnNames.FIELD_SPACE + string.Format("{0:d/M/yyyy}", TextFilterX2.Value) + GenerateColumnNames.FIELD_SPACE +
                EZInstance.GetReportString(1322) + GenerateColumnNames.FIELD_SPACE + string.Format("{0:d/M/yyyy}", TextFilterX4.Value);

            // Call report data access to get report data
            var reportDataAccess = new NorvaVel.ReportDataAccess();

            // Arguments go by filter meaning, not control number: account (X7), then department
            // table lookup (X5), customer (X6), and sort letter (X1), after the start and end
            // dates.
            LocalTable = reportDataAccess.KTS01_Get(EZInstance.Subsidiaries, TextFilterX2.Value, TextFilterX4.Value, TextFilterX7.Value,
                TextFilterX5.Value, TextFilterX6.Value, TextFilterX1.Value, GenerateColumnNames.FIELD_STRING, EZInstance.DefLanguage);

            // Call parent's OnMakeReport function
            base.OnMakeReport();
        }

        // Sent specific parameters to report to print
        protected override void OnSendParameters()
        {
            StimulReport["BeginDate"] = TextFilterX4.Value;
            // Show detail paramters
            if (!string.IsNullOrEmpty(TextFilterX7.Value.ToString()))
            {
                // The DebtCode line is built as label, colon, merged display name, backslash,
                // code, line break. MergeReportString takes the shown text from TextFilterX8 and
                // the looked-up AccountCode field.
                StimulReport["DebtCode"] = EZInstance.GetReportString(323) + GenerateColumnNames.FIELD_COLON +
                    EZInstance.MergeReportString(TextFilterX8.Value, TextFilterX7.GetFieldData("AccountCode")) + GenerateColumnNames.FIELD_BACKSLASH + TextFilterX7.Value + EZInstance.CharLineBreak;
            }
            // Each detail parameter is set only when its lookup box is non-empty, so with an empty
            // filter the report parameter is left untouched here.
            if (!string.IsNullOrEmpty(TextFilterX5.Value.ToString()))
            {
                // Same pattern as DebtCode, pairing TextFilterX5 with its display box TextFilterX9
                // and the ItemName field.
                StimulReport["ItemCode"] = EZInstance.GetReportString(1238) + GenerateColumnNames.FIELD_COLON +
                    EZInstance.MergeReportString(TextFilterX9.Value, TextFilterX5.GetFieldData("ItemName")) + GenerateColumnNames.FIELD_BACKSLASH + TextFilterX5.Value + EZInstance.CharLineBreak;
            }
            if (!string.IsNullOrEmpty(TextFilterX6.Value.ToString()))
            {
                // Same pattern again, with TextFilterX6, display box TextFilterX10 and the
                // CustomerName field.
                StimulReport["Customer"] = EZInstance.GetReportString(1397) + GenerateColumnNames.FIELD_COLON +
                    EZInstance.MergeReportString(TextFilterX10.Value, TextFilterX6.GetFieldData("CustomerName")) + GenerateColumnNames.FIELD_BACKSLASH + TextFilterX6.Value + EZInstance.CharLineBreak;
            }
        }
        #endregion

        #region Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose (disposing true), and only when
            // it was created. The base class is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Initialize form components
        private RALNOBEX.Controls.TextDate TextFilterX4;
        private RALNOBEX.Controls.LabelControl LabelControl2;
        private RALNOBEX.Controls.LabelControl LabelControl4;
        private RALNOBEX.Controls.LabelControl LabelControl5;
        /// <summary>
        /// Read-only display for TextFilterX7's lookup result, wired through
        /// TextFilterX7.TextDisplay. X9 serves TextFilterX5 and X10 serves TextFilterX6 the same
        /// way.
        /// </summary>
        private RALNOBEX.Controls.TextControl TextFilterX8;
        private RALNOBEX.Controls.TextControl TextFilterX10;
        private RALNOBEX.Controls.TextControl TextFilterX9;
        /// <summary>
        /// Looks codes up in KT_Accounts, upper-cased, at most 32 characters. EmptyIsValid lets the
        /// filter stay blank.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextFilterX7;
        private RALNOBEX.Controls.TextSearch TextFilterX6;
        /// <summary>
        /// Looks codes up in MT_Department, with the same casing, length and empty rules as
        /// TextFilterX7.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextFilterX5;
        private RALNOBEX.Controls.LabelControl LabelControl6;
        private RALNOBEX.Controls.TextDate TextFilterX2;
        private RALNOBEX.Controls.LabelControl LabelControl7;
        private RALNOBEX.Controls.LabelControl LabelControl8;
        /// <summary>
        /// Sort option with InputMask "&gt;L": one letter, forced to upper case, default "&gt;L".
        /// Its Value is passed to KTS01_Get as the last filter argument.
        /// </summary>
        private RALNOBEX.Controls.TextOption TextFilterX1;
        private Controls.LabelControl labelControl1;
        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null unless set elsewhere, and
        /// Dispose's null check then skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Initialize filter controls with appropriate names, locations, text string id of the description labels
        // Width of filter control should be rather fixed (100) in order to cope with auto-resize when to be viewed on computer screen with small resolution
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS01Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TextFilterX4 = new RALNOBEX.Controls.TextDate();
            this.LabelControl2 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl4 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl5 = new RALNOBEX.Controls.LabelControl();
            this.TextFilterX9 = new RALNOBEX.Controls.TextControl();
            this.TextFilterX10 = new RALNOBEX.Controls.TextControl();
            this.TextFilterX7 = new RALNOBEX.Controls.TextSearch();
            this.TextFilterX8 = new RALNOBEX.Controls.TextControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.TextFilterX5 = new RALNOBEX.Controls.TextSearch();
            this.TextFilterX6 = new RALNOBEX.Controls.TextSearch();
            this.TextFilterX2 = new RALNOBEX.Controls.TextDate();
            this.LabelControl7 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl8 = new RALNOBEX.Controls.LabelControl();
            this.TextFilterX1 = new RALNOBEX.Controls.TextOption();
            this.LabelControl6 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl8);
            this.ReportContainer.Panel1.Controls.Add(this.TextFilterX1);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.TextFilterX2);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl7);
            this.ReportContainer.Panel1.Controls.Add(this.TextFilterX8);
            this.ReportContainer.Panel1.Controls.Add(this.TextFilterX10);
            this.ReportContainer.Panel1.Controls.Add(this.TextFilterX9);
            this.ReportContainer.Panel1.Controls.Add(this.TextFilterX7);
            this.ReportContainer.Panel1.Controls.Add(this.TextFilterX6);
            this.ReportContainer.Panel1.Controls.Add(this.TextFilterX5);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.TextFilterX4);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl2);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // TextFilterX4
            // 
            this.TextFilterX4.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextFilterX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextFilterX4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextFilterX4.Location = new System.Drawing.Point(351, 106);
            this.TextFilterX4.Mask = "00/00/0000";
            this.TextFilterX4.Name = "TextFilterX4";
            this.TextFilterX4.OldValue = null;
            this.TextFilterX4.Size = new System.Drawing.Size(100, 20);
            this.TextFilterX4.TabIndex = 12;
            this.TextFilterX4.Value = resources.GetObject("TextFilterX4.Value");
            // 
            // LabelControl2
            // 
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl2.Location = new System.Drawing.Point(245, 102);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(100, 28);
            this.LabelControl2.TabIndex = 11;
            this.LabelControl2.Text = "To date";
            this.LabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelControl2.TextStringID = 272;
            // 
            // LabelControl4
            // 
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl4.Location = new System.Drawing.Point(12, 38);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(100, 28);
            this.LabelControl4.TabIndex = 3;
            this.LabelControl4.Text = "Thầu phụ";
            this.LabelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl4.TextStringID = 524;
            // 
            // LabelControl5
            // 
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl5.Location = new System.Drawing.Point(12, 6);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(100, 28);
            this.LabelControl5.TabIndex = 0;
            this.LabelControl5.Text = "Bộ phận";
            this.LabelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl5.TextStringID = 1238;
            // 
            // TextFilterX9
            // 
            this.TextFilterX9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextFilterX9.BackColor = System.Drawing.SystemColors.Control;
            this.TextFilterX9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextFilterX9.CheckTextSearched = false;
            this.TextFilterX9.Enabled = false;
            this.TextFilterX9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextFilterX9.ForeColor = System.Drawing.Color.Blue;
            this.TextFilterX9.Location = new System.Drawing.Point(229, 14);
            this.TextFilterX9.Name = "TextFilterX9";
            this.TextFilterX9.OldValue = null;
            this.TextFilterX9.Size = new System.Drawing.Size(670, 13);
            this.TextFilterX9.TabIndex = 2;
            this.TextFilterX9.Value = resources.GetObject("TextFilterX9.Value");
            // 
            // TextFilterX10
            // 
            this.TextFilterX10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextFilterX10.BackColor = System.Drawing.SystemColors.Control;
            this.TextFilterX10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextFilterX10.CheckTextSearched = false;
            this.TextFilterX10.Enabled = false;
            this.TextFilterX10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextFilterX10.ForeColor = System.Drawing.Color.Blue;
            this.TextFilterX10.Location = new System.Drawing.Point(229, 46);
            this.TextFilterX10.Name = "TextFilterX10";
            this.TextFilterX10.OldValue = null;
            this.TextFilterX10.Size = new System.Drawing.Size(670, 13);
            this.TextFilterX10.TabIndex = 5;
            this.TextFilterX10.Value = resources.GetObject("TextFilterX10.Value");
            // 
            // TextFilterX7
            // 
            this.TextFilterX7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextFilterX7.CheckTextSearched = false;
            this.TextFilterX7.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextFilterX7.EmptyIsValid = true;
            this.TextFilterX7.FieldDisplay = "DebtCode";
            this.TextFilterX7.FieldName = "";
            this.TextFilterX7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextFilterX7.FoundIsValid = true;
            this.TextFilterX7.Location = new System.Drawing.Point(123, 74);
            this.TextFilterX7.MaxLength = 32;
            this.TextFilterX7.Name = "TextFilterX7";
            this.TextFilterX7.OldValue = null;
            this.TextFilterX7.Size = new System.Drawing.Size(100, 20);
            this.TextFilterX7.TabIndex = 7;
            this.TextFilterX7.TableName = "KT_Accounts";
            this.TextFilterX7.TextDisplay = this.TextFilterX8;
            this.TextFilterX7.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextFilterX7.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextFilterX7.Value = resources.GetObject("TextFilterX7.Value");
            // 
            // TextFilterX8
            // 
            this.TextFilterX8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextFilterX8.BackColor = System.Drawing.SystemColors.Control;
            this.TextFilterX8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextFilterX8.CheckTextSearched = false;
            this.TextFilterX8.Enabled = false;
            this.TextFilterX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextFilterX8.ForeColor = System.Drawing.Color.Blue;
            this.TextFilterX8.Location = new System.Drawing.Point(229, 78);
            this.TextFilterX8.Name = "TextFilterX8";
            this.TextFilterX8.OldValue = null;
            this.TextFilterX8.Size = new System.Drawing.Size(670, 13);
            this.TextFilterX8.TabIndex = 8;
            this.TextFilterX8.Value = resources.GetObject("TextFilterX8.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Phòng";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1241;
            // 
            // TextFilterX5
            // 
            this.TextFilterX5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextFilterX5.CheckTextSearched = false;
            this.TextFilterX5.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextFilterX5.EmptyIsValid = true;
            this.TextFilterX5.FieldDisplay = "ItemCode";
            this.TextFilterX5.FieldName = "";
            this.TextFilterX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextFilterX5.FoundIsValid = true;
            this.TextFilterX5.Location = new System.Drawing.Point(123, 10);
            this.TextFilterX5.MaxLength = 32;
            this.TextFilterX5.Name = "TextFilterX5";
            this.TextFilterX5.OldValue = null;
            this.TextFilterX5.Size = new System.Drawing.Size(100, 20);
            this.TextFilterX5.TabIndex = 1;
            this.TextFilterX5.TableName = "MT_Department";
            this.TextFilterX5.TextDisplay = this.TextFilterX9;
            this.TextFilterX5.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextFilterX5.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextFilterX5.Value = resources.GetObject("TextFilterX5.Value");
            // 
            // TextFilterX6
            // 
            this.TextFilterX6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextFilterX6.CheckTextSearched = false;
            this.TextFilterX6.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextFilterX6.EmptyIsValid = true;
            this.TextFilterX6.FieldDisplay = "CustomerCode";
            this.TextFilterX6.FieldName = "";
            this.TextFilterX6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextFilterX6.FoundIsValid = true;
            this.TextFilterX6.Location = new System.Drawing.Point(123, 42);
            this.TextFilterX6.MaxLength = 32;
            this.TextFilterX6.Name = "TextFilterX6";
            this.TextFilterX6.OldValue = null;
            this.TextFilterX6.Size = new System.Drawing.Size(100, 20);
            this.TextFilterX6.TabIndex = 4;
            this.TextFilterX6.TableName = "BM_Customers";
            this.TextFilterX6.TextDisplay = this.TextFilterX10;
            this.TextFilterX6.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextFilterX6.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextFilterX6.Value = resources.GetObject("TextFilterX6.Value");
            // 
            // TextFilterX2
            // 
            this.TextFilterX2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextFilterX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextFilterX2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextFilterX2.Location = new System.Drawing.Point(123, 106);
            this.TextFilterX2.Mask = "00/00/0000";
            this.TextFilterX2.Name = "TextFilterX2";
            this.TextFilterX2.OldValue = null;
            this.TextFilterX2.Size = new System.Drawing.Size(100, 20);
            this.TextFilterX2.TabIndex = 10;
            this.TextFilterX2.Value = resources.GetObject("TextFilterX2.Value");
            // 
            // LabelControl7
            // 
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl7.Location = new System.Drawing.Point(12, 102);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(100, 28);
            this.LabelControl7.TabIndex = 9;
            this.LabelControl7.Text = "From date";
            this.LabelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl7.TextStringID = 273;
            // 
            // LabelControl8
            // 
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl8.ForeColor = System.Drawing.Color.Blue;
            this.LabelControl8.Location = new System.Drawing.Point(602, 102);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(300, 28);
            this.LabelControl8.TabIndex = 15;
            this.LabelControl8.Text = "ASC/DESC";
            this.LabelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl8.TextStringID = 1834;
            // 
            // TextFilterX1
            // 
            this.TextFilterX1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextFilterX1.CheckTextSearched = false;
            this.TextFilterX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextFilterX1.InputMask = ">L";
            this.TextFilterX1.Location = new System.Drawing.Point(574, 106);
            this.TextFilterX1.Name = "TextFilterX1";
            this.TextFilterX1.OldValue = null;
            this.TextFilterX1.Size = new System.Drawing.Size(22, 20);
            this.TextFilterX1.TabIndex = 14;
            this.TextFilterX1.Text = ">L";
            this.TextFilterX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextFilterX1.Value = ">L";
            // 
            // LabelControl6
            // 
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl6.Location = new System.Drawing.Point(468, 102);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(100, 28);
            this.LabelControl6.TabIndex = 13;
            this.LabelControl6.Text = "Sorter";
            this.LabelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelControl6.TextStringID = 1835;
            // 
            // FormKTS01Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "[DetailLevel]='0'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTS01Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
