/*
 * Builds a filtered report: office, account group and department search boxes, a date range and a
 * one-letter option feed KTS02_Get, whose table becomes LocalTable. OnGenerateColumns sets
 * captions and formats for the table's columns. OnMakeReport stores the range back into EZInstance
 * and runs the query. OnSendParameters copies the range and each non-blank filter into
 * StimulReport variables. DateTimeString links the last two: OnMakeReport writes it and
 * OnSendParameters reads it, so the header text is current only after OnMakeReport has run.
 */
#region Imports

using System.Windows.Forms;
using System.ComponentModel;
using RALNOBEX.Controls;
using EZAPP.PublicClass;
using NorvaVel;

#endregion

namespace RALNOBEX.ReportForms
{
    public class FormKTS02Viewer : FormReportViewer
    {
        private IContainer components;

        private LabelControl labelAcctGroup;
        private LabelControl labelOffice;
        private TextControl textDeptName;
        private TextControl textAcctGroupName;
        private TextControl textOfficeName;
        private TextSearch searchDept;
        private TextSearch searchAcctGroup;
        private TextSearch searchOffice;
        private LabelControl labelDept;
        private TextDate dateTo;
        private LabelControl labelToDate;
        private TextDate dateFrom;
        private LabelControl labelFromDate;
        private LabelControl labelOptionDesc;
        /// <summary>
        /// One upper-cased character, defaulting to Y; its Value goes straight to KTS02_Get.
        /// </summary>
        private TextOption optionFlag;
        private LabelControl labelOption;

        public FormKTS02Viewer()
        {
            // Controls exist only after this call, so the date boxes cannot be set earlier; the
            // working dates then replace the designer defaults loaded from resources.
            this.InitializeComponent();

            this.dateFrom.Value = this.EZInstance.StartWorkingDate;
            this.dateTo.Value = this.EZInstance.EndWorkingDate;
        }

        // 컬럼명 추가
        protected override void OnGenerateColumns()
        {
            // Clearing first stops repeated calls from adding the language pair twice; both keys
            // also appear as rows two and three of LocalColNames.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "AcctGroupNameLoc"));
            // Each LocalColNames row holds a column key, a caption joined from GetTextString
            // entries with one separator, a third value, and a numeric format (LocalAmount, or
            // IntNumber for one column) or null.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796417602)));

            // 일반적으로 사용되는 컬럼들
            LocalColNames = new object[][]
            {
                new object[] {StringDecryptor.Get(-1796233269), EZInstance.GetTextString(1397, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null, },
                new object[] {"AcctGroupNameLoc", EZInstance.GetTextString(1397, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796317901), null, },
                new object[] {StringDecryptor.Get(-1796417602), EZInstance.GetTextString(1397, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796317901), null, },
                new object[] {StringDecryptor.Get(-1796234180), EZInstance.GetTextString(1243, true), StringDecryptor.Get(-1796284090), null, },
                new object[] {StringDecryptor.Get(-1796460313), EZInstance.GetTextString(552, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1249, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, },
                new object[] {StringDecryptor.Get(-1796460259), EZInstance.GetTextString(552, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1757, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, },
                new object[] {StringDecryptor.Get(-1796460274), EZInstance.GetTextString(552, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(414, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, },
                new object[] {StringDecryptor.Get(-1796421197), EZInstance.GetTextString(1227, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.IntNumber, },
                new object[] {StringDecryptor.Get(-1796316238), EZInstance.GetTextString(1400, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, },
                new object[] {StringDecryptor.Get(-1796460285), EZInstance.GetTextString(554, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1249, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, },
                new object[] {StringDecryptor.Get(-1796460404), EZInstance.GetTextString(554, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1757, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, },
                new object[] {StringDecryptor.Get(-1796460236), EZInstance.GetTextString(554, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(414, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount, },
            };

            // 부모 클래스
            base.OnGenerateColumns();
        }

        // 보고서 로딩전 데이터 필터
        protected override void OnMakeReport()
        {
            // These are unboxing casts, so both boxes must hold a DateTime or this throws; the
            // constructor reads the same EZInstance properties back.
            this.EZInstance.StartWorkingDate = (System.DateTime)this.dateFrom.Value;
            this.EZInstance.EndWorkingDate = (System.DateTime)this.dateTo.Value;

            // Header text is report string 273 (the From label's TextStringID), the formatted
            // start date, report string 1322 and the formatted end date, joined by one separator.
            this.DateTimeString = this.EZInstance.GetReportString(273) + StringDecryptor.Get(-1796285374) +
                                  string.Format(StringDecryptor.Get(-1796265110), this.dateFrom.Value) + StringDecryptor.Get(-1796285374) + this.EZInstance.GetReportString(1322) + StringDecryptor.Get(-1796285374) +
                                  string.Format(StringDecryptor.Get(-1796265110), this.dateTo.Value);

            var de = new ReportDataAccess();

            // Blank search boxes are passed on unchanged, and the returned table replaces
            // LocalTable before base.OnMakeReport runs.
            this.LocalTable = de.KTS02_Get(this.EZInstance.Subsidiaries, this.dateFrom.Value, this.dateTo.Value, this.searchDept.Value, this.searchOffice.Value, this.searchAcctGroup.Value, this.optionFlag.Value, StringDecryptor.Get(-1796289685), this.EZInstance.DefLanguage);

            // 부모 클래스
            base.OnMakeReport();
        }

        // 필터(시작~종료)값을 보고서 변수에 대입
        protected override void OnSendParameters()
        {
            // Alongside the header text, the raw start and end dates go in as separate variables.
            base.StimulReport[StringDecryptor.Get(-1796265193)] = this.DateTimeString;
            this.StimulReport[StringDecryptor.Get(-1796460247)] = this.dateFrom.Value;
            this.StimulReport[StringDecryptor.Get(-1796460072)] = this.dateTo.Value;

            // A filter variable is set only when its box is non-blank, and ToString needs a
            // non-null Value. The text is the report string, a name merged from the name box and a
            // lookup field, then the code between two fixed pieces; office and account group use
            // 1238 and 1397, matching their label and caption IDs.
            if (!string.IsNullOrEmpty(this.searchDept.Value.ToString())) this.StimulReport[StringDecryptor.Get(-1796426623)] = this.EZInstance.GetReportString(323) + StringDecryptor.Get(-1796304519) + this.EZInstance.MergeReportString(this.textDeptName.Value, this.searchDept.GetFieldData("ItemCode")) + StringDecryptor.Get(-1796317646) + this.searchDept.Value + StringDecryptor.Get(-1796286286);
            if (!string.IsNullOrEmpty(this.searchOffice.Value.ToString())) this.StimulReport[StringDecryptor.Get(-1796460207)] = this.EZInstance.GetReportString(1238) + StringDecryptor.Get(-1796304519) + this.EZInstance.MergeReportString(this.textOfficeName.Value, this.searchOffice.GetFieldData("Desc")) + StringDecryptor.Get(-1796317646) + this.searchOffice.Value + StringDecryptor.Get(-1796286286);
            if (!string.IsNullOrEmpty(this.searchAcctGroup.Value.ToString())) this.StimulReport[StringDecryptor.Get(-1796460085)] = this.EZInstance.GetReportString(1397) + StringDecryptor.Get(-1796304519) + this.EZInstance.MergeReportString(this.textAcctGroupName.Value, this.searchAcctGroup.GetFieldData(StringDecryptor.Get(-1796417602))) + StringDecryptor.Get(-1796317646) + this.searchAcctGroup.Value + StringDecryptor.Get(-1796286286);
        }

        // 자원 정리
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true; base.Dispose runs either way.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Filter rows sit 32 pixels apart (y 6, 38, 70, 102), and the lowest boxes end at 106 + 20
        /// = 126, inside the 136-pixel SplitterDistance. Each search box names its lookup table and
        /// display column, and its TextDisplay points at the disabled name box beside it, which
        /// OnSendParameters reads. Rows matching AcctClass != 'B' get the bold black-on-white
        /// style.
        /// </summary>
        private void InitializeComponent()
        {
            // 다국어 처리 리소스 초기화
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS02Viewer));

            // 폰트+색상을 고정화
            var dynamicop = new DynamicFontColorClass();

            // 컨트롤 초기화
            this.labelAcctGroup = new LabelControl();
            this.labelOffice = new LabelControl();
            this.textOfficeName = new TextControl();
            this.searchOffice = new TextSearch();
            this.searchAcctGroup = new TextSearch();
            this.textAcctGroupName = new TextControl();
            this.labelDept = new LabelControl();
            this.searchDept = new TextSearch();
            this.textDeptName = new TextControl();
            this.dateTo = new TextDate();
            this.labelToDate = new LabelControl();
            this.dateFrom = new TextDate();
            this.labelFromDate = new LabelControl();
            this.labelOptionDesc = new LabelControl();
            this.optionFlag = new TextOption();
            this.labelOption = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // Controls
            // 
            this.ReportContainer.Panel1.Controls.Add(this.labelOptionDesc);
            this.ReportContainer.Panel1.Controls.Add(this.optionFlag);
            this.ReportContainer.Panel1.Controls.Add(this.labelOption);
            this.ReportContainer.Panel1.Controls.Add(this.dateTo);
            this.ReportContainer.Panel1.Controls.Add(this.labelToDate);
            this.ReportContainer.Panel1.Controls.Add(this.dateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.labelFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.textDeptName);
            this.ReportContainer.Panel1.Controls.Add(this.textAcctGroupName);
            this.ReportContainer.Panel1.Controls.Add(this.textOfficeName);
            this.ReportContainer.Panel1.Controls.Add(this.searchDept);
            this.ReportContainer.Panel1.Controls.Add(this.searchAcctGroup);
            this.ReportContainer.Panel1.Controls.Add(this.searchOffice);
            this.ReportContainer.Panel1.Controls.Add(this.labelDept);
            this.ReportContainer.Panel1.Controls.Add(this.labelOffice);
            this.ReportContainer.Panel1.Controls.Add(this.labelAcctGroup);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            // 
            // labelAcctGroup
            // 
            this.labelAcctGroup.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.labelAcctGroup.Location = new System.Drawing.Point(12, 38);
            this.labelAcctGroup.Name = "qnk";
            this.labelAcctGroup.Size = new System.Drawing.Size(100, 28);
            this.labelAcctGroup.TabIndex = 3;
            this.labelAcctGroup.Text = "levelLabel2";
            this.labelAcctGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAcctGroup.TextStringID = 524;
            // 
            // labelOffice
            // 
            this.labelOffice.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.labelOffice.Location = new System.Drawing.Point(12, 6);
            this.labelOffice.Name = "qnl";
            this.labelOffice.Size = new System.Drawing.Size(100, 28);
            this.labelOffice.TabIndex = 0;
            this.labelOffice.Text = "levelLabel1";
            this.labelOffice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOffice.TextStringID = 1238;
            // 
            // textOfficeName
            // 
            this.textOfficeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textOfficeName.BackColor = System.Drawing.SystemColors.Control;
            this.textOfficeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textOfficeName.CheckTextSearched = false;
            this.textOfficeName.Enabled = false;
            this.textOfficeName.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.textOfficeName.ForeColor = System.Drawing.Color.Blue;
            this.textOfficeName.Location = new System.Drawing.Point(229, 14);
            this.textOfficeName.Name = "qno";
            this.textOfficeName.OldValue = null;
            this.textOfficeName.Size = new System.Drawing.Size(670, 13);
            this.textOfficeName.TabIndex = 2;
            this.textOfficeName.Value = resources.GetObject("qno.Value");
            // 
            // searchOffice
            // 
            this.searchOffice.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.searchOffice.CheckTextSearched = false;
            this.searchOffice.DisabledForeColor = System.Drawing.Color.Empty;
            this.searchOffice.EmptyIsValid = true;
            this.searchOffice.FieldDisplay = "DescLoc";
            this.searchOffice.FieldName = string.Empty;
            this.searchOffice.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.searchOffice.FoundIsValid = true;
            this.searchOffice.Location = new System.Drawing.Point(123, 10);
            this.searchOffice.MaxLength = 32;
            this.searchOffice.Name = "qnr";
            this.searchOffice.OldValue = null;
            this.searchOffice.Size = new System.Drawing.Size(100, 20);
            this.searchOffice.TabIndex = 1;
            this.searchOffice.TableName = "vwMA_Office";
            this.searchOffice.TextDisplay = this.textOfficeName;
            this.searchOffice.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.searchOffice.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.searchOffice.Value = resources.GetObject("qnr.Value");
            // 
            // searchAcctGroup
            // 
            this.searchAcctGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.searchAcctGroup.CheckTextSearched = false;
            this.searchAcctGroup.DisabledForeColor = System.Drawing.Color.Empty;
            this.searchAcctGroup.EmptyIsValid = true;
            this.searchAcctGroup.FieldDisplay = "AcctGroupNameLoc";
            this.searchAcctGroup.FieldName = string.Empty;
            this.searchAcctGroup.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.searchAcctGroup.FoundIsValid = true;
            this.searchAcctGroup.Location = new System.Drawing.Point(123, 42);
            this.searchAcctGroup.MaxLength = 32;
            this.searchAcctGroup.Name = "qnq";
            this.searchAcctGroup.OldValue = null;
            this.searchAcctGroup.Size = new System.Drawing.Size(100, 20);
            this.searchAcctGroup.TabIndex = 4;
            this.searchAcctGroup.TableName = "vwByAcctGroup";
            this.searchAcctGroup.TextDisplay = this.textAcctGroupName;
            this.searchAcctGroup.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.searchAcctGroup.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.searchAcctGroup.Value = resources.GetObject("qnq.Value");
            // 
            // textAcctGroupName
            // 
            this.textAcctGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textAcctGroupName.BackColor = System.Drawing.SystemColors.Control;
            this.textAcctGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textAcctGroupName.CheckTextSearched = false;
            this.textAcctGroupName.Enabled = false;
            this.textAcctGroupName.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.textAcctGroupName.ForeColor = System.Drawing.Color.Blue;
            this.textAcctGroupName.Location = new System.Drawing.Point(229, 46);
            this.textAcctGroupName.Name = "qnn";
            this.textAcctGroupName.OldValue = null;
            this.textAcctGroupName.Size = new System.Drawing.Size(670, 13);
            this.textAcctGroupName.TabIndex = 5;
            this.textAcctGroupName.Value = resources.GetObject("qnn.Value");
            // 
            // labelDept
            // 
            this.labelDept.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.labelDept.Location = new System.Drawing.Point(12, 70);
            this.labelDept.Name = "qns";
            this.labelDept.Size = new System.Drawing.Size(100, 28);
            this.labelDept.TabIndex = 6;
            this.labelDept.Text = "levelLabel7";
            this.labelDept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDept.TextStringID = 1241;
            // 
            // searchDept
            // 
            this.searchDept.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.searchDept.CheckTextSearched = false;
            this.searchDept.DisabledForeColor = System.Drawing.Color.Empty;
            this.searchDept.EmptyIsValid = true;
            this.searchDept.FieldDisplay = "DeptNameLoc";
            this.searchDept.FieldName = string.Empty;
            this.searchDept.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.searchDept.FoundIsValid = true;
            this.searchDept.Location = new System.Drawing.Point(123, 74);
            this.searchDept.MaxLength = 32;
            this.searchDept.Name = "qnp";
            this.searchDept.OldValue = null;
            this.searchDept.Size = new System.Drawing.Size(100, 20);
            this.searchDept.TabIndex = 7;
            this.searchDept.TableName = "vwMA_Department";
            this.searchDept.TextDisplay = this.textDeptName;
            this.searchDept.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.searchDept.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.searchDept.Value = resources.GetObject("qnp.Value");
            // 
            // textDeptName
            // 
            this.textDeptName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textDeptName.BackColor = System.Drawing.SystemColors.Control;
            this.textDeptName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDeptName.CheckTextSearched = false;
            this.textDeptName.Enabled = false;
            this.textDeptName.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.textDeptName.ForeColor = System.Drawing.Color.Blue;
            this.textDeptName.Location = new System.Drawing.Point(229, 78);
            this.textDeptName.Name = "qnm";
            this.textDeptName.OldValue = null;
            this.textDeptName.Size = new System.Drawing.Size(670, 13);
            this.textDeptName.TabIndex = 8;
            this.textDeptName.Value = resources.GetObject("qnm.Value");
            // 
            // dateTo
            // 
            this.dateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dateTo.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.dateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dateTo.Location = new System.Drawing.Point(351, 106);
            this.dateTo.Mask = "0000/00/00";
            this.dateTo.Name = "qnt";
            this.dateTo.OldValue = null;
            this.dateTo.Size = new System.Drawing.Size(100, 20);
            this.dateTo.TabIndex = 12;
            this.dateTo.Value = resources.GetObject("qnt.Value");
            // 
            // labelToDate
            // 
            this.labelToDate.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.labelToDate.Location = new System.Drawing.Point(245, 102);
            this.labelToDate.Name = "qnu";
            this.labelToDate.Size = new System.Drawing.Size(100, 28);
            this.labelToDate.TabIndex = 11;
            this.labelToDate.Text = "labelToDate";
            this.labelToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelToDate.TextStringID = 272;
            // 
            // dateFrom
            // 
            this.dateFrom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dateFrom.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.dateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dateFrom.Location = new System.Drawing.Point(123, 106);
            this.dateFrom.Mask = "0000/00/00";
            this.dateFrom.Name = "qnv";
            this.dateFrom.OldValue = null;
            this.dateFrom.Size = new System.Drawing.Size(100, 20);
            this.dateFrom.TabIndex = 10;
            this.dateFrom.Value = resources.GetObject("qnv.Value");
            // 
            // labelFromDate
            // 
            this.labelFromDate.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.labelFromDate.Location = new System.Drawing.Point(12, 102);
            this.labelFromDate.Name = "qnw";
            this.labelFromDate.Size = new System.Drawing.Size(100, 28);
            this.labelFromDate.TabIndex = 9;
            this.labelFromDate.Text = "labelFromDate";
            this.labelFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFromDate.TextStringID = 273;
            // 
            // labelOptionDesc
            // 
            this.labelOptionDesc.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.labelOptionDesc.ForeColor = System.Drawing.Color.Blue;
            this.labelOptionDesc.Location = new System.Drawing.Point(602, 102);
            this.labelOptionDesc.Name = "qnx";
            this.labelOptionDesc.Size = new System.Drawing.Size(300, 28);
            this.labelOptionDesc.TabIndex = 15;
            this.labelOptionDesc.Text = StringDecryptor.Get(-1796460497);
            this.labelOptionDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOptionDesc.TextStringID = 1834;
            // 
            // optionFlag
            // 
            this.optionFlag.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.optionFlag.CheckTextSearched = false;
            this.optionFlag.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.optionFlag.InputMask = "A";
            this.optionFlag.Location = new System.Drawing.Point(574, 106);
            this.optionFlag.Name = "qny";
            this.optionFlag.OldValue = null;
            this.optionFlag.Size = new System.Drawing.Size(22, 20);
            this.optionFlag.TabIndex = 14;
            this.optionFlag.Text = "Y";
            this.optionFlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.optionFlag.Value = "Y";
            // 
            // labelOption
            // 
            this.labelOption.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.labelOption.Location = new System.Drawing.Point(468, 102);
            this.labelOption.Name = "qnz";
            this.labelOption.Size = new System.Drawing.Size(100, 28);
            this.labelOption.TabIndex = 13;
            this.labelOption.Text = StringDecryptor.Get(-1796459645);
            this.labelOption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOption.TextStringID = 1835;
            // 
            // FormKTS02Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicop.DynamicBackColor = System.Drawing.Color.White;
            dynamicop.DynamicFontColor = System.Drawing.Color.Black;
            dynamicop.DynamicFontColorCondition = "AcctClass != \'B\'";
            dynamicop.DynamicFontStyle = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicop);
            this.Name = "FormKTS02Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
