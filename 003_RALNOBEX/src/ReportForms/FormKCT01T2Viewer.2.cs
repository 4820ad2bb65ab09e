/*
 * A report form that takes a search code, an accountable level and a booking date range, fills a
 * grid with one summary table, and prints or opens detail for the rows the user picks. The
 * constructor seeds the date boxes from the shared working dates in EZInstance, and OnMakeReport
 * writes them back after checking them. OnMakeReport also builds the DateTimeString caption and
 * fills LocalTable, so it must run before OnPrint, which needs rows in LocalTable and reuses that
 * caption. OnPrint and OnShowDetail both take their row filter from GetSelected, which joins the
 * @ROWSERNO values of the chosen grid rows into one comma-separated string.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormKCT01T2Viewer : Controls.FormReportViewer
    {
        System.ComponentModel.IContainer components = null;

        private Controls.TextDate TextBookDateEnd;
        private Controls.LabelControl LabelBookDateEnd;
        private Controls.TextDate TextBookDateBeg;
        private Controls.LabelControl LabelBookDateBeg;
        private RALNOBEX.Controls.TextControl TextDescription;
        /// <summary>
        /// Search box over table PCHR that writes the NCHRSACC text of the found entry into
        /// TextDescription. Because EmptyIsValid is set, an empty code is accepted and passed to
        /// the query as it is.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextCode;
        private RALNOBEX.Controls.LabelControl LabelCode;
        /// <summary>
        /// Two-character numeric box for the level. Its designer text is "99" and it shows zero
        /// rather than blanking it.
        /// </summary>
        private Controls.TextNumeric TextAccountableLevel;
        private Controls.LabelControl LabelAccountableLevel;

        public FormKCT01T2Viewer()
        {
            InitializeComponent();

            // Starts from the range last kept in EZInstance, and OnMakeReport stores the range
            // back there, so the range is shared through EZInstance.
            TextBookDateBeg.Value = EZInstance.StartWorkingDate;
            TextBookDateEnd.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

        /// <summary>
        /// Designer layout. Besides placing controls, it links TextCode to TextDescription for
        /// display and adds one dynamic style: grid rows matching "RSERESULT = 2" are drawn in bold
        /// black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT01T2Viewer));
            PublicClass.DynamicFontColorClass Dynamic1 = new PublicClass.DynamicFontColorClass();
            this.TextBookDateEnd = new RALNOBEX.Controls.TextDate();
            this.LabelBookDateEnd = new RALNOBEX.Controls.LabelControl();
            this.TextBookDateBeg = new RALNOBEX.Controls.TextDate();
            this.LabelBookDateBeg = new RALNOBEX.Controls.LabelControl();
            this.TextDescription = new RALNOBEX.Controls.TextControl();
            this.TextCode = new RALNOBEX.Controls.TextSearch();
            this.LabelCode = new RALNOBEX.Controls.LabelControl();
            this.TextAccountableLevel = new RALNOBEX.Controls.TextNumeric();
            this.LabelAccountableLevel = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextAccountableLevel);
            this.ReportContainer.Panel1.Controls.Add(this.TextBookDateEnd);
            this.ReportContainer.Panel1.Controls.Add(this.LabelBookDateEnd);
            this.ReportContainer.Panel1.Controls.Add(this.TextBookDateBeg);
            this.ReportContainer.Panel1.Controls.Add(this.LabelBookDateBeg);
            this.ReportContainer.Panel1.Controls.Add(this.TextDescription);
            this.ReportContainer.Panel1.Controls.Add(this.TextCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelAccountableLevel);
            this.ReportContainer.Panel1.Controls.Add(this.LabelCode);
            // 
            // TextBookDateEnd
            // 
            this.TextBookDateEnd.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextBookDateEnd.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.TextBookDateEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextBookDateEnd.Location = new System.Drawing.Point(351, 74);
            this.TextBookDateEnd.Mask = "00/00/0000";
            this.TextBookDateEnd.Name = "TextBookDateEnd";
            this.TextBookDateEnd.OldValue = null;
            this.TextBookDateEnd.Size = new System.Drawing.Size(100, 20);
            this.TextBookDateEnd.TabIndex = 7;
            this.TextBookDateEnd.Value = resources.GetObject("TextBookDateEnd.Value");
            // 
            // LabelBookDateEnd
            // 
            this.LabelBookDateEnd.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.LabelBookDateEnd.Location = new System.Drawing.Point(245, 70);
            this.LabelBookDateEnd.Name = "LabelBookDateEnd";
            this.LabelBookDateEnd.Size = new System.Drawing.Size(100, 28);
            this.LabelBookDateEnd.TabIndex = 116;
            this.LabelBookDateEnd.Text = "ЗБСНМДН";
            this.LabelBookDateEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelBookDateEnd.TextStringID = 272;
            // 
            // TextBookDateBeg
            // 
            this.TextBookDateBeg.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextBookDateBeg.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.TextBookDateBeg.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextBookDateBeg.Location = new System.Drawing.Point(123, 74);
            this.TextBookDateBeg.Mask = "00/00/0000";
            this.TextBookDateBeg.Name = "TextBookDateBeg";
            this.TextBookDateBeg.OldValue = null;
            this.TextBookDateBeg.Size = new System.Drawing.Size(100, 20);
            this.TextBookDateBeg.TabIndex = 6;
            this.TextBookDateBeg.Value = resources.GetObject("TextBookDateBeg.Value");
            // 
            // LabelBookDateBeg
            // 
            this.LabelBookDateBeg.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.LabelBookDateBeg.Location = new System.Drawing.Point(12, 70);
            this.LabelBookDateBeg.Name = "LabelBookDateBeg";
            this.LabelBookDateBeg.Size = new System.Drawing.Size(100, 28);
            this.LabelBookDateBeg.TabIndex = 117;
            this.LabelBookDateBeg.Text = "ЗБСМДН";
            this.LabelBookDateBeg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelBookDateBeg.TextStringID = 273;
            // 
            // TextDescription
            // 
            this.TextDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.TextDescription.BackColor = System.Drawing.SystemColors.Control;
            this.TextDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextDescription.CheckTextSearched = false;
            this.TextDescription.Enabled = false;
            this.TextDescription.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.TextDescription.ForeColor = System.Drawing.Color.Blue;
            this.TextDescription.Location = new System.Drawing.Point(229, 14);
            this.TextDescription.Name = "TextDescription";
            this.TextDescription.OldValue = null;
            this.TextDescription.Size = new System.Drawing.Size(670, 13);
            this.TextDescription.TabIndex = 110;
            this.TextDescription.UserTextLength = EZInstance.TextControlLength.None;
            this.TextDescription.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextDescription.Value = resources.GetObject("TextDescription.Value");
            // 
            // TextCode
            // 
            this.TextCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCode.CheckTextSearched = false;
            this.TextCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextCode.EmptyIsValid = true;
            this.TextCode.FieldDisplay = "NCHRSACC";
            this.TextCode.FieldName = string.Empty;
            this.TextCode.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.TextCode.FoundIsValid = true;
            this.TextCode.Location = new System.Drawing.Point(123, 10);
            this.TextCode.MaxLength = 32;
            this.TextCode.Name = "TextCode";
            this.TextCode.OldValue = null;
            this.TextCode.Size = new System.Drawing.Size(100, 20);
            this.TextCode.TabIndex = 0;
            this.TextCode.TableName = "PCHR";
            this.TextCode.TextDisplay = this.TextDescription;
            this.TextCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextCode.Value = resources.GetObject("TextCode.Value");
            // 
            // LabelCode
            // 
            this.LabelCode.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.LabelCode.Location = new System.Drawing.Point(12, 6);
            this.LabelCode.Name = "LabelCode";
            this.LabelCode.Size = new System.Drawing.Size(100, 28);
            this.LabelCode.TabIndex = 106;
            this.LabelCode.Text = "шды";
            this.LabelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelCode.TextStringID = 416;
            // 
            // TextAccountableLevel
            // 
            this.TextAccountableLevel.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.TextAccountableLevel.Location = new System.Drawing.Point(123, 42);
            this.TextAccountableLevel.Name = "TextAccountableLevel";
            this.TextAccountableLevel.NumericPrecision = 2;
            this.TextAccountableLevel.NumericScaleOnFocus = 0;
            this.TextAccountableLevel.NumericScaleOnLostFocus = 0;
            this.TextAccountableLevel.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TextAccountableLevel.OldValue = null;
            this.TextAccountableLevel.Size = new System.Drawing.Size(22, 20);
            this.TextAccountableLevel.TabIndex = 3;
            this.TextAccountableLevel.Text = "99";
            this.TextAccountableLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextAccountableLevel.UserTextNumericFormat = EZInstance.TextNumericFormat.None;
            this.TextAccountableLevel.Value = resources.GetObject("TextAccountableLevel.Value");
            this.TextAccountableLevel.ZeroIsShown = true;
            // 
            // LabelAccountableLevel
            // 
            this.LabelAccountableLevel.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.LabelAccountableLevel.Location = new System.Drawing.Point(12, 38);
            this.LabelAccountableLevel.Name = "LabelAccountableLevel";
            this.LabelAccountableLevel.Size = new System.Drawing.Size(100, 28);
            this.LabelAccountableLevel.TabIndex = 107;
            this.LabelAccountableLevel.Text = "е-кп ";
            this.LabelAccountableLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelAccountableLevel.TextStringID = 1311;
            // 
            // FormKCT01T2Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            Dynamic1.DynamicBackColor = System.Drawing.Color.White;
            Dynamic1.DynamicFontColor = System.Drawing.Color.Black;
            Dynamic1.DynamicFontColorCondition = "RSERESULT = 2";
            Dynamic1.DynamicFontStyle = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(Dynamic1);
            this.Name = "FormKCT01T2Viewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from piling up entries. NCHRSACC is the name
            // column for the local interface language and NCHRFACC for the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "NCHRSACC"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "NCHRFACC"));

            // Each entry holds the field name, a header made of text strings joined by "/", an
            // alignment and, for amount columns, a number format. This layout uses the N-prefixed
            // amount fields with LocalAmount format.
            LocalColNames = new object[][]
            {
                new object[] {"@ROWSERNO", EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(313, true), "CENTER"},
                new object[] {"NCHRSACC", EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "LEFT"},
                new object[] {"NCHRFACC", EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "LEFT"},
                new object[] {"NKCTSUM", EZInstance.GetTextString(1712, false) + "/" + EZInstance.GetTextString(638, true), "CENTER", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"NKCTPAY", EZInstance.GetTextString(1712, false) + "/" + EZInstance.GetTextString(639, true), "CENTER", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"NKCTBINTYPE", EZInstance.GetTextString(547, false) + "/" + EZInstance.GetTextString(638, true), "CENTER", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"NKCTBOUTTYPE", EZInstance.GetTextString(547, false) + "/" + EZInstance.GetTextString(639, true), "CENTER", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"NKCTBSMM", EZInstance.GetTextString(1922, false) + "/" + EZInstance.GetTextString(638, true), "CENTER", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"NKCTBENDMM", EZInstance.GetTextString(1922, false) + "/" + EZInstance.GetTextString(639, true), "CENTER", EZInstance.TextNumericFormat.LocalAmount},
            };

            // Same nine columns as the local layout, but the amount fields are the F-prefixed ones
            // with ForeignAmount format.
            ForeignColNames = new object[][]
            {
                new object[] {"@ROWSERNO", EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(313, true), "CENTER"},
                new object[] {"NCHRSACC", EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "LEFT"},
                new object[] {"NCHRFACC", EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "LEFT"},
                new object[] {"FKCTSUM", EZInstance.GetTextString(1712, false) + "/" + EZInstance.GetTextString(638, true), "CENTER", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"FKCTPAY", EZInstance.GetTextString(1712, false) + "/" + EZInstance.GetTextString(639, true), "CENTER", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"FKCTBINTYPE", EZInstance.GetTextString(547, false) + "/" + EZInstance.GetTextString(638, true), "CENTER", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"FKCTBOUTTYPE", EZInstance.GetTextString(547, false) + "/" + EZInstance.GetTextString(639, true), "CENTER", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"FKCTBSMM", EZInstance.GetTextString(1922, false) + "/" + EZInstance.GetTextString(638, true), "CENTER", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"FKCTBENDMM", EZInstance.GetTextString(1922, false) + "/" + EZInstance.GetTextString(639, true), "CENTER", EZInstance.TextNumericFormat.ForeignAmount},
            };

            // Shows both currencies, 15 columns in all. The six local amount headers start with
            // EZInstance.DefaultCurrency and the six foreign ones with text string 320, so the two
            // sets stay apart under otherwise equal headers.
            BothCurrColNames = new object[][]
            {
                new object[] {"@ROWSERNO", EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(313, true), "CENTER"},
                new object[] {"NCHRSACC", EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "LEFT"},
                new object[] {"NCHRFACC", EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "LEFT"},
                new object[] {"NKCTSUM", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(1712, false) + "/" + EZInstance.GetTextString(638, true), "CENTER", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"NKCTPAY", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(1712, false) + "/" + EZInstance.GetTextString(639, true), "CENTER", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"NKCTBINTYPE", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(547, false) + "/" + EZInstance.GetTextString(638, true), "CENTER", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"NKCTBOUTTYPE", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(547, false) + "/" + EZInstance.GetTextString(639, true), "CENTER", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"NKCTBSMM", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(1922, false) + "/" + EZInstance.GetTextString(638, true), "CENTER", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"NKCTBENDMM", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(1922, false) + "/" + EZInstance.GetTextString(639, true), "CENTER", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"FKCTSUM", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(1712, false) + "/" + EZInstance.GetTextString(638, true), "CENTER", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"FKCTPAY", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(1712, false) + "/" + EZInstance.GetTextString(639, true), "CENTER", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"FKCTBINTYPE", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(547, false) + "/" + EZInstance.GetTextString(638, true), "CENTER", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"FKCTBOUTTYPE", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(547, false) + "/" + EZInstance.GetTextString(639, true), "CENTER", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"FKCTBSMM", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(1922, false) + "/" + EZInstance.GetTextString(638, true), "CENTER", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"FKCTBENDMM", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(1922, false) + "/" + EZInstance.GetTextString(639, true), "CENTER", EZInstance.TextNumericFormat.ForeignAmount},
            };

            // Runs last so the base sees the three layouts and language columns set above.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // A date box holding anything but a DateTime, such as an empty or half-typed mask,
            // stops the report silently. The working dates, caption and LocalTable then stay as
            // they were.
            if (!(TextBookDateBeg.Value is DateTime) || !(TextBookDateEnd.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)TextBookDateBeg.Value;
            EZInstance.EndWorkingDate = (DateTime)TextBookDateEnd.Value;

            // Caption as "<text 273>/dd/MM/yyyy/<text 1322>/dd/MM/yyyy" for begin and end. OnPrint
            // passes it on as ReportDateString.
            DateTimeString = EZInstance.GetReportString(273) + "/" + string.Format("{0:dd/MM/yyyy}", TextBookDateBeg.Value) +
                             "/" + EZInstance.GetReportString(1322) + "/" + string.Format("{0:dd/MM/yyyy}", TextBookDateEnd.Value);

            NorvaVel.ReportDataAccess DataAccess = new NorvaVel.ReportDataAccess();
            // The result becomes LocalTable, the data the base shows in the grid and the table
            // OnPrint checks for rows. The begin date fills two argument slots. "LSHOW", "ASC" and
            // "99" are fixed arguments.
            LocalTable = DataAccess.KCT01T_Get(EZInstance.Subsidiaries, TextBookDateBeg.Value, TextBookDateBeg.Value, TextBookDateEnd.Value,
                                               TextCode.Value, TextAccountableLevel.Value, "LSHOW", EZInstance.DefLanguage, CurrencyIndex, "ASC", "99");

            base.OnMakeReport();
        }

        protected override void OnPrint(bool Printed)
        {
            // Nothing is printed unless a report object is loaded and the last OnMakeReport
            // returned at least one row.
            if (StimulReport == null ||
                LocalTable == null || LocalTable.Rows.Count == 0)
                return;

            // With no usable @ROWSERNO in the selection, there is nothing to filter on and
            // printing stops.
            string Where = GetSelected();
            if (string.IsNullOrEmpty(Where))
                return;

            NorvaVel.ReportDataAccess DataAccess = new NorvaVel.ReportDataAccess();
            // A second query runs only for the selected row numbers, with the same dates, language
            // and currency as the grid.
            DataTable Table2 = DataAccess.KCT01T2_Get(EZInstance.Subsidiaries, TextBookDateBeg.Value, TextBookDateEnd.Value, Where, EZInstance.DefLanguage, CurrencyIndex);

            // Clearing the data store first leaves only this table registered under ReportFile.
            StimulReport.DataStore.Clear();
            StimulReport.RegData(ReportFile, Table2);

            UpdateParameters();
            OnSendParameters();
            // Set after UpdateParameters and OnSendParameters, so this caption is the value the
            // report gets for ReportDateString.
            StimulReport["ReportDateString"] = DateTimeString;

            if (Printed)
                StimulReport.Print();
            else
                StimulReport.Show();
        }

        /// <summary>
        /// Opens a detail form for the selected rows. Unlike OnPrint, it does not check LocalTable
        /// first.
        /// </summary>
        protected override void OnShowDetail()
        {
            string Where = GetSelected();
            if (string.IsNullOrEmpty(Where))
                return;

            // The detail viewer gets the same date range, row-number list and currency index, then
            // copies this form's title, report file and serial. Show is non-modal, so this form
            // stays usable while the detail is open.
            ReportForms.FormKCT01T21Viewer Viewer = new FormKCT01T21Viewer(TextBookDateBeg.Value, TextBookDateEnd.Value, Where, CurrencyIndex);
            Viewer.TitleText = this.ReportTitle;
            Viewer.ReportTitle = this.ReportTitle;
            Viewer.ReportFile = this.ReportFile;
            Viewer.ReportSerial = this.ReportSerial;
            Viewer.Show();
        }

        private string GetSelected()
        {
            string Result = string.Empty;

            // With zero or one row selected, the current row is used, so a plain click on a row is
            // enough to choose it.
            if (this.DataGridBrowser.SelectedRows == null || this.DataGridBrowser.SelectedRows.Count <= 1)
            {
                // An empty @ROWSERNO leaves Result empty, and both callers then return without
                // doing anything.
                if (!string.IsNullOrEmpty(((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["@ROWSERNO"].ToString()))
                    Result = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["@ROWSERNO"].ToString();
            }
            else
            {
                // Rows are taken in SelectedRows order, and rows with an empty @ROWSERNO are
                // skipped.
                foreach (DataGridViewRow Selected in this.DataGridBrowser.SelectedRows)
                    if (!string.IsNullOrEmpty(((DataRowView)Selected.DataBoundItem).Row["@ROWSERNO"].ToString()))
                        Result += ((DataRowView)Selected.DataBoundItem).Row["@ROWSERNO"] + ", ";

                // Strips the trailing ", " left by the loop, so three selected rows give "1, 2,
                // 3". If every selected row has an empty @ROWSERNO, Result stays empty.
                if (Result.Length > 0)
                    Result = Result.Substring(0, Result.Length - 2);
            }

            // Returns one number, a comma-separated list, or an empty string.
            return Result;
        }
    }
}
