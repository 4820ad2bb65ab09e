/*
 * A report viewer form for one sales report: a filter panel, a data fetch, grid columns, report
 * header parameters and a drill-down view. The filter panel holds a date range and four lookup
 * boxes. A set of rpa fields holds more filter values, each a code with a matching name; they
 * start as DBNull.Value and only OnExpression replaces them. OnMakeReport passes the dates, the
 * rpa fields and the lookup values to ReportDataAccess.VTH01HDB_Get and stores the result in
 * LocalTable. OnShowDetail and OnSendParameters read the same state to open a child viewer for the
 * selected row and to fill the report's header parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using PublicClass;
using NorvaVel;
using EZControls = RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Works through the FormReportViewer hooks it overrides, and keeps its filter state in the
    /// controls and rpa fields below.
    /// </summary>
    public class FormVTH01HDBViewer : EZControls.FormReportViewer
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each TextSearch is paired with a TextControl whose name ends in 1: the search box takes
        /// a code, and its TextDisplay points to the paired disabled box, which shows the name
        /// looked up for that code.
        /// </summary>
        private EZControls.TextControl textMa_Nh_Dt1;
        private EZControls.TextSearch textMa_Nh_Dt;
        private EZControls.LabelControl label6;
        private EZControls.TextDate textNgay_Ct2;
        private EZControls.LabelControl label3;
        private EZControls.TextDate textNgay_Ct1;
        private EZControls.LabelControl label1;
        private EZControls.TextControl textKhuvuc_Nhan1;
        private EZControls.TextSearch textKhuvuc_Nhan;
        private EZControls.LabelControl label10;
        private EZControls.TextControl TextMa_DVCS1;
        private EZControls.TextSearch TextMa_DVCS;
        private EZControls.LabelControl LabelMa_DVCS;
        private EZControls.TextControl textMa_Kho1;
        private EZControls.TextSearch textMa_Kho;
        private EZControls.LabelControl label12;
        /// <summary>
        /// Extra filters edited only through OnExpression. DBNull.Value.ToString() gives an empty
        /// string, so the IsNullOrEmpty checks in OnSendParameters skip any value that was never
        /// set.
        /// </summary>
        private object rpaMa_Ct_List = DBNull.Value;
        private object rpaSo_Ct1 = DBNull.Value;
        private object rpaSo_Ct2 = DBNull.Value;
        private object rpaTTien_Nt1 = DBNull.Value;
        private object rpaTTien_Nt2 = DBNull.Value;
        private object rpaMa_Bp = DBNull.Value;
        /// <summary>
        /// Each Name field holds the display name for the code field above it, for the child viewer
        /// and the report header.
        /// </summary>
        private object rpaMa_BpName = DBNull.Value;
        private object rpaMa_Nvbh = DBNull.Value;
        private object rpaMa_NvbhName = DBNull.Value;
        private object rpaMa_Nvgh = DBNull.Value;
        private object rpaMa_NvghName = DBNull.Value;
        private object rpaMa_Hd = DBNull.Value;
        private object rpaMa_HdName = DBNull.Value;
        private object rpaMa_Nh_Dt = DBNull.Value;
        private object rpaMa_Nh_DtName = DBNull.Value;
        private object rpaMa_Km = DBNull.Value;
        private object rpaMa_KmName = DBNull.Value;
        private object rpaMa_Nx = DBNull.Value;
        private object rpaMa_NxName = DBNull.Value;

        public FormVTH01HDBViewer()
        {
            InitializeComponent();

            // Seeds the range from the session's working dates; OnMakeReport writes them back, so
            // a later form opens with the last range used.
            textNgay_Ct1.Value = EZInstance.StartWorkingDate;
            textNgay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        // Clean up resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four rows, 32 pixels apart: a label at x 12, the code box at x 123 and the
        /// anchored name display at x 229. Every code box is uppercase, accepts at most 32
        /// characters, treats empty as valid and looks up the table named in TableName. The date
        /// values read from resources here are overwritten by the constructor. One dynamic font
        /// rule, with condition "T", is added to DynamicFontColors.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormVTH01HDBViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.textMa_Nh_Dt1 = new RALNOBEX.Controls.TextControl();
            this.textMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.label6 = new RALNOBEX.Controls.LabelControl();
            this.textNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.textNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.textKhuvuc_Nhan1 = new RALNOBEX.Controls.TextControl();
            this.textKhuvuc_Nhan = new RALNOBEX.Controls.TextSearch();
            this.label10 = new RALNOBEX.Controls.LabelControl();
            this.TextMa_DVCS1 = new RALNOBEX.Controls.TextControl();
            this.TextMa_DVCS = new RALNOBEX.Controls.TextSearch();
            this.LabelMa_DVCS = new RALNOBEX.Controls.LabelControl();
            this.textMa_Kho1 = new RALNOBEX.Controls.TextControl();
            this.textMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.label12 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(this.textMa_Kho1);
            this.ReportContainer.Panel1.Controls.Add(this.textMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.label12);
            this.ReportContainer.Panel1.Controls.Add(this.TextMa_DVCS1);
            this.ReportContainer.Panel1.Controls.Add(this.TextMa_DVCS);
            this.ReportContainer.Panel1.Controls.Add(this.LabelMa_DVCS);
            this.ReportContainer.Panel1.Controls.Add(this.textKhuvuc_Nhan1);
            this.ReportContainer.Panel1.Controls.Add(this.textKhuvuc_Nhan);
            this.ReportContainer.Panel1.Controls.Add(this.label10);
            this.ReportContainer.Panel1.Controls.Add(this.textNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.label3);
            this.ReportContainer.Panel1.Controls.Add(this.textNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.label1);
            this.ReportContainer.Panel1.Controls.Add(this.textMa_Nh_Dt1);
            this.ReportContainer.Panel1.Controls.Add(this.textMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.label6);
            this.ReportContainer.SplitterDistance = 168;
            this.textMa_Nh_Dt1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.textMa_Nh_Dt1.BackColor = SystemColors.Control;
            this.textMa_Nh_Dt1.BorderStyle = BorderStyle.None;
            this.textMa_Nh_Dt1.CheckTextSearched = false;
            this.textMa_Nh_Dt1.Enabled = false;
            this.textMa_Nh_Dt1.Font = new Font("Tahoma", 8.25f);
            this.textMa_Nh_Dt1.ForeColor = Color.Blue;
            this.textMa_Nh_Dt1.Location = new Point(229, 110);
            this.textMa_Nh_Dt1.Name = "textMa_Nh_Dt1";
            this.textMa_Nh_Dt1.OldValue = null;
            this.textMa_Nh_Dt1.Size = new Size(670, 13);
            this.textMa_Nh_Dt1.TabIndex = 7;
            this.textMa_Nh_Dt1.Value = componentResourceManager.GetObject("textMa_Nh_Dt1.Value");
            this.textMa_Nh_Dt.CharacterCasing = CharacterCasing.Upper;
            this.textMa_Nh_Dt.CheckTextSearched = false;
            this.textMa_Nh_Dt.DisabledForeColor = Color.Empty;
            this.textMa_Nh_Dt.EmptyIsValid = true;
            this.textMa_Nh_Dt.FieldDisplay = "Ten_Nh_Dt";
            this.textMa_Nh_Dt.FieldName = string.Empty;
            this.textMa_Nh_Dt.Font = new Font("Tahoma", 8.25f);
            this.textMa_Nh_Dt.FoundIsValid = true;
            this.textMa_Nh_Dt.Location = new Point(123, 106);
            this.textMa_Nh_Dt.MaxLength = 32;
            this.textMa_Nh_Dt.Name = "textMa_Nh_Dt";
            this.textMa_Nh_Dt.OldValue = null;
            this.textMa_Nh_Dt.Size = new Size(100, 20);
            this.textMa_Nh_Dt.TabIndex = 4;
            this.textMa_Nh_Dt.TableName = "Alct1HD";
            this.textMa_Nh_Dt.TextDisplay = this.textMa_Nh_Dt1;
            this.textMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textMa_Nh_Dt.Value = componentResourceManager.GetObject("textMa_Nh_Dt.Value");
            this.label6.Font = new Font("Tahoma", 8.25f);
            this.label6.Location = new Point(12, 102);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 28);
            this.label6.TabIndex = 87;
            this.label6.Text = "Nhóm khách hàng";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.TextStringID = 332;
            this.textNgay_Ct2.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            this.textNgay_Ct2.Font = new Font("Tahoma", 8.25f);
            this.textNgay_Ct2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textNgay_Ct2.Location = new Point(351, 10);
            this.textNgay_Ct2.Mask = "00/00/0000";
            this.textNgay_Ct2.Name = "textNgay_Ct2";
            this.textNgay_Ct2.OldValue = null;
            this.textNgay_Ct2.Size = new Size(100, 20);
            this.textNgay_Ct2.TabIndex = 1;
            this.textNgay_Ct2.Value = componentResourceManager.GetObject("textNgay_Ct2.Value");
            this.label3.Font = new Font("Tahoma", 8.25f);
            this.label3.Location = new Point(245, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 28);
            this.label3.TabIndex = 97;
            this.label3.Text = "đến ngày";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.label3.TextStringID = 272;
            this.textNgay_Ct1.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            this.textNgay_Ct1.Font = new Font("Tahoma", 8.25f);
            this.textNgay_Ct1.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textNgay_Ct1.Location = new Point(123, 10);
            this.textNgay_Ct1.Mask = "00/00/0000";
            this.textNgay_Ct1.Name = "textNgay_Ct1";
            this.textNgay_Ct1.OldValue = null;
            this.textNgay_Ct1.Size = new Size(100, 20);
            this.textNgay_Ct1.TabIndex = 0;
            this.textNgay_Ct1.Value = componentResourceManager.GetObject("textNgay_Ct1.Value");
            this.label1.Font = new Font("Tahoma", 8.25f);
            this.label1.Location = new Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 28);
            this.label1.TabIndex = 98;
            this.label1.Text = "Từ ngày";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 273;
            this.textKhuvuc_Nhan1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.textKhuvuc_Nhan1.BackColor = SystemColors.Control;
            this.textKhuvuc_Nhan1.BorderStyle = BorderStyle.None;
            this.textKhuvuc_Nhan1.CheckTextSearched = false;
            this.textKhuvuc_Nhan1.Enabled = false;
            this.textKhuvuc_Nhan1.Font = new Font("Tahoma", 8.25f);
            this.textKhuvuc_Nhan1.ForeColor = Color.Blue;
            this.textKhuvuc_Nhan1.Location = new Point(229, 142);
            this.textKhuvuc_Nhan1.Name = "textKhuvuc_Nhan1";
            this.textKhuvuc_Nhan1.OldValue = null;
            this.textKhuvuc_Nhan1.Size = new Size(670, 13);
            this.textKhuvuc_Nhan1.TabIndex = 5;
            this.textKhuvuc_Nhan1.Value = componentResourceManager.GetObject("textKhuvuc_Nhan1.Value");
            this.textKhuvuc_Nhan.CharacterCasing = CharacterCasing.Upper;
            this.textKhuvuc_Nhan.CheckTextSearched = false;
            this.textKhuvuc_Nhan.DisabledForeColor = Color.Empty;
            this.textKhuvuc_Nhan.EmptyIsValid = true;
            this.textKhuvuc_Nhan.FieldDisplay = "Ten_KVNhan";
            this.textKhuvuc_Nhan.FieldName = string.Empty;
            this.textKhuvuc_Nhan.Font = new Font("Tahoma", 8.25f);
            this.textKhuvuc_Nhan.FoundIsValid = true;
            this.textKhuvuc_Nhan.Location = new Point(123, 138);
            this.textKhuvuc_Nhan.MaxLength = 32;
            this.textKhuvuc_Nhan.Name = "textKhuvuc_Nhan";
            this.textKhuvuc_Nhan.OldValue = null;
            this.textKhuvuc_Nhan.Size = new Size(100, 20);
            this.textKhuvuc_Nhan.TabIndex = 5;
            this.textKhuvuc_Nhan.TableName = "VTa14HD";
            this.textKhuvuc_Nhan.TextDisplay = this.textKhuvuc_Nhan1;
            this.textKhuvuc_Nhan.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textKhuvuc_Nhan.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textKhuvuc_Nhan.Value = componentResourceManager.GetObject("textKhuvuc_Nhan.Value");
            this.label10.Font = new Font("Tahoma", 8.25f);
            this.label10.Location = new Point(12, 134);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 28);
            this.label10.TabIndex = 105;
            this.label10.Text = "Khu vực nhận";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            this.label10.TextStringID = 427;
            this.TextMa_DVCS1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.TextMa_DVCS1.BackColor = SystemColors.Control;
            this.TextMa_DVCS1.BorderStyle = BorderStyle.None;
            this.TextMa_DVCS1.CheckTextSearched = false;
            this.TextMa_DVCS1.Enabled = false;
            this.TextMa_DVCS1.Font = new Font("Tahoma", 8.25f);
            this.TextMa_DVCS1.ForeColor = Color.Blue;
            this.TextMa_DVCS1.Location = new Point(229, 46);
            this.TextMa_DVCS1.Name = "TextMa_DVCS1";
            this.TextMa_DVCS1.OldValue = null;
            this.TextMa_DVCS1.Size = new Size(670, 13);
            this.TextMa_DVCS1.TabIndex = 9;
            this.TextMa_DVCS1.Value = componentResourceManager.GetObject("TextMa_DVCS1.Value");
            this.TextMa_DVCS.CharacterCasing = CharacterCasing.Upper;
            this.TextMa_DVCS.CheckTextSearched = false;
            this.TextMa_DVCS.DisabledForeColor = Color.Empty;
            this.TextMa_DVCS.EmptyIsValid = true;
            this.TextMa_DVCS.FieldDisplay = "Ten_Dvcs";
            this.TextMa_DVCS.FieldName = string.Empty;
            this.TextMa_DVCS.Font = new Font("Tahoma", 8.25f);
            this.TextMa_DVCS.FoundIsValid = true;
            this.TextMa_DVCS.Location = new Point(123, 42);
            this.TextMa_DVCS.MaxLength = 32;
            this.TextMa_DVCS.Name = "TextMa_DVCS";
            this.TextMa_DVCS.OldValue = null;
            this.TextMa_DVCS.Size = new Size(100, 20);
            this.TextMa_DVCS.TabIndex = 2;
            this.TextMa_DVCS.TableName = "Alia07";
            this.TextMa_DVCS.TextDisplay = this.TextMa_DVCS1;
            this.TextMa_DVCS.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextMa_DVCS.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextMa_DVCS.Value = componentResourceManager.GetObject("TextMa_DVCS.Value");
            this.LabelMa_DVCS.Font = new Font("Tahoma", 8.25f);
            this.LabelMa_DVCS.Location = new Point(12, 38);
            this.LabelMa_DVCS.Name = "LabelMa_DVCS";
            this.LabelMa_DVCS.Size = new Size(100, 28);
            this.LabelMa_DVCS.TabIndex = 108;
            this.LabelMa_DVCS.Text = "Cửa hàng";
            this.LabelMa_DVCS.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelMa_DVCS.TextStringID = 425;
            this.textMa_Kho1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.textMa_Kho1.BackColor = SystemColors.Control;
            this.textMa_Kho1.BorderStyle = BorderStyle.None;
            this.textMa_Kho1.CheckTextSearched = false;
            this.textMa_Kho1.Enabled = false;
            this.textMa_Kho1.Font = new Font("Tahoma", 8.25f);
            this.textMa_Kho1.ForeColor = Color.Blue;
            this.textMa_Kho1.Location = new Point(229, 78);
            this.textMa_Kho1.Name = "textMa_Kho1";
            this.textMa_Kho1.OldValue = null;
            this.textMa_Kho1.Size = new Size(670, 13);
            this.textMa_Kho1.TabIndex = 110;
            this.textMa_Kho1.Value = componentResourceManager.GetObject("textMa_Kho1.Value");
            this.textMa_Kho.CharacterCasing = CharacterCasing.Upper;
            this.textMa_Kho.CheckTextSearched = false;
            this.textMa_Kho.DisabledForeColor = Color.Empty;
            this.textMa_Kho.EmptyIsValid = true;
            this.textMa_Kho.FieldDisplay = "Ten_Kho";
            this.textMa_Kho.FieldName = string.Empty;
            this.textMa_Kho.Font = new Font("Tahoma", 8.25f);
            this.textMa_Kho.FoundIsValid = true;
            this.textMa_Kho.Location = new Point(123, 74);
            this.textMa_Kho.MaxLength = 32;
            this.textMa_Kho.Name = "textMa_Kho";
            this.textMa_Kho.OldValue = null;
            this.textMa_Kho.Size = new Size(100, 20);
            this.textMa_Kho.TabIndex = 3;
            this.textMa_Kho.TableName = "Alkho";
            this.textMa_Kho.TextDisplay = this.textMa_Kho1;
            this.textMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textMa_Kho.Value = componentResourceManager.GetObject("textMa_Kho.Value");
            this.label12.Font = new Font("Tahoma", 8.25f);
            this.label12.Location = new Point(12, 70);
            this.label12.Name = "label12";
            this.label12.Size = new Size(100, 28);
            this.label12.TabIndex = 111;
            this.label12.Text = "Kho";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            this.label12.TextStringID = 426;
            this.ClientSize = new Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = Color.White;
            dynamicFontColorClass1.DynamicFontColor = Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "T";
            dynamicFontColorClass1.DynamicFontStyle = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVTH01HDBViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer generated code

        protected override void OnGenerateColumns()
        {
            // Cleared first so that running this again does not add the local and foreign name
            // columns twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_KVNhan"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_KV_Nhan"));

            // Each row is column name, header text, display format and numeric format kind.
            // Headers join text strings with CRLF to make multi-line captions, "@" marks a text
            // column, and null leaves the date and text columns without a numeric kind.
            LocalColNames = new object[][]
            {
                new object[] { "Ngay_Ct", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(644, true), "dd/MM/yyyy", null },
                new object[] { "Ten_KVNhan", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), "@", null },
                new object[] { "Ten_KV_Nhan", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), "@", null },
                new object[] { "So_Luong1", EZInstance.GetTextString(335, true), "##,0.###", EZInstance.TextNumericFormat.Quantity },
                new object[] { "TTien_Von1", EZInstance.GetTextString(1371, true), "##,0.###", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "TTien1", EZInstance.GetTextString(570, true), "##,0.###", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Lai_Lo", EZInstance.GetTextString(354, true), "##,0.###", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Ty_Le", EZInstance.GetTextString(403, true), "##,0.###", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Ty_Trong_Tl", EZInstance.GetTextString(1372, true), "##,0.###", EZInstance.TextNumericFormat.LocalAmount },
            };

            // Called last, so the base sees the column lists set above.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Unboxing needs both date boxes to hold a DateTime; null or any other type throws
            // here before any data is fetched.
            EZInstance.StartWorkingDate = (DateTime)textNgay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)textNgay_Ct2.Value;

            // Builds a four-line header: start label, start date, end label, end date, each date
            // as dd/MM/yyyy.
            DateTimeString =
                EZInstance.GetReportString(273) + "\r\n" +
                string.Format("{0:dd/MM/yyyy}", textNgay_Ct1.Value) + "\r\n" +
                EZInstance.GetReportString(1322) + "\r\n" +
                string.Format("{0:dd/MM/yyyy}", textNgay_Ct2.Value);

            ReportDataAccess reportDataAccess = new ReportDataAccess();
            // Argument order must match VTH01HDB_Get: the session subsidiaries, then the rpa
            // filters mixed with the current values of the panel's controls, then the session
            // language.
            LocalTable = reportDataAccess.VTH01HDB_Get(EZInstance.Subsidiaries, rpaMa_Ct_List, textNgay_Ct1.Value, textNgay_Ct2.Value, rpaSo_Ct1, rpaSo_Ct2, rpaTTien_Nt1, rpaTTien_Nt2, rpaMa_Nh_Dt, textKhuvuc_Nhan.Value, TextMa_DVCS.Value, textMa_Kho.Value, textMa_Nh_Dt.Value, rpaMa_Bp, rpaMa_Nvbh, rpaMa_Nvgh, rpaMa_Hd, rpaMa_Km, rpaMa_Nx, EZInstance.DefLanguage);

            // Runs after LocalTable is replaced, so the base works with the fresh result.
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Needs a current grid row bound to a DataRowView; with no current row, CurrentRow is
            // null and this line throws.
            DataRow dataRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object valueMa_Ct = dataRow["Ngay_Ct"];
            object valueMa_Kho = dataRow["Ten_KVNhan"];
            object valueMa_Vt = dataRow["Ma_Vt"];

            // No child view opens for a row whose Ngay_Ct is empty.
            if (string.IsNullOrEmpty(valueMa_Ct.ToString()) || valueMa_Vt.ToString() == "dd/MM/yyyy")
                return;

            // The child gets the same date range and filters as this report, with code and name
            // pairs, plus the selected row's Ngay_Ct and trimmed Ten_KVNhan, and the current
            // CurrencyIndex.
            FormVCT01HDViewer formChildViewer = new FormVCT01HDViewer(textNgay_Ct1.Value, textNgay_Ct2.Value, rpaSo_Ct1, rpaSo_Ct2, rpaTTien_Nt1, rpaTTien_Nt2, rpaMa_Nh_Dt, rpaMa_Nh_DtName, valueMa_Ct, valueMa_Kho.ToString().Trim(), textMa_Kho.Value, textMa_Kho1.Value, TextMa_DVCS.Value, TextMa_DVCS1.Value, textMa_Nh_Dt.Value, textMa_Nh_Dt1.Value, rpaMa_Bp, rpaMa_BpName, rpaMa_Nvbh, rpaMa_NvbhName, rpaMa_Nvgh, rpaMa_NvghName, rpaMa_Hd, rpaMa_HdName, rpaMa_Km, rpaMa_KmName, rpaMa_Nx, rpaMa_NxName, CurrencyIndex);

            formChildViewer.TitleText = EZInstance.GetTextString(1423);
            formChildViewer.ReportTitle = EZInstance.GetReportString(1423);
            formChildViewer.ReportFile = "VTH01HDB_Child.mrt";

            // Show is modeless, so several child viewers can stay open beside this form.
            formChildViewer.Show();
        }

        protected override void OnSendParameters()
        {
            // Each filter parameter below is set only when its code is not empty, as label, name
            // and code on separate lines with a trailing CRLF. For example, rpaMa_Bp "A01" with
            // name "N" gives the label, then "N", then "A01".
            StimulReport["Param1_DateTime"] = DateTimeString;

            if (!string.IsNullOrEmpty(TextMa_DVCS.Value.ToString()))
                StimulReport["Param6_KVNhan"] = EZInstance.GetReportString(365) + "\r\n" + EZInstance.MergeReportString(TextMa_DVCS1.Value, TextMa_DVCS.GetFieldData("Ten_KVNhan")) + "\r\n" + TextMa_DVCS.Value + "\r\n";

            if (!string.IsNullOrEmpty(textMa_Kho.Value.ToString()))
                StimulReport["Param8_Ma_Nh_Dt"] = EZInstance.GetReportString(426) + "\r\n" + EZInstance.MergeReportString(textMa_Kho1.Value, textMa_Kho.GetFieldData("Ten_Nh_Dt")) + "\r\n" + textMa_Kho.Value + "\r\n";

            if (!string.IsNullOrEmpty(textMa_Nh_Dt.Value.ToString()))
                StimulReport["Param9_Ma_Kho"] = EZInstance.GetReportString(340) + "\r\n" + EZInstance.MergeReportString(textMa_Nh_Dt1.Value, textMa_Nh_Dt.GetFieldData("Ten_Kho")) + "\r\n" + textMa_Nh_Dt.Value + "\r\n";

            if (!string.IsNullOrEmpty(rpaMa_Bp.ToString()))
                StimulReport["Param10_MaBp"] = EZInstance.GetReportString(323) + "\r\n" + rpaMa_BpName + "\r\n" + rpaMa_Bp + "\r\n";

            if (!string.IsNullOrEmpty(rpaMa_Hd.ToString()))
                StimulReport["Param11_MaHoadon"] = EZInstance.GetReportString(324) + "\r\n" + rpaMa_HdName + "\r\n" + rpaMa_Hd + "\r\n";

            if (!string.IsNullOrEmpty(rpaMa_Nvbh.ToString()))
                StimulReport["Param12_MaNVBH"] = EZInstance.GetReportString(2079) + "\r\n" + rpaMa_NvbhName + "\r\n" + rpaMa_Nvbh + "\r\n";

            if (!string.IsNullOrEmpty(rpaMa_Nvgh.ToString()))
                StimulReport["Param13_MaNVGH"] = EZInstance.GetReportString(2080) + "\r\n" + rpaMa_NvghName + "\r\n" + rpaMa_Nvgh + "\r\n";
        }

        protected override void OnExpression()
        {
            // The base step runs before the dialog opens.
            base.OnExpression();

            FormVTH01HDAExpress formChildExpress = new FormVTH01HDAExpress();

            formChildExpress.Ma_Ct_List = this.rpaMa_Ct_List;
            formChildExpress.So_Ct1 = this.rpaSo_Ct1;
            formChildExpress.So_Ct2 = this.rpaSo_Ct2;
            formChildExpress.TTien_Nt1 = this.rpaTTien_Nt1;
            formChildExpress.TTien_Nt2 = this.rpaTTien_Nt2;
            formChildExpress.Ma_Bp = this.rpaMa_Bp;
            formChildExpress.Ten_Bp = this.rpaMa_BpName;
            formChildExpress.Ma_NVBH = this.rpaMa_Nvbh;
            formChildExpress.Ten_NVBH = this.rpaMa_NvbhName;
            formChildExpress.Ma_NVGH = this.rpaMa_Nvgh;
            formChildExpress.Ten_NVGH = this.rpaMa_NvghName;
            formChildExpress.Ma_Hd = this.rpaMa_Hd;
            formChildExpress.Ten_Hd = this.rpaMa_HdName;
            formChildExpress.Ma_Nh_Dt = this.rpaMa_Nh_Dt;
            formChildExpress.Ten_Nh_Dt = this.rpaMa_Nh_DtName;
            formChildExpress.Ma_Km = this.rpaMa_Km;
            formChildExpress.Ten_Km = this.rpaMa_KmName;
            formChildExpress.Ma_Nx = this.rpaMa_Nx;
            formChildExpress.Ten_Nx = this.rpaMa_NxName;

            // Modal: the lines below run only after the dialog closes.
            formChildExpress.ShowDialog();

            // Every value is copied back without checking the dialog's result, and the copied
            // values become the filters for the next OnMakeReport, OnShowDetail and
            // OnSendParameters.
            this.rpaMa_Ct_List = formChildExpress.Ma_Ct_List;
            this.rpaSo_Ct1 = formChildExpress.So_Ct1;
            this.rpaSo_Ct2 = formChildExpress.So_Ct2;
            this.rpaTTien_Nt1 = formChildExpress.TTien_Nt1;
            this.rpaTTien_Nt2 = formChildExpress.TTien_Nt2;
            this.rpaMa_Bp = formChildExpress.Ma_Bp;
            this.rpaMa_BpName = formChildExpress.Ten_Bp;
            this.rpaMa_Nvbh = formChildExpress.Ma_NVBH;
            this.rpaMa_NvbhName = formChildExpress.Ten_NVBH;
            this.rpaMa_Nvgh = formChildExpress.Ma_NVGH;
            this.rpaMa_NvghName = formChildExpress.Ten_NVGH;
            this.rpaMa_Hd = formChildExpress.Ma_Hd;
            this.rpaMa_HdName = formChildExpress.Ten_Hd;
            this.rpaMa_Nh_Dt = formChildExpress.Ma_Nh_Dt;
            this.rpaMa_Nh_DtName = formChildExpress.Ten_Nh_Dt;
            this.rpaMa_Km = formChildExpress.Ma_Km;
            this.rpaMa_KmName = formChildExpress.Ten_Km;
            this.rpaMa_Nx = formChildExpress.Ma_Nx;
            this.rpaMa_NxName = formChildExpress.Ten_Nx;
        }
    }
}
