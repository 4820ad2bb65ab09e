/*
 * Builds a report viewer that collects an inspection item code, an item code, a line number and
 * two dates, then fetches rows with ReportDataAccess.KTH03H_Get. The constructor seeds the two
 * date boxes from EZInstance's shared working dates, and OnMakeReport writes them back, so the
 * range stays in EZInstance after a report is made. OnGenerateColumns sets the language columns
 * and headings, OnMakeReport fills LocalTable and the title string, and OnSendParameters passes
 * the title and filter text into StimulReport.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms {
    public class FormKTH03HViewer : RALNOBEX.Controls.FormReportViewer {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl TextLItemCodeName;
        /// <summary>
        /// Search box whose lookup result is shown in the disabled TextLItemCodeName box through
        /// its TextDisplay link.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextLItemCode;
        private RALNOBEX.Controls.LabelControl LabelLItemCode;
        private RALNOBEX.Controls.TextControl TextLCheckName;
        private RALNOBEX.Controls.TextSearch TextLCheck;
        private RALNOBEX.Controls.LabelControl LabelLCheck;
        private RALNOBEX.Controls.TextDate TextStrt;
        private RALNOBEX.Controls.LabelControl LabelStrt;
        private RALNOBEX.Controls.TextDate TextEnd;
        private RALNOBEX.Controls.LabelControl LabelEnd;
        private RALNOBEX.Controls.LabelControl LabelLLineNo;
        /// <summary>
        /// Line number filter, limited to eight digits by its InputMask.
        /// </summary>
        private RALNOBEX.Controls.TextOption TextLLineNo;
        private RALNOBEX.Controls.LabelControl LabelLLineNo2;

        public FormKTH03HViewer() {
            InitializeComponent();
            // 초기값 설정
            TextEnd.Value = EZInstance.StartWorkingDate;
            TextStrt.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Both search boxes look up table BA020T with FieldDisplay TextLQcName, and each links
        /// TextDisplay to the blue, disabled name box beside it. One DynamicFontColors rule, with
        /// the condition "VALUE &gt; 0", is added near the end.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH03HViewer));
            PublicClass.DynamicFontColorClass dynamicFontColor = new PublicClass.DynamicFontColorClass();
            this.TextLItemCodeName = new RALNOBEX.Controls.TextControl();
            this.TextLItemCode = new RALNOBEX.Controls.TextSearch();
            this.LabelLItemCode = new RALNOBEX.Controls.LabelControl();
            this.TextLCheckName = new RALNOBEX.Controls.TextControl();
            this.TextLCheck = new RALNOBEX.Controls.TextSearch();
            this.LabelLCheck = new RALNOBEX.Controls.LabelControl();
            this.TextStrt = new RALNOBEX.Controls.TextDate();
            this.LabelStrt = new RALNOBEX.Controls.LabelControl();
            this.TextEnd = new RALNOBEX.Controls.TextDate();
            this.LabelEnd = new RALNOBEX.Controls.LabelControl();
            this.LabelLLineNo = new RALNOBEX.Controls.LabelControl();
            this.TextLLineNo = new RALNOBEX.Controls.TextOption();
            this.LabelLLineNo2 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1 설계(Windows Form Designer)
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LabelLLineNo);
            this.ReportContainer.Panel1.Controls.Add(this.TextLLineNo);
            this.ReportContainer.Panel1.Controls.Add(this.LabelLLineNo2);
            this.ReportContainer.Panel1.Controls.Add(this.TextStrt);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStrt);
            this.ReportContainer.Panel1.Controls.Add(this.TextEnd);
            this.ReportContainer.Panel1.Controls.Add(this.LabelEnd);
            this.ReportContainer.Panel1.Controls.Add(this.TextLCheckName);
            this.ReportContainer.Panel1.Controls.Add(this.TextLCheck);
            this.ReportContainer.Panel1.Controls.Add(this.LabelLCheck);
            this.ReportContainer.Panel1.Controls.Add(this.TextLItemCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.TextLItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelLItemCode);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextLItemCodeName
            // 
            this.TextLItemCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLItemCodeName.BackColor = System.Drawing.SystemColors.Control;
            this.TextLItemCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextLItemCodeName.CheckTextSearched = false;
            this.TextLItemCodeName.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextLItemCodeName.Enabled = false;
            this.TextLItemCodeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextLItemCodeName.ForeColor = System.Drawing.Color.Blue;
            this.TextLItemCodeName.Location = new System.Drawing.Point(229, 46);
            this.TextLItemCodeName.Name = "TextLItemCodeName";
            this.TextLItemCodeName.OldValue = null;
            this.TextLItemCodeName.Size = new System.Drawing.Size(670, 13);
            this.TextLItemCodeName.TabIndex = 90;
            this.TextLItemCodeName.Value = ((object)(resources.GetObject("TextLItemCodeName.Value")));
            // 
            // TextLItemCode
            // 
            this.TextLItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextLItemCode.CheckTextSearched = false;
            this.TextLItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextLItemCode.EmptyIsValid = true;
            this.TextLItemCode.FieldDisplay = "TextLQcName";
            this.TextLItemCode.FieldName = "";
            this.TextLItemCode.FirstFilter = "";
            this.TextLItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextLItemCode.FoundIsValid = true;
            this.TextLItemCode.Location = new System.Drawing.Point(123, 42);
            this.TextLItemCode.MaxLength = 32;
            this.TextLItemCode.Name = "TextLItemCode";
            this.TextLItemCode.OldValue = null;
            this.TextLItemCode.Size = new System.Drawing.Size(100, 20);
            this.TextLItemCode.TabIndex = 1;
            this.TextLItemCode.TableName = "BA020T";
            this.TextLItemCode.TextDisplay = this.TextLItemCodeName;
            this.TextLItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextLItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextLItemCode.Value = ((object)(resources.GetObject("TextLItemCode.Value")));
            // 
            // LabelLItemCode
            // 
            this.LabelLItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelLItemCode.Location = new System.Drawing.Point(12, 38);
            this.LabelLItemCode.Name = "LabelLItemCode";
            this.LabelLItemCode.Size = new System.Drawing.Size(100, 28);
            this.LabelLItemCode.TabIndex = 89;
            this.LabelLItemCode.Text = "품목코드";
            this.LabelLItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelLItemCode.TextStringID = 463;
            // 
            // TextLCheckName
            // 
            this.TextLCheckName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLCheckName.BackColor = System.Drawing.SystemColors.Control;
            this.TextLCheckName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextLCheckName.CheckTextSearched = false;
            this.TextLCheckName.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextLCheckName.Enabled = false;
            this.TextLCheckName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextLCheckName.ForeColor = System.Drawing.Color.Blue;
            this.TextLCheckName.Location = new System.Drawing.Point(229, 14);
            this.TextLCheckName.Name = "TextLCheckName";
            this.TextLCheckName.OldValue = null;
            this.TextLCheckName.Size = new System.Drawing.Size(670, 13);
            this.TextLCheckName.TabIndex = 95;
            this.TextLCheckName.Value = ((object)(resources.GetObject("TextLCheckName.Value")));
            // 
            // TextLCheck
            // 
            this.TextLCheck.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextLCheck.CheckTextSearched = false;
            this.TextLCheck.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextLCheck.EmptyIsValid = true;
            this.TextLCheck.FieldDisplay = "TextLQcName";
            this.TextLCheck.FieldName = "";
            this.TextLCheck.FirstFilter = "";
            this.TextLCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextLCheck.FoundIsValid = true;
            this.TextLCheck.Location = new System.Drawing.Point(123, 10);
            this.TextLCheck.MaxLength = 32;
            this.TextLCheck.Name = "TextLCheck";
            this.TextLCheck.OldValue = null;
            this.TextLCheck.Size = new System.Drawing.Size(100, 20);
            this.TextLCheck.TabIndex = 0;
            this.TextLCheck.TableName = "BA020T";
            this.TextLCheck.TextDisplay = this.TextLCheckName;
            this.TextLCheck.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextLCheck.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextLCheck.Value = ((object)(resources.GetObject("TextLCheck.Value")));
            // 
            // LabelLCheck
            // 
            this.LabelLCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelLCheck.Location = new System.Drawing.Point(12, 6);
            this.LabelLCheck.Name = "LabelLCheck";
            this.LabelLCheck.Size = new System.Drawing.Size(100, 28);
            this.LabelLCheck.TabIndex = 94;
            this.LabelLCheck.Text = "검사품목";
            this.LabelLCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelLCheck.TextStringID = 540;
            // 
            // TextStrt
            // 
            this.TextStrt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextStrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextStrt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextStrt.Location = new System.Drawing.Point(351, 106);
            this.TextStrt.Mask = "0000/00/00";
            this.TextStrt.Name = "TextStrt";
            this.TextStrt.OldValue = null;
            this.TextStrt.Size = new System.Drawing.Size(100, 20);
            this.TextStrt.TabIndex = 6;
            this.TextStrt.Value = ((object)(resources.GetObject("TextStrt.Value")));
            // 
            // LabelStrt
            // 
            this.LabelStrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelStrt.Location = new System.Drawing.Point(245, 102);
            this.LabelStrt.Name = "LabelStrt";
            this.LabelStrt.Size = new System.Drawing.Size(100, 28);
            this.LabelStrt.TabIndex = 97;
            this.LabelStrt.Text = "시작일자";
            this.LabelStrt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelStrt.TextStringID = 272;
            // 
            // TextEnd
            // 
            this.TextEnd.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextEnd.Location = new System.Drawing.Point(123, 106);
            this.TextEnd.Mask = "0000/00/00";
            this.TextEnd.Name = "TextEnd";
            this.TextEnd.OldValue = null;
            this.TextEnd.Size = new System.Drawing.Size(100, 20);
            this.TextEnd.TabIndex = 5;
            this.TextEnd.Value = ((object)(resources.GetObject("TextEnd.Value")));
            // 
            // LabelEnd
            // 
            this.LabelEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelEnd.Location = new System.Drawing.Point(12, 102);
            this.LabelEnd.Name = "LabelEnd";
            this.LabelEnd.Size = new System.Drawing.Size(100, 28);
            this.LabelEnd.TabIndex = 98;
            this.LabelEnd.Text = "종료일자";
            this.LabelEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelEnd.TextStringID = 273;
            // 
            // LabelLLineNo
            // 
            this.LabelLLineNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelLLineNo.ForeColor = System.Drawing.Color.Blue;
            this.LabelLLineNo.Location = new System.Drawing.Point(152, 70);
            this.LabelLLineNo.Name = "LabelLLineNo";
            this.LabelLLineNo.Size = new System.Drawing.Size(670, 28);
            this.LabelLLineNo.TabIndex = 101;
            this.LabelLLineNo.Text = "공란은 공시내역 모두 나오며 지정하면 지정된 공시내역에 대한 계측기에 대한 정보를 보여줍니다.";
            this.LabelLLineNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelLLineNo.TextStringID = 1475;
            // 
            // TextLLineNo
            // 
            this.TextLLineNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextLLineNo.CheckTextSearched = false;
            this.TextLLineNo.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextLLineNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextLLineNo.InputMask = "########";
            this.TextLLineNo.Location = new System.Drawing.Point(123, 74);
            this.TextLLineNo.Name = "TextLLineNo";
            this.TextLLineNo.OldValue = null;
            this.TextLLineNo.Size = new System.Drawing.Size(23, 20);
            this.TextLLineNo.TabIndex = 2;
            this.TextLLineNo.Text = "       ";
            this.TextLLineNo.Value = "       ";
            // 
            // LabelLLineNo2
            // 
            this.LabelLLineNo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelLLineNo2.Location = new System.Drawing.Point(12, 70);
            this.LabelLLineNo2.Name = "LabelLLineNo2";
            this.LabelLLineNo2.Size = new System.Drawing.Size(100, 28);
            this.LabelLLineNo2.TabIndex = 99;
            this.LabelLLineNo2.Text = "라인";
            this.LabelLLineNo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelLLineNo2.TextStringID = 1474;
            // 
            // FormKTH03HViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor.DynamicFontColorCondition = "VALUE > 0";
            dynamicFontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor);
            this.Name = "FormKTH03HViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The list is cleared first, so repeated calls do not stack duplicate entries. TextLQcName
        /// is registered as the local-language column and TextFQcName as the foreign one.
        /// </summary>
        protected override void OnGenerateColumns() {
            /* 다국어 처리 컬럼명 지정 */
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TextLQcName"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TextFQcName"));

            /* 보고서 컬럼명 */
            LocalColNames = new object[][]
                {
                    new object[] { "TextLQcName", EZInstance.GetTextString(463) + " / " + EZInstance.GetTextString(644, true), "GroupHeader1", null },
                    new object[] { "TextLQcName", EZInstance.GetTextString(463) + " / " + EZInstance.GetTextString(1184) + " / " +EZInstance.GetTextString(622, true), "Data1", null },
                    new object[] { "TextFQcName", EZInstance.GetTextString(463) + " / " + EZInstance.GetTextString(1184) + " / " +EZInstance.GetTextString(623, true), "Data1", null },
                    new object[] { "TextLWcName", EZInstance.GetTextString(463) + " / " + EZInstance.GetTextString(334, true), "GroupHeader1", null },
                    new object[] { "LabelLStndQty", EZInstance.GetTextString(548, true), "Text1", EZInstance.TextNumericFormat.Quantity },
                    new object[] { "TextLUnitName", EZInstance.GetTextString(913) + " / " + EZInstance.GetTextString(1897) + " / " +EZInstance.GetTextString(335, true), "Text1", EZInstance.TextNumericFormat.NormQuantity },
                    new object[] { "TextLoUnitName", EZInstance.GetTextString(913) + " / " + EZInstance.GetTextString(1897) + " / " +EZInstance.GetTextString(536, true), "Text1", EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "TextLUnitName", EZInstance.GetTextString(913) + " / " + EZInstance.GetTextString(447) + " / " +EZInstance.GetTextString(335, true), "Text1", EZInstance.TextNumericFormat.NormQuantity },
                    new object[] { "TextLoUnitName", EZInstance.GetTextString(913) + " / " + EZInstance.GetTextString(447) + " / " +EZInstance.GetTextString(536, true), "Text1", EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "TextLUnitName", EZInstance.GetTextString(1950) + " / " + EZInstance.GetTextString(1897) + " / " +EZInstance.GetTextString(335, true), "Text1", EZInstance.TextNumericFormat.NormQuantity },
                    new object[] { "TextLoUnitName", EZInstance.GetTextString(1950) + " / " + EZInstance.GetTextString(1897) + " / " +EZInstance.GetTextString(536, true), "Text1", EZInstance.TextNumericFormat.LocalAmount },
                    new object[] { "TextLUnitName", EZInstance.GetTextString(1950) + " / " + EZInstance.GetTextString(447) + " / " +EZInstance.GetTextString(335, true), "Text1", EZInstance.TextNumericFormat.NormQuantity },
                    new object[] { "TextLoUnitName", EZInstance.GetTextString(1950) + " / " + EZInstance.GetTextString(447) + " / " +EZInstance.GetTextString(536, true), "Text1", EZInstance.TextNumericFormat.LocalAmount },
                };

            // Each LocalColNames row holds four items: a field name, a heading joined with " / ",
            // a section name, and a numeric format or null. The rows are assigned before the base
            // call runs.
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport() {
            // 조회
            EZInstance.StartWorkingDate = (DateTime)TextEnd.Value;
            // The dates are stored before querying, so a later instance of this form opens with
            // this range.
            EZInstance.EndWorkingDate = (DateTime)TextStrt.Value;

            // 제목셋팅
            DateTimeString = EZInstance.GetReportString(273) + " : " + String.Format("{0:D}", TextEnd.Value) + " : " + EZInstance.GetReportString(1322) + " : " + String.Format("{0:D}", TextStrt.Value);

            ReportDataAccess oda = new ReportDataAccess();

            // The dates follow the same pairing as the constructor, with TextEnd's date first and
            // TextStrt's second. The line number is passed exactly as entered.
            LocalTable = oda.KTH03H_Get(EZInstance.Subsidiaries, TextEnd.Value, TextStrt.Value, TextLCheck.Value, TextLItemCode.Value, TextLLineNo.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }
        protected override void OnSendParameters() {
            // DateTimeString is built in OnMakeReport, so it holds the range of the last report
            // made.
            StimulReport["DateTimeString"] = DateTimeString;
            // Filter is set only when a code was entered. If both codes are given, the item-code
            // line below overwrites this value, because both write the same key.
            if (!string.IsNullOrEmpty(TextLCheck.Value.ToString())) StimulReport["Filter"] = EZInstance.GetReportString(540) + " : " + EZInstance.MergeReportString(TextLCheckName.Value, TextLCheck.GetFieldData("TextFQcName")) + " (" + TextLCheck.Value + ")";
            if (!string.IsNullOrEmpty(TextLItemCode.Value.ToString())) StimulReport["Filter"] = EZInstance.GetReportString(463) + " : " + EZInstance.MergeReportString(TextLItemCodeName.Value, TextLItemCode.GetFieldData("TextFQcName")) + " (" + TextLItemCode.Value + ")";
        }
    }
}
