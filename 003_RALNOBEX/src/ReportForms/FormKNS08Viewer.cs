/*
 * Shows a report viewer that takes one base date, an optional item code and a one-letter option,
 * fetches rows through ReportDataAccess.KNS08_Get and hands them to the FormReportViewer base.
 * OnGenerateColumns fills LocalColNames, and OnMakeReport fills DateTimeString and LocalTable.
 * OnSendParameters copies DateTimeString and the item filter into StimulReport, so it relies on
 * OnMakeReport having run first. Only the shared EndWorkingDate is read when the form is built and
 * written back on each run.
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
    
	[SuppressMessage("0", "CS0108")]
	public class FormKNS08Viewer : FormReportViewer
    {
        # region Controls

        private IContainer components;
        private TextControl TextDisplayItemName;
        private TextSearch TextSearchItemCode;
        private LabelControl LabelItemCode;
        private TextDate TextDateBaseDate;
        private LabelControl LabelBaseDate;
        private LabelControl LabelExceedingDescription;
        /// <summary>
        /// Holds a single upper-case letter (input mask "L"), defaults to B and is passed unchanged
        /// to KNS08_Get.
        /// </summary>
        private TextOption TextOptionIClass;
        private LabelControl LabelExceedingOption;

        # endregion

        # region Constructors

        public FormKNS08Viewer()
        {
            // InitializeComponent creates TextDateBaseDate, so it must run before that control's
            // Value is set.
            InitializeComponent();
            // The base date starts from the shared end date, which OnMakeReport overwrites on each
            // run.
            TextDateBaseDate.Value = EZInstance.EndWorkingDate;
        }

        # endregion

        #region Protected Methods

        /// <summary>
        /// Eleven columns use the same four-item layout: field name, header text, column kind and
        /// numeric format. The six Excs columns are numeric with the Quantity format. Their headers
        /// pair prefix 2124 or 2127 with suffix 2125, 2126 or 447, so each prefix appears with the
        /// same three suffixes.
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
                    "ExcsQty",
                    EZInstance.GetTextString(2124, false) + " " + EZInstance.GetTextString(2125, true),
                    ControlConstants.NUMERIC_COLUMN,
                    EZInstance.TextNumericFormat.Quantity,
                },
                new object[]
                {
                    "ExcsWkQty",
                    EZInstance.GetTextString(2124, false) + " " + EZInstance.GetTextString(2126, true),
                    ControlConstants.NUMERIC_COLUMN,
                    EZInstance.TextNumericFormat.Quantity,
                },
                new object[]
                {
                    "ExcsUOM",
                    EZInstance.GetTextString(2124, false) + " " + EZInstance.GetTextString(447, true),
                    ControlConstants.NUMERIC_COLUMN,
                    EZInstance.TextNumericFormat.Quantity,
                },
                new object[]
                {
                    "ExcsWkRat",
                    EZInstance.GetTextString(2127, false) + " " + EZInstance.GetTextString(2125, true),
                    ControlConstants.NUMERIC_COLUMN,
                    EZInstance.TextNumericFormat.Quantity,
                },
                new object[]
                {
                    "ExcsWkRt",
                    EZInstance.GetTextString(2127, false) + " " + EZInstance.GetTextString(2126, true),
                    ControlConstants.NUMERIC_COLUMN,
                    EZInstance.TextNumericFormat.Quantity,
                },
                new object[]
                {
                    "ExcsUOMRat",
                    EZInstance.GetTextString(2127, false) + " " + EZInstance.GetTextString(447, true),
                    ControlConstants.NUMERIC_COLUMN,
                    EZInstance.TextNumericFormat.Quantity,
                },
            };

            // Called only after LocalColNames holds all eleven columns.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
			// The cast unboxes a DateTime, so a null Value throws before anything is fetched. Only
			// EndWorkingDate is written, so the shared start date stays as it was.
			EZInstance.EndWorkingDate = (DateTime)TextDateBaseDate.Value;
            // Report string 272, the base date label's ID, followed by the date as a two-digit
            // month and day with 月 and 日, with no year.
            DateTimeString = EZInstance.GetReportString(272) + " : "
                            + string.Format("{0:MM月dd日}", this.TextDateBaseDate.Value);

            ReportDataAccess DataAccess = new ReportDataAccess() ;
            // The option letter is passed between the item code and CurrencyIndex, and an empty
            // item code is passed as it is.
            this.LocalTable = DataAccess.KNS08_Get(
                              EZInstance.Subsidiaries,
                              this.TextDateBaseDate.Value,
                              this.TextSearchItemCode.Value,
                              this.TextOptionIClass.Value,
                              this.CurrencyIndex,
                              EZInstance.DefLanguage,
                              EZInstance.UserName);

            base.OnMakeReport();
            
            
        }

        protected override void OnSendParameters()
        {
            this.StimulReport["DateTimeString"] = DateTimeString;
            // PrintItemCode is set only for a non-empty code, combining report string 323, the
            // typed code and the displayed name.
            if (!string.IsNullOrEmpty(this.TextSearchItemCode.Value.ToString()))
            {
                this.StimulReport["PrintItemCode"] = EZInstance.GetReportString(323) + " : " + this.TextSearchItemCode.Text +" - "+ this.TextDisplayItemName.Text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose; the base cleanup always runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer Code

        /// <summary>
        /// Links TextSearchItemCode to TextDisplayItemName as its TextDisplay target, caps the code
        /// at 32 upper-case characters and accepts an empty code. LabelExceedingDescription is
        /// fixed blue text beside the option box. Unlike the KNS07 viewer, this form adds no
        /// DynamicFontColors entry.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKNS08Viewer));
            this.TextDisplayItemName = new TextControl();
            this.TextSearchItemCode = new TextSearch();
            this.LabelItemCode = new LabelControl();
            this.TextDateBaseDate = new TextDate();
            this.LabelBaseDate = new LabelControl();
            this.LabelExceedingDescription = new LabelControl();
            this.TextOptionIClass = new TextOption();
            this.LabelExceedingOption = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // ReportContainer.Panel1
            //
            this.ReportContainer.Panel1.Controls.Add(this.LabelExceedingDescription);
            this.ReportContainer.Panel1.Controls.Add(this.TextOptionIClass);
            this.ReportContainer.Panel1.Controls.Add(this.LabelExceedingOption);
            this.ReportContainer.Panel1.Controls.Add(this.TextDisplayItemName);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearchItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextDateBaseDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelBaseDate);
            //
            // TextDisplayItemName
            //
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
            //
            // TextSearchItemCode
            //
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
            //
            // LabelItemCode
            //
            this.LabelItemCode.Font = new Font("Tahoma", 8.25F);
            this.LabelItemCode.Location = new System.Drawing.Point(12, 38);
            this.LabelItemCode.Name = "LabelItemCode";
            this.LabelItemCode.Size = new System.Drawing.Size(100, 28);
            this.LabelItemCode.TabIndex = 4;
            this.LabelItemCode.Text = "資材コード";
            this.LabelItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelItemCode.TextStringID = 323;
            //
            // TextDateBaseDate
            //
            this.TextDateBaseDate.Font = new Font("Tahoma", 8.25F);
            this.TextDateBaseDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.TextDateBaseDate.Location = new System.Drawing.Point(123, 10);
            this.TextDateBaseDate.Mask = "0000/00/00";
            this.TextDateBaseDate.Name = "TextDateEndingDate";
            this.TextDateBaseDate.OldValue = null;
            this.TextDateBaseDate.Size = new System.Drawing.Size(100, 20);
            this.TextDateBaseDate.TabIndex = 1;
            this.TextDateBaseDate.Value = resources.GetObject("TextDateEndingDate.Value");
            //
            // LabelBaseDate
            //
            this.LabelBaseDate.Font = new Font("Tahoma", 8.25F);
            this.LabelBaseDate.Location = new System.Drawing.Point(12, 6);
            this.LabelBaseDate.Name = "LabelEndingDate";
            this.LabelBaseDate.Size = new System.Drawing.Size(100, 28);
            this.LabelBaseDate.TabIndex = 0;
            this.LabelBaseDate.Text = "「至」取引日";
            this.LabelBaseDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelBaseDate.TextStringID = 272;
            //
            // LabelExceedingOption
            //
            this.LabelExceedingOption.Font = new Font("Tahoma", 8.25F);
            this.LabelExceedingOption.Location = new System.Drawing.Point(12, 70);
            this.LabelExceedingOption.Name = "LabelExceedingOption";
            this.LabelExceedingOption.Size = new System.Drawing.Size(100, 28);
            this.LabelExceedingOption.TabIndex = 7;
            this.LabelExceedingOption.Text = "超過数の指定";
            this.LabelExceedingOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelExceedingOption.TextStringID = 1696;
            //
            // TextOptionIClass
            //
            this.TextOptionIClass.CharacterCasing = CharacterCasing.Upper;
            this.TextOptionIClass.CheckTextSearched = false;
            this.TextOptionIClass.Font = new Font("Tahoma", 8.25F);
            this.TextOptionIClass.InputMask = "L";
            this.TextOptionIClass.Location = new System.Drawing.Point(123, 74);
            this.TextOptionIClass.Name = "TextOptionIClass";
            this.TextOptionIClass.OldValue = null;
            this.TextOptionIClass.Size = new System.Drawing.Size(22, 20);
            this.TextOptionIClass.TabIndex = 8;
            this.TextOptionIClass.Text = "B";
            this.TextOptionIClass.TextAlign = HorizontalAlignment.Center;
            this.TextOptionIClass.Value = "B";
            //
            // LabelExceedingDescription
            //
            this.LabelExceedingDescription.Font = new Font("Tahoma", 8.25F);
            this.LabelExceedingDescription.ForeColor = System.Drawing.Color.Blue;
            this.LabelExceedingDescription.Location = new System.Drawing.Point(151, 70);
            this.LabelExceedingDescription.Name = "LabelExceedingDescription";
            this.LabelExceedingDescription.Size = new System.Drawing.Size(400, 28);
            this.LabelExceedingDescription.TabIndex = 9;
            this.LabelExceedingDescription.Text = "仕入先○/ 保留数量○/ 予定在庫数●/ リンク期限切れ○/ 要求数量●";
            this.LabelExceedingDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelExceedingDescription.TextStringID = 2123;
            //
            // FormKNS08Viewer
            //
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKNS08Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
