/*
 * Shows a report viewer that takes a transaction date range and an optional item code, fetches
 * rows through ReportDataAccess.KNS07_Get and hands them to the FormReportViewer base.
 * OnGenerateColumns fills LocalColNames, and OnMakeReport fills DateTimeString and LocalTable.
 * OnSendParameters copies DateTimeString and the item filter into StimulReport, so it relies on
 * OnMakeReport having already run. The date range is shared through EZInstance: the form reads it
 * when built and writes it back on each run, so the next form opens with the last range used.
 */
namespace RALNOBEX.ReportForms
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Windows.Forms;
    using RALNOBEX.Controls;
    using NorvaVel;
    using PublicClass;
    
	[SuppressMessage("0", "CS0108")]
	public class FormKNS07Viewer : FormReportViewer
    {
        # region Constructors

        public FormKNS07Viewer()
        {
            // InitializeComponent creates the date boxes, so it must run before their Value is
            // set; otherwise the next two lines would hit null fields.
            InitializeComponent();
            // Seeds the range from the shared working dates, the same ones OnMakeReport writes
            // back.
            TextDateStartingDate.Value = EZInstance.StartWorkingDate;
            TextDateEndingDate.Value = EZInstance.EndWorkingDate;
        }

        # endregion

        # region Controls

        private IContainer components;
        private TextControl TextDisplayItemName;
        private TextSearch TextSearchItemCode;
        private LabelControl LabelItemCode;
        private TextDate TextDateEndingDate;
        private LabelControl LabelEndingDate;
        private TextDate TextDateStartingDate;
        private LabelControl LabelStartingDate;

        #endregion

        # region Protected Methods

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and only when the field is set;
            // the base cleanup runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Links TextSearchItemCode to TextDisplayItemName as its TextDisplay target, caps the code
        /// at 32 upper-case characters and accepts an empty code. It also adds one
        /// DynamicFontColors entry, red font on a white background, whose condition compares the
        /// CRNTITEM and RSRVITEM fields.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKNS07Viewer));
            DynamicFontColorClass dynamicFontColor = new DynamicFontColorClass();
            this.TextDisplayItemName = new TextControl();
            this.TextSearchItemCode = new TextSearch();
            this.LabelItemCode = new LabelControl();
            this.TextDateEndingDate = new TextDate();
            this.LabelEndingDate = new LabelControl();
            this.TextDateStartingDate = new TextDate();
            this.LabelStartingDate = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();

            // ReportContainer.Panel1.
            this.ReportContainer.Panel1.Controls.Add(this.TextDisplayItemName);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearchItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextDateEndingDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelEndingDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextDateStartingDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStartingDate);

            // ReportContainer
            this.ReportContainer.SplitterDistance = 72;

            // TextDisplayItemName
            this.TextDisplayItemName.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.TextDisplayItemName.BackColor = SystemColors.Control;
            this.TextDisplayItemName.BorderStyle = BorderStyle.None;
            this.TextDisplayItemName.CheckTextSearched = false;
            this.TextDisplayItemName.Enabled = false;
            this.TextDisplayItemName.Font = new Font("Tahoma", 8.25F);
            this.TextDisplayItemName.ForeColor = System.Drawing.Color.Blue;
            this.TextDisplayItemName.Location = new System.Drawing.Point(229, 45);
            this.TextDisplayItemName.Name = "TextDisplayItemName";
            this.TextDisplayItemName.OldValue = null;
            this.TextDisplayItemName.Size = new System.Drawing.Size(458, 13);
            this.TextDisplayItemName.TabIndex = 6;
            this.TextDisplayItemName.Value = resources.GetObject("TextDisplayItemName.Value");

            // TextSearchItemCode
            this.TextSearchItemCode.CharacterCasing = CharacterCasing.Upper;
            this.TextSearchItemCode.CheckTextSearched = false;
            this.TextSearchItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearchItemCode.EmptyIsValid = true;
            this.TextSearchItemCode.FieldDisplay = "ItemCode";
            this.TextSearchItemCode.FieldName = string.Empty;
            this.TextSearchItemCode.Font = new Font("Tahoma", 8.25F);
            this.TextSearchItemCode.FoundIsValid = true;
            this.TextSearchItemCode.Location = new System.Drawing.Point(123, 42);
            this.TextSearchItemCode.MaxLength = 32;
            this.TextSearchItemCode.Name = "TextSearchItemCode";
            this.TextSearchItemCode.OldValue = null;
            this.TextSearchItemCode.Size = new System.Drawing.Size(100, 20);
            this.TextSearchItemCode.TabIndex = 5;
            this.TextSearchItemCode.TableName = "ITEM";
            this.TextSearchItemCode.TextDisplay = this.TextDisplayItemName;
            this.TextSearchItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearchItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearchItemCode.Value = resources.GetObject("TextSearchItemCode.Value");

            // LabelItemCode
            this.LabelItemCode.Font = new Font("Tahoma", 8.25F);
            this.LabelItemCode.Location = new System.Drawing.Point(12, 38);
            this.LabelItemCode.Name = "LabelItemCode";
            this.LabelItemCode.Size = new System.Drawing.Size(100, 28);
            this.LabelItemCode.TabIndex = 4;
            this.LabelItemCode.Text = "資材コード";
            this.LabelItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelItemCode.TextStringID = 323;

            // TextDateEndingDate
            this.TextDateEndingDate.Font = new Font("Tahoma", 8.25F);
            this.TextDateEndingDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.TextDateEndingDate.Location = new System.Drawing.Point(351, 10);
            this.TextDateEndingDate.Mask = "0000/00/00";
            this.TextDateEndingDate.Name = "TextDateEndingDate";
            this.TextDateEndingDate.OldValue = null;
            this.TextDateEndingDate.Size = new System.Drawing.Size(100, 20);
            this.TextDateEndingDate.TabIndex = 3;
            this.TextDateEndingDate.Value = resources.GetObject("TextDateEndingDate.Value");

            // LabelEndingDate
            this.LabelEndingDate.Font = new Font("Tahoma", 8.25F);
            this.LabelEndingDate.Location = new System.Drawing.Point(245, 6);
            this.LabelEndingDate.Name = "LabelEndingDate";
            this.LabelEndingDate.Size = new System.Drawing.Size(100, 28);
            this.LabelEndingDate.TabIndex = 2;
            this.LabelEndingDate.Text = "「至」取引日";
            this.LabelEndingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelEndingDate.TextStringID = 272;

            // TextDateStartingDate
            this.TextDateStartingDate.Font = new Font("Tahoma", 8.25F);
            this.TextDateStartingDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.TextDateStartingDate.Location = new System.Drawing.Point(123, 10);
            this.TextDateStartingDate.Mask = "0000/00/00";
            this.TextDateStartingDate.Name = "TextDateStartingDate";
            this.TextDateStartingDate.OldValue = null;
            this.TextDateStartingDate.Size = new System.Drawing.Size(100, 20);
            this.TextDateStartingDate.TabIndex = 1;
            this.TextDateStartingDate.Value = resources.GetObject("TextDateStartingDate.Value");

            // LabelStartingDate
            this.LabelStartingDate.Font = new Font("Tahoma", 8.25F);
            this.LabelStartingDate.Location = new System.Drawing.Point(12, 6);
            this.LabelStartingDate.Name = "LabelStartingDate";
            this.LabelStartingDate.Size = new System.Drawing.Size(100, 28);
            this.LabelStartingDate.TabIndex = 0;
            this.LabelStartingDate.Text = "取引日";
            this.LabelStartingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelStartingDate.TextStringID = 273;

            // FormKNS07Viewer
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor.DynamicFontColor = System.Drawing.Color.Red;
            dynamicFontColor.DynamicFontColorCondition = "[CRNTITEM] < [RSRVITEM]";
            dynamicFontColor.DynamicFontStyle = new Font("Tahoma", 8.25F);
            this.DynamicFontColors.Add(dynamicFontColor);
            this.Name = "FormKNS07Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each entry is a four-item array: field name, header text built from localized strings,
        /// column kind, and a numeric format. The format is null except for StdCosts and MonCosts,
        /// which use LocalAmount. MainWHName and UOMName use the combo kind, and the other ten
        /// columns are text or numeric.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            this.LocalColNames = new[]
            {
                new object[]
                {
                    "ItmsGrpCod",
                    EZInstance.GetTextString(322, false) + " " + EZInstance.GetTextString(644, true),
                    ControlConstants.TEXT_COLUMN,
                    null,
                },
                new object[]
                {
                    "ItmsGrpNam",
                    EZInstance.GetTextString(322, false) + " " + EZInstance.GetTextString(1184, true),
                    ControlConstants.TEXT_COLUMN,
                    null,
                },
                new object[]
                {
                    "ItemCode",
                    EZInstance.GetTextString(322, false) + " " + EZInstance.GetTextString(323, true),
                    ControlConstants.TEXT_COLUMN,
                    null,
                },
                new object[]
                {
                    "ItemName",
                    EZInstance.GetTextString(322, false) + " " + EZInstance.GetTextString(2090, true),
                    ControlConstants.TEXT_COLUMN,
                    null,
                },
                new object[]
                {
                    "ShortName",
                    EZInstance.GetTextString(2117, true),
                    ControlConstants.TEXT_COLUMN,
                    null,
                },
                new object[]
                {
                    "MainWHName",
                    EZInstance.GetTextString(2100, true),
                    ControlConstants.COMBO_COLUMN,
                    null,
                },
                new object[]
                {
                    "AltWHName",
                    EZInstance.GetTextString(2118, true),
                    ControlConstants.TEXT_COLUMN,
                    null,
                },
                new object[]
                {
                    "StdCosts",
                    EZInstance.GetTextString(2120, false) + " " + EZInstance.GetTextString(2121, true),
                    ControlConstants.NUMERIC_COLUMN,
                    EZInstance.TextNumericFormat.LocalAmount,
                },
                new object[]
                {
                    "MonCosts",
                    EZInstance.GetTextString(2120, false) + " " + EZInstance.GetTextString(2122, true),
                    ControlConstants.NUMERIC_COLUMN,
                    EZInstance.TextNumericFormat.LocalAmount,
                },
                new object[]
                {
                    "UOMName",
                    EZInstance.GetTextString(284, true),
                    ControlConstants.COMBO_COLUMN,
                    null,
                },
                new object[]
                {
                    "Possition",
                    EZInstance.GetTextString(2119, true),
                    ControlConstants.TEXT_COLUMN,
                    null,
                },
                new object[]
                {
                    "ValidFor",
                    EZInstance.GetTextString(1225, true),
                    ControlConstants.TEXT_COLUMN,
                    null,
                }
            };

            // Called only after LocalColNames is assigned, so the list holds all twelve columns
            // when the base runs.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts unbox DateTime values, so a null or non-date Value throws here, before
            // anything is fetched.
            EZInstance.StartWorkingDate = (DateTime)TextDateStartingDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TextDateEndingDate.Value;
            // Report string 273, also the start label's ID, comes before the start date, and
            // string 1322 before the end date. Each date shows a two-digit month and day followed
            // by 月 and 日, with no year.
            this.DateTimeString = EZInstance.GetReportString(273) + " : "
                                + string.Format("{0:MM月dd日}", this.TextDateStartingDate.Value) + " : "
                                + EZInstance.GetReportString(1322) + " : "
                                + string.Format("{0:MM月dd日}", this.TextDateEndingDate.Value);
            
            ReportDataAccess DataAccess = new ReportDataAccess() ;
            // The item code value is passed even when it is empty, and the rows returned replace
            // LocalTable.
            this.LocalTable = DataAccess.KNS07_Get(
                              EZInstance.Subsidiaries,
                              this.TextDateStartingDate.Value,
                              this.TextDateEndingDate.Value,
                              this.TextSearchItemCode.Value,
                              this.CurrencyIndex,
                              EZInstance.DefLanguage,
                              EZInstance.UserName);

            // Comes last, after LocalTable and DateTimeString are set.
            base.OnMakeReport();
            
        }

        protected override void OnSendParameters()
        {
            this.StimulReport["DateTimeString"] = DateTimeString;
            // PrintItemCode is set only for a non-empty code. It reads as report string 323, a
            // colon, the typed code, a dash and the displayed name.
            if (!string.IsNullOrEmpty(this.TextSearchItemCode.Value.ToString()))
            {
                this.StimulReport["PrintItemCode"] = EZInstance.GetReportString(323) + " : " + this.TextSearchItemCode.Text +" - "+ this.TextDisplayItemName.Text;
            }
        }
        #endregion
    }
}
