/*
 * Collects filter inputs for a report and turns them into a data query and report parameters. The
 * constructor fills the two date boxes from the shared working dates in EZInstance. OnMakeReport
 * writes those dates back, builds the date-range caption and loads LocalTable through
 * ReportDataAccess.KTS01_Get, using the three search boxes and the option box. OnGenerateColumns
 * defines the grid columns before the base class builds them. OnSendParameters reads the caption
 * set in OnMakeReport and adds a condition line for each non-empty search box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Stimulsoft.Report;
using NorvaVel;
using RALNOBEX.Controls;
using PublicClass;

namespace RALNOBEX.ReportForms
{
    public class FormKTS03Viewer : FormReportViewer
    {
        private IContainer components;
        private LabelControl ti1_01;
        private LabelControl ti1_02;
        /// <summary>
        /// Each display box is filled by a search box through TextDisplay: ti1_04 fills
        /// ti1_02_value, ti1_03 fills ti1_04_value, and ti1_02_searchbox fills ti1_03_value.
        /// OnSendParameters reads the same pairs back.
        /// </summary>
        private TextControl ti1_02_value;
        private TextControl ti1_04_value;
        private TextControl ti1_03_value;
        /// <summary>
        /// ti1_03 looks up PRS_PATTERN_57, while ti1_04 and ti1_02_searchbox look up ACT_LOCATION.
        /// All three accept empty input.
        /// </summary>
        private TextSearch ti1_03;
        private TextSearch ti1_04;
        private TextSearch ti1_02_searchbox;
        private LabelControl ti1_04_lbl;
        /// <summary>
        /// ti1_02_text is the start of the date range and ti1_03_text the end; both use the mask
        /// 00/00/0000.
        /// </summary>
        private TextDate ti1_03_text;
        private LabelControl ti1_03_lbl;
        private TextDate ti1_02_text;
        private LabelControl ti1_02_lbl;
        private LabelControl ti1_05_lbl;
        /// <summary>
        /// Single-character option, "A" by default, passed unchanged to KTS01_Get.
        /// </summary>
        private TextOption ti1_05;
        private LabelControl ti2_01;

        public FormKTS03Viewer() : base()
        {
            InitializeComponent();

            // OnMakeReport writes both dates back to EZInstance, so the range entered here carries
            // over to the next viewer that reads them.
            ti1_02_text.Value = EZInstance.StartWorkingDate;
            ti1_03_text.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this registers one dynamic font rule that draws matching rows in bold
        /// black on white. A row matches when both parts hold. First, loca_page_no differs from
        /// LocaPageNo, or pati_pc_div differs from PatiPageDataDiv, or kts_page_no is not KtsPageNo
        /// + 1. Second, PayeCodeOld is not "C", or loca_page_no is 0, or kts_page_no is at most
        /// KtsPageNo + 1. Example: KtsPageNo 3, kts_page_no 5, PayeCodeOld "C", loca_page_no 2. The
        /// first part holds because 5 ≠ 4, but 5 ≤ 4 fails, so the row stays plain.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKTS03Viewer));
            DynamicFontColorClass dynamic = new DynamicFontColorClass();
            this.ti1_01 = new LabelControl();
            this.ti1_02 = new LabelControl();
            this.ti1_02_value = new TextControl();
            this.ti1_04 = new TextSearch();
            this.ti1_03 = new TextSearch();
            this.ti1_04_value = new TextControl();
            this.ti1_04_lbl = new LabelControl();
            this.ti1_02_searchbox = new TextSearch();
            this.ti1_03_value = new TextControl();
            this.ti1_03_text = new TextDate();
            this.ti1_03_lbl = new LabelControl();
            this.ti1_02_text = new TextDate();
            this.ti1_02_lbl = new LabelControl();
            this.ti1_05_lbl = new LabelControl();
            this.ti1_05 = new TextOption();
            this.ti2_01 = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.ti1_05_lbl);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_05);
            this.ReportContainer.Panel1.Controls.Add(this.ti2_01);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_03_text);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_03_lbl);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_02_text);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_02_lbl);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_03_value);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_04_value);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_02_value);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_02_searchbox);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_03);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_04);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_04_lbl);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_02);
            this.ReportContainer.Panel1.Controls.Add(this.ti1_01);
            this.ReportContainer.SplitterDistance = 136;
            this.TextValidateLastControl.Font = new Font("Tahoma", 8.25F);
            // 
            // ti1_01
            // 
            this.ti1_01.Font = new Font("Tahoma", 8.25F);
            this.ti1_01.Location = new System.Drawing.Point(12, 38);
            this.ti1_01.Name = "ti1_01";
            this.ti1_01.Size = new System.Drawing.Size(100, 28);
            this.ti1_01.TabIndex = 3;
            this.ti1_01.Text = "แบบฟอร์ม";
            this.ti1_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ti1_01.TextStringID = TextString.Code.kts_57_patt_code;
            // 
            // ti1_02
            // 
            this.ti1_02.Font = new Font("Tahoma", 8.25F);
            this.ti1_02.Location = new System.Drawing.Point(12, 6);
            this.ti1_02.Name = "ti1_02";
            this.ti1_02.Size = new System.Drawing.Size(100, 28);
            this.ti1_02.TabIndex = 0;
            this.ti1_02.Text = "เงื่อนไขที่ 0";
            this.ti1_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ti1_02.TextStringID = TextString.Code.kts_condition_field1;
            // 
            // ti1_02_value
            // 
            this.ti1_02_value.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ti1_02_value.BackColor = System.Drawing.SystemColors.Control;
            this.ti1_02_value.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ti1_02_value.CheckTextSearched = false;
            this.ti1_02_value.Enabled = false;
            this.ti1_02_value.Font = new Font("Tahoma", 8.25F);
            this.ti1_02_value.ForeColor = Color.Blue;
            this.ti1_02_value.Location = new System.Drawing.Point(229, 14);
            this.ti1_02_value.Name = "ti1_02_value";
            this.ti1_02_value.OldValue = null;
            this.ti1_02_value.Size = new System.Drawing.Size(670, 13);
            this.ti1_02_value.TabIndex = 2;
            this.ti1_02_value.Value = ((object)(resources.GetObject("ti1_02_value.Value")));
            // 
            // ti1_04
            // 
            this.ti1_04.CharacterCasing = CharacterCasing.Upper;
            this.ti1_04.CheckTextSearched = false;
            this.ti1_04.DisabledForeColor = Color.Empty;
            this.ti1_04.EmptyIsValid = true;
            this.ti1_04.FieldDisplay = "loca_page_no";
            this.ti1_04.FieldName = "";
            this.ti1_04.Font = new Font("Tahoma", 8.25F);
            this.ti1_04.FoundIsValid = true;
            this.ti1_04.Location = new System.Drawing.Point(123, 10);
            this.ti1_04.MaxLength = 32;
            this.ti1_04.Name = "ti1_02_searchbox";
            this.ti1_04.OldValue = null;
            this.ti1_04.Size = new System.Drawing.Size(100, 20);
            this.ti1_04.TabIndex = 1;
            this.ti1_04.TableName = "ACT_LOCATION";
            this.ti1_04.TextDisplay = this.ti1_02_value;
            this.ti1_04.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ti1_04.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ti1_04.Value = ((object)(resources.GetObject("ti1_04.Value")));
            // 
            // ti1_03
            // 
            this.ti1_03.CharacterCasing = CharacterCasing.Upper;
            this.ti1_03.CheckTextSearched = false;
            this.ti1_03.DisabledForeColor = Color.Empty;
            this.ti1_03.EmptyIsValid = true;
            this.ti1_03.FieldDisplay = "loca_name";
            this.ti1_03.FieldName = "";
            this.ti1_03.Font = new Font("Tahoma", 8.25F);
            this.ti1_03.FoundIsValid = true;
            this.ti1_03.Location = new System.Drawing.Point(123, 42);
            this.ti1_03.MaxLength = 32;
            this.ti1_03.Name = "ti1_04";
            this.ti1_03.OldValue = null;
            this.ti1_03.Size = new System.Drawing.Size(100, 20);
            this.ti1_03.TabIndex = 4;
            this.ti1_03.TableName = "PRS_PATTERN_57";
            this.ti1_03.TextDisplay = this.ti1_04_value;
            this.ti1_03.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ti1_03.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ti1_03.Value = ((object)(resources.GetObject("ti1_03.Value")));
            // 
            // ti1_04_value
            // 
            this.ti1_04_value.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ti1_04_value.BackColor = System.Drawing.SystemColors.Control;
            this.ti1_04_value.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ti1_04_value.CheckTextSearched = false;
            this.ti1_04_value.Enabled = false;
            this.ti1_04_value.Font = new Font("Tahoma", 8.25F);
            this.ti1_04_value.ForeColor = Color.Blue;
            this.ti1_04_value.Location = new System.Drawing.Point(229, 46);
            this.ti1_04_value.Name = "ti1_04_value";
            this.ti1_04_value.OldValue = null;
            this.ti1_04_value.Size = new System.Drawing.Size(670, 13);
            this.ti1_04_value.TabIndex = 5;
            this.ti1_04_value.Value = ((object)(resources.GetObject("ti1_04_value.Value")));
            // 
            // ti1_04_lbl
            // 
            this.ti1_04_lbl.Font = new Font("Tahoma", 8.25F);
            this.ti1_04_lbl.Location = new System.Drawing.Point(12, 70);
            this.ti1_04_lbl.Name = "ti1_04_lbl";
            this.ti1_04_lbl.Size = new System.Drawing.Size(100, 28);
            this.ti1_04_lbl.TabIndex = 6;
            this.ti1_04_lbl.Text = "แบบฟอร์ม 57 ทวิ";
            this.ti1_04_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ti1_04_lbl.TextStringID = TextString.Code.kts_57_patt;
            // 
            // ti1_02_searchbox
            // 
            this.ti1_02_searchbox.CharacterCasing = CharacterCasing.Upper;
            this.ti1_02_searchbox.CheckTextSearched = false;
            this.ti1_02_searchbox.DisabledForeColor = Color.Empty;
            this.ti1_02_searchbox.EmptyIsValid = true;
            this.ti1_02_searchbox.FieldDisplay = "loca_name";
            this.ti1_02_searchbox.FieldName = "";
            this.ti1_02_searchbox.Font = new Font("Tahoma", 8.25F);
            this.ti1_02_searchbox.FoundIsValid = true;
            this.ti1_02_searchbox.Location = new System.Drawing.Point(123, 74);
            this.ti1_02_searchbox.MaxLength = 32;
            this.ti1_02_searchbox.Name = "ti1_04_searchbox";
            this.ti1_02_searchbox.OldValue = null;
            this.ti1_02_searchbox.Size = new System.Drawing.Size(100, 20);
            this.ti1_02_searchbox.TabIndex = 7;
            this.ti1_02_searchbox.TableName = "ACT_LOCATION";
            this.ti1_02_searchbox.TextDisplay = this.ti1_03_value;
            this.ti1_02_searchbox.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ti1_02_searchbox.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ti1_02_searchbox.Value = ((object)(resources.GetObject("ti1_02_searchbox.Value")));
            // 
            // ti1_03_value
            // 
            this.ti1_03_value.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ti1_03_value.BackColor = System.Drawing.SystemColors.Control;
            this.ti1_03_value.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ti1_03_value.CheckTextSearched = false;
            this.ti1_03_value.Enabled = false;
            this.ti1_03_value.Font = new Font("Tahoma", 8.25F);
            this.ti1_03_value.ForeColor = Color.Blue;
            this.ti1_03_value.Location = new System.Drawing.Point(229, 78);
            this.ti1_03_value.Name = "ti1_03_value";
            this.ti1_03_value.OldValue = null;
            this.ti1_03_value.Size = new System.Drawing.Size(670, 13);
            this.ti1_03_value.TabIndex = 8;
            this.ti1_03_value.Value = ((object)(resources.GetObject("ti1_03_value.Value")));
            // 
            // ti1_03_text
            // 
            this.ti1_03_text.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.ti1_03_text.Font = new Font("Tahoma", 8.25F);
            this.ti1_03_text.InsertKeyMode = InsertKeyMode.Overwrite;
            this.ti1_03_text.Location = new System.Drawing.Point(351, 106);
            this.ti1_03_text.Mask = "00/00/0000";
            this.ti1_03_text.Name = "ti1_03_text";
            this.ti1_03_text.OldValue = null;
            this.ti1_03_text.Size = new System.Drawing.Size(100, 20);
            this.ti1_03_text.TabIndex = 12;
            this.ti1_03_text.Value = ((object)(resources.GetObject("ti1_03_text.Value")));
            // 
            // ti1_03_lbl
            // 
            this.ti1_03_lbl.Font = new Font("Tahoma", 8.25F);
            this.ti1_03_lbl.Location = new System.Drawing.Point(245, 102);
            this.ti1_03_lbl.Name = "ti1_03_lbl";
            this.ti1_03_lbl.Size = new System.Drawing.Size(100, 28);
            this.ti1_03_lbl.TabIndex = 11;
            this.ti1_03_lbl.Text = "ถึงวันที่";
            this.ti1_03_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ti1_03_lbl.TextStringID = TextString.Code.condition_f12_date1_2;
            // 
            // ti1_02_text
            // 
            this.ti1_02_text.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.ti1_02_text.Font = new Font("Tahoma", 8.25F);
            this.ti1_02_text.InsertKeyMode = InsertKeyMode.Overwrite;
            this.ti1_02_text.Location = new System.Drawing.Point(123, 106);
            this.ti1_02_text.Mask = "00/00/0000";
            this.ti1_02_text.Name = "ti1_02_text";
            this.ti1_02_text.OldValue = null;
            this.ti1_02_text.Size = new System.Drawing.Size(100, 20);
            this.ti1_02_text.TabIndex = 10;
            this.ti1_02_text.Value = ((object)(resources.GetObject("ti1_02_text.Value")));
            // 
            // ti1_02_lbl
            // 
            this.ti1_02_lbl.Font = new Font("Tahoma", 8.25F);
            this.ti1_02_lbl.Location = new System.Drawing.Point(12, 102);
            this.ti1_02_lbl.Name = "ti1_02_lbl";
            this.ti1_02_lbl.Size = new System.Drawing.Size(100, 28);
            this.ti1_02_lbl.TabIndex = 9;
            this.ti1_02_lbl.Text = "จากวันที่";
            this.ti1_02_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ti1_02_lbl.TextStringID = TextString.Code.condition_f12_date1_1;
            // 
            // ti1_05_lbl
            // 
            this.ti1_05_lbl.Font = new Font("Tahoma", 8.25F);
            this.ti1_05_lbl.ForeColor = Color.Blue;
            this.ti1_05_lbl.Location = new System.Drawing.Point(602, 102);
            this.ti1_05_lbl.Name = "ti1_05_lbl";
            this.ti1_05_lbl.Size = new System.Drawing.Size(300, 28);
            this.ti1_05_lbl.TabIndex = 15;
            this.ti1_05_lbl.Text = "(สูงสุด 264 บรรทัดต่อ 1 แบบฟอร์ม 57 ทวิ)";
            this.ti1_05_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ti1_05_lbl.TextStringID = TextString.Code.count_payv_detl;
            // 
            // ti1_05
            // 
            this.ti1_05.CharacterCasing = CharacterCasing.Upper;
            this.ti1_05.CheckTextSearched = false;
            this.ti1_05.Font = new Font("Tahoma", 8.25F);
            this.ti1_05.InputMask = "X";
            this.ti1_05.Location = new System.Drawing.Point(574, 106);
            this.ti1_05.Name = "ti1_06";
            this.ti1_05.OldValue = null;
            this.ti1_05.Size = new System.Drawing.Size(22, 20);
            this.ti1_05.TabIndex = 14;
            this.ti1_05.Text = "A";
            this.ti1_05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ti1_05.Value = "A";
            // 
            // ti2_01
            // 
            this.ti2_01.Font = new Font("Tahoma", 8.25F);
            this.ti2_01.Location = new System.Drawing.Point(468, 102);
            this.ti2_01.Name = "ti2_06";
            this.ti2_01.Size = new System.Drawing.Size(100, 28);
            this.ti2_01.TabIndex = 13;
            this.ti2_01.Text = "แสดงชื่อ";
            this.ti2_01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ti2_01.TextStringID = TextString.Code.condition_f12_language;
            // 
            // FormKTS03Viewer
            // 
            DynamicFontColors.Add(dynamic);
            ClientSize = new System.Drawing.Size(1006, 688);
            CheckDetailMost = true;
            this.Name = "FormKTS03Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

            dynamic.DynamicBackColor = Color.White;
            dynamic.DynamicFontColor = Color.Black;
            dynamic.DynamicFontColorCondition = "(((loca_page_no <> LocaPageNo) Or (pati_pc_div <> PatiPageDataDiv) Or (kts_page_no <> (KtsPageNo + 1))) And ((PayeCodeOld.Equals(\"C\") And ((loca_page_no = 0) Or (kts_page_no <= (KtsPageNo + 1)))) Or Not PayeCodeOld.Equals(\"C\")))";
            dynamic.DynamicFontStyle = new Font("Tahoma", 8.25F, FontStyle.Bold);
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first stops repeated calls from adding the local and foreign name columns
            // twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "loca_name"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "frgn_name"));

            // Each row holds a field name, a header built from text strings, a settings string
            // (empty, "10", or options) and a numeric format or null. The options hide loca_name
            // and frgn_name and give them a count footer totalled over kts_number.
            LocalColNames = new object[13][]
			{
                new object[] { "kts_57_patt", EZInstance.GetTextString(TextString.Code.patt_57, false) + " " + EZInstance.GetTextString(TextString.Code.pattern, true), "", null },
                new object[] { "loca_name", EZInstance.GetTextString(TextString.Code.patt_57, false) + " " + EZInstance.GetTextString(TextString.Code.location_name, false) + " " + EZInstance.GetTextString(TextString.Code.local_lang, true), " visible=false | footer_function=count | footer_format='#,0;(#,0)|footer_align=right | footer_aggregate=total(kts_number)", null },
                new object[] { "frgn_name", EZInstance.GetTextString(TextString.Code.patt_57, false) + " " + EZInstance.GetTextString(TextString.Code.location_name, false) + " " + EZInstance.GetTextString(TextString.Code.en_lang, true), " visible=false | footer_function=count | footer_format='#,0;(#,0)|footer_align=right | footer_aggregate=total(kts_number)", null },
                new object[] { "pati_code", EZInstance.GetTextString(TextString.Code.personal, false) + " " + EZInstance.GetTextString(TextString.Code.id_key, true), "", null },
                new object[] { "pati_name_full", EZInstance.GetTextString(TextString.Code.personal, false) + " " + EZInstance.GetTextString(TextString.Code.cel_tax, true), "", null },
                new object[] { "kafs_id_numb", EZInstance.GetTextString(TextString.Code.noid13, true), "10", EZInstance.TextNumericFormat.IntNumber },
                new object[] { "payv_detl_no", EZInstance.GetTextString(TextString.Code.paye, false) + " " + EZInstance.GetTextString(TextString.Code.income_gross, true), "10", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "payv_detl_tax", EZInstance.GetTextString(TextString.Code.paye, false) + " " + EZInstance.GetTextString(TextString.Code.tax, true), "10", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "tax_indd_gros", EZInstance.GetTextString(TextString.Code.cel_tax, false) + " " + EZInstance.GetTextString(TextString.Code.income_gross, true), "10", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "tax_indd_curr", EZInstance.GetTextString(TextString.Code.cel_tax, false) + " " + EZInstance.GetTextString(TextString.Code.tax_amt_curr, true), "10", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "tax_indd_tax", EZInstance.GetTextString(TextString.Code.cel_tax, false) + " " + EZInstance.GetTextString(TextString.Code.tax, true), "10", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "QRCodeText", EZInstance.GetTextString(TextString.Code.or_cod, false) + " " + EZInstance.GetTextString(TextString.Code.text, true), "", null },
                new object[] { "QRCodeValue", EZInstance.GetTextString(TextString.Code.or_cod, false) + " " + EZInstance.GetTextString(TextString.Code.value, true), "", null },
            };

            // The base call comes last so it sees the columns set above.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts require both date boxes to hold a DateTime.
            EZInstance.StartWorkingDate = (DateTime)ti1_02_text.Value;
            EZInstance.EndWorkingDate = (DateTime)ti1_03_text.Value;

            // Each date is formatted as two-digit day, two-digit month and four-digit year,
            // between the from and to labels.
            DateTimeString = EZInstance.GetReportString(TextString.Code.condition_f12_date1_1) + " " + string.Format("{0:dd/MM/yyyy}", ti1_02_text.Value) + " " +
                                          EZInstance.GetReportString(TextString.Code.form_57_to_date) + " " + string.Format("{0:dd/MM/yyyy}", ti1_03_text.Value);

            ReportDataAccess oAccessReport = new ReportDataAccess();
            // The argument order is: the location box ti1_02_searchbox, then ti1_04, then the
            // pattern box ti1_03, then the option, an empty string and the default language.
            LocalTable = oAccessReport.KTS01_Get(EZInstance.Subsidiaries, ti1_02_text.Value, ti1_03_text.Value, ti1_02_searchbox.Value, ti1_04.Value, ti1_03.Value, ti1_05.Value, "", EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is built in OnMakeReport, so that method must run first for this
            // caption to be current.
            StimulReport["ReportDateTime"] = DateTimeString;

            // Each condition reads "label : merged text ( code ) " and is set only when its box is
            // non-empty. An empty box leaves that parameter unset.
            if (!string.IsNullOrEmpty(ti1_02_searchbox.Value.ToString()))
            {
                StimulReport["Condition1"] = EZInstance.GetReportString(TextString.Code.location) + " : "
                        + EZInstance.MergeReportString(ti1_03_value.Value, ti1_02_searchbox.GetFieldData("loca_code"))
                        + " ( " + ti1_02_searchbox.Value + " ) ";
            }

            if (!string.IsNullOrEmpty(ti1_04.Value.ToString()))
            {
                // Merges the text shown in ti1_02_value with the kts_57_patt field that ti1_04
                // found.
                StimulReport["Condition2"] = EZInstance.GetReportString(TextString.Code.kts_condition_field1) + " : "
                        + EZInstance.MergeReportString(ti1_02_value.Value, ti1_04.GetFieldData("kts_57_patt")) 
                        + " ( " + ti1_04.Value + " ) ";
            }

            if (!string.IsNullOrEmpty(ti1_03.Value.ToString()))
            {
                // Merges the text shown in ti1_04_value with the frgn_name field that ti1_03
                // found.
                StimulReport["Condition3"] = EZInstance.GetReportString(TextString.Code.patt_57) + " : "
                        + EZInstance.MergeReportString(ti1_04_value.Value, ti1_03.GetFieldData("frgn_name")) 
                        + " ( " + ti1_03.Value + " ) ";
            }
        }
    }
}
