/*
 * A report viewer that filters by date range, one batch code and a free text value, and fills
 * LocalTable from ReportDataAccess.KTH08_Get. The dates make the same round trip through the
 * EZInstance working dates, via the constructor and OnMakeReport. The batch code and the text are
 * also kept in the NorvaVel buffer. OnMakeReport stores what was entered, and OnShown restores it
 * the next time the form opens, falling back to defaults when nothing is buffered.
 */
namespace RALNOBEX.ReportForms
{
    using RALNOBEX.Controls;
    using static RALNOBEX.PublicClass;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormKTH08AViewer : FormReportViewer
    {
        private IContainer components;
        private TextDate textMonthEnd;
        private LabelControl labelMonthEnd;
        private TextDate textMonthBegin;
        private LabelControl labelMonthBegin;
        /// <summary>
        /// A disabled display box that receives the value found by textBatchCode through its
        /// TextDisplay link.
        /// </summary>
        private TextControl textBatchCodeL;
        private TextSearch textBatchCode;
        private LabelControl labelBatchCode;
        /// <summary>
        /// Free text of up to 254 characters, upper-cased, passed unchanged to KTH08_Get as a
        /// filter.
        /// </summary>
        private TextControl textPurpose;
        private LabelControl labelPurpose;

        public FormKTH08AViewer()
        {
            this.InitializeComponent();
            this.textMonthBegin.Value = EZInstance.StartWorkingDate;
            this.textMonthEnd.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKTH08AViewer));
            DynamicFontColorClass item = new DynamicFontColorClass();
            this.textMonthEnd = new TextDate();
            this.labelMonthEnd = new LabelControl();
            this.textMonthBegin = new TextDate();
            this.labelMonthBegin = new LabelControl();
            this.textBatchCodeL = new TextControl();
            this.textBatchCode = new TextSearch();
            this.labelBatchCode = new LabelControl();
            this.textPurpose = new TextControl();
            this.labelPurpose = new LabelControl();
            base.ReportContainer.Panel1.SuspendLayout();
            base.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            base.ReportContainer.Panel1.Controls.Add(this.textPurpose);
            base.ReportContainer.Panel1.Controls.Add(this.labelPurpose);
            base.ReportContainer.Panel1.Controls.Add(this.textMonthEnd);
            base.ReportContainer.Panel1.Controls.Add(this.labelMonthEnd);
            base.ReportContainer.Panel1.Controls.Add(this.textMonthBegin);
            base.ReportContainer.Panel1.Controls.Add(this.labelMonthBegin);
            base.ReportContainer.Panel1.Controls.Add(this.textBatchCodeL);
            base.ReportContainer.Panel1.Controls.Add(this.textBatchCode);
            base.ReportContainer.Panel1.Controls.Add(this.labelBatchCode);
            this.textMonthEnd.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textMonthEnd.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textMonthEnd.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textMonthEnd.Location = new Point(0x15f, 0x4a);
            this.textMonthEnd.Mask = "0000/99/99";
            this.textMonthEnd.Name = "Text_INP_MonthE";
            this.textMonthEnd.OldValue = null;
            this.textMonthEnd.Size = new Size(100, 20);
            this.textMonthEnd.TabIndex = 3;
            this.textMonthEnd.Value = resources.GetObject("Text_INP_MonthE.Value");
            this.labelMonthEnd.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelMonthEnd.Location = new Point(0xf5, 70);
            this.labelMonthEnd.Name = "Label_INP_MonthE";
            this.labelMonthEnd.Size = new Size(100, 0x1c);
            this.labelMonthEnd.TabIndex = 0x74;
            this.labelMonthEnd.Text = "終了日";
            this.labelMonthEnd.TextAlign = ContentAlignment.MiddleRight;
            this.labelMonthEnd.TextStringID = 0x110;
            this.textMonthBegin.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textMonthBegin.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textMonthBegin.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textMonthBegin.Location = new Point(0x7b, 0x4a);
            this.textMonthBegin.Mask = "0000/99/99";
            this.textMonthBegin.Name = "Text_INP_MonthB";
            this.textMonthBegin.OldValue = null;
            this.textMonthBegin.Size = new Size(100, 20);
            this.textMonthBegin.TabIndex = 2;
            this.textMonthBegin.Value = resources.GetObject("Text_INP_MonthB.Value");
            this.labelMonthBegin.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelMonthBegin.Location = new Point(12, 70);
            this.labelMonthBegin.Name = "Label_INP_MonthB";
            this.labelMonthBegin.Size = new Size(100, 0x1c);
            this.labelMonthBegin.TabIndex = 0x75;
            this.labelMonthBegin.Text = "開始日";
            this.labelMonthBegin.TextAlign = ContentAlignment.MiddleLeft;
            this.labelMonthBegin.TextStringID = 0x111;
            this.textBatchCodeL.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBatchCodeL.BackColor = SystemColors.Control;
            this.textBatchCodeL.BorderStyle = BorderStyle.None;
            this.textBatchCodeL.CheckTextSearched = false;
            this.textBatchCodeL.DisabledForeColor = Color.Blue;
            this.textBatchCodeL.Enabled = false;
            this.textBatchCodeL.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textBatchCodeL.ForeColor = Color.Blue;
            this.textBatchCodeL.Location = new Point(0xe5, 14);
            this.textBatchCodeL.Name = "Text_Batch_CodeL";
            this.textBatchCodeL.OldValue = null;
            this.textBatchCodeL.Size = new Size(670, 13);
            this.textBatchCodeL.TabIndex = 0x6e;
            this.textBatchCodeL.Value = resources.GetObject("Text_Batch_CodeL.Value");
            this.textBatchCode.CharacterCasing = CharacterCasing.Upper;
            this.textBatchCode.CheckTextSearched = false;
            this.textBatchCode.DisabledForeColor = Color.Empty;
            this.textBatchCode.FieldDisplay = "Batch_Code";
            this.textBatchCode.FieldName = string.Empty;
            this.textBatchCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textBatchCode.FoundIsValid = true;
            this.textBatchCode.Location = new Point(0x7b, 10);
            this.textBatchCode.MaxLength = 0x20;
            this.textBatchCode.Name = "Text_Batch_Code";
            this.textBatchCode.OldValue = null;
            this.textBatchCode.Size = new Size(100, 20);
            this.textBatchCode.TabIndex = 0;
            this.textBatchCode.TableName = "tempBatchDataView";
            this.textBatchCode.TextDisplay = this.textBatchCodeL;
            this.textBatchCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textBatchCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textBatchCode.Value = resources.GetObject("Text_Batch_Code.Value");
            this.labelBatchCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelBatchCode.Location = new Point(12, 6);
            this.labelBatchCode.Name = "Label_Batch_CodeL";
            this.labelBatchCode.Size = new Size(100, 0x1c);
            this.labelBatchCode.TabIndex = 0x6a;
            this.labelBatchCode.Text = "工場";
            this.labelBatchCode.TextAlign = ContentAlignment.MiddleLeft;
            this.labelBatchCode.TextStringID = 0x1a0;
            this.textPurpose.CharacterCasing = CharacterCasing.Upper;
            this.textPurpose.CheckTextSearched = false;
            this.textPurpose.DisabledForeColor = Color.Blue;
            this.textPurpose.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textPurpose.Location = new Point(0x7b, 0x2a);
            this.textPurpose.MaxLength = 0xfe;
            this.textPurpose.Name = "Text_INP_PurposeTX";
            this.textPurpose.OldValue = null;
            this.textPurpose.Size = new Size(0x148, 20);
            this.textPurpose.TabIndex = 1;
            this.textPurpose.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.textPurpose.Value = resources.GetObject("Text_INP_PurposeTX.Value");
            this.labelPurpose.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelPurpose.Location = new Point(12, 0x26);
            this.labelPurpose.Name = "Label_INP_PurposeTX";
            this.labelPurpose.Size = new Size(100, 0x1c);
            this.labelPurpose.TabIndex = 0x76;
            this.labelPurpose.Text = "備考";
            this.labelPurpose.TextAlign = ContentAlignment.MiddleLeft;
            this.labelPurpose.TextStringID = 0x59f;
            base.ClientSize = new Size(0x3ee, 0x2b0);
            item.DynamicBackColor = Color.White;
            item.DynamicFontColor = Color.Black;
            item.DynamicFontColorCondition = "Field_Document_Flag = 'D'";
            item.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            base.DynamicFontColors.Add(item);
            base.Name = "FormKTH08AViewer";
            base.ReportContainer.Panel1.ResumeLayout(false);
            base.ReportContainer.Panel1.PerformLayout();
            base.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Runs when the form is first shown, after the constructor, so the buffered values replace
        /// the resource defaults.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            this.textBatchCode.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("Text_Batch_Code").ToString()) ? ((object) Constants.BATCH_CODE_FIRST) : NorvaVel.NorvaVel.GetBuffer("Text_Batch_Code");
            // An empty buffer gives "0" instead of an empty text.
            this.textPurpose.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("Text_INP_PurposeTX").ToString()) ? ((object) "0") : NorvaVel.NorvaVel.GetBuffer("Text_INP_PurposeTX");
            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            base.DynamicLanguageColumns.Clear();
            base.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Batch_Code"));
            base.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Batch_CodeL"));
            // Five columns: a date, the two language columns registered just above, and two
            // amounts. Each row follows the field, header, style, format layout.
            object[][] objArray1 = new object[5][];
            objArray1[0] = new object[] { "batchschedule_Date", EZInstance.GetTextString(0x1a0, false) + "\r\n" + EZInstance.GetTextString(0x139, true), "Markup", null };
            objArray1[1] = new object[] { "Batch_Code", EZInstance.GetTextString(0x1a0, false) + "\r\n" + EZInstance.GetTextString(0x4a0, false) + "\r\n" + EZInstance.GetTextString(0x26e, true), "Markup", null };
            objArray1[2] = new object[] { "Batch_CodeL", EZInstance.GetTextString(0x1a0, false) + "\r\n" + EZInstance.GetTextString(0x4a0, false) + "\r\n" + EZInstance.GetTextString(0x26f, true), "Markup", null };
            objArray1[3] = new object[] { "BatchSchedule_Qty", EZInstance.GetTextString(0x567, true), "Amount", EZInstance.TextNumericFormat.LocalAmount };
            objArray1[4] = new object[] { "batchschedule_LocArg_Cost", EZInstance.GetTextString(0x7ac, true), "Amount", EZInstance.TextNumericFormat.LocalAmount };
            this.LocalColNames = objArray1;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            EZInstance.StartWorkingDate = (DateTime) this.textMonthBegin.Value;
            EZInstance.EndWorkingDate = (DateTime) this.textMonthEnd.Value;
            // Saves the shown Text rather than Value, so OnShown restores exactly what the boxes
            // displayed. The buffer keys match those that OnShown reads.
            NorvaVel.NorvaVel.SetBuffer("Text_Batch_Code", this.textBatchCode.Text);
            NorvaVel.NorvaVel.SetBuffer("Text_INP_PurposeTX", this.textPurpose.Text);
            this.DateTimeString = EZInstance.GetReportString(0x111) + ":" + string.Format("{0:yyyy/MM/dd}", this.textMonthBegin.Value) + ":" + EZInstance.GetReportString(0x52a) + ":" + string.Format("{0:yyyy/MM/dd}", this.textMonthEnd.Value);
            NorvaVel.ReportDataAccess access = new NorvaVel.ReportDataAccess();
            this.LocalTable = access.KTH08_Get(EZInstance.Subsidiaries, this.textMonthBegin.Value, this.textMonthEnd.Value, this.textBatchCode.Value, this.textPurpose.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // Only the date caption built in OnMakeReport is sent; this form sets no
            // ParameterInformation.
            this.StimulReport["DateTimeStr"] = this.DateTimeString;
        }

        private static class Constants
        {
            // The batch code the search opens on when none is buffered: every code, as the
            // other copy opens its item search on "%".
            public const string BATCH_CODE_FIRST = "%";
        }
    }
}
