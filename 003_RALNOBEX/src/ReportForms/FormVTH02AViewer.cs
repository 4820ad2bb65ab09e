/*
 * Builds the filter panel for the VTH02A report viewer and turns its values into the report's data
 * table and printed captions. The constructor and OnShown fill the filters from shared working
 * dates and two NorvaVel buffers. OnMakeReport writes those values back, formats the date-range
 * caption and loads LocalTable through ReportDataAccess.VTH02A_Get. OnSendParameters then passes
 * that caption, plus one line for each non-empty lookup filter, to the Stimulsoft report.
 * OnGenerateColumns sets the grid columns separately from the data.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using EZAPP.EZOther;
using Stimulsoft.Report;
using NorvaVel;
using PublicClass;

#endregion

namespace RALNOBEX.ReportForms
{
    public class FormVTH02AViewer : FormReportViewer
    {
        private IContainer components;
        private TextControl txt_crud_user;
        private TextSearch txt_crud_user_begin;
        private LabelControl lbl_crud_user;
        private TextDate txt_end_date;
        private LabelControl lbl_end_date;
        private TextDate txt_start_date;
        private LabelControl lbl_start_date;
        private TextControl txt_City_zhName;
        private TextSearch txt_City_name;
        private LabelControl lbl_sjcode;
        private TextControl txt_Cityzone_zhName;
        private TextSearch txt_Cityzone_name;
        private LabelControl lbl_acode;
        private TextControl txt_Cityfile_zhName;
        private TextSearch txt_Cityfile_name;
        private LabelControl label5;
        private TextSearch text_cemp_name1;
        private LabelControl label1;
        private TextSearch text_cemp_name2;
        private LabelControl label2;
        private LabelControl label6;
        private TextOption txt_yes_noBack;
        private LabelControl label8;

        public FormVTH02AViewer()
        {
            InitializeComponent();
            // The dates start from the EZInstance working dates, which OnMakeReport overwrites, so
            // the next viewer opens with the range last used.
            txt_start_date.Value = EZInstance.StartWorkingDate;
            txt_end_date.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnShown(EventArgs e)
        {
            // The buffers are crossed: text_cemp_name2 reads BUF_VTH_EMP1 and text_cemp_name1
            // reads BUF_VTH_EMP2, matching the crossed SetBuffer calls in OnMakeReport. An empty
            // buffer falls back to "STK" or "*".
            text_cemp_name2.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("BUF_VTH_EMP1").ToString())
                ? "STK"
                : NorvaVel.NorvaVel.GetBuffer("BUF_VTH_EMP1");

            text_cemp_name1.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("BUF_VTH_EMP2").ToString())
                ? "*"
                : NorvaVel.NorvaVel.GetBuffer("BUF_VTH_EMP2");
            // The base is called only after both employee fields hold their values.
            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first stops a repeat call from adding the two language columns a second
            // time.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage,
                "vt_s_code"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage,
                "vt_s_fname"));

            // Each row holds a field name, a header and a "C" or "D" code, and numeric columns add
            // a fourth item for the number format. A header joins text strings with "-", so
            // vt_s_code's first header is text 340 + "-" + text 644.
            LocalColNames = new[]
            {
                new object[] { "vt_s_code", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(644, true), "C" },
                new object[] { "vt_s_code", EZInstance.GetTextString(340, false) + @"-" + EZInstance.GetTextString(1184, false) + @"-" + EZInstance.GetTextString(622, true), "D" },
                new object[] { "vt_s_fname", EZInstance.GetTextString(340, false) + @"-" + EZInstance.GetTextString(1184, false) + @"-" + EZInstance.GetTextString(623, true), "D" },
                new object[] { "vt_year", EZInstance.GetTextString(340, false) + @"-" + EZInstance.GetTextString(334, true), "C" },
                new object[] { "vt_gst_no", EZInstance.GetTextString(335, true), "D", EZInstance.TextNumericFormat.Quantity },
                new object[] { "vt_gst_local", EZInstance.GetTextString(1371, true), "D", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "vt_gwt_local", EZInstance.GetTextString(570, true), "D", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "vt_gemp_local", EZInstance.GetTextString(354, true), "D", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "vt_ggti_local", EZInstance.GetTextString(403, true), "D", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "vt_gcost_nc", EZInstance.GetTextString(1574, true), "D", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "vt_utcost_local", EZInstance.GetTextString(338, false) + @"-" + EZInstance.GetTextString(1934, true), "D", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "vt_dctcost_local", EZInstance.GetTextString(338, false) + @"-" + EZInstance.GetTextString(1935, true), "D", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "vt_bal_no", EZInstance.GetTextString(1372, true), "D", EZInstance.TextNumericFormat.LocalAmount }
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts expect both date boxes to hold DateTime values when the report runs.
            EZInstance.StartWorkingDate = (DateTime) txt_start_date.Value;
            EZInstance.EndWorkingDate = (DateTime) txt_end_date.Value;
            NorvaVel.NorvaVel.SetBuffer("BUF_VTH_EMP1", text_cemp_name2.Text);
            NorvaVel.NorvaVel.SetBuffer("BUF_VTH_EMP2", text_cemp_name1.Text);


            // Gives "<text 273>：2024/01/01：<text 1322>：2024/01/31" for a January range.
            // OnSendParameters reads it, so it must be set first.
            DateTimeString = EZInstance.GetReportString(273) + @"：" + string.Format(@"{0:yyyy/MM/dd}", txt_start_date.Value) +
                             @"：" + EZInstance.GetReportString(1322) + @"：" + string.Format(@"{0:yyyy/MM/dd}", txt_end_date.Value);

            var report = new ReportDataAccess();
            // The arguments are positional: zone, city, then cabinet codes, followed by the item
            // code, both employee fields, the Y/N option and the default language.
            LocalTable = report.VTH02A_Get(EZInstance.Subsidiaries,
                txt_start_date.Value, txt_end_date.Value, txt_Cityzone_name.Value, txt_City_name.Value, txt_Cityfile_name.Value,
                txt_crud_user_begin.Value, text_cemp_name2.Value, text_cemp_name1.Value,
                txt_yes_noBack.Value,
                EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // Parameter06 is sent every time. The four captions below are only set when their
            // filter code is non-empty.
            StimulReport["Parameter06"] = DateTimeString;

            // Each caption is report text + "：" + the merged display name + the code in full-width
            // parentheses. For example, zone "A1" ends in "（A1）".
            if (!string.IsNullOrEmpty(txt_Cityzone_name.Value.ToString()))
                StimulReport["系統_庫別"] = EZInstance.GetReportString(1040) + @"：" +
                                               EZInstance.MergeReportString(txt_Cityzone_zhName.Value, txt_Cityzone_name.GetFieldData("city_zhName")) +
                                               @"（" + txt_Cityzone_name.Value + @"）";

            if (!string.IsNullOrEmpty(txt_City_name.Value.ToString()))
                StimulReport["系統_區別"] = EZInstance.GetReportString(325) + @"：" +
                                             EZInstance.MergeReportString(txt_City_zhName.Value, txt_City_name.GetFieldData("cityzone_zhName")) +
                                             @"（" + txt_City_name.Value + @"）";

            if (!string.IsNullOrEmpty(txt_Cityfile_name.Value.ToString()))
                StimulReport["系統_櫃別"] = EZInstance.GetReportString(426) + @"：" +
                                             EZInstance.MergeReportString(txt_Cityfile_zhName.Value, txt_Cityfile_name.GetFieldData("cityfile_zhName")) +
                                             @"（" + txt_Cityfile_name.Value + @"）";

            // This filter searches table itembasic by vt_s_code, and its caption name comes from
            // the vt_s_fname field data.
            if (!string.IsNullOrEmpty(txt_crud_user_begin.Value.ToString()))
                StimulReport["系統_料號"] = EZInstance.GetReportString(340) + @"：" +
                                             EZInstance.MergeReportString(txt_crud_user.Value,
                                                 txt_crud_user_begin.GetFieldData("vt_s_fname")) +
                                             @"（" + txt_crud_user_begin.Value + @"）";
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each TextSearch looks up its TableName and writes the found name into the disabled blue
        /// TextControl set as its TextDisplay. txt_yes_noBack starts at "N". The added
        /// DynamicFontColor shows rows matching "CHECK &lt;&gt; N" in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            // Resources
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (FormVTH02AViewer));
            var dynamicFontColorClass1 = new DynamicFontColorClass();

            txt_crud_user = new TextControl();
            txt_crud_user_begin = new TextSearch();
            lbl_crud_user = new LabelControl();
            txt_end_date = new TextDate();
            lbl_end_date = new LabelControl();
            txt_start_date = new TextDate();
            lbl_start_date = new LabelControl();
            txt_City_zhName = new TextControl();
            txt_City_name = new TextSearch();
            lbl_sjcode = new LabelControl();
            txt_Cityzone_zhName = new TextControl();
            txt_Cityzone_name = new TextSearch();
            lbl_acode = new LabelControl();
            txt_Cityfile_zhName = new TextControl();
            txt_Cityfile_name = new TextSearch();
            label5 = new LabelControl();
            text_cemp_name1 = new TextSearch();
            label1 = new LabelControl();
            text_cemp_name2 = new TextSearch();
            label2 = new LabelControl();
            label6 = new LabelControl();
            txt_yes_noBack = new TextOption();
            label8 = new LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(label6);
            ReportContainer.Panel1.Controls.Add(txt_yes_noBack);
            ReportContainer.Panel1.Controls.Add(label8);
            ReportContainer.Panel1.Controls.Add(text_cemp_name1);
            ReportContainer.Panel1.Controls.Add(label1);
            ReportContainer.Panel1.Controls.Add(text_cemp_name2);
            ReportContainer.Panel1.Controls.Add(label2);
            ReportContainer.Panel1.Controls.Add(txt_Cityfile_zhName);
            ReportContainer.Panel1.Controls.Add(txt_Cityfile_name);
            ReportContainer.Panel1.Controls.Add(label5);
            ReportContainer.Panel1.Controls.Add(txt_Cityzone_zhName);
            ReportContainer.Panel1.Controls.Add(txt_Cityzone_name);
            ReportContainer.Panel1.Controls.Add(lbl_acode);
            ReportContainer.Panel1.Controls.Add(txt_City_zhName);
            ReportContainer.Panel1.Controls.Add(txt_City_name);
            ReportContainer.Panel1.Controls.Add(lbl_sjcode);
            ReportContainer.Panel1.Controls.Add(txt_end_date);
            ReportContainer.Panel1.Controls.Add(lbl_end_date);
            ReportContainer.Panel1.Controls.Add(txt_start_date);
            ReportContainer.Panel1.Controls.Add(lbl_start_date);
            ReportContainer.Panel1.Controls.Add(txt_crud_user);
            ReportContainer.Panel1.Controls.Add(txt_crud_user_begin);
            ReportContainer.Panel1.Controls.Add(lbl_crud_user);
            ReportContainer.SplitterDistance = 200;
            // 
            // txt_crud_user
            // 
            txt_crud_user.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_crud_user.BackColor = SystemColors.Control;
            txt_crud_user.BorderStyle = BorderStyle.None;
            txt_crud_user.CheckTextSearched = false;
            txt_crud_user.DisabledForeColor = Color.Blue;
            txt_crud_user.Enabled = false;
            txt_crud_user.Font = new Font("Tahoma", 8.25F);
            txt_crud_user.ForeColor = Color.Blue;
            txt_crud_user.Location = new Point(229, 173);
            txt_crud_user.Name = "txt_crud_user";
            txt_crud_user.OldValue = null;
            txt_crud_user.Size = new Size(670, 13);
            txt_crud_user.TabIndex = 7;
            txt_crud_user.Value = resources.GetObject("txt_crud_user.Value");
            // 
            // txt_crud_user_begin
            // 
            txt_crud_user_begin.CharacterCasing = CharacterCasing.Upper;
            txt_crud_user_begin.CheckTextSearched = false;
            txt_crud_user_begin.DisabledForeColor = Color.Empty;
            txt_crud_user_begin.EmptyIsValid = true;
            txt_crud_user_begin.FieldDisplay = "vt_s_code";
            txt_crud_user_begin.FieldName = string.Empty;
            txt_crud_user_begin.Font = new Font("Tahoma", 8.25F);
            txt_crud_user_begin.FoundIsValid = true;
            txt_crud_user_begin.Location = new Point(123, 170);
            txt_crud_user_begin.MaxLength = 32;
            txt_crud_user_begin.Name = "txt_crud_user_begin";
            txt_crud_user_begin.OldValue = null;
            txt_crud_user_begin.Size = new Size(100, 20);
            txt_crud_user_begin.TabIndex = 8;
            txt_crud_user_begin.TableName = "itembasic";
            txt_crud_user_begin.TextDisplay = txt_crud_user;
            txt_crud_user_begin.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txt_crud_user_begin.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txt_crud_user_begin.Value = resources.GetObject("txt_crud_user_begin.Value");
            // 
            // lbl_crud_user
            // 
            lbl_crud_user.Font = new Font("Tahoma", 8.25F);
            lbl_crud_user.Location = new Point(12, 166);
            lbl_crud_user.Name = "lbl_crud_user";
            lbl_crud_user.Size = new Size(100, 28);
            lbl_crud_user.TabIndex = 87;
            lbl_crud_user.Text = "料號編號";
            lbl_crud_user.TextAlign = ContentAlignment.MiddleLeft;
            lbl_crud_user.TextStringID = 332;
            // 
            // txt_end_date
            // 
            txt_end_date.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            txt_end_date.Font = new Font("Tahoma", 8.25F);
            txt_end_date.InsertKeyMode = InsertKeyMode.Overwrite;
            txt_end_date.Location = new Point(351, 10);
            txt_end_date.Mask = "0000/00/00";
            txt_end_date.Name = "txt_end_date";
            txt_end_date.OldValue = null;
            txt_end_date.Size = new Size(100, 20);
            txt_end_date.TabIndex = 1;
            txt_end_date.Value = resources.GetObject("txt_end_date.Value");
            // 
            // lbl_end_date
            // 
            lbl_end_date.Font = new Font("Tahoma", 8.25F);
            lbl_end_date.Location = new Point(245, 6);
            lbl_end_date.Name = "lbl_end_date";
            lbl_end_date.Size = new Size(100, 28);
            lbl_end_date.TabIndex = 97;
            lbl_end_date.Text = "結束日期";
            lbl_end_date.TextAlign = ContentAlignment.MiddleRight;
            lbl_end_date.TextStringID = 272;
            // 
            // txt_start_date
            // 
            txt_start_date.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            txt_start_date.Font = new Font("Tahoma", 8.25F);
            txt_start_date.InsertKeyMode = InsertKeyMode.Overwrite;
            txt_start_date.Location = new Point(123, 10);
            txt_start_date.Mask = "0000/00/00";
            txt_start_date.Name = "txt_start_date";
            txt_start_date.OldValue = null;
            txt_start_date.Size = new Size(100, 20);
            txt_start_date.TabIndex = 0;
            txt_start_date.Value = resources.GetObject("txt_start_date.Value");
            // 
            // lbl_start_date
            // 
            lbl_start_date.Font = new Font("Tahoma", 8.25F);
            lbl_start_date.Location = new Point(12, 6);
            lbl_start_date.Name = "lbl_start_date";
            lbl_start_date.Size = new Size(100, 28);
            lbl_start_date.TabIndex = 98;
            lbl_start_date.Text = "起始日期";
            lbl_start_date.TextAlign = ContentAlignment.MiddleLeft;
            lbl_start_date.TextStringID = 273;
            // 
            // txt_City_zhName
            // 
            txt_City_zhName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_City_zhName.BackColor = SystemColors.Control;
            txt_City_zhName.BorderStyle = BorderStyle.None;
            txt_City_zhName.CheckTextSearched = false;
            txt_City_zhName.DisabledForeColor = Color.Blue;
            txt_City_zhName.Enabled = false;
            txt_City_zhName.Font = new Font("Tahoma", 8.25F);
            txt_City_zhName.ForeColor = Color.Blue;
            txt_City_zhName.Location = new Point(229, 109);
            txt_City_zhName.Name = "txt_City_zhName";
            txt_City_zhName.OldValue = null;
            txt_City_zhName.Size = new Size(670, 13);
            txt_City_zhName.TabIndex = 5;
            txt_City_zhName.Value = resources.GetObject("txt_City_zhName.Value");
            // 
            // txt_City_name
            // 
            txt_City_name.CharacterCasing = CharacterCasing.Upper;
            txt_City_name.CheckTextSearched = false;
            txt_City_name.DisabledForeColor = Color.Empty;
            txt_City_name.EmptyIsValid = true;
            txt_City_name.FieldDisplay = "city_zhName";
            txt_City_name.FieldName = string.Empty;
            txt_City_name.Font = new Font("Tahoma", 8.25F);
            txt_City_name.FoundIsValid = true;
            txt_City_name.Location = new Point(123, 106);
            txt_City_name.MaxLength = 32;
            txt_City_name.Name = "txt_City_name";
            txt_City_name.OldValue = null;
            txt_City_name.Size = new Size(100, 20);
            txt_City_name.TabIndex = 6;
            txt_City_name.TableName = "city";
            txt_City_name.TextDisplay = txt_City_zhName;
            txt_City_name.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txt_City_name.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txt_City_name.Value = resources.GetObject("txt_City_name.Value");
            // 
            // lbl_sjcode
            // 
            lbl_sjcode.Font = new Font("Tahoma", 8.25F);
            lbl_sjcode.Location = new Point(12, 102);
            lbl_sjcode.Name = "lbl_sjcode";
            lbl_sjcode.Size = new Size(100, 28);
            lbl_sjcode.TabIndex = 105;
            lbl_sjcode.Text = "庫別";
            lbl_sjcode.TextAlign = ContentAlignment.MiddleLeft;
            lbl_sjcode.TextStringID = 427;
            // 
            // txt_Cityzone_zhName
            // 
            txt_Cityzone_zhName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_Cityzone_zhName.BackColor = SystemColors.Control;
            txt_Cityzone_zhName.BorderStyle = BorderStyle.None;
            txt_Cityzone_zhName.CheckTextSearched = false;
            txt_Cityzone_zhName.DisabledForeColor = Color.Blue;
            txt_Cityzone_zhName.Enabled = false;
            txt_Cityzone_zhName.Font = new Font("Tahoma", 8.25F);
            txt_Cityzone_zhName.ForeColor = Color.Blue;
            txt_Cityzone_zhName.Location = new Point(229, 77);
            txt_Cityzone_zhName.Name = "txt_Cityzone_zhName";
            txt_Cityzone_zhName.OldValue = null;
            txt_Cityzone_zhName.Size = new Size(670, 13);
            txt_Cityzone_zhName.TabIndex = 9;
            txt_Cityzone_zhName.Value = resources.GetObject("txt_Cityzone_zhName.Value");
            // 
            // txt_Cityzone_name
            // 
            txt_Cityzone_name.CharacterCasing = CharacterCasing.Upper;
            txt_Cityzone_name.CheckTextSearched = false;
            txt_Cityzone_name.DisabledForeColor = Color.Empty;
            txt_Cityzone_name.EmptyIsValid = true;
            txt_Cityzone_name.FieldDisplay = "cityzone_zhName";
            txt_Cityzone_name.FieldName = string.Empty;
            txt_Cityzone_name.Font = new Font("Tahoma", 8.25F);
            txt_Cityzone_name.FoundIsValid = true;
            txt_Cityzone_name.Location = new Point(123, 74);
            txt_Cityzone_name.MaxLength = 32;
            txt_Cityzone_name.Name = "txt_Cityzone_name";
            txt_Cityzone_name.OldValue = null;
            txt_Cityzone_name.Size = new Size(100, 20);
            txt_Cityzone_name.TabIndex = 5;
            txt_Cityzone_name.TableName = "cityzone";
            txt_Cityzone_name.TextDisplay = txt_Cityzone_zhName;
            txt_Cityzone_name.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txt_Cityzone_name.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txt_Cityzone_name.Value = resources.GetObject("txt_Cityzone_name.Value");
            // 
            // lbl_acode
            // 
            lbl_acode.Font = new Font("Tahoma", 8.25F);
            lbl_acode.Location = new Point(12, 70);
            lbl_acode.Name = "lbl_acode";
            lbl_acode.Size = new Size(100, 28);
            lbl_acode.TabIndex = 108;
            lbl_acode.Text = "區別";
            lbl_acode.TextAlign = ContentAlignment.MiddleLeft;
            lbl_acode.TextStringID = 1040;
            // 
            // txt_Cityfile_zhName
            // 
            txt_Cityfile_zhName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_Cityfile_zhName.BackColor = SystemColors.Control;
            txt_Cityfile_zhName.BorderStyle = BorderStyle.None;
            txt_Cityfile_zhName.CheckTextSearched = false;
            txt_Cityfile_zhName.DisabledForeColor = Color.Blue;
            txt_Cityfile_zhName.Enabled = false;
            txt_Cityfile_zhName.Font = new Font("Tahoma", 8.25F);
            txt_Cityfile_zhName.ForeColor = Color.Blue;
            txt_Cityfile_zhName.Location = new Point(229, 141);
            txt_Cityfile_zhName.Name = "txt_Cityfile_zhName";
            txt_Cityfile_zhName.OldValue = null;
            txt_Cityfile_zhName.Size = new Size(670, 13);
            txt_Cityfile_zhName.TabIndex = 110;
            txt_Cityfile_zhName.Value = resources.GetObject("txt_Cityfile_zhName.Value");
            // 
            // txt_Cityfile_name
            // 
            txt_Cityfile_name.CharacterCasing = CharacterCasing.Upper;
            txt_Cityfile_name.CheckTextSearched = false;
            txt_Cityfile_name.DisabledForeColor = Color.Empty;
            txt_Cityfile_name.EmptyIsValid = true;
            txt_Cityfile_name.FieldDisplay = "cityfile_zhName";
            txt_Cityfile_name.FieldName = string.Empty;
            txt_Cityfile_name.Font = new Font("Tahoma", 8.25F);
            txt_Cityfile_name.FoundIsValid = true;
            txt_Cityfile_name.Location = new Point(123, 138);
            txt_Cityfile_name.MaxLength = 32;
            txt_Cityfile_name.Name = "txt_Cityfile_name";
            txt_Cityfile_name.OldValue = null;
            txt_Cityfile_name.Size = new Size(100, 20);
            txt_Cityfile_name.TabIndex = 7;
            txt_Cityfile_name.TableName = "cityfile";
            txt_Cityfile_name.TextDisplay = txt_Cityfile_zhName;
            txt_Cityfile_name.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txt_Cityfile_name.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txt_Cityfile_name.Value = resources.GetObject("txt_Cityfile_name.Value");
            // 
            // label5
            // 
            label5.Font = new Font("Tahoma", 8.25F);
            label5.Location = new Point(12, 134);
            label5.Name = "label5";
            label5.Size = new Size(100, 28);
            label5.TabIndex = 111;
            label5.Text = "櫃別";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            label5.TextStringID = 426;
            // 
            // text_cemp_name1
            // 
            text_cemp_name1.CharacterCasing = CharacterCasing.Upper;
            text_cemp_name1.CheckTextSearched = false;
            text_cemp_name1.DisabledForeColor = Color.Empty;
            text_cemp_name1.FieldDisplay = "vh_cemp_name";
            text_cemp_name1.FieldName = string.Empty;
            text_cemp_name1.Font = new Font("Tahoma", 8.25F);
            text_cemp_name1.FoundIsValid = true;
            text_cemp_name1.Location = new Point(351, 42);
            text_cemp_name1.MaxLength = 32;
            text_cemp_name1.Name = "text_cemp_name1";
            text_cemp_name1.OldValue = null;
            text_cemp_name1.Size = new Size(100, 20);
            text_cemp_name1.TabIndex = 3;
            text_cemp_name1.TableName = "cemp";
            text_cemp_name1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            text_cemp_name1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            text_cemp_name1.Value = resources.GetObject("text_cemp_name1.Value");
            // 
            // label1
            // 
            label1.Font = new Font("Tahoma", 8.25F);
            label1.Location = new Point(245, 38);
            label1.Name = "label1";
            label1.Size = new Size(100, 28);
            label1.TabIndex = 115;
            label1.Text = "自行盤點員";
            label1.TextAlign = ContentAlignment.MiddleRight;
            label1.TextStringID = 1438;
            // 
            // text_cemp_name2
            // 
            text_cemp_name2.CharacterCasing = CharacterCasing.Upper;
            text_cemp_name2.CheckTextSearched = false;
            text_cemp_name2.DisabledForeColor = Color.Empty;
            text_cemp_name2.FieldDisplay = "vh_cemp_name";
            text_cemp_name2.FieldName = string.Empty;
            text_cemp_name2.Font = new Font("Tahoma", 8.25F);
            text_cemp_name2.FoundIsValid = true;
            text_cemp_name2.Location = new Point(123, 42);
            text_cemp_name2.MaxLength = 32;
            text_cemp_name2.Name = "text_cemp_name2";
            text_cemp_name2.OldValue = null;
            text_cemp_name2.Size = new Size(100, 20);
            text_cemp_name2.TabIndex = 2;
            text_cemp_name2.TableName = "cemp";
            text_cemp_name2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            text_cemp_name2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            text_cemp_name2.Value = resources.GetObject("text_cemp_name2.Value");
            // 
            // label2
            // 
            label2.Font = new Font("Tahoma", 8.25F);
            label2.Location = new Point(12, 38);
            label2.Name = "label2";
            label2.Size = new Size(100, 28);
            label2.TabIndex = 114;
            label2.Text = "催點員";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            label2.TextStringID = 1437;
            // 
            // label6
            // 
            label6.Font = new Font("Tahoma", 8.25F);
            label6.ForeColor = Color.Blue;
            label6.Location = new Point(607, 38);
            label6.Name = "label6";
            label6.Size = new Size(332, 28);
            label6.TabIndex = 118;
            label6.Text = "倒帳(Y/N)";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            label6.TextStringID = 1488;
            // 
            // txt_yes_noBack
            // 
            txt_yes_noBack.CharacterCasing = CharacterCasing.Upper;
            txt_yes_noBack.CheckTextSearched = false;
            txt_yes_noBack.DisabledForeColor = Color.Blue;
            txt_yes_noBack.Font = new Font("Tahoma", 8.25F);
            txt_yes_noBack.InputMask = "X";
            txt_yes_noBack.Location = new Point(579, 42);
            txt_yes_noBack.Name = "txt_yes_noBack";
            txt_yes_noBack.OldValue = null;
            txt_yes_noBack.Size = new Size(22, 20);
            txt_yes_noBack.TabIndex = 4;
            txt_yes_noBack.Text = "N";
            txt_yes_noBack.TextAlign = HorizontalAlignment.Center;
            txt_yes_noBack.Value = "N";
            // 
            // label8
            // 
            label8.Font = new Font("Tahoma", 8.25F);
            label8.Location = new Point(473, 38);
            label8.Name = "label8";
            label8.Size = new Size(100, 28);
            label8.TabIndex = 117;
            label8.Text = "是否為倒帳";
            label8.TextAlign = ContentAlignment.MiddleRight;
            label8.TextStringID = 476;
            // 
            // FormVTH02AViewer
            // 
            ClientSize = new Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = Color.White;
            dynamicFontColorClass1.DynamicFontColor = Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "CHECK <> N";
            dynamicFontColorClass1.DynamicFontStyle = new Font("Tahoma", 8.25F, FontStyle.Bold);
            DynamicFontColors.Add(dynamicFontColorClass1);
            Name = "FormVTH02AViewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
