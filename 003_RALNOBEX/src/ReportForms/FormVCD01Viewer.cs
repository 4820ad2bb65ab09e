/*
 * Shows a filtered report screen on top of FormReportViewer: a date range, three code lookups and
 * a one-character option feed a server query, and the returned table is handed to the base viewer.
 * The parameterised constructor fills the filters and builds the report at once, while the
 * parameterless one only presets the dates from the shared EZInstance working dates. OnMakeReport
 * writes those dates back, builds the date-range text and loads the table. OnGenerateColumns
 * supplies headers and number formats, OnSendParameters passes the date text and the chosen names
 * to the Stimulsoft report, and OnShowDetail opens a FormVCT01Viewer for the current row with the
 * same filters.
 */
namespace RALNOBEX.ReportForms
{
    using RALNOBEX.Controls;
    using Stimulsoft.Report;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormVCD01Viewer : FormReportViewer
    {
        private IContainer components;
        /// <summary>
        /// Read-only, borderless name display that TextMa_Kho2 fills through its TextDisplay link;
        /// the two, like TextMa_Kho1/TextMa_Kho12 and TextMa_Nh_Vt1/TextMa_Nh_Vt12, work as a code
        /// box plus its name label.
        /// </summary>
        private TextControl TextMa_Kho;
        private TextSearch TextMa_Kho2;
        private LabelControl LabelMa_Kho2;
        private TextDate TextNgay_Ct22;
        private LabelControl LabelNg_Ct22;
        private TextDate TextNgay_Ct12;
        private LabelControl LabelNg_Ct12;
        private TextControl TextMa_Kho1;
        private TextSearch TextMa_Kho12;
        private LabelControl LabelMa_Kho12;
        private LabelControl LabelMa_Nh_Vt2;
        private TextControl TextMa_Nh_Vt1;
        private TextSearch TextMa_Nh_Vt12;
        private LabelControl LabelGthich_Px2;
        private TextOption TextGthich_Px;
        private LabelControl LabelGTHICH_PX;

        /// <summary>
        /// No report is made here; the user must trigger OnMakeReport after adjusting the filters.
        /// </summary>
        public FormVCD01Viewer()
        {
            this.InitializeComponent();
            this.TextNgay_Ct12.Value = EZInstance.StartWorkingDate;
            this.TextNgay_Ct22.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// CurrencyIndex is set before OnMakeReport runs at the end of the constructor. The display
        /// names are then looked up from the search boxes' current records, because assigning Value
        /// directly does not fill the linked display boxes here.
        /// </summary>
        public FormVCD01Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_PXDC, int pi_Loai_Tte)
        {
            this.InitializeComponent();
            base.CurrencyIndex = pi_Loai_Tte;
            this.TextNgay_Ct12.Value = pd_Ngay_Ct1;
            this.TextNgay_Ct22.Value = pd_Ngay_Ct2;
            this.TextMa_Kho12.Value = ps_Ma_Kho;
            this.TextMa_Nh_Vt12.Value = ps_Ma_Nh_Vt;
            this.TextMa_Kho2.Value = ps_Ma_Vt;
            this.TextGthich_Px.Value = ps_PXDC;
            // GetFieldData reads the named column of the record matching each search box's code,
            // so these three lines must follow the Value assignments above.
            this.TextMa_Kho1.Value = this.TextMa_Kho12.GetFieldData("ten_kho");
            this.TextMa_Nh_Vt1.Value = this.TextMa_Nh_Vt12.GetFieldData("ten_nh_vt");
            this.TextMa_Kho.Value = this.TextMa_Kho2.GetFieldData("ten_vt");
            // Builds the report immediately, so a caller gets a populated viewer without further
            // input.
            this.OnMakeReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout is suspended before the controls are added and configured and resumed only at the
        /// end, so positions are computed once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVCD01Viewer));
            PublicClass.DynamicFontColorClass item = new PublicClass.DynamicFontColorClass();
            this.TextMa_Kho = new TextControl();
            this.TextMa_Kho2 = new TextSearch();
            this.LabelMa_Kho2 = new LabelControl();
            this.TextNgay_Ct22 = new TextDate();
            this.LabelNg_Ct22 = new LabelControl();
            this.TextNgay_Ct12 = new TextDate();
            this.LabelNg_Ct12 = new LabelControl();
            this.TextMa_Kho1 = new TextControl();
            this.TextMa_Kho12 = new TextSearch();
            this.LabelMa_Kho12 = new LabelControl();
            this.LabelMa_Nh_Vt2 = new LabelControl();
            this.TextMa_Nh_Vt1 = new TextControl();
            this.TextMa_Nh_Vt12 = new TextSearch();
            this.LabelGthich_Px2 = new LabelControl();
            this.TextGthich_Px = new TextOption();
            this.LabelGTHICH_PX = new LabelControl();
            base.ReportContainer.Panel1.SuspendLayout();
            base.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            base.ReportContainer.Panel1.Controls.Add(this.LabelGthich_Px2);
            base.ReportContainer.Panel1.Controls.Add(this.TextGthich_Px);
            base.ReportContainer.Panel1.Controls.Add(this.LabelGTHICH_PX);
            base.ReportContainer.Panel1.Controls.Add(this.TextMa_Kho1);
            base.ReportContainer.Panel1.Controls.Add(this.TextMa_Kho12);
            base.ReportContainer.Panel1.Controls.Add(this.LabelMa_Kho12);
            base.ReportContainer.Panel1.Controls.Add(this.TextMa_Nh_Vt1);
            base.ReportContainer.Panel1.Controls.Add(this.TextMa_Nh_Vt12);
            base.ReportContainer.Panel1.Controls.Add(this.LabelMa_Nh_Vt2);
            base.ReportContainer.Panel1.Controls.Add(this.TextNgay_Ct22);
            base.ReportContainer.Panel1.Controls.Add(this.LabelNg_Ct22);
            base.ReportContainer.Panel1.Controls.Add(this.TextNgay_Ct12);
            base.ReportContainer.Panel1.Controls.Add(this.LabelNg_Ct12);
            base.ReportContainer.Panel1.Controls.Add(this.TextMa_Kho);
            base.ReportContainer.Panel1.Controls.Add(this.TextMa_Kho2);
            base.ReportContainer.Panel1.Controls.Add(this.LabelMa_Kho2);
            base.ReportContainer.SplitterDistance = 136;
            base.TextValidateLastControl.Font = new Font("MS Sans Serif", 8.25f);
            this.TextMa_Kho.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextMa_Kho.BackColor = SystemColors.Control;
            this.TextMa_Kho.BorderStyle = BorderStyle.None;
            this.TextMa_Kho.CheckTextSearched = false;
            this.TextMa_Kho.Enabled = false;
            this.TextMa_Kho.Font = new Font("MS Sans Serif", 8.25f);
            this.TextMa_Kho.ForeColor = Color.Blue;
            this.TextMa_Kho.Location = new Point(229, 78);
            this.TextMa_Kho.Name = "TextMa_Kho";
            this.TextMa_Kho.OldValue = null;
            this.TextMa_Kho.Size = new Size(458, 13);
            this.TextMa_Kho.TabIndex = 8;
            this.TextMa_Kho.Value = resources.GetObject("TextMa_Kho.Value");
            this.TextMa_Kho2.CharacterCasing = CharacterCasing.Upper;
            this.TextMa_Kho2.CheckTextSearched = false;
            this.TextMa_Kho2.DisabledForeColor = Color.Empty;
            this.TextMa_Kho2.EmptyIsValid = true;
            this.TextMa_Kho2.FieldDisplay = "ten_vt";
            this.TextMa_Kho2.FieldName = string.Empty;
            this.TextMa_Kho2.Font = new Font("MS Sans Serif", 8.25f);
            this.TextMa_Kho2.FoundIsValid = true;
            this.TextMa_Kho2.Location = new Point(123, 74);
            this.TextMa_Kho2.MaxLength = 0x20;
            this.TextMa_Kho2.Name = "TextMa_Kho2";
            this.TextMa_Kho2.OldValue = null;
            this.TextMa_Kho2.Size = new Size(100, 20);
            this.TextMa_Kho2.TabIndex = 7;
            this.TextMa_Kho2.TableName = "RV_D_Vt";
            this.TextMa_Kho2.TextDisplay = this.TextMa_Kho;
            this.TextMa_Kho2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextMa_Kho2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextMa_Kho2.Value = resources.GetObject("TextMa_Kho2.Value");
            this.LabelMa_Kho2.Font = new Font("MS Sans Serif", 8.25f);
            this.LabelMa_Kho2.Location = new Point(12, 70);
            this.LabelMa_Kho2.Name = "LabelMa_Kho2";
            this.LabelMa_Kho2.Size = new Size(100, 0x1c);
            this.LabelMa_Kho2.TabIndex = 6;
            this.LabelMa_Kho2.Text = "MÃ KHO";
            this.LabelMa_Kho2.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelMa_Kho2.TextStringID = 0x14c;
            this.TextNgay_Ct22.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.TextNgay_Ct22.Font = new Font("MS Sans Serif", 8.25f);
            this.TextNgay_Ct22.InsertKeyMode = InsertKeyMode.Overwrite;
            this.TextNgay_Ct22.Location = new Point(0x15f, 0x6a);
            this.TextNgay_Ct22.Mask = "00/00/0000";
            this.TextNgay_Ct22.Name = "TextNgay_Ct22";
            this.TextNgay_Ct22.OldValue = null;
            this.TextNgay_Ct22.Size = new Size(100, 20);
            this.TextNgay_Ct22.TabIndex = 12;
            this.TextNgay_Ct22.Value = resources.GetObject("TextNgay_Ct22.Value");
            this.LabelNg_Ct22.Font = new Font("MS Sans Serif", 8.25f);
            this.LabelNg_Ct22.Location = new Point(0xf5, 0x66);
            this.LabelNg_Ct22.Name = "LabelNg_Ct22";
            this.LabelNg_Ct22.Size = new Size(100, 0x1c);
            this.LabelNg_Ct22.TabIndex = 11;
            this.LabelNg_Ct22.Text = "NGÀY CÑ";
            this.LabelNg_Ct22.TextAlign = ContentAlignment.MiddleRight;
            this.LabelNg_Ct22.TextStringID = 0x110;
            this.TextNgay_Ct12.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.TextNgay_Ct12.Font = new Font("MS Sans Serif", 8.25f);
            this.TextNgay_Ct12.InsertKeyMode = InsertKeyMode.Overwrite;
            this.TextNgay_Ct12.Location = new Point(0x7b, 0x6a);
            this.TextNgay_Ct12.Mask = "00/00/0000";
            this.TextNgay_Ct12.Name = "TextNgay_Ct12";
            this.TextNgay_Ct12.OldValue = null;
            this.TextNgay_Ct12.Size = new Size(100, 20);
            this.TextNgay_Ct12.TabIndex = 10;
            this.TextNgay_Ct12.Value = resources.GetObject("TextNgay_Ct12.Value");
            this.LabelNg_Ct12.Font = new Font("MS Sans Serif", 8.25f);
            this.LabelNg_Ct12.Location = new Point(12, 0x66);
            this.LabelNg_Ct12.Name = "LabelNg_Ct12";
            this.LabelNg_Ct12.Size = new Size(100, 0x1c);
            this.LabelNg_Ct12.TabIndex = 9;
            this.LabelNg_Ct12.Text = "NGÀY Tö";
            this.LabelNg_Ct12.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelNg_Ct12.TextStringID = 0x111;
            this.TextMa_Kho1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextMa_Kho1.BackColor = SystemColors.Control;
            this.TextMa_Kho1.BorderStyle = BorderStyle.None;
            this.TextMa_Kho1.CheckTextSearched = false;
            this.TextMa_Kho1.Enabled = false;
            this.TextMa_Kho1.Font = new Font("MS Sans Serif", 8.25f);
            this.TextMa_Kho1.ForeColor = Color.Blue;
            this.TextMa_Kho1.Location = new Point(0xe5, 14);
            this.TextMa_Kho1.Name = "TextMa_Kho1";
            this.TextMa_Kho1.OldValue = null;
            this.TextMa_Kho1.Size = new Size(458, 13);
            this.TextMa_Kho1.TabIndex = 2;
            this.TextMa_Kho1.Value = resources.GetObject("TextMa_Kho1.Value");
            this.TextMa_Kho12.CharacterCasing = CharacterCasing.Upper;
            this.TextMa_Kho12.CheckTextSearched = false;
            this.TextMa_Kho12.DisabledForeColor = Color.Empty;
            this.TextMa_Kho12.EmptyIsValid = true;
            this.TextMa_Kho12.FieldDisplay = "ten_kho";
            this.TextMa_Kho12.FieldName = string.Empty;
            this.TextMa_Kho12.Font = new Font("MS Sans Serif", 8.25f);
            this.TextMa_Kho12.FoundIsValid = true;
            this.TextMa_Kho12.Location = new Point(0x7b, 10);
            this.TextMa_Kho12.MaxLength = 0x20;
            this.TextMa_Kho12.Name = "TextMa_Kho12";
            this.TextMa_Kho12.OldValue = null;
            this.TextMa_Kho12.Size = new Size(100, 20);
            this.TextMa_Kho12.TabIndex = 1;
            this.TextMa_Kho12.TableName = "RV_D_Kho";
            this.TextMa_Kho12.TextDisplay = this.TextMa_Kho1;
            this.TextMa_Kho12.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextMa_Kho12.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextMa_Kho12.Value = resources.GetObject("TextMa_Kho12.Value");
            this.LabelMa_Kho12.Font = new Font("MS Sans Serif", 8.25f);
            this.LabelMa_Kho12.Location = new Point(12, 6);
            this.LabelMa_Kho12.Name = "LabelMa_Kho12";
            this.LabelMa_Kho12.Size = new Size(100, 0x1c);
            this.LabelMa_Kho12.TabIndex = 0;
            this.LabelMa_Kho12.Text = "MÃ KHO31";
            this.LabelMa_Kho12.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelMa_Kho12.TextStringID = 0x1a9;
            this.LabelMa_Nh_Vt2.Font = new Font("MS Sans Serif", 8.25f);
            this.LabelMa_Nh_Vt2.Location = new Point(12, 0x26);
            this.LabelMa_Nh_Vt2.Name = "LabelMa_Nh_Vt2";
            this.LabelMa_Nh_Vt2.Size = new Size(100, 0x1c);
            this.LabelMa_Nh_Vt2.TabIndex = 3;
            this.LabelMa_Nh_Vt2.Text = "MÃ NH";
            this.LabelMa_Nh_Vt2.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelMa_Nh_Vt2.TextStringID = 0x1aa;
            this.TextMa_Nh_Vt1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextMa_Nh_Vt1.BackColor = SystemColors.Control;
            this.TextMa_Nh_Vt1.BorderStyle = BorderStyle.None;
            this.TextMa_Nh_Vt1.CheckTextSearched = false;
            this.TextMa_Nh_Vt1.Enabled = false;
            this.TextMa_Nh_Vt1.Font = new Font("MS Sans Serif", 8.25f);
            this.TextMa_Nh_Vt1.ForeColor = Color.Blue;
            this.TextMa_Nh_Vt1.Location = new Point(0xe5, 0x2e);
            this.TextMa_Nh_Vt1.Name = "TextMa_Nh_Vt1";
            this.TextMa_Nh_Vt1.OldValue = null;
            this.TextMa_Nh_Vt1.Size = new Size(458, 13);
            this.TextMa_Nh_Vt1.TabIndex = 5;
            this.TextMa_Nh_Vt1.Value = resources.GetObject("TextMa_Nh_Vt1.Value");
            this.TextMa_Nh_Vt12.CharacterCasing = CharacterCasing.Upper;
            this.TextMa_Nh_Vt12.CheckTextSearched = false;
            this.TextMa_Nh_Vt12.DisabledForeColor = Color.Empty;
            this.TextMa_Nh_Vt12.EmptyIsValid = true;
            this.TextMa_Nh_Vt12.FieldDisplay = "ten_nh_vt";
            this.TextMa_Nh_Vt12.FieldName = string.Empty;
            this.TextMa_Nh_Vt12.Font = new Font("MS Sans Serif", 8.25f);
            this.TextMa_Nh_Vt12.FoundIsValid = true;
            this.TextMa_Nh_Vt12.Location = new Point(0x7b, 0x2a);
            this.TextMa_Nh_Vt12.MaxLength = 0x20;
            this.TextMa_Nh_Vt12.Name = "TextMa_Nh_Vt12";
            this.TextMa_Nh_Vt12.OldValue = null;
            this.TextMa_Nh_Vt12.Size = new Size(100, 20);
            this.TextMa_Nh_Vt12.TabIndex = 4;
            this.TextMa_Nh_Vt12.TableName = "RV_D_Nh_Vt";
            this.TextMa_Nh_Vt12.TextDisplay = this.TextMa_Nh_Vt1;
            this.TextMa_Nh_Vt12.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextMa_Nh_Vt12.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextMa_Nh_Vt12.Value = resources.GetObject("TextMa_Nh_Vt12.Value");
            this.LabelGthich_Px2.Font = new Font("MS Sans Serif", 8.25f);
            this.LabelGthich_Px2.ForeColor = Color.Blue;
            this.LabelGthich_Px2.Location = new Point(0x2b3, 0x66);
            this.LabelGthich_Px2.Name = "LabelGthich_Px2";
            this.LabelGthich_Px2.Size = new Size(150, 0x1c);
            this.LabelGthich_Px2.TabIndex = 15;
            this.LabelGthich_Px2.Text = "REPORT_DATA_SINGLETON";
            this.LabelGthich_Px2.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelGthich_Px2.TextStringID = 0x72d;
            this.TextGthich_Px.CharacterCasing = CharacterCasing.Upper;
            this.TextGthich_Px.CheckTextSearched = false;
            this.TextGthich_Px.Font = new Font("MS Sans Serif", 8.25f);
            this.TextGthich_Px.InputMask = "";
            this.TextGthich_Px.Location = new Point(0x297, 0x6a);
            this.TextGthich_Px.Name = "TextGthich_Px";
            this.TextGthich_Px.OldValue = null;
            this.TextGthich_Px.Size = new Size(0x16, 20);
            this.TextGthich_Px.TabIndex = 14;
            this.TextGthich_Px.Text = "X";
            this.TextGthich_Px.TextAlign = HorizontalAlignment.Center;
            this.TextGthich_Px.Value = "X";
            this.LabelGTHICH_PX.Font = new Font("MS Sans Serif", 8.25f);
            this.LabelGTHICH_PX.Location = new Point(0x1c9, 0x66);
            this.LabelGTHICH_PX.Name = "LabelGTHICH_PX";
            this.LabelGTHICH_PX.Size = new Size(200, 0x1c);
            this.LabelGTHICH_PX.TabIndex = 13;
            this.LabelGTHICH_PX.Text = "GTH_PXUÁT HÀNG TÖ CÑ";
            this.LabelGTHICH_PX.TextAlign = ContentAlignment.MiddleRight;
            this.LabelGTHICH_PX.TextStringID = 0x72c;
            base.ClientSize = new Size(0x3ee, 0x2b0);
            item.DynamicBackColor = Color.White;
            item.DynamicFontColor = Color.Black;
            item.DynamicFontColorCondition = "Ma_Vt>' '";
            item.DynamicFontStyle = new Font("MS Sans Serif", 8.25f, FontStyle.Bold);
            base.DynamicFontColors.Add(item);
            base.Name = "FormVCD01Viewer";
            base.ReportContainer.Panel1.ResumeLayout(false);
            base.ReportContainer.Panel1.PerformLayout();
            base.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        /// <summary>
        /// Clearing first keeps the language columns from accumulating if this method runs more
        /// than once.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            base.DynamicLanguageColumns.Clear();
            base.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ten_vt"));
            base.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ten_vt2"));
            // Sixteen rows, each holding a field name, a header made by joining two or three text
            // strings with "/", a code string and a numeric format (null for text columns). After
            // the first four rows they come in quantity/price/amount triplets that share the first
            // header part, for the suffix-1, unsuffixed, NH_Xnk1 and suffix-2 fields.
            object[][] rows = new object[0x10][];
            // Only three slots are filled, so the fourth stays null, like the format slot of the
            // other text rows.
            object[] objArgs1 = new object[4];
            objArgs1[0] = "Ma_kh";
            objArgs1[1] = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(0x284, true);
            objArgs1[2] = "X";
            rows[0] = objArgs1;
            rows[1] = new object[] { "ten_vt", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(0x4a0, false) + "/" + EZInstance.GetTextString(0x26e, true), "101", null };
            rows[2] = new object[] { "ten_vt2", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(0x4a0, false) + "/" + EZInstance.GetTextString(0x26f, true), "101", null };
            rows[3] = new object[] { "ten_dvt", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(0x14e, true), "X", null };
            rows[4] = new object[] { 
                "T_so_luong1", EZInstance.GetTextString(0x57e, false) + "/" + EZInstance.GetTextString(0x14f, true), "100",
                EZInstance.TextNumericFormat.Quantity
             };
            rows[5] = new object[] { 
                "Gia_nt1", EZInstance.GetTextString(0x57e, false) + "/" + EZInstance.GetTextString(0x150, true), "100",
                EZInstance.TextNumericFormat.LocalPrice
             };
            rows[6] = new object[] { 
                "Tien_nt1", EZInstance.GetTextString(0x57e, false) + "/" + EZInstance.GetTextString(0x151, true), "100",
                EZInstance.TextNumericFormat.LocalAmount
             };
            rows[7] = new object[] { 
                "T_so_luong", EZInstance.GetTextString(0x19c, false) + "/" + EZInstance.GetTextString(0x14f, true), "100",
                EZInstance.TextNumericFormat.Quantity
             };
            rows[8] = new object[] { 
                "Gia_nt", EZInstance.GetTextString(0x19c, false) + "/" + EZInstance.GetTextString(0x150, true), "100",
                EZInstance.TextNumericFormat.LocalPrice
             };
            rows[9] = new object[] { 
                "Tien_nt", EZInstance.GetTextString(0x19c, false) + "/" + EZInstance.GetTextString(0x151, true), "100",
                EZInstance.TextNumericFormat.LocalAmount
             };
            rows[10] = new object[] { 
                "S_NH_Xnk1", EZInstance.GetTextString(0x76d, false) + "/" + EZInstance.GetTextString(0x14f, true), "100",
                EZInstance.TextNumericFormat.Quantity
             };
            rows[11] = new object[] { 
                "Gia_NH_Xnk1", EZInstance.GetTextString(0x76d, false) + "/" + EZInstance.GetTextString(0x150, true), "100",
                EZInstance.TextNumericFormat.LocalPrice
             };
            rows[12] = new object[] { 
                "Tien_NH_Xnk1", EZInstance.GetTextString(0x76d, false) + "/" + EZInstance.GetTextString(0x151, true), "100",
                EZInstance.TextNumericFormat.LocalAmount
             };
            rows[13] = new object[] { 
                "T_so_luong2", EZInstance.GetTextString(0x584, false) + "/" + EZInstance.GetTextString(0x14f, true),
                "100", EZInstance.TextNumericFormat.Quantity
             };
            rows[14] = new object[] { 
                "Gia_nt2", EZInstance.GetTextString(0x584, false) + "/" + EZInstance.GetTextString(0x150, true),
                "100", EZInstance.TextNumericFormat.LocalPrice
             };
            rows[15] = new object[] { 
                "Tien_nt2", EZInstance.GetTextString(0x584, false) + "/" + EZInstance.GetTextString(0x151, true), "100",
                EZInstance.TextNumericFormat.LocalAmount
             };
            base.LocalColNames = rows;
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // If either date box does not hold a DateTime, no report is made. Storing them here
            // makes them the defaults for the next form built with the parameterless constructor.
            if (!(this.TextNgay_Ct12.Value is DateTime) || !(this.TextNgay_Ct22.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)this.TextNgay_Ct12.Value;
            EZInstance.EndWorkingDate = (DateTime)this.TextNgay_Ct22.Value;
            // Produces "<from text>  dd/MM/yyyy  <to text>  dd/MM/yyyy", which OnSendParameters
            // later sends to the report as @StringData.
            base.DateTimeString = EZInstance.GetReportString(0x111) + "  " + string.Format("{0:dd/MM/yyyy}", this.TextNgay_Ct12.Value)
                    + "  " + EZInstance.GetReportString(0x52a)
                    + "  " + string.Format("{0:dd/MM/yyyy}", this.TextNgay_Ct22.Value);
            NorvaVel.ReportDataAccess accessServer = new NorvaVel.ReportDataAccess();
            // The query takes the subsidiaries, both dates, the three codes, the option value, the
            // user name and the language. LocalTable is assigned before the base call runs.
            base.LocalTable = accessServer.VCD01_Get(EZInstance.Subsidiaries, 
                this.TextNgay_Ct12.Value, this.TextNgay_Ct22.Value, this.TextMa_Kho12.Value, this.TextMa_Nh_Vt12.Value, 
                this.TextMa_Kho2.Value, this.TextGthich_Px.Value, EZInstance.UserName, EZInstance.DefLanguage);
            base.OnMakeReport();
        }
        /// <summary>
        /// Acts on the grid's current row and reads its Ma_kh and Ma_Vt columns, so the loaded
        /// table must contain both.
        /// </summary>
        protected override void OnShowDetail()
        {
            DataRow row = ((DataRowView)base.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object v1 = row["Ma_kh"];
            object v2 = row["Ma_Vt"];
            // A DBNull Ma_kh becomes an empty string through ToString, so such rows open nothing,
            // and neither do rows whose Ma_Vt is "X".
            if (!(string.IsNullOrEmpty(v1.ToString()) || (v2.ToString() == "X")))
            {
                // The detail viewer receives this form's dates, the first search code, the row's
                // Ma_kh, the option value and the current CurrencyIndex, and builds its own report
                // through its constructor.
                new FormVCT01Viewer(this.TextNgay_Ct12.Value, this.TextNgay_Ct22.Value, 
                    this.TextMa_Kho12.Value, v1, this.TextGthich_Px.Value, CurrencyIndex) {
                    TitleText = EZInstance.GetTextString(0x586), 
                    ReportTitle = EZInstance.GetReportString(0x586), 
                    ReportFile = "VCT01.mrt"
                }.Show();
            }
        }
        /// <summary>
        /// Uses DateTimeString from the last OnMakeReport, so the date text reflects the dates of
        /// the last successful build and not edits made since.
        /// </summary>
        protected override void OnSendParameters()
        {
            base.StimulReport["@StringData"] = base.DateTimeString;
            // Each label parameter is set only when its code box is non-empty, in the form
            // "<caption>: <merged names> (<code>)", merging the displayed name with the looked-up
            // name.
            if (!string.IsNullOrEmpty(this.TextMa_Kho12.Value.ToString()))
            {
                base.StimulReport["L_MA_KHO"] = EZInstance.GetReportString(0x16d) + ": " 
                    + EZInstance.MergeReportString(this.TextMa_Kho1.Value, this.TextMa_Kho12.GetFieldData("ten_kho"))
                    + " (" + this.TextMa_Kho12.Value + ")";
            }
            if (!string.IsNullOrEmpty(this.TextMa_Nh_Vt12.Value.ToString()))
            {
                base.StimulReport["L_MA_NH_VT"] = EZInstance.GetReportString(0x1aa) + ": " 
                    + EZInstance.MergeReportString(this.TextMa_Nh_Vt1.Value, this.TextMa_Nh_Vt12.GetFieldData("ten_nh_vt"))
                    + " (" + this.TextMa_Nh_Vt12.Value + ")";
            }
            if (!string.IsNullOrEmpty(this.TextMa_Kho2.Value.ToString()))
            {
                // Unlike the constructor, which reads "ten_vt", this label merges the display box
                // with the "ten_vt2" field.
                base.StimulReport["L_MA_VT"] = EZInstance.GetReportString(0x154) + ": " 
                    + EZInstance.MergeReportString(this.TextMa_Kho.Value, this.TextMa_Kho2.GetFieldData("ten_vt2"))
                    + " (" + this.TextMa_Kho2.Value + ")";
            }
        }
    }
}
