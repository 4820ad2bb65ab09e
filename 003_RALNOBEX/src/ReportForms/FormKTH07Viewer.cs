/*
 * A report viewer that takes a date range and two optional search codes, then fills the report
 * from ReportDataAccess.KTH07_Get. The constructor loads the dates from the shared EZInstance
 * working dates, and OnMakeReport writes the chosen dates back, so the range carries over to other
 * viewers that read them. OnGenerateColumns defines the grid layout. OnMakeReport loads LocalTable
 * and builds the date caption. OnSendParameters passes that caption and the filter text to
 * StimulReport.
 */
namespace RALNOBEX.ReportForms
{
    using RALNOBEX.Controls;
    using static RALNOBEX.PublicClass;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormKTH07Viewer : FormReportViewer
    {
        private IContainer components;
        private TextControl textBatchNameL;
        /// <summary>
        /// A search box over tempItemDataView, limited by Batch_ID &gt; 0. An empty entry counts as
        /// valid, and the name it finds is shown in textBatchNameL through TextDisplay.
        /// </summary>
        private TextSearch textBatchCode;
        private LabelControl labelBatchCode;
        private TextDate textMonthEnd;
        private LabelControl labelMonthEnd;
        private TextDate textMonthBegin;
        private LabelControl labelMonthBegin;
        private TextControl textCompanyNameL;
        /// <summary>
        /// A search box over tempBatchDataView that shows the Batch_Code it finds in
        /// textCompanyNameL. Its Value feeds the report filter, and its displayed name feeds the
        /// parameter text.
        /// </summary>
        private TextSearch textCompanyCode;
        private LabelControl labelCompanyCode;

        public FormKTH07Viewer()
        {
            this.InitializeComponent();
            // Replaces the resource values set in InitializeComponent with the last stored working
            // dates.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKTH07Viewer));
            DynamicFontColorClass item = new DynamicFontColorClass();
            this.textBatchNameL = new TextControl();
            this.textBatchCode = new TextSearch();
            this.labelBatchCode = new LabelControl();
            this.textMonthEnd = new TextDate();
            this.labelMonthEnd = new LabelControl();
            this.textMonthBegin = new TextDate();
            this.labelMonthBegin = new LabelControl();
            this.labelCompanyCode = new LabelControl();
            this.textCompanyCode = new TextSearch();
            this.textCompanyNameL = new TextControl();
            base.ReportContainer.Panel1.SuspendLayout();
            base.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            base.ReportContainer.Panel1.Controls.Add(this.textMonthEnd);
            base.ReportContainer.Panel1.Controls.Add(this.labelMonthEnd);
            base.ReportContainer.Panel1.Controls.Add(this.textMonthBegin);
            base.ReportContainer.Panel1.Controls.Add(this.labelMonthBegin);
            base.ReportContainer.Panel1.Controls.Add(this.textBatchNameL);
            base.ReportContainer.Panel1.Controls.Add(this.textBatchCode);
            base.ReportContainer.Panel1.Controls.Add(this.labelBatchCode);
            base.ReportContainer.Panel1.Controls.Add(this.textCompanyNameL);
            base.ReportContainer.Panel1.Controls.Add(this.textCompanyCode);
            base.ReportContainer.Panel1.Controls.Add(this.labelCompanyCode);
            this.textBatchNameL.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBatchNameL.BackColor = SystemColors.Control;
            this.textBatchNameL.BorderStyle = BorderStyle.None;
            this.textBatchNameL.CheckTextSearched = false;
            this.textBatchNameL.Enabled = false;
            this.textBatchNameL.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textBatchNameL.ForeColor = Color.Blue;
            this.textBatchNameL.Location = new Point(0xe5, 0x2e);
            this.textBatchNameL.Name = "Text_batch_NameL";
            this.textBatchNameL.OldValue = null;
            this.textBatchNameL.Size = new Size(670, 13);
            this.textBatchNameL.TabIndex = 0x5f;
            this.textBatchNameL.UserTextLength = EZInstance.TextControlLength.None;
            this.textBatchNameL.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textBatchNameL.Value = resources.GetObject("Text_batch_NameL.Value");
            this.textBatchCode.CharacterCasing = CharacterCasing.Upper;
            this.textBatchCode.CheckTextSearched = false;
            this.textBatchCode.DisabledForeColor = Color.Empty;
            this.textBatchCode.EmptyIsValid = true;
            this.textBatchCode.FieldDisplay = "batch_Name";
            this.textBatchCode.FieldName = string.Empty;
            this.textBatchCode.FirstFilter = "Batch_ID > 0";
            this.textBatchCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textBatchCode.FoundIsValid = true;
            this.textBatchCode.Location = new Point(0x7b, 0x2a);
            this.textBatchCode.MaxLength = 0x20;
            this.textBatchCode.Name = "Text_Batch_Code";
            this.textBatchCode.OldValue = null;
            this.textBatchCode.Size = new Size(100, 20);
            this.textBatchCode.TabIndex = 3;
            this.textBatchCode.TableName = "tempItemDataView";
            this.textBatchCode.TextDisplay = this.textBatchNameL;
            this.textBatchCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textBatchCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textBatchCode.Value = resources.GetObject("Text_Batch_Code.Value");
            this.labelBatchCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelBatchCode.Location = new Point(12, 0x26);
            this.labelBatchCode.Name = "Label_Batch_CodeL";
            this.labelBatchCode.Size = new Size(100, 0x1c);
            this.labelBatchCode.TabIndex = 0x5e;
            this.labelBatchCode.Text = "支店別";
            this.labelBatchCode.TextAlign = ContentAlignment.MiddleLeft;
            this.labelBatchCode.TextStringID = 540;
            this.textMonthEnd.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textMonthEnd.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textMonthEnd.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textMonthEnd.Location = new Point(0x15f, 0x4a);
            this.textMonthEnd.Mask = "0000/99/99";
            this.textMonthEnd.Name = "Text_INP_MonthE";
            this.textMonthEnd.OldValue = null;
            this.textMonthEnd.Size = new Size(100, 20);
            this.textMonthEnd.TabIndex = 6;
            this.textMonthEnd.Value = resources.GetObject("Text_INP_MonthE.Value");
            this.labelMonthEnd.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelMonthEnd.Location = new Point(0xf5, 70);
            this.labelMonthEnd.Name = "Label_INP_MonthE";
            this.labelMonthEnd.Size = new Size(100, 0x1c);
            this.labelMonthEnd.TabIndex = 0x61;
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
            this.textMonthBegin.TabIndex = 5;
            this.textMonthBegin.Value = resources.GetObject("Text_INP_MonthB.Value");
            this.labelMonthBegin.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelMonthBegin.Location = new Point(12, 70);
            this.labelMonthBegin.Name = "Label_INP_MonthB";
            this.labelMonthBegin.Size = new Size(100, 0x1c);
            this.labelMonthBegin.TabIndex = 0x62;
            this.labelMonthBegin.Text = "開始日";
            this.labelMonthBegin.TextAlign = ContentAlignment.MiddleLeft;
            this.labelMonthBegin.TextStringID = 0x111;
            this.labelCompanyCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelCompanyCode.Location = new Point(12, 6);
            this.labelCompanyCode.Name = "Label_Company_CodeL";
            this.labelCompanyCode.Size = new Size(100, 0x1c);
            this.labelCompanyCode.TabIndex = 0x59;
            this.labelCompanyCode.Text = "製品";
            this.labelCompanyCode.TextAlign = ContentAlignment.MiddleLeft;
            this.labelCompanyCode.TextStringID = 0x1f8;
            this.textCompanyCode.CharacterCasing = CharacterCasing.Upper;
            this.textCompanyCode.CheckTextSearched = false;
            this.textCompanyCode.DisabledForeColor = Color.Empty;
            this.textCompanyCode.FieldDisplay = "Batch_Code";
            this.textCompanyCode.FieldName = string.Empty;
            this.textCompanyCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textCompanyCode.FoundIsValid = true;
            this.textCompanyCode.Location = new Point(0x7b, 10);
            this.textCompanyCode.MaxLength = 0x20;
            this.textCompanyCode.Name = "Text_Company_Code";
            this.textCompanyCode.OldValue = null;
            this.textCompanyCode.Size = new Size(100, 20);
            this.textCompanyCode.TabIndex = 0;
            this.textCompanyCode.TableName = "tempBatchDataView";
            this.textCompanyCode.TextDisplay = this.textCompanyNameL;
            this.textCompanyCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textCompanyCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textCompanyCode.Value = resources.GetObject("Text_Company_Code.Value");
            this.textCompanyNameL.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textCompanyNameL.BackColor = SystemColors.Control;
            this.textCompanyNameL.BorderStyle = BorderStyle.None;
            this.textCompanyNameL.CheckTextSearched = false;
            this.textCompanyNameL.Enabled = false;
            this.textCompanyNameL.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textCompanyNameL.ForeColor = Color.Blue;
            this.textCompanyNameL.Location = new Point(0xe5, 14);
            this.textCompanyNameL.Name = "Text_Company_NameL";
            this.textCompanyNameL.OldValue = null;
            this.textCompanyNameL.Size = new Size(670, 13);
            this.textCompanyNameL.TabIndex = 90;
            this.textCompanyNameL.UserTextLength = EZInstance.TextControlLength.None;
            this.textCompanyNameL.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textCompanyNameL.Value = resources.GetObject("Text_Company_NameL.Value");
            base.CheckDetailMost = true;
            base.ClientSize = new Size(0x3ee, 0x2b0);
            item.DynamicBackColor = Color.White;
            item.DynamicFontColor = Color.Black;
            item.DynamicFontColorCondition = "Field_Document_Flag = 'D'";
            item.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            base.DynamicFontColors.Add(item);
            base.Name = "FormKTH07Viewer";
            base.Controls.SetChildIndex(base.ReportContainer, 0);
            base.Controls.SetChildIndex(base.TextValidateLastControl, 0);
            base.ReportContainer.Panel1.ResumeLayout(false);
            base.ReportContainer.Panel1.PerformLayout();
            base.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            // Cleared first so that a repeated call does not add the language pair twice.
            base.DynamicLanguageColumns.Clear();
            base.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "batch_Name"));
            base.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "batch_NameL"));
            // Each row holds the field name, the header text with its parts joined by line breaks,
            // the display style, and a numeric format (null for text columns).
            object[][] objArray1 = new object[7][];
            objArray1[0] = new object[] { "DL_Batch_Code", EZInstance.GetTextString(0x1cf, false) + "\r\n" + EZInstance.GetTextString(0x284, true), "Markup", null };
            objArray1[1] = new object[] { "batch_Name", EZInstance.GetTextString(0x1cf, false) + "\r\n" + EZInstance.GetTextString(0x4a0, false) + "\r\n" + EZInstance.GetTextString(0x26e, true), "Markup", null };
            objArray1[2] = new object[] { "batch_NameL", EZInstance.GetTextString(0x1cf, false) + "\r\n" + EZInstance.GetTextString(0x4a0, false) + "\r\n" + EZInstance.GetTextString(0x26f, true), "Markup", null };
            objArray1[3] = new object[] { "Stoke_user_Code", EZInstance.GetTextString(0x1cf, false) + "\r\n" + EZInstance.GetTextString(0x14e, true), "Markup", null };
            objArray1[4] = new object[] { "Out_Quantity", EZInstance.GetTextString(0x14f, true), "Amount", EZInstance.TextNumericFormat.Quantity };
            objArray1[5] = new object[] { "Out_Amount", EZInstance.GetTextString(0x391, true), "Amount", EZInstance.TextNumericFormat.LocalAmount };
            objArray1[6] = new object[] { "Out_LCost_Amount", EZInstance.GetTextString(0x151, true), "Amount", EZInstance.TextNumericFormat.LocalAmount };
            this.LocalColNames = objArray1;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts need both date controls to hold a DateTime. Storing the dates back lets
            // the next viewer open on this range.
            EZInstance.StartWorkingDate = (DateTime) this.textMonthBegin.Value;
            EZInstance.EndWorkingDate = (DateTime) this.textMonthEnd.Value;
            // The caption has the shape label:begin:label:end, with both dates printed as
            // yyyy/MM/dd. OnSendParameters sends it, so it is only current after this method has
            // run.
            this.DateTimeString = EZInstance.GetReportString(0x111) + ":" + string.Format("{0:yyyy/MM/dd}", this.textMonthBegin.Value) + ":" + EZInstance.GetReportString(0x52a) + ":" + string.Format("{0:yyyy/MM/dd}", this.textMonthEnd.Value);
            NorvaVel.ReportDataAccess access = new NorvaVel.ReportDataAccess();
            this.LocalTable = access.KTH07_Get(EZInstance.Subsidiaries, this.textMonthBegin.Value, this.textMonthEnd.Value, this.textBatchCode.Value, this.textCompanyCode.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            this.StimulReport["DateTimeStr"] = this.DateTimeString;
            if (!string.IsNullOrEmpty(this.textBatchCode.Value.ToString()))
            {
                // Produces "label:name :code / ", where the name comes from MergeReportString
                // applied to the displayed name and the batch_NameL field of the found row.
                this.StimulReport["ParameterInformation"] = EZInstance.GetReportString(540) + ":" + EZInstance.MergeReportString(this.textBatchNameL.Value, this.textBatchCode.GetFieldData("batch_NameL")) + " :" + this.textBatchCode.Value + " / ";
            }
            if (!string.IsNullOrEmpty(this.textCompanyCode.Value.ToString()))
            {
                this.StimulReport["ParameterInformation"] = EZInstance.GetReportString(0x1f8) + ":" + EZInstance.MergeReportString(this.textCompanyNameL.Value, this.textCompanyCode.GetFieldData("Batch_NameL")) + " :" + this.textCompanyCode.Value + " / ";
            }
        }
    }
}
