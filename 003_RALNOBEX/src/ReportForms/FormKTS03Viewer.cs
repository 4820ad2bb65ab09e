/*
 * A report viewer form that collects filters (customer, product and delivery-category codes, a
 * date range and a one-digit data-source flag), fetches a data table from them and passes header
 * text to a Stimulsoft report. The constructor loads the date boxes from the shared EZInstance
 * working range. The overrides define the grid columns, build LocalTable and DateTimeString, and
 * then set report parameters from the same filter boxes. Each search box is linked through
 * TextDisplay to a disabled blue box that shows the name of the code it finds.
 */
using System;
using System.Windows.Forms;

using Stimulsoft.Report;

using NorvaVel;

using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// InitializeComponent also adds one dynamic font rule, so rows that match VALUE360='-1' draw
    /// in bold black on white.
    /// </summary>
    public class FormKTS03Viewer : RALNOBEX.Controls.FormReportViewer
    {
        /// <summary>
        /// 設計工具必須項
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LabelControl LabelControl1;
        private LabelControl LabelControl12;
        /// <summary>
        /// These three disabled boxes are the TextDisplay targets of Text_NAME658, Text_NAME659 and
        /// Text_NAME657. OnSendParameters reads their values back as the display names.
        /// </summary>
        private TextControl Text_NAME652;
        private TextControl Text_NAME655;
        private TextControl Text_NAME656;
        /// <summary>
        /// Each search box looks codes up in the table set in its TableName. EmptyIsValid lets the
        /// box stay blank, and a blank box leaves that filter and its header line out.
        /// </summary>
        private TextSearch Text_NAME658;
        private TextSearch Text_NAME657;
        private TextSearch Text_NAME659;
        private LabelControl LabelControl2;
        private TextDate Text_NAME664;
        private LabelControl LabelControl3;
        private TextDate Text_NAME663;
        private LabelControl LabelControl4;
        private LabelControl LabelControl5;
        /// <summary>
        /// A one-digit box with mask "9" that starts at "0". Its label reads 1 for consumption
        /// slips and 0 for delivery slips, and KTS01_Get receives its value unchanged.
        /// </summary>
        private TextOption Text_NAME1840;
        private LabelControl LabelControl6;
        public FormKTS03Viewer()
        {
            //デザインツールのサポートに使用必須
            InitializeComponent();
            //初期値を設定する
            Text_NAME663.Value = EZInstance.StartWorkingDate;
            // Both boxes start from the range the last report stored in EZInstance, so the
            // previous period shows again.
            Text_NAME664.Value = EZInstance.EndWorkingDate;
        }
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned parts, so the check
            // keeps Dispose from failing on a plain form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region デザイン ツールによって生成されたコード
        //デザイン ツール サポートに必要なメソッドです。
        //このメソッドに格納されているコードをコード エディターで変更しないでください。
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS03Viewer));
            PublicClass.DynamicFontColorClass DynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
            this.LabelControl1 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl12 = new RALNOBEX.Controls.LabelControl();
            this.Text_NAME655 = new RALNOBEX.Controls.TextControl();
            this.Text_NAME659 = new RALNOBEX.Controls.TextSearch();
            this.Text_NAME657 = new RALNOBEX.Controls.TextSearch();
            this.Text_NAME656 = new RALNOBEX.Controls.TextControl();
            this.LabelControl2 = new RALNOBEX.Controls.LabelControl();
            this.Text_NAME658 = new RALNOBEX.Controls.TextSearch();
            this.Text_NAME652 = new RALNOBEX.Controls.TextControl();
            this.Text_NAME664 = new RALNOBEX.Controls.TextDate();
            this.LabelControl3 = new RALNOBEX.Controls.LabelControl();
            this.Text_NAME663 = new RALNOBEX.Controls.TextDate();
            this.LabelControl4 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl5 = new RALNOBEX.Controls.LabelControl();
            this.Text_NAME1840 = new RALNOBEX.Controls.TextOption();
            this.LabelControl6 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.Text_NAME1840);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.Text_NAME664);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.Text_NAME663);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.Text_NAME652);
            this.ReportContainer.Panel1.Controls.Add(this.Text_NAME656);
            this.ReportContainer.Panel1.Controls.Add(this.Text_NAME655);
            this.ReportContainer.Panel1.Controls.Add(this.Text_NAME658);
            this.ReportContainer.Panel1.Controls.Add(this.Text_NAME657);
            this.ReportContainer.Panel1.Controls.Add(this.Text_NAME659);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl12);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl1);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            // 
            // LabelControl1
            // 
            this.LabelControl1.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.LabelControl1.Location = new System.Drawing.Point(12, 38);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(100, 28);
            this.LabelControl1.TabIndex = 3;
            this.LabelControl1.Text = "製品";
            this.LabelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl1.TextStringID = 524;
            // 
            // LabelControl12
            // 
            this.LabelControl12.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.LabelControl12.Location = new System.Drawing.Point(12, 6);
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.Size = new System.Drawing.Size(100, 28);
            this.LabelControl12.TabIndex = 0;
            this.LabelControl12.Text = "得意先";
            this.LabelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl12.TextStringID = 1238;
            // 
            // Text_NAME655
            // 
            this.Text_NAME655.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_NAME655.BackColor = System.Drawing.SystemColors.Control;
            this.Text_NAME655.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_NAME655.CheckTextSearched = false;
            this.Text_NAME655.Enabled = false;
            this.Text_NAME655.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.Text_NAME655.ForeColor = System.Drawing.Color.Blue;
            this.Text_NAME655.Location = new System.Drawing.Point(229, 14);
            this.Text_NAME655.Name = "Text_NAME655";
            this.Text_NAME655.OldValue = null;
            this.Text_NAME655.Size = new System.Drawing.Size(670, 13);
            this.Text_NAME655.TabIndex = 2;
            this.Text_NAME655.Value = ((object)(resources.GetObject("Text_NAME655.Value")));
            // 
            // Text_NAME659
            // 
            this.Text_NAME659.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_NAME659.CheckTextSearched = false;
            this.Text_NAME659.DisabledForeColor = System.Drawing.Color.Empty;
            this.Text_NAME659.EmptyIsValid = true;
            this.Text_NAME659.FieldDisplay = "NAME655";
            this.Text_NAME659.FieldName = "";
            this.Text_NAME659.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.Text_NAME659.FoundIsValid = true;
            this.Text_NAME659.Location = new System.Drawing.Point(123, 10);
            this.Text_NAME659.MaxLength = 32;
            this.Text_NAME659.Name = "Text_NAME659";
            this.Text_NAME659.OldValue = null;
            this.Text_NAME659.Size = new System.Drawing.Size(100, 20);
            this.Text_NAME659.TabIndex = 1;
            this.Text_NAME659.TableName = "SYS_HAC1700";
            this.Text_NAME659.TextDisplay = this.Text_NAME655;
            this.Text_NAME659.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Text_NAME659.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_NAME659.Value = ((object)(resources.GetObject("Text_NAME659.Value")));
            // 
            // Text_NAME657
            // 
            this.Text_NAME657.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_NAME657.CheckTextSearched = false;
            this.Text_NAME657.DisabledForeColor = System.Drawing.Color.Empty;
            this.Text_NAME657.EmptyIsValid = true;
            this.Text_NAME657.FieldDisplay = "NAME054";
            this.Text_NAME657.FieldName = "";
            this.Text_NAME657.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.Text_NAME657.FoundIsValid = true;
            this.Text_NAME657.Location = new System.Drawing.Point(123, 42);
            this.Text_NAME657.MaxLength = 32;
            this.Text_NAME657.Name = "Text_NAME657";
            this.Text_NAME657.OldValue = null;
            this.Text_NAME657.Size = new System.Drawing.Size(100, 20);
            this.Text_NAME657.TabIndex = 4;
            this.Text_NAME657.TableName = "SYS_STK0500";
            this.Text_NAME657.TextDisplay = this.Text_NAME656;
            this.Text_NAME657.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Text_NAME657.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_NAME657.Value = ((object)(resources.GetObject("Text_NAME657.Value")));
            // 
            // Text_NAME656
            // 
            this.Text_NAME656.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_NAME656.BackColor = System.Drawing.SystemColors.Control;
            this.Text_NAME656.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_NAME656.CheckTextSearched = false;
            this.Text_NAME656.Enabled = false;
            this.Text_NAME656.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.Text_NAME656.ForeColor = System.Drawing.Color.Blue;
            this.Text_NAME656.Location = new System.Drawing.Point(229, 46);
            this.Text_NAME656.Name = "Text_NAME656";
            this.Text_NAME656.OldValue = null;
            this.Text_NAME656.Size = new System.Drawing.Size(670, 13);
            this.Text_NAME656.TabIndex = 5;
            this.Text_NAME656.Value = ((object)(resources.GetObject("Text_NAME656.Value")));
            // 
            // LabelControl2
            // 
            this.LabelControl2.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.LabelControl2.Location = new System.Drawing.Point(12, 70);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(100, 28);
            this.LabelControl2.TabIndex = 6;
            this.LabelControl2.Text = "納入区分";
            this.LabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl2.TextStringID = 1241;
            // 
            // Text_NAME658
            // 
            this.Text_NAME658.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_NAME658.CheckTextSearched = false;
            this.Text_NAME658.DisabledForeColor = System.Drawing.Color.Empty;
            this.Text_NAME658.EmptyIsValid = true;
            this.Text_NAME658.FieldDisplay = "DISPLAY_FIELD";
            this.Text_NAME658.FieldName = "";
            this.Text_NAME658.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.Text_NAME658.FoundIsValid = true;
            this.Text_NAME658.Location = new System.Drawing.Point(123, 74);
            this.Text_NAME658.MaxLength = 32;
            this.Text_NAME658.Name = "Text_NAME658";
            this.Text_NAME658.OldValue = null;
            this.Text_NAME658.Size = new System.Drawing.Size(100, 20);
            this.Text_NAME658.TabIndex = 7;
            this.Text_NAME658.TableName = "SYS_SYS1100";
            this.Text_NAME658.TextDisplay = this.Text_NAME652;
            this.Text_NAME658.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Text_NAME658.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_NAME658.Value = ((object)(resources.GetObject("Text_NAME658.Value")));
            // 
            // Text_NAME652
            // 
            this.Text_NAME652.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_NAME652.BackColor = System.Drawing.SystemColors.Control;
            this.Text_NAME652.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_NAME652.CheckTextSearched = false;
            this.Text_NAME652.Enabled = false;
            this.Text_NAME652.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.Text_NAME652.ForeColor = System.Drawing.Color.Blue;
            this.Text_NAME652.Location = new System.Drawing.Point(229, 78);
            this.Text_NAME652.Name = "Text_NAME652";
            this.Text_NAME652.OldValue = null;
            this.Text_NAME652.Size = new System.Drawing.Size(670, 13);
            this.Text_NAME652.TabIndex = 8;
            this.Text_NAME652.Value = ((object)(resources.GetObject("Text_NAME652.Value")));
            // 
            // Text_NAME664
            // 
            this.Text_NAME664.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Text_NAME664.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.Text_NAME664.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Text_NAME664.Location = new System.Drawing.Point(351, 106);
            this.Text_NAME664.Mask = "9999/99/99";
            this.Text_NAME664.Name = "Text_NAME664";
            this.Text_NAME664.OldValue = null;
            this.Text_NAME664.Size = new System.Drawing.Size(100, 20);
            this.Text_NAME664.TabIndex = 12;
            this.Text_NAME664.Value = ((object)(resources.GetObject("Text_NAME664.Value")));
            // 
            // LabelControl3
            // 
            this.LabelControl3.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.LabelControl3.Location = new System.Drawing.Point(245, 102);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(100, 28);
            this.LabelControl3.TabIndex = 11;
            this.LabelControl3.Text = "～";
            this.LabelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelControl3.TextStringID = 272;
            // 
            // Text_NAME663
            // 
            this.Text_NAME663.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Text_NAME663.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.Text_NAME663.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Text_NAME663.Location = new System.Drawing.Point(123, 106);
            this.Text_NAME663.Mask = "9999/99/99";
            this.Text_NAME663.Name = "Text_NAME663";
            this.Text_NAME663.OldValue = null;
            this.Text_NAME663.Size = new System.Drawing.Size(100, 20);
            this.Text_NAME663.TabIndex = 10;
            this.Text_NAME663.Value = ((object)(resources.GetObject("Text_NAME663.Value")));
            // 
            // LabelControl4
            // 
            this.LabelControl4.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.LabelControl4.Location = new System.Drawing.Point(12, 102);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(100, 28);
            this.LabelControl4.TabIndex = 9;
            this.LabelControl4.Text = "出力範囲";
            this.LabelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl4.TextStringID = 273;
            // 
            // LabelControl5
            // 
            this.LabelControl5.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.LabelControl5.ForeColor = System.Drawing.Color.Blue;
            this.LabelControl5.Location = new System.Drawing.Point(602, 102);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(300, 28);
            this.LabelControl5.TabIndex = 15;
            this.LabelControl5.Text = "1：消費伝票から　0：納品伝票から";
            this.LabelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl5.TextStringID = 1834;
            // 
            // Text_NAME1840
            // 
            this.Text_NAME1840.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_NAME1840.CheckTextSearched = false;
            this.Text_NAME1840.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.Text_NAME1840.InputMask = "9";
            this.Text_NAME1840.Location = new System.Drawing.Point(574, 106);
            this.Text_NAME1840.Name = "Text_NAME1840";
            this.Text_NAME1840.OldValue = null;
            this.Text_NAME1840.Size = new System.Drawing.Size(22, 20);
            this.Text_NAME1840.TabIndex = 14;
            this.Text_NAME1840.Text = "0";
            this.Text_NAME1840.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Text_NAME1840.Value = "0";
            // 
            // LabelControl6
            // 
            this.LabelControl6.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F);
            this.LabelControl6.Location = new System.Drawing.Point(468, 102);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(100, 28);
            this.LabelControl6.TabIndex = 13;
            this.LabelControl6.Text = "データ元";
            this.LabelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelControl6.TextStringID = 1835;
            // 
            // FormKTS03Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColorClass2.DynamicFontColorCondition = "VALUE360='-1'";
            DynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("ＭＳ ゴシック", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColorClass2);
            this.Name = "FormKTS03Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        //列項目設定メソッド
        protected override void OnGenerateColumns()
        {
            //動的言語列を設定する
            DynamicLanguageColumns.Clear();
            // Registers NAME655 for the local interface language and NAME054 for the foreign one.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage,"NAME655"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "NAME054"));
            //　項目名、表示名、列設定、数値書式
            object[][] TempColumns = new object[13][];
            // Each row holds the field name, the header text, the setting group and the numeric
            // format. Headers are built by joining text strings with gcbs_space.
            TempColumns[0] = new object[] { "NAME655", EZInstance.GetTextString(1397, false) + EZInstance.gcbs_space + EZInstance.GetTextString(644, true), "SETTING_1", null };
            // NAME655 appears twice, once under SETTING_1 and once under SETTING_2, each time with
            // its own header.
            TempColumns[1] = new object[] { "NAME655", EZInstance.GetTextString(1397, false) + EZInstance.gcbs_space + EZInstance.GetTextString(1184, false) + EZInstance.gcbs_space + EZInstance.GetTextString(622, true), "SETTING_2", null };
            TempColumns[2] = new object[] { "NAME054", EZInstance.GetTextString(1397, false) + EZInstance.gcbs_space + EZInstance.GetTextString(1184, false) + EZInstance.gcbs_space + EZInstance.GetTextString(623, true), "SETTING_2", null };
            TempColumns[3] = new object[] { "VALUE358", EZInstance.GetTextString(284, false) + EZInstance.gcbs_space + EZInstance.GetTextString(1923, true), "SETTING_3", null };
            TempColumns[4] = new object[] { "VALUE705", EZInstance.GetTextString(284, false) + EZInstance.gcbs_space + EZInstance.GetTextString(1757, true), "SETTING_3", null };
            // Rows 5 to 10 carry a numeric format (IntNumber or LocalAmount). The text rows keep
            // null there.
            TempColumns[5] = new object[] { "VALUE054", EZInstance.GetTextString(1227, true), "SETTING_4", EZInstance.TextNumericFormat.IntNumber };
            TempColumns[6] = new object[] { "VALUE943", EZInstance.GetTextString(1249, false) + EZInstance.gcbs_space + EZInstance.GetTextString(552, true), "SETTING_4", EZInstance.TextNumericFormat.LocalAmount };
            TempColumns[7] = new object[] { "VALUE944", EZInstance.GetTextString(1249, false) + EZInstance.gcbs_space + EZInstance.GetTextString(554, true), "SETTING_4", EZInstance.TextNumericFormat.LocalAmount };
            TempColumns[8] = new object[] { "VALUE946", EZInstance.GetTextString(1757, false) + EZInstance.gcbs_space + EZInstance.GetTextString(552, true), "SETTING_4", EZInstance.TextNumericFormat.LocalAmount };
            TempColumns[9] = new object[] { "VALUE947", EZInstance.GetTextString(1757, false) + EZInstance.gcbs_space + EZInstance.GetTextString(1383, true), "SETTING_4", EZInstance.TextNumericFormat.LocalAmount };
            TempColumns[10] = new object[] { "VALUE948", EZInstance.GetTextString(1757, false) + EZInstance.gcbs_space + EZInstance.GetTextString(554, true), "SETTING_4", EZInstance.TextNumericFormat.LocalAmount };
            TempColumns[11] = new object[] { "VALUE061", EZInstance.GetTextString(416, false) + EZInstance.gcbs_space + EZInstance.GetTextString(638, true), "SETTING_1", null };
            TempColumns[12] = new object[] { "VALUE060", EZInstance.GetTextString(416, false) + EZInstance.gcbs_space + EZInstance.GetTextString(639, true), "SETTING_1", null };
            // LocalColNames must be set before base.OnGenerateColumns runs, because that is the
            // array the base call is handed.
            LocalColNames = TempColumns;
            base.OnGenerateColumns();
        }
        //報表データを作成する
        protected override void OnMakeReport()
        {
            // An empty date box makes no report. Writing the range back to EZInstance makes it the
            // default range the constructor loads next time a viewer opens.
            if (!(Text_NAME663.Value is DateTime) || !(Text_NAME664.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)Text_NAME663.Value;
            EZInstance.EndWorkingDate = (DateTime)Text_NAME664.Value;
            // Builds the header range as the label, start date, separator word and end date,
            // joined by gcbs_dateSpace. OnSendParameters sends this string as KMS9999, so it holds
            // the range of the latest OnMakeReport call.
            DateTimeString = EZInstance.GetReportString(273) + EZInstance.gcbs_dateSpace
                + string.Format(PublicClass.PublicStatic.gcbs_date, Text_NAME663.Value) + EZInstance.gcbs_dateSpace
                 + EZInstance.GetReportString(1322) + EZInstance.gcbs_dateSpace
                + string.Format(PublicClass.PublicStatic.gcbs_date, Text_NAME664.Value);
            //KTS01_Getでデータ表を取り出す
            NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
            // Arguments in order: subsidiaries, start date, end date, delivery category, customer,
            // product, data-source flag, setting group and language. The code boxes are passed as
            // raw values even when empty.
            LocalTable = da.KTS01_Get(EZInstance.Subsidiaries, Text_NAME663.Value, Text_NAME664.Value,
                Text_NAME658.Value, Text_NAME659.Value, Text_NAME657.Value, Text_NAME1840.Value,
                "SETTING_1", EZInstance.DefLanguage);
            // The base call comes after LocalTable is assigned, so the report is built from the
            // newly fetched table.
            base.OnMakeReport();
        }
        //変数パラメーターを StiReport 報表に送ります
        protected override void OnSendParameters()
        {
            //報表に期間パラメーター使用が必要
            StimulReport["KMS9999"] = DateTimeString;
            //納入区分に報表バー情報パラメータ入力が必要
            if (!string.IsNullOrEmpty(Text_NAME658.Value.ToString()))
            {
                // Each header line reads as label, gcbs_sptr, merged name, then the code in
                // parentheses. For example, a code of A01 ends the line with "(A01)". The name
                // merges the display box value with the NAME001 field of the matched record.
                StimulReport["KJS9999"] = EZInstance.GetReportString(323) + EZInstance.gcbs_sptr
                    + EZInstance.MergeReportString(Text_NAME652.Value, Text_NAME658.GetFieldData("NAME001")) + EZInstance.gcbs_openParen
                    + Text_NAME658.Value + EZInstance.gcbs_closeParen;
            }
            //得意先に報表バー情報パラメータ入力が必要
            if (!string.IsNullOrEmpty(Text_NAME659.Value.ToString()))
            {
                // Uses the same pattern for the customer, which goes to KJS9998.
                StimulReport["KJS9998"] = EZInstance.GetReportString(1238) + EZInstance.gcbs_sptr
                    + EZInstance.MergeReportString(Text_NAME655.Value, Text_NAME659.GetFieldData("NAME001")) + EZInstance.gcbs_openParen
                    + Text_NAME659.Value + EZInstance.gcbs_closeParen;
            }
            //製品に報表バー情報パラメータ入力が必要
            if (!string.IsNullOrEmpty(Text_NAME657.Value.ToString()))
            {
                // Uses the same pattern for the product, which goes to KJS9997.
                StimulReport["KJS9997"] = EZInstance.GetReportString(1397) + EZInstance.gcbs_sptr
                    + EZInstance.MergeReportString(Text_NAME656.Value, Text_NAME657.GetFieldData("NAME001")) + EZInstance.gcbs_openParen
                    + Text_NAME657.Value + EZInstance.gcbs_closeParen;
            }
        }
    }
}
