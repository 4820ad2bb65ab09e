/*
 * A report viewer form for paid and unpaid amounts that collects a date range and up to three code
 * filters, fetches the rows and passes header text to the printed report. The constructor seeds
 * the range from the shared EZInstance working dates, and OnMakeReport writes the chosen dates
 * back there, so the last range used carries over to the next viewer. OnGenerateColumns defines
 * the grid columns, OnMakeReport builds DateTimeString and fills LocalTable, and OnSendParameters
 * reads DateTimeString, so it depends on OnMakeReport having run first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// '지급 및 미지급금 현황', '(월별, 방법별) 지급 내역'
    /// </summary>
    public class FormKTH06Viewer : Controls.FormReportViewer
    {
        //=============================================================================
        // 생성자 및 소멸자
        //-----------------------------------------------------------------------------

        /// <summary>
        /// 생성자
        /// </summary>
        public FormKTH06Viewer()
        {
            InitializeComponent();
            // dateEdit2 is the From box (it sits beside the "조회기간 From" label), so it takes the
            // start date despite its higher number.
            dateEdit2.Value = EZInstance.StartWorkingDate;
            // dateEdit1 is the To box and takes the end date.
            dateEdit1.Value = EZInstance.EndWorkingDate;
        }

        //=============================================================================
        // 객체 리소스 해제 함수 모음
        //-----------------------------------------------------------------------------

        /// <summary>
        /// 객체의 리소스를 해제한다.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                // The null check covers the case where no component container was ever created.
                if (this.components != null) this.components.Dispose(); //리소스 해제
            }

            // The base call must still run in both cases so the viewer releases its own resources.
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드
        //=============================================================================
        /// <summary>
        /// 폼 디자이너에서 생성한 함수
        /// </summary>
        //-----------------------------------------------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH06Viewer));
            PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.textControl2 = new RALNOBEX.Controls.TextControl();
            this.textControl1 = new RALNOBEX.Controls.TextControl();
            this.textSearch1 = new RALNOBEX.Controls.TextSearch();
            this.textSearch2 = new RALNOBEX.Controls.TextSearch();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.textControl3 = new RALNOBEX.Controls.TextControl();
            this.textSearch3 = new RALNOBEX.Controls.TextSearch();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.dateEdit1 = new RALNOBEX.Controls.TextDate();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.dateEdit2 = new RALNOBEX.Controls.TextDate();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.dateEdit1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl7);
            this.ReportContainer.Panel1.Controls.Add(this.dateEdit2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl8);
            this.ReportContainer.Panel1.Controls.Add(this.textControl3);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch3);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.textControl2);
            this.ReportContainer.Panel1.Controls.Add(this.textControl1);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch1);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // textControl2
            // 
            this.textControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl2.BackColor = System.Drawing.SystemColors.Control;
            this.textControl2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl2.CheckTextSearched = false;
            this.textControl2.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControl2.Enabled = false;
            this.textControl2.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.textControl2.ForeColor = System.Drawing.Color.Blue;
            this.textControl2.Location = new System.Drawing.Point(229, 78);
            this.textControl2.Name = "textControl2";
            this.textControl2.OldValue = null;
            this.textControl2.Size = new System.Drawing.Size(670, 13);
            this.textControl2.TabIndex = 90;
            this.textControl2.Value = resources.GetObject("textControl2.Value");
            // 
            // textControl1
            // 
            this.textControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl1.BackColor = System.Drawing.SystemColors.Control;
            this.textControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl1.CheckTextSearched = false;
            this.textControl1.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControl1.Enabled = false;
            this.textControl1.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.textControl1.ForeColor = System.Drawing.Color.Blue;
            this.textControl1.Location = new System.Drawing.Point(229, 14);
            this.textControl1.Name = "textControl1";
            this.textControl1.OldValue = null;
            this.textControl1.Size = new System.Drawing.Size(670, 13);
            this.textControl1.TabIndex = 91;
            this.textControl1.Value = resources.GetObject("textControl1.Value");
            // 
            // textSearch1
            // 
            this.textSearch1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch1.EmptyIsValid = true;
            this.textSearch1.FieldDisplay = "vbtn_fld02name_ecd";
            this.textSearch1.FieldName = "";
            this.textSearch1.FirstFilter = "";
            this.textSearch1.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.textSearch1.FoundIsValid = true;
            this.textSearch1.Location = new System.Drawing.Point(123, 74);
            this.textSearch1.MaxLength = 32;
            this.textSearch1.Name = "textSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new System.Drawing.Size(100, 20);
            this.textSearch1.TabIndex = 3;
            this.textSearch1.TableName = "vbtn_cm2580";
            this.textSearch1.TextDisplay = this.textControl2;
            this.textSearch1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = resources.GetObject("textSearch1.Value");
            // 
            // textSearch2
            // 
            this.textSearch2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch2.CheckTextSearched = false;
            this.textSearch2.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch2.EmptyIsValid = true;
            this.textSearch2.FieldDisplay = "atb_fld04name_ecd";
            this.textSearch2.FieldName = "";
            this.textSearch2.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.textSearch2.FoundIsValid = true;
            this.textSearch2.Location = new System.Drawing.Point(123, 10);
            this.textSearch2.MaxLength = 32;
            this.textSearch2.Name = "textSearch2";
            this.textSearch2.OldValue = null;
            this.textSearch2.Size = new System.Drawing.Size(100, 20);
            this.textSearch2.TabIndex = 0;
            this.textSearch2.TableName = "vbtn_cm1360";
            this.textSearch2.TextDisplay = this.textControl1;
            this.textSearch2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textSearch2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textSearch2.Value = resources.GetObject("textSearch2.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 89;
            this.labelControl2.Text = "기준항목";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 463;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 87;
            this.labelControl1.Text = "사업자 No.";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 504;
            // 
            // textControl3
            // 
            this.textControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl3.BackColor = System.Drawing.SystemColors.Control;
            this.textControl3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl3.CheckTextSearched = false;
            this.textControl3.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControl3.Enabled = false;
            this.textControl3.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.textControl3.ForeColor = System.Drawing.Color.Blue;
            this.textControl3.Location = new System.Drawing.Point(229, 46);
            this.textControl3.Name = "textControl3";
            this.textControl3.OldValue = null;
            this.textControl3.Size = new System.Drawing.Size(670, 13);
            this.textControl3.TabIndex = 95;
            this.textControl3.Value = resources.GetObject("textControl3.Value");
            // 
            // textSearch3
            // 
            this.textSearch3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch3.CheckTextSearched = false;
            this.textSearch3.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch3.EmptyIsValid = true;
            this.textSearch3.FieldDisplay = "vbtn_fld02name_ecd";
            this.textSearch3.FieldName = "";
            this.textSearch3.FirstFilter = "";
            this.textSearch3.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.textSearch3.FoundIsValid = true;
            this.textSearch3.Location = new System.Drawing.Point(123, 42);
            this.textSearch3.MaxLength = 32;
            this.textSearch3.Name = "textSearch3";
            this.textSearch3.OldValue = null;
            this.textSearch3.Size = new System.Drawing.Size(100, 20);
            this.textSearch3.TabIndex = 1;
            this.textSearch3.TableName = "vbtn_cm2580";
            this.textSearch3.TextDisplay = this.textControl3;
            this.textSearch3.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textSearch3.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textSearch3.Value = resources.GetObject("textSearch3.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 94;
            this.labelControl3.Text = "구분항목";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 540;
            // 
            // dateEdit1
            // 
            this.dateEdit1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dateEdit1.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.dateEdit1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dateEdit1.Location = new System.Drawing.Point(351, 106);
            this.dateEdit1.Mask = "##,###,###,###,###";
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.OldValue = null;
            this.dateEdit1.Size = new System.Drawing.Size(100, 20);
            this.dateEdit1.TabIndex = 6;
            this.dateEdit1.Value = resources.GetObject("dateEdit1.Value");
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(245, 102);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 28);
            this.labelControl7.TabIndex = 97;
            this.labelControl7.Text = "조회기간 To";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl7.TextStringID = 272;
            // 
            // dateEdit2
            // 
            this.dateEdit2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dateEdit2.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.dateEdit2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dateEdit2.Location = new System.Drawing.Point(123, 106);
            this.dateEdit2.Mask = "##,###,###,###,###";
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.OldValue = null;
            this.dateEdit2.Size = new System.Drawing.Size(100, 20);
            this.dateEdit2.TabIndex = 5;
            this.dateEdit2.Value = resources.GetObject("dateEdit2.Value");
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(12, 102);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 28);
            this.labelControl8.TabIndex = 98;
            this.labelControl8.Text = "조회기간 From";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 273;
            // 
            // FormKTH06Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColorClass1.DynamicFontColorCondition = "Row([NET_AMOUNT]) < 0";
            DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("굴림체", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColorClass1);
            this.Name = "FormKTH06Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null; // 폼 디자이너에서 사용되는 리소스
        /// <summary>
        /// Disabled display that textSearch1 fills with the description of the 기준항목 code it finds.
        /// </summary>
        private Controls.TextControl textControl2;
        /// <summary>
        /// Disabled display that textSearch2 fills for the 사업자 No. code.
        /// </summary>
        private Controls.TextControl textControl1;
        private Controls.TextSearch textSearch1;
        private Controls.TextSearch textSearch2;
        private Controls.LabelControl labelControl2;
        private Controls.LabelControl labelControl1;
        /// <summary>
        /// Disabled display that textSearch3 fills for the 구분항목 code.
        /// </summary>
        private Controls.TextControl textControl3;
        private Controls.TextSearch textSearch3;
        private Controls.LabelControl labelControl3;
        private Controls.LabelControl labelControl7;
        /// <summary>
        /// Start of the query range (From), despite the name.
        /// </summary>
        private Controls.TextDate dateEdit2;
        private Controls.LabelControl labelControl8;
        /// <summary>
        /// End of the query range (To).
        /// </summary>
        private Controls.TextDate dateEdit1;
        #endregion

		#region 제너레이터 함수 오버라이드
        //=============================================================================
        /// <summary>
        /// 리포트 데이터 초기화전에 호출되는 함수
        /// </summary>
        //-----------------------------------------------------------------------------
        protected override void OnGenerateColumns()
		{
            //-----------------
            // 다국어 칼럼
            //-----------------
            DynamicLanguageColumns.Clear();
            // NET_AMOUNT is tagged as the local-language column and VAT_AMOUNT as the
            // foreign-language one; the base class is expected to use these tags when choosing
            // text per interface language.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "NET_AMOUNT"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "VAT_AMOUNT"));

            //-----------------
            // 그리드 칼럼명
            //-----------------
            LocalColNames = new object[][] {
                new object[] {"CUST_CODE",     EZInstance.GetTextString(496, true),                                                       "L", null},
                new object[] {"LOCAL_NAME",    EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(644, true),        "L", null},
                new object[] {"SUB_NAME",      EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(284, true),        "L", null},
                new object[] {"SM_CL_NAME",    EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(270, true),        "L", null},
                new object[] {"NET_AMOUNT",    EZInstance.GetTextString( 345, false) + " - " + EZInstance.GetTextString(622, true),       "R", null},
                new object[] {"VAT_AMOUNT",    EZInstance.GetTextString( 345, false) + " - " + EZInstance.GetTextString(623, true),       "R", null},
                new object[] {"TAX_AMOUNT",    EZInstance.GetTextString( 416, false) + " - " + EZInstance.GetTextString(638, true),       "L", null},
                new object[] {"ETAX_AMOUNT",   EZInstance.GetTextString( 416, false) + " - " + EZInstance.GetTextString(639, true),       "L", null},
                new object[] {"ALLOC_ITEM",    EZInstance.GetTextString( 463, true),                                                      "L", null},
                new object[] {"ALLOC_FROM",    EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(638, true),        "R", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"ALLOC_TO",      EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(639, true),        "R", EZInstance.TextNumericFormat.LocalAmount},
            };

            // The base call comes after LocalColNames is set so it can read the definitions; each
            // row gives field name, header text, alignment, and either a numeric format or null
            // for none.
            base.OnGenerateColumns();
		}
		#endregion

        #region 리포트 생성 함수 오버라이드
        //=============================================================================
        /// <summary>
        /// 리포트 데이터 초기화후에 호출되는 함수
        /// </summary>
        //-----------------------------------------------------------------------------
        protected override void OnMakeReport()
        {
            //------------------------
            // 범위 날짜 지역변수 저장
            //------------------------
            EZInstance.StartWorkingDate = (DateTime)dateEdit2.Value;
            // Writing the range back means the constructor of the next viewer starts from it. The
            // cast throws if a box holds no DateTime.
            EZInstance.EndWorkingDate = (DateTime)dateEdit1.Value;

            //---------------
            // 레포트 텍스트
            //---------------
            DateTimeString = EZInstance.GetReportString(273) + " : " + string.Format("{0:" + PublicClass.DefaultDateFormat + "}", dateEdit2.Value) + " : " +
                             EZInstance.GetReportString(1322) + " : " + string.Format("{0:" + PublicClass.DefaultDateFormat + "}", dateEdit1.Value);

            //----------
            // 쿼리
            //----------
            NorvaVel.ReportDataAccess ReportDataAccess = new NorvaVel.ReportDataAccess();
            // Filter argument order is textSearch2 (사업자 No.), then textSearch3 (구분항목), then
            // textSearch1 (기준항목). Blank codes are passed through unchanged, since every search box
            // accepts empty input.
            LocalTable = ReportDataAccess.KTH06_Get(EZInstance.Subsidiaries, dateEdit2.Value, dateEdit1.Value, textSearch2.Value, textSearch3.Value, textSearch1.Value, EZInstance.DefLanguage);

            //---------------
            // 폼으로 보내기
            //---------------
            base.OnMakeReport();
        }

        #endregion

        #region 레포트 파라미터 보내기 함수 오버라이드
        //=============================================================================
        /// <summary>
        /// 레포트로 파라미터 전송하기
        /// </summary>
        //-----------------------------------------------------------------------------
        protected override void OnSendParameters()
        {
            // DateTimeString is only set in OnMakeReport, so this shows the range of the last
            // query rather than the boxes' current values.
            StimulReport["CONDITION"] = DateTimeString;
            // UCODE1 is set only when a 사업자 No. code is entered. It reads "label : merged
            // description and ALLOC_NO   [code]", e.g. code A1 ends with "   [A1]". When the box
            // is empty the key is left untouched.
            if (!string.IsNullOrEmpty(textSearch2.Value.ToString())) StimulReport["UCODE1"] = EZInstance.GetReportString(504) + " : " + EZInstance.MergeReportString(textControl1.Value, textSearch2.GetFieldData("ALLOC_NO")) + "   [" + textSearch2.Value + "]";
            // Same pattern for the 구분항목 filter into UCODE2, using textControl3's description.
            if (!string.IsNullOrEmpty(textSearch3.Value.ToString())) StimulReport["UCODE2"] = EZInstance.GetReportString(540) + " : " + EZInstance.MergeReportString(textControl3.Value, textSearch3.GetFieldData("ALLOC_NO")) + "   [" + textSearch3.Value + "]";
            // Same pattern for the 기준항목 filter into UCODE3, using textControl2's description.
            if (!string.IsNullOrEmpty(textSearch1.Value.ToString())) StimulReport["UCODE3"] = EZInstance.GetReportString(463) + " : " + EZInstance.MergeReportString(textControl2.Value, textSearch1.GetFieldData("ALLOC_NO")) + "   [" + textSearch1.Value + "]";
        }
        #endregion
    }
}
