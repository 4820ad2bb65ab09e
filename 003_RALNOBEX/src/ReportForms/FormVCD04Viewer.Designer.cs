using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormVCD04Viewer : Controls.FormReportViewer
    {
        private IContainer components;
        private Controls.TextControl txtAcc2ValueName;
        private Controls.TextSearch txtAcc2Value;
        private Controls.LabelControl labEndWorkingDate;
        private Controls.TextDate txtEndWorkingDate;
        private Controls.LabelControl labAcc4;
        private Controls.TextControl txtAcc4ValueName;
        private Controls.TextSearch txtAcc4Value;
        private Controls.LabelControl labAcc2;
        private Controls.TextControl txtAcc3ValueName;
        private Controls.TextSearch txtAcc3Value;
        private Controls.LabelControl labAcc3;

        public FormVCD04Viewer()
        {
            InitializeComponent();
            // 작업마감일자 설정
            txtEndWorkingDate.Value = EZInstance.EndWorkingDate;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVCD04Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColor = new PublicClass.DynamicFontColorClass();

            this.txtAcc2ValueName = new RALNOBEX.Controls.TextControl();
            this.txtAcc2Value = new RALNOBEX.Controls.TextSearch();
            this.labEndWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.txtEndWorkingDate = new RALNOBEX.Controls.TextDate();
            this.labAcc4 = new RALNOBEX.Controls.LabelControl();
            this.txtAcc4ValueName = new RALNOBEX.Controls.TextControl();
            this.txtAcc4Value = new RALNOBEX.Controls.TextSearch();
            this.labAcc2 = new RALNOBEX.Controls.LabelControl();
            this.txtAcc3ValueName = new RALNOBEX.Controls.TextControl();
            this.txtAcc3Value = new RALNOBEX.Controls.TextSearch();
            this.labAcc3 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // Container.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtAcc3ValueName);
            this.ReportContainer.Panel1.Controls.Add(this.txtAcc3Value);
            this.ReportContainer.Panel1.Controls.Add(this.labAcc3);
            this.ReportContainer.Panel1.Controls.Add(this.txtAcc4ValueName);
            this.ReportContainer.Panel1.Controls.Add(this.txtAcc4Value);
            this.ReportContainer.Panel1.Controls.Add(this.labAcc2);
            this.ReportContainer.Panel1.Controls.Add(this.txtEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.labAcc4);
            this.ReportContainer.Panel1.Controls.Add(this.txtAcc2ValueName);
            this.ReportContainer.Panel1.Controls.Add(this.txtAcc2Value);
            this.ReportContainer.Panel1.Controls.Add(this.labEndWorkingDate);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // txtAcc2ValueName
            // 
            this.txtAcc2ValueName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAcc2ValueName.BackColor = System.Drawing.SystemColors.Control;
            this.txtAcc2ValueName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcc2ValueName.CheckTextSearched = false;
            this.txtAcc2ValueName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtAcc2ValueName.Enabled = false;
            this.txtAcc2ValueName.Font = new System.Drawing.Font("굴림", 8.25F);
            this.txtAcc2ValueName.ForeColor = System.Drawing.Color.Blue;
            this.txtAcc2ValueName.Location = new System.Drawing.Point(229, 78);
            this.txtAcc2ValueName.Name = "txtAcc2ValueName";
            this.txtAcc2ValueName.OldValue = null;
            this.txtAcc2ValueName.Size = new System.Drawing.Size(458, 13);
            this.txtAcc2ValueName.TabIndex = 5;
            this.txtAcc2ValueName.Value = resources.GetObject("txtAcc2ValueName.Value");
            // 
            // txtAcc2Value
            // 
            this.txtAcc2Value.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcc2Value.CheckTextSearched = false;
            this.txtAcc2Value.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtAcc2Value.EmptyIsValid = true;
            this.txtAcc2Value.FieldDisplay = "ACC2_CODE";
            this.txtAcc2Value.FieldName = string.Empty;
            this.txtAcc2Value.Font = new System.Drawing.Font("굴림", 8.25F);
            this.txtAcc2Value.FoundIsValid = true;
            this.txtAcc2Value.Location = new System.Drawing.Point(123, 74);
            this.txtAcc2Value.MaxLength = 32;
            this.txtAcc2Value.Name = "txtAcc2Value";
            this.txtAcc2Value.OldValue = null;
            this.txtAcc2Value.Size = new System.Drawing.Size(100, 20);
            this.txtAcc2Value.TabIndex = 2;
            this.txtAcc2Value.TableName = "ACC2";
            this.txtAcc2Value.TextDisplay = this.txtAcc2ValueName;
            this.txtAcc2Value.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtAcc2Value.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtAcc2Value.Value = resources.GetObject("txtAcc2Value.Value");
            // 
            // labEndWorkingDate
            // 
            this.labEndWorkingDate.Font = new System.Drawing.Font("굴림", 8.25F);
            this.labEndWorkingDate.Location = new System.Drawing.Point(12, 70);
            this.labEndWorkingDate.Name = "labEndWorkingDate";
            this.labEndWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.labEndWorkingDate.TabIndex = 87;
            this.labEndWorkingDate.Text = "계정2";
            this.labEndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labEndWorkingDate.TextStringID = 1301;
            // 
            // txtEndWorkingDate
            // 
            this.txtEndWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndWorkingDate.Font = new System.Drawing.Font("굴림", 8.25F);
            this.txtEndWorkingDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtEndWorkingDate.Location = new System.Drawing.Point(123, 106);
            this.txtEndWorkingDate.Mask = "0000-00-00";
            this.txtEndWorkingDate.Name = "txtEndWorkingDate";
            this.txtEndWorkingDate.OldValue = null;
            this.txtEndWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndWorkingDate.TabIndex = 3;
            this.txtEndWorkingDate.Value = resources.GetObject("txtEndWorkingDate.Value");
            // 
            // labAcc4
            // 
            this.labAcc4.Font = new System.Drawing.Font("굴림", 8.25F);
            this.labAcc4.Location = new System.Drawing.Point(12, 102);
            this.labAcc4.Name = "labAcc4";
            this.labAcc4.Size = new System.Drawing.Size(100, 28);
            this.labAcc4.TabIndex = 98;
            this.labAcc4.Text = "작업마감일";
            this.labAcc4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAcc4.TextStringID = 272;
            // 
            // txtAcc4ValueName
            // 
            this.txtAcc4ValueName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAcc4ValueName.BackColor = System.Drawing.SystemColors.Control;
            this.txtAcc4ValueName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcc4ValueName.CheckTextSearched = false;
            this.txtAcc4ValueName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtAcc4ValueName.Enabled = false;
            this.txtAcc4ValueName.Font = new System.Drawing.Font("굴림", 8.25F);
            this.txtAcc4ValueName.ForeColor = System.Drawing.Color.Blue;
            this.txtAcc4ValueName.Location = new System.Drawing.Point(229, 46);
            this.txtAcc4ValueName.Name = "txtAcc4ValueName";
            this.txtAcc4ValueName.OldValue = null;
            this.txtAcc4ValueName.Size = new System.Drawing.Size(458, 13);
            this.txtAcc4ValueName.TabIndex = 3;
            this.txtAcc4ValueName.Value = resources.GetObject("txtAcc4ValueName.Value");
            // 
            // txtAcc4Value
            // 
            this.txtAcc4Value.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcc4Value.CheckTextSearched = false;
            this.txtAcc4Value.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtAcc4Value.EmptyIsValid = true;
            this.txtAcc4Value.FieldDisplay = "계정2";
            this.txtAcc4Value.FieldName = string.Empty;
            this.txtAcc4Value.Font = new System.Drawing.Font("굴림", 8.25F);
            this.txtAcc4Value.FoundIsValid = true;
            this.txtAcc4Value.Location = new System.Drawing.Point(123, 42);
            this.txtAcc4Value.MaxLength = 32;
            this.txtAcc4Value.Name = "txtAcc4Value";
            this.txtAcc4Value.OldValue = null;
            this.txtAcc4Value.Size = new System.Drawing.Size(100, 20);
            this.txtAcc4Value.TabIndex = 1;
            this.txtAcc4Value.TableName = "ACC1";
            this.txtAcc4Value.TextDisplay = this.txtAcc4ValueName;
            this.txtAcc4Value.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtAcc4Value.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtAcc4Value.Value = resources.GetObject("txtAcc4Value.Value");
            // 
            // labAcc2
            // 
            this.labAcc2.Font = new System.Drawing.Font("굴림", 8.25F);
            this.labAcc2.Location = new System.Drawing.Point(12, 38);
            this.labAcc2.Name = "labAcc2";
            this.labAcc2.Size = new System.Drawing.Size(100, 28);
            this.labAcc2.TabIndex = 105;
            this.labAcc2.Text = "차변계정";
            this.labAcc2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAcc2.TextStringID = 1300;
            // 
            // txtAcc3ValueName
            // 
            this.txtAcc3ValueName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAcc3ValueName.BackColor = System.Drawing.SystemColors.Control;
            this.txtAcc3ValueName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcc3ValueName.CheckTextSearched = false;
            this.txtAcc3ValueName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtAcc3ValueName.Enabled = false;
            this.txtAcc3ValueName.Font = new System.Drawing.Font("굴림", 8.25F);
            this.txtAcc3ValueName.ForeColor = System.Drawing.Color.Blue;
            this.txtAcc3ValueName.Location = new System.Drawing.Point(229, 14);
            this.txtAcc3ValueName.Name = "txtAcc3ValueName";
            this.txtAcc3ValueName.OldValue = null;
            this.txtAcc3ValueName.Size = new System.Drawing.Size(458, 13);
            this.txtAcc3ValueName.TabIndex = 107;
            this.txtAcc3ValueName.Value = resources.GetObject("txtAcc3ValueName.Value");
            // 
            // txtAcc3Value
            // 
            this.txtAcc3Value.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcc3Value.CheckTextSearched = false;
            this.txtAcc3Value.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtAcc3Value.EmptyIsValid = true;
            this.txtAcc3Value.FieldDisplay = "계정1";
            this.txtAcc3Value.FieldName = string.Empty;
            this.txtAcc3Value.Font = new System.Drawing.Font("굴림", 8.25F);
            this.txtAcc3Value.FoundIsValid = true;
            this.txtAcc3Value.Location = new System.Drawing.Point(123, 10);
            this.txtAcc3Value.MaxLength = 32;
            this.txtAcc3Value.Name = "txtAcc3Value";
            this.txtAcc3Value.OldValue = null;
            this.txtAcc3Value.Size = new System.Drawing.Size(100, 20);
            this.txtAcc3Value.TabIndex = 0;
            this.txtAcc3Value.TableName = "ACC0";
            this.txtAcc3Value.TextDisplay = this.txtAcc3ValueName;
            this.txtAcc3Value.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtAcc3Value.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtAcc3Value.Value = resources.GetObject("txtAcc3Value.Value");
            // 
            // labAcc3
            // 
            this.labAcc3.Font = new System.Drawing.Font("굴림", 8.25F);
            this.labAcc3.Location = new System.Drawing.Point(12, 6);
            this.labAcc3.Name = "labAcc3";
            this.labAcc3.Size = new System.Drawing.Size(100, 28);
            this.labAcc3.TabIndex = 108;
            this.labAcc3.Text = "사업계정";
            this.labAcc3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAcc3.TextStringID = 419;

            this.CheckDetailMost = true;

            // 
            // FormVCD04Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColor.DynamicBackColor = Color.White;
            dynamicFontColor.DynamicFontColor = Color.Black;
            dynamicFontColor.DynamicFontColorCondition = "비고 = '[시스템조정]'";
            dynamicFontColor.DynamicFontStyle = new Font("굴림", 8.25F, FontStyle.Bold);
            
            this.DynamicFontColors.Add(dynamicFontColor);
            this.Name = "FormVCD04Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region 화면컬럼정의
        /// <summary>
        /// 메모리테이블 컬럼정보 정의
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // 언어구분자별 컬럼정보 정의
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ACC2_CODE"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ACC2_NAME"));

            this.LocalColNames = new object[][]{
                new object[] {"NUM", EZInstance.GetTextString(340, false) + "명" + EZInstance.GetTextString(644, true),  "String" },
                new object[] {"ACC2_CODE", EZInstance.GetTextString(340, false) + "명" + EZInstance.GetTextString(1184, false) + "명" + EZInstance.GetTextString(622, true),  "String" },
                new object[] {"ACC2_NAME", EZInstance.GetTextString(340, false) + "명" + EZInstance.GetTextString(1184, false) + "명" + EZInstance.GetTextString(623, true),  "String" },
                new object[] {"CURR_CODE", EZInstance.GetTextString(340, false) + "명" + EZInstance.GetTextString(334, true),  "String" },
                new object[] {"STND_DATE", EZInstance.GetTextString(359, true),  "String" },
                new object[] {"RATE_CZ", EZInstance.GetTextString(360, true),  "ConditionalDecimal" },
                new object[] {"AMT_C", EZInstance.GetTextString(443, false) + "명" + EZInstance.GetTextString(335, true),  "ConditionalDecimal", EZInstance.TextNumericFormat.Quantity},
                new object[] {"AMT_M", EZInstance.GetTextString(443, false) + "명" + EZInstance.GetTextString(968, true),  "ConditionalDecimal", EZInstance.TextNumericFormat.LocalAmount}
            };
            base.OnGenerateColumns();
        }
        #endregion
        #region 초기화초기화초기화초기화초기화초기화초기화초기화초기화
        /// <summary>
        /// 보고서의 매개변수를 Stimulsoft 로 보낸다.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["ParamDateTime"] = DateTimeString;
            
            if (string.IsNullOrEmpty(txtAcc4Value.Value.ToString()))
            {
                StimulReport["ParamAcc3"] = string.Empty;
            }
            else
            {
                StimulReport["ParamAcc3"] = EZInstance.GetReportString(1300) + " : " + EZInstance.MergeReportString(txtAcc4ValueName.Value, txtAcc4Value.GetFieldData("ACC1")) + " (" + txtAcc4Value.Value + ")";
            }
            if (string.IsNullOrEmpty(txtAcc2Value.Value.ToString()))
            {
                StimulReport["ParamAcc2"] = string.Empty;
            }
            else
            {
                StimulReport["ParamAcc2"] = EZInstance.GetReportString(1301) + " : " + EZInstance.MergeReportString(txtAcc2ValueName.Value, txtAcc2Value.GetFieldData("ACC2_NAME")) + " (" + txtAcc2Value.Value + ")";
            }
            if (string.IsNullOrEmpty(txtAcc3Value.Value.ToString()))
            {
                StimulReport["ParamAcc1"] = string.Empty;
            }
            else
            {
                StimulReport["ParamAcc1"] = EZInstance.GetReportString(419) + " : " + EZInstance.MergeReportString(txtAcc3ValueName.Value, txtAcc3Value.GetFieldData("ACC0")) + " (" + txtAcc3Value.Value + ")";
            }
        }
        #endregion


        protected override void OnMakeReport()
        {
            EZInstance.EndWorkingDate = (System.DateTime)txtEndWorkingDate.Value;
            DateTimeString = EZInstance.GetReportString(272) + " : " + string.Format("{0:" + "yyyy-MM-dd" + "}", txtEndWorkingDate.Value);

            NorvaVel.ReportDataAccess dr = new NorvaVel.ReportDataAccess();
            LocalTable = dr.VCD04_Get(EZInstance.Subsidiaries, txtEndWorkingDate.Value, txtAcc3Value.Value, txtAcc4Value.Value, txtAcc2Value.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }
 
    }
}
