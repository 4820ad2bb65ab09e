/*
 * Report viewer form that collects a partner, a service item, a non-service item and a date range,
 * then loads the report table from a data-access call. The constructor fills the dates from the
 * shared working period. OnShown restores the last partner filter. OnMakeReport checks the dates,
 * writes them back to the shared period, saves the partner text and builds the date caption before
 * loading the rows. OnSendParameters reads that caption, so it relies on OnMakeReport having run
 * first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormKCD20Viewer : Controls.FormReportViewer
    {
        private IContainer components;
        private Controls.TextControl textControlKCD2002;
        /// <summary>
        /// Searches a110_Item for rows where IsService = 0 and shows the matching name in
        /// textControlKCD2002.
        /// </summary>
        private Controls.TextSearch textSearchKCD2002;
        private Controls.LabelControl labelControlKCD2002;
        private Controls.TextControl textControlKCD2001;
        /// <summary>
        /// Searches the same item table with the opposite filter, IsService &lt;&gt; 0, so the two
        /// item boxes never offer the same rows.
        /// </summary>
        private Controls.TextSearch textSearchKCD2001;
        private Controls.LabelControl labelControlKCD2001;
        private Controls.TextDate textDateEnd;
        private Controls.LabelControl labelControlEnd;
        private Controls.TextDate textDateStart;
        private Controls.LabelControl labelControlStart;
        private Controls.TextControl textControlBPS02;
        private Controls.TextSearch textSearchBPS02;
        private Controls.LabelControl labelControlBPS01;

        public FormKCD20Viewer()
        {
            InitializeComponent();
            // Opening dates come from the shared working period, which OnMakeReport updates, so
            // each new viewer starts on the last range that was run.
            textDateStart.Value = EZInstance.StartWorkingDate;
            textDateEnd.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCD20Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColor2 = new PublicClass.DynamicFontColorClass();
            this.textControlKCD2002 = new RALNOBEX.Controls.TextControl();
            this.textSearchKCD2002 = new RALNOBEX.Controls.TextSearch();
            this.labelControlKCD2002 = new RALNOBEX.Controls.LabelControl();
            this.textControlKCD2001 = new RALNOBEX.Controls.TextControl();
            this.textSearchKCD2001 = new RALNOBEX.Controls.TextSearch();
            this.labelControlKCD2001 = new RALNOBEX.Controls.LabelControl();
            this.textDateEnd = new RALNOBEX.Controls.TextDate();
            this.labelControlEnd = new RALNOBEX.Controls.LabelControl();
            this.textDateStart = new RALNOBEX.Controls.TextDate();
            this.labelControlStart = new RALNOBEX.Controls.LabelControl();
            this.textControlBPS02 = new RALNOBEX.Controls.TextControl();
            this.textSearchBPS02 = new RALNOBEX.Controls.TextSearch();
            this.labelControlBPS01 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textControlBPS02);
            this.ReportContainer.Panel1.Controls.Add(this.textSearchBPS02);
            this.ReportContainer.Panel1.Controls.Add(this.labelControlBPS01);
            this.ReportContainer.Panel1.Controls.Add(this.textDateEnd);
            this.ReportContainer.Panel1.Controls.Add(this.labelControlEnd);
            this.ReportContainer.Panel1.Controls.Add(this.textDateStart);
            this.ReportContainer.Panel1.Controls.Add(this.labelControlStart);
            this.ReportContainer.Panel1.Controls.Add(this.textControlKCD2001);
            this.ReportContainer.Panel1.Controls.Add(this.textSearchKCD2001);
            this.ReportContainer.Panel1.Controls.Add(this.labelControlKCD2001);
            this.ReportContainer.Panel1.Controls.Add(this.textControlKCD2002);
            this.ReportContainer.Panel1.Controls.Add(this.textSearchKCD2002);
            this.ReportContainer.Panel1.Controls.Add(this.labelControlKCD2002);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // textControlKCD2002
            // 
            this.textControlKCD2002.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.textControlKCD2002.BackColor = System.Drawing.SystemColors.Control;
            this.textControlKCD2002.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlKCD2002.CheckTextSearched = false;
            this.textControlKCD2002.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlKCD2002.Enabled = false;
            this.textControlKCD2002.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControlKCD2002.ForeColor = System.Drawing.Color.Blue;
            this.textControlKCD2002.Location = new System.Drawing.Point(229, 78);
            this.textControlKCD2002.Name = "textControlKCD2002";
            this.textControlKCD2002.OldValue = null;
            this.textControlKCD2002.Size = new System.Drawing.Size(670, 13);
            this.textControlKCD2002.TabIndex = 90;
            this.textControlKCD2002.Value = resources.GetObject("textControlKCD2002.Value");
            // 
            // textSearchKCD2002
            // 
            this.textSearchKCD2002.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchKCD2002.CheckTextSearched = false;
            this.textSearchKCD2002.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchKCD2002.EmptyIsValid = true;
            this.textSearchKCD2002.FieldDisplay = "00024";
            this.textSearchKCD2002.FieldName = "";
            this.textSearchKCD2002.FirstFilter = "a110.IsService = 0";
            this.textSearchKCD2002.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchKCD2002.FoundIsValid = true;
            this.textSearchKCD2002.Location = new System.Drawing.Point(123, 74);
            this.textSearchKCD2002.MaxLength = 32;
            this.textSearchKCD2002.Name = "textSearchKCD2002";
            this.textSearchKCD2002.OldValue = null;
            this.textSearchKCD2002.Size = new System.Drawing.Size(100, 20);
            this.textSearchKCD2002.TabIndex = 2;
            this.textSearchKCD2002.TableName = "a110_Item";
            this.textSearchKCD2002.TextDisplay = this.textControlKCD2002;
            this.textSearchKCD2002.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchKCD2002.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchKCD2002.Value = resources.GetObject("textSearchKCD2002.Value");
            // 
            // labelControlKCD2002
            // 
            this.labelControlKCD2002.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControlKCD2002.Location = new System.Drawing.Point(12, 70);
            this.labelControlKCD2002.Name = "labelControlKCD2002";
            this.labelControlKCD2002.Size = new System.Drawing.Size(100, 28);
            this.labelControlKCD2002.TabIndex = 89;
            this.labelControlKCD2002.Text = "Mã hàng";
            this.labelControlKCD2002.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlKCD2002.TextStringID = 463;
            // 
            // textControlKCD2001
            // 
            this.textControlKCD2001.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.textControlKCD2001.BackColor = System.Drawing.SystemColors.Control;
            this.textControlKCD2001.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlKCD2001.CheckTextSearched = false;
            this.textControlKCD2001.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlKCD2001.Enabled = false;
            this.textControlKCD2001.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControlKCD2001.ForeColor = System.Drawing.Color.Blue;
            this.textControlKCD2001.Location = new System.Drawing.Point(229, 46);
            this.textControlKCD2001.Name = "textControlKCD2001";
            this.textControlKCD2001.OldValue = null;
            this.textControlKCD2001.Size = new System.Drawing.Size(670, 13);
            this.textControlKCD2001.TabIndex = 95;
            this.textControlKCD2001.Value = resources.GetObject("textControlKCD2001.Value");
            // 
            // textSearchKCD2001
            // 
            this.textSearchKCD2001.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchKCD2001.CheckTextSearched = false;
            this.textSearchKCD2001.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchKCD2001.EmptyIsValid = true;
            this.textSearchKCD2001.FieldDisplay = "00024";
            this.textSearchKCD2001.FieldName = "";
            this.textSearchKCD2001.FirstFilter = "a110.IsService <> 0";
            this.textSearchKCD2001.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchKCD2001.FoundIsValid = true;
            this.textSearchKCD2001.Location = new System.Drawing.Point(123, 42);
            this.textSearchKCD2001.MaxLength = 32;
            this.textSearchKCD2001.Name = "textSearchKCD2001";
            this.textSearchKCD2001.OldValue = null;
            this.textSearchKCD2001.Size = new System.Drawing.Size(100, 20);
            this.textSearchKCD2001.TabIndex = 1;
            this.textSearchKCD2001.TableName = "a110_Item";
            this.textSearchKCD2001.TextDisplay = this.textControlKCD2001;
            this.textSearchKCD2001.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchKCD2001.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchKCD2001.Value = resources.GetObject("textSearchKCD2001.Value");
            // 
            // labelControlKCD2001
            // 
            this.labelControlKCD2001.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControlKCD2001.Location = new System.Drawing.Point(12, 38);
            this.labelControlKCD2001.Name = "labelControlKCD2001";
            this.labelControlKCD2001.Size = new System.Drawing.Size(100, 28);
            this.labelControlKCD2001.TabIndex = 94;
            this.labelControlKCD2001.Text = "Tên dịch vụ";
            this.labelControlKCD2001.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlKCD2001.TextStringID = 540;
            // 
            // textDateEnd
            // 
            this.textDateEnd.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDateEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDateEnd.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textDateEnd.Location = new System.Drawing.Point(351, 106);
            this.textDateEnd.Mask = "##/##/####";
            this.textDateEnd.Name = "textDateEnd";
            this.textDateEnd.OldValue = null;
            this.textDateEnd.Size = new System.Drawing.Size(100, 20);
            this.textDateEnd.TabIndex = 4;
            this.textDateEnd.Value = resources.GetObject("textDateEnd.Value");
            // 
            // labelControlEnd
            // 
            this.labelControlEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControlEnd.Location = new System.Drawing.Point(245, 102);
            this.labelControlEnd.Name = "labelControlEnd";
            this.labelControlEnd.Size = new System.Drawing.Size(100, 28);
            this.labelControlEnd.TabIndex = 97;
            this.labelControlEnd.Text = "Ngày kết thúc:";
            this.labelControlEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlEnd.TextStringID = 272;
            // 
            // textDateStart
            // 
            this.textDateStart.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDateStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDateStart.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textDateStart.Location = new System.Drawing.Point(123, 106);
            this.textDateStart.Mask = "##/##/####";
            this.textDateStart.Name = "textDateStart";
            this.textDateStart.OldValue = null;
            this.textDateStart.Size = new System.Drawing.Size(100, 20);
            this.textDateStart.TabIndex = 3;
            this.textDateStart.Value = resources.GetObject("textDateStart.Value");
            // 
            // labelControlStart
            // 
            this.labelControlStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControlStart.Location = new System.Drawing.Point(12, 102);
            this.labelControlStart.Name = "labelControlStart";
            this.labelControlStart.Size = new System.Drawing.Size(100, 28);
            this.labelControlStart.TabIndex = 98;
            this.labelControlStart.Text = "Ngày bắt đầu:";
            this.labelControlStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlStart.TextStringID = 273;
            // 
            // textControlBPS02
            // 
            this.textControlBPS02.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.textControlBPS02.BackColor = System.Drawing.SystemColors.Control;
            this.textControlBPS02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlBPS02.CheckTextSearched = false;
            this.textControlBPS02.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlBPS02.Enabled = false;
            this.textControlBPS02.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControlBPS02.ForeColor = System.Drawing.Color.Blue;
            this.textControlBPS02.Location = new System.Drawing.Point(229, 14);
            this.textControlBPS02.Name = "textControlBPS02";
            this.textControlBPS02.OldValue = null;
            this.textControlBPS02.Size = new System.Drawing.Size(670, 13);
            this.textControlBPS02.TabIndex = 101;
            this.textControlBPS02.Value = resources.GetObject("textControlBPS02.Value");
            // 
            // textSearchBPS02
            // 
            this.textSearchBPS02.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchBPS02.CheckTextSearched = false;
            this.textSearchBPS02.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchBPS02.FieldDisplay = "00021";
            this.textSearchBPS02.FieldName = "";
            this.textSearchBPS02.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchBPS02.FoundIsValid = true;
            this.textSearchBPS02.Location = new System.Drawing.Point(123, 10);
            this.textSearchBPS02.MaxLength = 32;
            this.textSearchBPS02.Name = "textSearchBPS02";
            this.textSearchBPS02.OldValue = null;
            this.textSearchBPS02.Size = new System.Drawing.Size(100, 20);
            this.textSearchBPS02.TabIndex = 0;
            this.textSearchBPS02.TableName = "b120_BusinessPartner";
            this.textSearchBPS02.TextDisplay = this.textControlBPS02;
            this.textSearchBPS02.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchBPS02.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchBPS02.Value = resources.GetObject("textSearchBPS02.Value");
            // 
            // labelControlBPS01
            // 
            this.labelControlBPS01.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControlBPS01.Location = new System.Drawing.Point(12, 6);
            this.labelControlBPS01.Name = "labelControlBPS01";
            this.labelControlBPS01.Size = new System.Drawing.Size(100, 28);
            this.labelControlBPS01.TabIndex = 100;
            this.labelControlBPS01.Text = "Nhà cung cấp";
            this.labelControlBPS01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlBPS01.TextStringID = 416;
            // 
            // FormKCD20Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColor2.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor2.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor2.DynamicFontColorCondition = "";
            dynamicFontColor2.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor2);
            this.Name = "FormKCD20Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnShown(EventArgs e)
        {
            // Uses the buffered partner text saved by OnMakeReport, or "%" when that buffer's
            // string form is empty.
            textSearchBPS02.Value = (string.IsNullOrEmpty(((object)NorvaVel.NorvaVel.GetBuffer("textSearchBPS02_KCD20")).ToString()))
                ? (object)"%" : NorvaVel.NorvaVel.GetBuffer("textSearchBPS02_KCD20");
            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "00024"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "00025"));

            // Each row holds a field key, a caption joined from text strings with spaces, a style
            // code, and a numeric format, or null for the text columns. The twelve rows are set
            // before base.OnGenerateColumns reads them.
            LocalColNames = new object[][] { new object[] { "00024", EZInstance.GetTextString(463, false) + ' ' + EZInstance.GetTextString(644, true), "000220", null
            }, new object[] { "00024", EZInstance.GetTextString(463, false) + ' ' + EZInstance.GetTextString(1184, false) + ' ' + EZInstance.GetTextString(622, true), "000220", null
            }, new object[] { "00025", EZInstance.GetTextString(463, false) + ' ' + EZInstance.GetTextString(1184, false) + ' ' + EZInstance.GetTextString(623, true), "000220", null
            }, new object[] { "k1111", EZInstance.GetTextString(463, false) + ' ' + EZInstance.GetTextString(334, true), "000220", null
            }, new object[] { "c4111", EZInstance.GetTextString(989, true), "000225", EZInstance.TextNumericFormat.LocalAmount
            }, new object[] { "k1111", EZInstance.GetTextString(464, true), "000225", EZInstance.TextNumericFormat.LocalAmount
            }, new object[] { "c4111", EZInstance.GetTextString(548, true), "000225", EZInstance.TextNumericFormat.Quantity
            }, new object[] { "k1111", EZInstance.GetTextString(336, true), "000225", EZInstance.TextNumericFormat.LocalPrice
            }, new object[] { "k1111", EZInstance.GetTextString(553, true), "000225", EZInstance.TextNumericFormat.LocalAmount
            }, new object[] { "c4111", EZInstance.GetTextString(1953, false) + ' ' + EZInstance.GetTextString(335, true), "000225", EZInstance.TextNumericFormat.Quantity
            }, new object[] { "c4111", EZInstance.GetTextString(1953, false) + ' ' + EZInstance.GetTextString(337, true), "000225", EZInstance.TextNumericFormat.Percent
            }, new object[] { "k1111", EZInstance.GetTextString(1332, true), "000225", EZInstance.TextNumericFormat.LocalAmount
            }};
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // An incomplete mask leaves Value not a DateTime. The method then returns early, so
            // the shared dates, the buffer and LocalTable stay unchanged and the base report step
            // is skipped.
            if (!(textDateStart.Value is DateTime) || !(textDateEnd.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)textDateStart.Value;
            EZInstance.EndWorkingDate = (DateTime)textDateEnd.Value;

            // Saves Text rather than Value, which is the form OnShown puts back into the box.
            NorvaVel.NorvaVel.SetBuffer("textSearchBPS02_KCD20", textSearchBPS02.Text);

            // The caption joins the start label, the start date in MM/dd/yyyy, the end label and
            // the end date, with colon separators.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:MM/dd/yyyy}", textDateStart.Value)
            + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:MM/dd/yyyy}", textDateEnd.Value);

            NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
            // The filter values go in the order partner, service item, then non-service item,
            // after the subsidiaries and both dates.
            LocalTable = reportDataAccess.KCD20_Get(EZInstance.Subsidiaries, textDateStart.Value, textDateEnd.Value, textSearchBPS02.Value, textSearchKCD2001.Value, textSearchKCD2002.Value);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is the caption built by the last successful OnMakeReport.
            StimulReport["DateTime"] = DateTimeString;
            // TextFrom and TextTo are set only when their item box has a value. Each reads as
            // label: merged names -> code.
            if (!string.IsNullOrEmpty(textSearchKCD2001.Value.ToString()))
                StimulReport["TextFrom"] = EZInstance.GetReportString(540) + ": " + EZInstance.MergeReportString(textControlKCD2001.Value, textSearchKCD2001.GetFieldData("00025")) + " -> " + textSearchKCD2001.Value + ".";
            if (!string.IsNullOrEmpty(textSearchKCD2002.Value.ToString()))
                StimulReport["TextTo"] = EZInstance.GetReportString(463) + ": " + EZInstance.MergeReportString(textControlKCD2002.Value, textSearchKCD2002.GetFieldData("00025")) + " -> " + textSearchKCD2002.Value + ".";
        }

    }
}
