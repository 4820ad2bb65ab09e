/*
 * Holds a filter dialog for accounting documents: it lays out inputs for a date range, document
 * numbers, accounts, amounts, lookup codes, free text and three radio groups, and exposes each
 * input's value as a public property. A caller sets the properties, shows the form, and after it
 * closes reads CheckAccepted to tell accept from cancel before reading the values back. Reading
 * either date property also writes that date into shared EZInstance state, which the date setters
 * then fall back to.
 */
namespace RALNOBEX.Invoices
{
    using RALNOBEX.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class FormCTKTFilter : FormControl
    {
        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private LabelControl labelControl1;
        private TextDate textDate1;
        private LabelControl labelControl10;
        private TextDate textDate2;
        private TextControl textControl1;
        private TextControl textControl2;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private TextControl textDisplay15;
        private TextSearch textSearch1;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private GBoxControl gBoxControl1;
        private RdioControl rdioControl1;
        private RdioControl rdioControl2;
        private LabelControl labelControl15;
        private TextSearch textSearch2;
        private TextNumeric textNumeric1;
        private LabelControl labelControl16;
        private TextNumeric textNumeric2;
        private LabelControl labelControl17;
        private TextControl textControl3;
        private TextOption textOption1;
        private LabelControl labelControl18;
        private GBoxControl gBoxControl2;
        private RdioControl rdioControl3;
        private RdioControl rdioControl4;
        private RdioControl rdioControl5;
        private GBoxControl gBoxControl3;
        private RdioControl rdioControl6;
        private RdioControl rdioControl7;
        private RdioControl rdioControl8;
        private RdioControl rdioControl9;
        private LabelControl labelControl19;
        private TextOption textOption2;
        private LabelControl labelControl20;
        private TextSearch textSearch3;
        private TextControl textControl4;
        private LabelControl labelControl21;
        private TextSearch textSearch4;
        private TextControl textControl5;
        private LabelControl labelControl22;
        private TextSearch textSearch5;
        private TextControl textControl6;
        private LabelControl labelControl23;
        private TextSearch textSearch6;
        private TextControl textControl7;
        private LabelControl labelControl24;
        private TextSearch textSearch7;
        private TextControl textControl8;
        private LabelControl labelControl25;
        private TextControl textControl9;
        private LabelControl labelControl26;
        private TextControl textControl10;
        private LabelControl labelControl27;
        private TextControl textControl11;
        private LabelControl labelControl28;
        private TextSearch textSearch8;
        private TextSearch textSearch9;
        private TextSearch textSearch10;
        private BtnControl btnControl1;
        private BtnControl btnControl2;
        /// <summary>
        /// Stays false on every close path except DoAccept, so a cancelled or window-closed dialog
        /// reads as not accepted.
        /// </summary>
        private bool bCheckAccepted = false;

        public FormCTKTFilter()
        {
            this.InitializeComponent();
            // Replaces the "[><=*]" mask that InitializeComponent gives textOption2 with "[AN]"
            // followed by EZInstance.Currencies. It must come after InitializeComponent, or the
            // designer value would overwrite it.
            this.textOption2.InputMask = $"[AN]{EZInstance.Currencies}";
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
        /// Builds the layout between Suspend/ResumeLayout. Each lookup box except textSearch8–10 is
        /// linked through TextDisplay to a disabled, borderless blue TextControl beside it.
        /// textSearch8–10 instead carry a FirstFilter on ngay_ct with {0}/{1} placeholders. Each
        /// SetChildIndex(x, 0) call moves x to the front, so the last call (btnControl2) ends up
        /// frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTKTFilter));
            this.labelControl1 = new LabelControl();
            this.textDate1 = new TextDate();
            this.labelControl10 = new LabelControl();
            this.textDate2 = new TextDate();
            this.textControl1 = new TextControl();
            this.textControl2 = new TextControl();
            this.labelControl11 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.textDisplay15 = new TextControl();
            this.textSearch1 = new TextSearch();
            this.labelControl13 = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.gBoxControl1 = new GBoxControl();
            this.rdioControl1 = new RdioControl();
            this.rdioControl2 = new RdioControl();
            this.labelControl15 = new LabelControl();
            this.textSearch2 = new TextSearch();
            this.textControl3 = new TextControl();
            this.textNumeric1 = new TextNumeric();
            this.labelControl16 = new LabelControl();
            this.textNumeric2 = new TextNumeric();
            this.labelControl17 = new LabelControl();
            this.textOption1 = new TextOption();
            this.labelControl18 = new LabelControl();
            this.gBoxControl2 = new GBoxControl();
            this.rdioControl3 = new RdioControl();
            this.rdioControl4 = new RdioControl();
            this.rdioControl5 = new RdioControl();
            this.gBoxControl3 = new GBoxControl();
            this.rdioControl6 = new RdioControl();
            this.rdioControl7 = new RdioControl();
            this.rdioControl8 = new RdioControl();
            this.rdioControl9 = new RdioControl();
            this.labelControl19 = new LabelControl();
            this.textOption2 = new TextOption();
            this.labelControl20 = new LabelControl();
            this.textSearch3 = new TextSearch();
            this.textControl4 = new TextControl();
            this.labelControl21 = new LabelControl();
            this.textSearch4 = new TextSearch();
            this.textControl5 = new TextControl();
            this.labelControl22 = new LabelControl();
            this.textSearch5 = new TextSearch();
            this.textControl6 = new TextControl();
            this.labelControl23 = new LabelControl();
            this.textSearch6 = new TextSearch();
            this.textControl7 = new TextControl();
            this.labelControl24 = new LabelControl();
            this.textSearch7 = new TextSearch();
            this.textControl8 = new TextControl();
            this.labelControl25 = new LabelControl();
            this.textControl9 = new TextControl();
            this.labelControl26 = new LabelControl();
            this.textControl10 = new TextControl();
            this.labelControl27 = new LabelControl();
            this.textControl11 = new TextControl();
            this.labelControl28 = new LabelControl();
            this.textSearch8 = new TextSearch();
            this.textSearch9 = new TextSearch();
            this.textSearch10 = new TextSearch();
            this.btnControl1 = new BtnControl();
            this.btnControl2 = new BtnControl();
            this.gBoxControl1.SuspendLayout();
            this.gBoxControl2.SuspendLayout();
            this.gBoxControl3.SuspendLayout();
            base.SuspendLayout();
            this.TextValidateLastControl.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl1.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl1.Location = new Point(12, 0xf);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x5c, 0x1c);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Từ ngày";
            this.labelControl1.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 0x111;
            this.textDate1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textDate1.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textDate1.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textDate1.Location = new Point(108, 19);
            this.textDate1.Mask = "00/00/0000";
            this.textDate1.Name = "textDate1";
            this.textDate1.OldValue = null;
            this.textDate1.Size = new Size(100, 20);
            this.textDate1.TabIndex = 0;
            this.textDate1.Value = resources.GetObject("textDate1.Value");
            this.labelControl10.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl10.Location = new Point(0xda, 0xf);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(0x5c, 0x1c);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Đến ngày";
            this.labelControl10.TextAlign = ContentAlignment.MiddleRight;
            this.labelControl10.TextStringID = 0x110;
            this.textDate2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textDate2.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textDate2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textDate2.Location = new Point(316, 19);
            this.textDate2.Mask = "00/00/0000";
            this.textDate2.Name = "textDate2";
            this.textDate2.OldValue = null;
            this.textDate2.Size = new Size(100, 20);
            this.textDate2.TabIndex = 1;
            this.textDate2.Value = resources.GetObject("textDate2.Value");
            this.textControl1.CharacterCasing = CharacterCasing.Upper;
            this.textControl1.CheckTextSearched = false;
            this.textControl1.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textControl1.Location = new Point(0x6c, 0x33);
            this.textControl1.MaxLength = 20;
            this.textControl1.Name = "textControl1";
            this.textControl1.OldValue = null;
            this.textControl1.Size = new Size(100, 20);
            this.textControl1.TabIndex = 2;
            this.textControl1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.textControl1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl1.Value = resources.GetObject("textControl1.Value");
            this.textControl2.CharacterCasing = CharacterCasing.Upper;
            this.textControl2.CheckTextSearched = false;
            this.textControl2.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textControl2.Location = new Point(0x13c, 0x33);
            this.textControl2.MaxLength = 20;
            this.textControl2.Name = "textControl2";
            this.textControl2.OldValue = null;
            this.textControl2.Size = new Size(100, 20);
            this.textControl2.TabIndex = 3;
            this.textControl2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.textControl2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl2.Value = resources.GetObject("textControl2.Value");
            this.labelControl11.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl11.Location = new Point(12, 0x2f);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(0x5c, 0x1c);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "So. CT. 1";
            this.labelControl11.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl11.TextStringID = 0x155;
            this.labelControl12.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl12.Location = new Point(0xda, 0x2f);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(0x5c, 0x1c);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "So. CT. 2";
            this.labelControl12.TextAlign = ContentAlignment.MiddleRight;
            this.labelControl12.TextStringID = 0x156;
            this.textDisplay15.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textDisplay15.BackColor = SystemColors.Control;
            this.textDisplay15.BorderStyle = BorderStyle.None;
            this.textDisplay15.CheckTextSearched = false;
            this.textDisplay15.Enabled = false;
            this.textDisplay15.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textDisplay15.ForeColor = Color.Blue;
            this.textDisplay15.Location = new Point(0xd6, 0x56);
            this.textDisplay15.Name = "textDisplay15";
            this.textDisplay15.OldValue = null;
            this.textDisplay15.Size = new Size(0x2bf, 13);
            this.textDisplay15.TabIndex = 0x4f;
            this.textDisplay15.UserTextLength = EZInstance.TextControlLength.None;
            this.textDisplay15.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textDisplay15.Value = resources.GetObject("textDisplay15.Value");
            this.textSearch1.CharacterCasing = CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = Color.Empty;
            this.textSearch1.EmptyIsValid = true;
            this.textSearch1.FieldDisplay = "ten_tk";
            this.textSearch1.FieldName = "";
            this.textSearch1.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textSearch1.FoundIsValid = true;
            this.textSearch1.Location = new Point(0x6c, 0x53);
            this.textSearch1.MaxLength = 0x20;
            this.textSearch1.Name = "textSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new Size(100, 20);
            this.textSearch1.TabIndex = 4;
            this.textSearch1.TableName = "Account";
            this.textSearch1.TextDisplay = this.textDisplay15;
            this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = resources.GetObject("textSearch1.Value");
            this.labelControl13.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl13.Location = new Point(12, 0x4f);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(0x5c, 0x1c);
            this.labelControl13.TabIndex = 78;
            this.labelControl13.Text = "Tài khoản";
            this.labelControl13.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 0x1a0;
            this.labelControl14.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl14.Location = new Point(12, 0x6f);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new Size(0x5c, 0x1c);
            this.labelControl14.TabIndex = 78;
            this.labelControl14.Text = "Nợ/Có";
            this.labelControl14.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl14.TextStringID = 0x1d0;
            this.gBoxControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.gBoxControl1.Controls.Add(this.rdioControl1);
            this.gBoxControl1.Controls.Add(this.rdioControl2);
            this.gBoxControl1.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.gBoxControl1.Location = new Point(15, 0x1f0);
            this.gBoxControl1.Name = "gBoxControl1";
            this.gBoxControl1.OptionBox = true;
            this.gBoxControl1.Size = new Size(280, 0x43);
            this.gBoxControl1.TabIndex = 0x15;
            this.gBoxControl1.TabStop = false;
            this.gBoxControl1.Text = "Lọc đối tượng";
            this.gBoxControl1.TextStringID = 0x15a;
            this.rdioControl1.AutoSize = true;
            this.rdioControl1.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.rdioControl1.Location = new Point(0x8d, 0x13);
            this.rdioControl1.Name = "rdioControl1";
            this.rdioControl1.Size = new Size(0x26, 0x12);
            this.rdioControl1.TabIndex = 1;
            this.rdioControl1.TabStop = true;
            this.rdioControl1.Text = "Tất cả";
            this.rdioControl1.TextStringID = 0x15b;
            this.rdioControl1.UseVisualStyleBackColor = true;
            this.rdioControl2.AutoSize = true;
            this.rdioControl2.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.rdioControl2.Location = new Point(6, 0x13);
            this.rdioControl2.Name = "rdioControl2";
            this.rdioControl2.Size = new Size(56, 0x12);
            this.rdioControl2.TabIndex = 0;
            this.rdioControl2.TabStop = true;
            this.rdioControl2.Text = "Chỉ tôi";
            this.rdioControl2.TextStringID = 0x15c;
            this.rdioControl2.UseVisualStyleBackColor = true;
            this.labelControl15.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl15.Location = new Point(12, 143);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new Size(0x5c, 0x1c);
            this.labelControl15.TabIndex = 78;
            this.labelControl15.Text = "Tài khoản đối ứng";
            this.labelControl15.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl15.TextStringID = 0x1a1;
            this.textSearch2.CharacterCasing = CharacterCasing.Upper;
            this.textSearch2.CheckTextSearched = false;
            this.textSearch2.DisabledForeColor = Color.Empty;
            this.textSearch2.EmptyIsValid = true;
            this.textSearch2.FieldDisplay = "ten_tk";
            this.textSearch2.FieldName = "";
            this.textSearch2.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textSearch2.FoundIsValid = true;
            this.textSearch2.Location = new Point(0x6c, 0x93);
            this.textSearch2.MaxLength = 0x20;
            this.textSearch2.Name = "textSearch2";
            this.textSearch2.OldValue = null;
            this.textSearch2.Size = new Size(100, 20);
            this.textSearch2.TabIndex = 6;
            this.textSearch2.TableName = "Account";
            this.textSearch2.TextDisplay = this.textControl3;
            this.textSearch2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch2.Value = resources.GetObject("textSearch2.Value");
            this.textControl3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textControl3.BackColor = SystemColors.Control;
            this.textControl3.BorderStyle = BorderStyle.None;
            this.textControl3.CheckTextSearched = false;
            this.textControl3.Enabled = false;
            this.textControl3.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textControl3.ForeColor = Color.Blue;
            this.textControl3.Location = new Point(0xd6, 0x97);
            this.textControl3.Name = "textControl3";
            this.textControl3.OldValue = null;
            this.textControl3.Size = new Size(0x2bf, 13);
            this.textControl3.TabIndex = 0x4f;
            this.textControl3.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl3.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl3.Value = resources.GetObject("textControl3.Value");
            this.textNumeric1.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textNumeric1.Location = new Point(0x13c, 0xb3);
            this.textNumeric1.Name = "textNumeric1";
            this.textNumeric1.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumeric1.OldValue = null;
            this.textNumeric1.Size = new Size(100, 20);
            this.textNumeric1.TabIndex = 8;
            this.textNumeric1.TextAlign = HorizontalAlignment.Right;
            this.textNumeric1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.textNumeric1.Value = resources.GetObject("textNumeric1.Value");
            this.labelControl16.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl16.Location = new Point(0xda, 0xaf);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new Size(0x5c, 0x1c);
            this.labelControl16.TabIndex = 78;
            this.labelControl16.Text = "Số tiền";
            this.labelControl16.TextAlign = ContentAlignment.MiddleRight;
            this.labelControl16.TextStringID = 0x1a2;
            this.textNumeric2.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textNumeric2.Location = new Point(0x23c, 0xb3);
            this.textNumeric2.Name = "textNumeric2";
            this.textNumeric2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumeric2.OldValue = null;
            this.textNumeric2.Size = new Size(100, 20);
            this.textNumeric2.TabIndex = 9;
            this.textNumeric2.TextAlign = HorizontalAlignment.Right;
            this.textNumeric2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.textNumeric2.Value = resources.GetObject("textNumeric2.Value");
            this.labelControl17.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl17.Location = new Point(0x1d8, 0xaf);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new Size(0x5c, 0x1c);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "=";
            this.labelControl17.TextAlign = ContentAlignment.MiddleRight;
            this.labelControl17.TextStringID = 342;
            this.textOption1.CharacterCasing = CharacterCasing.Upper;
            this.textOption1.CheckTextSearched = false;
            this.textOption1.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textOption1.InputMask = "[><=*]";
            this.textOption1.Location = new Point(0x6c, 0x73);
            this.textOption1.Name = "textOption1";
            this.textOption1.OldValue = null;
            this.textOption1.Size = new Size(0x16, 20);
            this.textOption1.TabIndex = 5;
            this.textOption1.Text = "*";
            this.textOption1.TextAlign = HorizontalAlignment.Center;
            this.textOption1.UserTextLength = EZInstance.TextControlLength.None;
            this.textOption1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textOption1.Value = "*";
            this.labelControl18.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl18.ForeColor = Color.Blue;
            this.labelControl18.Location = new Point(0x88, 0x6f);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(140, 0x1c);
            this.labelControl18.TabIndex = 0x53;
            this.labelControl18.Text = "Khớp= >  >=   <   <=   *";
            this.labelControl18.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl18.TextStringID = 0x1f4;
            this.gBoxControl2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.gBoxControl2.Controls.Add(this.rdioControl3);
            this.gBoxControl2.Controls.Add(this.rdioControl4);
            this.gBoxControl2.Controls.Add(this.rdioControl5);
            this.gBoxControl2.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.gBoxControl2.Location = new Point(637, 0x1f0);
            this.gBoxControl2.Name = "gBoxControl2";
            this.gBoxControl2.OptionBox = true;
            this.gBoxControl2.Size = new Size(280, 0x43);
            this.gBoxControl2.TabIndex = 0x17;
            this.gBoxControl2.TabStop = false;
            this.gBoxControl2.Text = "Tình trạng chứng từ";
            this.gBoxControl2.TextStringID = 263;
            this.rdioControl3.AutoSize = true;
            this.rdioControl3.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.rdioControl3.Location = new Point(6, 0x13);
            this.rdioControl3.Name = "rdioControl3";
            this.rdioControl3.Size = new Size(40, 0x12);
            this.rdioControl3.TabIndex = 0;
            this.rdioControl3.TabStop = true;
            this.rdioControl3.Text = "Tất cả";
            this.rdioControl3.TextStringID = 0x108;
            this.rdioControl3.UseVisualStyleBackColor = true;
            this.rdioControl4.AutoSize = true;
            this.rdioControl4.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.rdioControl4.Location = new Point(6, 0x2b);
            this.rdioControl4.Name = "rdioControl4";
            this.rdioControl4.Size = new Size(50, 0x12);
            this.rdioControl4.TabIndex = 1;
            this.rdioControl4.TabStop = true;
            this.rdioControl4.Text = "Đã sửa";
            this.rdioControl4.TextStringID = 263;
            this.rdioControl4.UseVisualStyleBackColor = true;
            this.rdioControl5.AutoSize = true;
            this.rdioControl5.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.rdioControl5.Location = new Point(140, 0x2b);
            this.rdioControl5.Name = "rdioControl5";
            this.rdioControl5.Size = new Size(55, 0x12);
            this.rdioControl5.TabIndex = 2;
            this.rdioControl5.TabStop = true;
            this.rdioControl5.Text = "Khóa";
            this.rdioControl5.TextStringID = 350;
            this.rdioControl5.UseVisualStyleBackColor = true;
            this.gBoxControl3.Anchor = AnchorStyles.Bottom;
            this.gBoxControl3.Controls.Add(this.rdioControl6);
            this.gBoxControl3.Controls.Add(this.rdioControl7);
            this.gBoxControl3.Controls.Add(this.rdioControl8);
            this.gBoxControl3.Controls.Add(this.rdioControl9);
            this.gBoxControl3.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.gBoxControl3.Location = new Point(324, 0x1f0);
            this.gBoxControl3.Name = "gBoxControl3";
            this.gBoxControl3.OptionBox = true;
            this.gBoxControl3.Size = new Size(280, 0x43);
            this.gBoxControl3.TabIndex = 0x16;
            this.gBoxControl3.TabStop = false;
            this.gBoxControl3.Text = "Tình trạng hạch toán";
            this.gBoxControl3.TextStringID = 349;
            this.rdioControl6.AutoSize = true;
            this.rdioControl6.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.rdioControl6.Location = new Point(6, 0x13);
            this.rdioControl6.Name = "rdioControl6";
            this.rdioControl6.Size = new Size(0x2c, 0x12);
            this.rdioControl6.TabIndex = 0;
            this.rdioControl6.TabStop = true;
            this.rdioControl6.Text = "Sổ tạm";
            this.rdioControl6.TextStringID = 265;
            this.rdioControl6.UseVisualStyleBackColor = true;
            this.rdioControl7.AutoSize = true;
            this.rdioControl7.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.rdioControl7.Location = new Point(0x89, 0x13);
            this.rdioControl7.Name = "rdioControl7";
            this.rdioControl7.Size = new Size(0x35, 0x12);
            this.rdioControl7.TabIndex = 2;
            this.rdioControl7.TabStop = true;
            this.rdioControl7.Text = "Sổ cái";
            this.rdioControl7.TextStringID = 267;
            this.rdioControl7.UseVisualStyleBackColor = true;
            this.rdioControl8.AutoSize = true;
            this.rdioControl8.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.rdioControl8.Location = new Point(6, 0x2b);
            this.rdioControl8.Name = "rdioControl8";
            this.rdioControl8.Size = new Size(55, 0x12);
            this.rdioControl8.TabIndex = 1;
            this.rdioControl8.TabStop = true;
            this.rdioControl8.Text = "Sổ nhật";
            this.rdioControl8.TextStringID = 266;
            this.rdioControl8.UseVisualStyleBackColor = true;
            this.rdioControl9.AutoSize = true;
            this.rdioControl9.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.rdioControl9.Location = new Point(0x89, 0x2b);
            this.rdioControl9.Name = "rdioControl9";
            this.rdioControl9.Size = new Size(55, 0x12);
            this.rdioControl9.TabIndex = 3;
            this.rdioControl9.TabStop = true;
            this.rdioControl9.Text = "Tất cả";
            this.rdioControl9.TextStringID = 350;
            this.rdioControl9.UseVisualStyleBackColor = true;
            this.labelControl19.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl19.Location = new Point(12, 0xaf);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new Size(0x5c, 0x1c);
            this.labelControl19.TabIndex = 78;
            this.labelControl19.Text = "Số tiền";
            this.labelControl19.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl19.TextStringID = 343;
            this.textOption2.CharacterCasing = CharacterCasing.Upper;
            this.textOption2.CheckTextSearched = false;
            this.textOption2.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textOption2.InputMask = "[><=*]";
            this.textOption2.Location = new Point(0x6c, 0xb3);
            this.textOption2.Name = "textOption2";
            this.textOption2.OldValue = null;
            this.textOption2.Size = new Size(30, 20);
            this.textOption2.TabIndex = 7;
            this.textOption2.Text = "*";
            this.textOption2.TextAlign = HorizontalAlignment.Center;
            this.textOption2.UserTextLength = EZInstance.TextControlLength.None;
            this.textOption2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textOption2.Value = "*";
            this.labelControl20.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl20.Location = new Point(12, 0xcf);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new Size(0x5c, 0x1c);
            this.labelControl20.TabIndex = 78;
            this.labelControl20.Text = "Mã ngoại tệ";
            this.labelControl20.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl20.TextStringID = 0x16b;
            this.textSearch3.CharacterCasing = CharacterCasing.Upper;
            this.textSearch3.CheckTextSearched = false;
            this.textSearch3.DisabledForeColor = Color.Empty;
            this.textSearch3.EmptyIsValid = true;
            this.textSearch3.FieldDisplay = "ten_nt";
            this.textSearch3.FieldName = "";
            this.textSearch3.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textSearch3.FoundIsValid = true;
            this.textSearch3.Location = new Point(0x6c, 0xd3);
            this.textSearch3.MaxLength = 0x20;
            this.textSearch3.Name = "textSearch3";
            this.textSearch3.OldValue = null;
            this.textSearch3.Size = new Size(100, 20);
            this.textSearch3.TabIndex = 10;
            this.textSearch3.TableName = "Currency";
            this.textSearch3.TextDisplay = this.textControl4;
            this.textSearch3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch3.Value = resources.GetObject("textSearch3.Value");
            this.textControl4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textControl4.BackColor = SystemColors.Control;
            this.textControl4.BorderStyle = BorderStyle.None;
            this.textControl4.CheckTextSearched = false;
            this.textControl4.Enabled = false;
            this.textControl4.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textControl4.ForeColor = Color.Blue;
            this.textControl4.Location = new Point(0xd6, 0xd7);
            this.textControl4.Name = "textControl4";
            this.textControl4.OldValue = null;
            this.textControl4.Size = new Size(0x2bf, 13);
            this.textControl4.TabIndex = 0x4f;
            this.textControl4.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl4.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl4.Value = resources.GetObject("textControl4.Value");
            this.labelControl21.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl21.Location = new Point(12, 0xef);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new Size(0x5c, 0x1c);
            this.labelControl21.TabIndex = 78;
            this.labelControl21.Text = "Mã khế ước";
            this.labelControl21.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl21.TextStringID = 0x143;
            this.textSearch4.CharacterCasing = CharacterCasing.Upper;
            this.textSearch4.CheckTextSearched = false;
            this.textSearch4.DisabledForeColor = Color.Empty;
            this.textSearch4.EmptyIsValid = true;
            this.textSearch4.FieldDisplay = "ten_km";
            this.textSearch4.FieldName = "";
            this.textSearch4.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textSearch4.FoundIsValid = true;
            this.textSearch4.Location = new Point(0x6c, 0xf3);
            this.textSearch4.MaxLength = 0x20;
            this.textSearch4.Name = "textSearch4";
            this.textSearch4.OldValue = null;
            this.textSearch4.Size = new Size(100, 20);
            this.textSearch4.TabIndex = 11;
            this.textSearch4.TableName = "Contract";
            this.textSearch4.TextDisplay = this.textControl5;
            this.textSearch4.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch4.Value = resources.GetObject("textSearch4.Value");
            this.textControl5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textControl5.BackColor = SystemColors.Control;
            this.textControl5.BorderStyle = BorderStyle.None;
            this.textControl5.CheckTextSearched = false;
            this.textControl5.Enabled = false;
            this.textControl5.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textControl5.ForeColor = Color.Blue;
            this.textControl5.Location = new Point(0xd6, 0xf7);
            this.textControl5.Name = "textControl5";
            this.textControl5.OldValue = null;
            this.textControl5.Size = new Size(0x2bf, 13);
            this.textControl5.TabIndex = 0x4f;
            this.textControl5.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl5.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl5.Value = resources.GetObject("textControl5.Value");
            this.labelControl22.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl22.Location = new Point(12, 0x10f);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new Size(0x5c, 0x1c);
            this.labelControl22.TabIndex = 78;
            this.labelControl22.Text = "Bộ phận";
            this.labelControl22.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl22.TextStringID = 324;
            this.textSearch5.CharacterCasing = CharacterCasing.Upper;
            this.textSearch5.CheckTextSearched = false;
            this.textSearch5.DisabledForeColor = Color.Empty;
            this.textSearch5.EmptyIsValid = true;
            this.textSearch5.FieldDisplay = "ten_bp";
            this.textSearch5.FieldName = "";
            this.textSearch5.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textSearch5.FoundIsValid = true;
            this.textSearch5.Location = new Point(0x6c, 0x113);
            this.textSearch5.MaxLength = 0x20;
            this.textSearch5.Name = "textSearch5";
            this.textSearch5.OldValue = null;
            this.textSearch5.Size = new Size(100, 20);
            this.textSearch5.TabIndex = 12;
            this.textSearch5.TableName = "Department";
            this.textSearch5.TextDisplay = this.textControl6;
            this.textSearch5.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch5.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch5.Value = resources.GetObject("textSearch5.Value");
            this.textControl6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textControl6.BackColor = SystemColors.Control;
            this.textControl6.BorderStyle = BorderStyle.None;
            this.textControl6.CheckTextSearched = false;
            this.textControl6.Enabled = false;
            this.textControl6.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textControl6.ForeColor = Color.Blue;
            this.textControl6.Location = new Point(0xd6, 0x117);
            this.textControl6.Name = "textControl6";
            this.textControl6.OldValue = null;
            this.textControl6.Size = new Size(0x2bf, 13);
            this.textControl6.TabIndex = 0x4f;
            this.textControl6.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl6.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl6.Value = resources.GetObject("textControl6.Value");
            this.labelControl23.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl23.Location = new Point(12, 0x12f);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new Size(0x5c, 0x1c);
            this.labelControl23.TabIndex = 78;
            this.labelControl23.Text = "Hợp đồng ";
            this.labelControl23.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl23.TextStringID = 325;
            this.textSearch6.CharacterCasing = CharacterCasing.Upper;
            this.textSearch6.CheckTextSearched = false;
            this.textSearch6.DisabledForeColor = Color.Empty;
            this.textSearch6.EmptyIsValid = true;
            this.textSearch6.FieldDisplay = "ten_hd";
            this.textSearch6.FieldName = "";
            this.textSearch6.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textSearch6.FoundIsValid = true;
            this.textSearch6.Location = new Point(0x6c, 0x133);
            this.textSearch6.MaxLength = 0x20;
            this.textSearch6.Name = "textSearch6";
            this.textSearch6.OldValue = null;
            this.textSearch6.Size = new Size(100, 20);
            this.textSearch6.TabIndex = 13;
            this.textSearch6.TableName = "Contract";
            this.textSearch6.TextDisplay = this.textControl7;
            this.textSearch6.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch6.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch6.Value = resources.GetObject("textSearch6.Value");
            this.textControl7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textControl7.BackColor = SystemColors.Control;
            this.textControl7.BorderStyle = BorderStyle.None;
            this.textControl7.CheckTextSearched = false;
            this.textControl7.Enabled = false;
            this.textControl7.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textControl7.ForeColor = Color.Blue;
            this.textControl7.Location = new Point(0xd6, 0x137);
            this.textControl7.Name = "textControl7";
            this.textControl7.OldValue = null;
            this.textControl7.Size = new Size(0x2bf, 13);
            this.textControl7.TabIndex = 0x4f;
            this.textControl7.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl7.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl7.Value = resources.GetObject("textControl7.Value");
            this.labelControl24.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl24.Location = new Point(12, 0x14f);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new Size(0x5c, 0x1c);
            this.labelControl24.TabIndex = 78;
            this.labelControl24.Text = "Nhóm đối tượng";
            this.labelControl24.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl24.TextStringID = 463;
            this.textSearch7.CharacterCasing = CharacterCasing.Upper;
            this.textSearch7.CheckTextSearched = false;
            this.textSearch7.DisabledForeColor = Color.Empty;
            this.textSearch7.EmptyIsValid = true;
            this.textSearch7.FieldDisplay = "ten_ls";
            this.textSearch7.FieldName = "";
            this.textSearch7.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textSearch7.FoundIsValid = true;
            this.textSearch7.Location = new Point(0x6c, 0x153);
            this.textSearch7.MaxLength = 0x20;
            this.textSearch7.Name = "textSearch7";
            this.textSearch7.OldValue = null;
            this.textSearch7.Size = new Size(100, 20);
            this.textSearch7.TabIndex = 14;
            this.textSearch7.TableName = "CreditBlock";
            this.textSearch7.TextDisplay = this.textControl8;
            this.textSearch7.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch7.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch7.Value = resources.GetObject("textSearch7.Value");
            this.textControl8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textControl8.BackColor = SystemColors.Control;
            this.textControl8.BorderStyle = BorderStyle.None;
            this.textControl8.CheckTextSearched = false;
            this.textControl8.Enabled = false;
            this.textControl8.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textControl8.ForeColor = Color.Blue;
            this.textControl8.Location = new Point(0xd6, 0x157);
            this.textControl8.Name = "textControl8";
            this.textControl8.OldValue = null;
            this.textControl8.Size = new Size(0x2bf, 13);
            this.textControl8.TabIndex = 0x4f;
            this.textControl8.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl8.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl8.Value = resources.GetObject("textControl8.Value");
            this.labelControl25.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl25.Location = new Point(12, 367);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new Size(0x5c, 0x1c);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "Điều khoản";
            this.labelControl25.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl25.TextStringID = 465;
            this.textControl9.CheckTextSearched = false;
            this.textControl9.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textControl9.Location = new Point(0x6c, 371);
            this.textControl9.MaxLength = 0xfe;
            this.textControl9.Name = "textControl9";
            this.textControl9.OldValue = null;
            this.textControl9.Size = new Size(0x329, 20);
            this.textControl9.TabIndex = 15;
            this.textControl9.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.textControl9.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl9.Value = resources.GetObject("textControl9.Value");
            this.labelControl26.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl26.Location = new Point(12, 0x18f);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new Size(0x5c, 0x1c);
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Text = "Diễn giải";
            this.labelControl26.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl26.TextStringID = 466;
            this.textControl10.CheckTextSearched = false;
            this.textControl10.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textControl10.Location = new Point(0x6c, 0x193);
            this.textControl10.MaxLength = 0xfe;
            this.textControl10.Name = "textControl10";
            this.textControl10.OldValue = null;
            this.textControl10.Size = new Size(0x329, 20);
            this.textControl10.TabIndex = 0x10;
            this.textControl10.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.textControl10.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl10.Value = resources.GetObject("textControl10.Value");
            this.labelControl27.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl27.Location = new Point(12, 0x1af);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new Size(0x5c, 0x1c);
            this.labelControl27.TabIndex = 0;
            this.labelControl27.Text = "Ghi chú";
            this.labelControl27.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl27.TextStringID = 330;
            this.textControl11.CheckTextSearched = false;
            this.textControl11.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textControl11.Location = new Point(0x6c, 0x1b3);
            this.textControl11.MaxLength = 0xfe;
            this.textControl11.Name = "textControl11";
            this.textControl11.OldValue = null;
            this.textControl11.Size = new Size(0x329, 20);
            this.textControl11.TabIndex = 0x11;
            this.textControl11.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl11.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl11.Value = resources.GetObject("textControl11.Value");
            this.labelControl28.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.labelControl28.Location = new Point(12, 0x1cf);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new Size(0x5c, 0x1c);
            this.labelControl28.TabIndex = 78;
            this.labelControl28.Text = "Phân loại 1";
            this.labelControl28.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl28.TextStringID = 0x10f;
            this.textSearch8.CharacterCasing = CharacterCasing.Upper;
            this.textSearch8.CheckTextSearched = false;
            this.textSearch8.DisabledForeColor = Color.Empty;
            this.textSearch8.EmptyIsValid = true;
            this.textSearch8.FieldName = "";
            this.textSearch8.FirstFilter = "ngay_ct between {0} and {1}";
            this.textSearch8.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textSearch8.FoundIsValid = true;
            this.textSearch8.Location = new Point(0x6c, 0x1d3);
            this.textSearch8.MaxLength = 0x20;
            this.textSearch8.Name = "textSearch8";
            this.textSearch8.OldValue = null;
            this.textSearch8.Size = new Size(0x10d, 20);
            this.textSearch8.TabIndex = 0x12;
            this.textSearch8.TableName = "TransactionClassify";
            this.textSearch8.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch8.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch8.Value = resources.GetObject("textSearch8.Value");
            this.textSearch9.CharacterCasing = CharacterCasing.Upper;
            this.textSearch9.CheckTextSearched = false;
            this.textSearch9.DisabledForeColor = Color.Empty;
            this.textSearch9.EmptyIsValid = true;
            this.textSearch9.FieldName = "";
            this.textSearch9.FirstFilter = "ngay_ct between {0} and {1}";
            this.textSearch9.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textSearch9.FoundIsValid = true;
            this.textSearch9.Location = new Point(0x17a, 0x1d3);
            this.textSearch9.MaxLength = 0x20;
            this.textSearch9.Name = "textSearch9";
            this.textSearch9.OldValue = null;
            this.textSearch9.Size = new Size(0x10d, 20);
            this.textSearch9.TabIndex = 0x13;
            this.textSearch9.TableName = "TransactionClassify";
            this.textSearch9.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch9.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch9.Value = resources.GetObject("textSearch9.Value");
            this.textSearch10.CharacterCasing = CharacterCasing.Upper;
            this.textSearch10.CheckTextSearched = false;
            this.textSearch10.DisabledForeColor = Color.Empty;
            this.textSearch10.EmptyIsValid = true;
            this.textSearch10.FieldName = "";
            this.textSearch10.FirstFilter = "ngay_ct between {0} and {1}";
            this.textSearch10.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.textSearch10.FoundIsValid = true;
            this.textSearch10.Location = new Point(0x288, 0x1d3);
            this.textSearch10.MaxLength = 0x20;
            this.textSearch10.Name = "textSearch10";
            this.textSearch10.OldValue = null;
            this.textSearch10.Size = new Size(0x10d, 20);
            this.textSearch10.TabIndex = 20;
            this.textSearch10.TableName = "TransactionClassify";
            this.textSearch10.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch10.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch10.Value = resources.GetObject("textSearch10.Value");
            this.btnControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnControl1.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.btnControl1.Location = new Point(0x29f, 573);
            this.btnControl1.Name = "btnControl1";
            this.btnControl1.Size = new Size(120, 0x17);
            this.btnControl1.TabIndex = 0x18;
            this.btnControl1.Text = "Chấp nhận";
            this.btnControl1.TextStringID = 0x113;
            this.btnControl1.UseVisualStyleBackColor = true;
            this.btnControl1.Click += new EventHandler(this.btnControl1_Click);
            this.btnControl2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnControl2.DialogResult = DialogResult.Cancel;
            this.btnControl2.Font = new Font(StringResource.GetString("FontName"), 8.25f);
            this.btnControl2.Location = new Point(0x31d, 573);
            this.btnControl2.Name = "btnControl2";
            this.btnControl2.Size = new Size(120, 0x17);
            this.btnControl2.TabIndex = 0x19;
            this.btnControl2.Text = "Hủy bỏ";
            this.btnControl2.TextStringID = 0x112;
            this.btnControl2.UseVisualStyleBackColor = true;
            this.btnControl2.Click += new EventHandler(this.btnControl2_Click);
            base.CancelButton = this.btnControl2;
            base.ClientSize = new Size(0x3a1, 0x260);
            base.Controls.Add(this.btnControl2);
            base.Controls.Add(this.btnControl1);
            base.Controls.Add(this.labelControl18);
            base.Controls.Add(this.textOption2);
            base.Controls.Add(this.textOption1);
            base.Controls.Add(this.textNumeric2);
            base.Controls.Add(this.textNumeric1);
            base.Controls.Add(this.textControl8);
            base.Controls.Add(this.textControl7);
            base.Controls.Add(this.textControl6);
            base.Controls.Add(this.textControl5);
            base.Controls.Add(this.textControl4);
            base.Controls.Add(this.textControl3);
            base.Controls.Add(this.textDisplay15);
            base.Controls.Add(this.textSearch7);
            base.Controls.Add(this.textSearch6);
            base.Controls.Add(this.textSearch5);
            base.Controls.Add(this.textSearch4);
            base.Controls.Add(this.labelControl24);
            base.Controls.Add(this.textSearch3);
            base.Controls.Add(this.labelControl23);
            base.Controls.Add(this.textSearch10);
            base.Controls.Add(this.textSearch9);
            base.Controls.Add(this.textSearch8);
            base.Controls.Add(this.textSearch2);
            base.Controls.Add(this.labelControl22);
            base.Controls.Add(this.textSearch1);
            base.Controls.Add(this.labelControl21);
            base.Controls.Add(this.labelControl16);
            base.Controls.Add(this.labelControl20);
            base.Controls.Add(this.labelControl28);
            base.Controls.Add(this.labelControl19);
            base.Controls.Add(this.labelControl15);
            base.Controls.Add(this.labelControl14);
            base.Controls.Add(this.labelControl13);
            base.Controls.Add(this.textControl2);
            base.Controls.Add(this.textControl11);
            base.Controls.Add(this.textControl10);
            base.Controls.Add(this.textControl9);
            base.Controls.Add(this.textControl1);
            base.Controls.Add(this.textDate2);
            base.Controls.Add(this.labelControl17);
            base.Controls.Add(this.labelControl27);
            base.Controls.Add(this.labelControl12);
            base.Controls.Add(this.labelControl26);
            base.Controls.Add(this.labelControl10);
            base.Controls.Add(this.labelControl25);
            base.Controls.Add(this.textDate1);
            base.Controls.Add(this.labelControl11);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.gBoxControl2);
            base.Controls.Add(this.gBoxControl3);
            base.Controls.Add(this.gBoxControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTKTFilter";
            this.Text = "Tìm kiếm các chứng từ kế toán";
            this.TextStringID = 276;
            base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            base.Controls.SetChildIndex(this.gBoxControl1, 0);
            base.Controls.SetChildIndex(this.gBoxControl3, 0);
            base.Controls.SetChildIndex(this.gBoxControl2, 0);
            base.Controls.SetChildIndex(this.labelControl1, 0);
            base.Controls.SetChildIndex(this.labelControl11, 0);
            base.Controls.SetChildIndex(this.textDate1, 0);
            base.Controls.SetChildIndex(this.labelControl25, 0);
            base.Controls.SetChildIndex(this.labelControl10, 0);
            base.Controls.SetChildIndex(this.labelControl26, 0);
            base.Controls.SetChildIndex(this.labelControl12, 0);
            base.Controls.SetChildIndex(this.labelControl27, 0);
            base.Controls.SetChildIndex(this.labelControl17, 0);
            base.Controls.SetChildIndex(this.textDate2, 0);
            base.Controls.SetChildIndex(this.textControl1, 0);
            base.Controls.SetChildIndex(this.textControl9, 0);
            base.Controls.SetChildIndex(this.textControl10, 0);
            base.Controls.SetChildIndex(this.textControl11, 0);
            base.Controls.SetChildIndex(this.textControl2, 0);
            base.Controls.SetChildIndex(this.labelControl13, 0);
            base.Controls.SetChildIndex(this.labelControl14, 0);
            base.Controls.SetChildIndex(this.labelControl15, 0);
            base.Controls.SetChildIndex(this.labelControl19, 0);
            base.Controls.SetChildIndex(this.labelControl28, 0);
            base.Controls.SetChildIndex(this.labelControl20, 0);
            base.Controls.SetChildIndex(this.labelControl16, 0);
            base.Controls.SetChildIndex(this.labelControl21, 0);
            base.Controls.SetChildIndex(this.textSearch1, 0);
            base.Controls.SetChildIndex(this.labelControl22, 0);
            base.Controls.SetChildIndex(this.textSearch2, 0);
            base.Controls.SetChildIndex(this.textSearch8, 0);
            base.Controls.SetChildIndex(this.textSearch9, 0);
            base.Controls.SetChildIndex(this.textSearch10, 0);
            base.Controls.SetChildIndex(this.labelControl23, 0);
            base.Controls.SetChildIndex(this.textSearch3, 0);
            base.Controls.SetChildIndex(this.labelControl24, 0);
            base.Controls.SetChildIndex(this.textSearch4, 0);
            base.Controls.SetChildIndex(this.textSearch5, 0);
            base.Controls.SetChildIndex(this.textSearch6, 0);
            base.Controls.SetChildIndex(this.textSearch7, 0);
            base.Controls.SetChildIndex(this.textDisplay15, 0);
            base.Controls.SetChildIndex(this.textControl3, 0);
            base.Controls.SetChildIndex(this.textControl4, 0);
            base.Controls.SetChildIndex(this.textControl5, 0);
            base.Controls.SetChildIndex(this.textControl6, 0);
            base.Controls.SetChildIndex(this.textControl7, 0);
            base.Controls.SetChildIndex(this.textControl8, 0);
            base.Controls.SetChildIndex(this.textNumeric1, 0);
            base.Controls.SetChildIndex(this.textNumeric2, 0);
            base.Controls.SetChildIndex(this.textOption1, 0);
            base.Controls.SetChildIndex(this.textOption2, 0);
            base.Controls.SetChildIndex(this.labelControl18, 0);
            base.Controls.SetChildIndex(this.btnControl1, 0);
            base.Controls.SetChildIndex(this.btnControl2, 0);
            this.gBoxControl1.ResumeLayout(false);
            this.gBoxControl1.PerformLayout();
            this.gBoxControl2.ResumeLayout(false);
            this.gBoxControl2.PerformLayout();
            this.gBoxControl3.ResumeLayout(false);
            this.gBoxControl3.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Read by the caller after the form closes. DoAccept sets it.
        /// </summary>
        public bool CheckAccepted
        {
            get
            {
                return this.bCheckAccepted;
            }
            set
            {
                this.bCheckAccepted = value;
            }
        }

        /// <summary>
        /// When textDate1 holds a value, the getter casts it to DateTime, stores it in
        /// EZInstance.StartWorkingDate and returns that. So every read changes the shared start
        /// date. A value that is neither DBNull nor DateTime throws InvalidCastException.
        /// </summary>
        public object Ngay_Ct1
        {
            get
            {
                if (this.textDate1.Value != DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime)this.textDate1.Value;
                    return EZInstance.StartWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                // A null or DBNull value shows the shared start date instead. For example, if the
                // getter last stored 01/03/2024, setting null displays 01/03/2024.
                if ((value == Convert.DBNull) || (value == null))
                {
                    value = EZInstance.StartWorkingDate;
                }
                this.textDate1.Value = value;
            }
        }

        /// <summary>
        /// Mirrors Ngay_Ct1 for textDate2 and EZInstance.EndWorkingDate. The getter updates the
        /// shared end date, and the setter falls back to it on null or DBNull.
        /// </summary>
        public object Ngay_Ct2
        {
            get
            {
                if (this.textDate2.Value != DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)this.textDate2.Value;
                    return EZInstance.EndWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                if ((value == Convert.DBNull) || (value == null))
                {
                    value = EZInstance.EndWorkingDate;
                }
                this.textDate2.Value = value;
            }
        }

        /// <summary>
        /// Upper-cased text of at most 20 characters, right-trimmed by TextControl.
        /// </summary>
        public object So_Ct1
        {
            get
            {
                return this.textControl1.Value;
            }
            set
            {
                this.textControl1.Value = value;
            }
        }

        public object So_Ct2
        {
            get
            {
                return this.textControl2.Value;
            }
            set
            {
                this.textControl2.Value = value;
            }
        }

        /// <summary>
        /// textSearch1 looks up the Account table, and its matching name shows in textDisplay15.
        /// </summary>
        public object Tk
        {
            get
            {
                return this.textSearch1.Value;
            }
            set
            {
                this.textSearch1.Value = value;
            }
        }

        /// <summary>
        /// The mask limits entry to one of &gt;, &lt;, = or *, and the field starts as "*".
        /// </summary>
        public object No_Co
        {
            get
            {
                return this.textOption1.Value;
            }
            set
            {
                this.textOption1.Value = value;
            }
        }

        public object Tk_Du
        {
            get
            {
                return this.textSearch2.Value;
            }
            set
            {
                this.textSearch2.Value = value;
            }
        }

        /// <summary>
        /// Foreign-amount formatted, right-aligned, initial NumericValue zero. Tien2 is the same
        /// for textNumeric2.
        /// </summary>
        public object Tien1
        {
            get
            {
                return this.textNumeric1.Value;
            }
            set
            {
                this.textNumeric1.Value = value;
            }
        }

        public object Tien2
        {
            get
            {
                return this.textNumeric2.Value;
            }
            set
            {
                this.textNumeric2.Value = value;
            }
        }

        /// <summary>
        /// Uses the currency-based mask that the constructor installs, not the designer's
        /// comparison mask.
        /// </summary>
        public object Ma_Tte
        {
            get
            {
                return this.textOption2.Value;
            }
            set
            {
                this.textOption2.Value = value;
            }
        }

        /// <summary>
        /// Bound to textSearch3, whose lookup table is Currency.
        /// </summary>
        public object Ma_Km
        {
            get
            {
                return this.textSearch3.Value;
            }
            set
            {
                this.textSearch3.Value = value;
            }
        }

        /// <summary>
        /// Bound to textSearch4, whose lookup table is Contract.
        /// </summary>
        public object Ma_Bp
        {
            get
            {
                return this.textSearch4.Value;
            }
            set
            {
                this.textSearch4.Value = value;
            }
        }

        /// <summary>
        /// Bound to textSearch5, whose lookup table is Department.
        /// </summary>
        public object Ma_Hd
        {
            get
            {
                return this.textSearch5.Value;
            }
            set
            {
                this.textSearch5.Value = value;
            }
        }

        public object Ma_Dt
        {
            get
            {
                return this.textSearch6.Value;
            }
            set
            {
                this.textSearch6.Value = value;
            }
        }

        public object Ma_Sp
        {
            get
            {
                return this.textSearch7.Value;
            }
            set
            {
                this.textSearch7.Value = value;
            }
        }

        /// <summary>
        /// Free text up to 254 characters. Dien_GiaiC and Ghi_Chu follow the same pattern on
        /// textControl10 and textControl11.
        /// </summary>
        public object Dien_Giai
        {
            get
            {
                return this.textControl9.Value;
            }
            set
            {
                this.textControl9.Value = value;
            }
        }

        public object Dien_GiaiC
        {
            get
            {
                return this.textControl10.Value;
            }
            set
            {
                this.textControl10.Value = value;
            }
        }

        public object Ghi_Chu
        {
            get
            {
                return this.textControl11.Value;
            }
            set
            {
                this.textControl11.Value = value;
            }
        }

        /// <summary>
        /// textSearch8 searches TransactionClassify using its ngay_ct FirstFilter. Ma_Loai2 and
        /// Ma_Loai3 do the same with textSearch9 and textSearch10.
        /// </summary>
        public object Ma_Loai1
        {
            get
            {
                return this.textSearch8.Value;
            }
            set
            {
                this.textSearch8.Value = value;
            }
        }

        public object Ma_Loai2
        {
            get
            {
                return this.textSearch9.Value;
            }
            set
            {
                this.textSearch9.Value = value;
            }
        }

        public object Ma_Loai3
        {
            get
            {
                return this.textSearch10.Value;
            }
            set
            {
                this.textSearch10.Value = value;
            }
        }

        /// <summary>
        /// Exposes gBoxControl1's selection as the int that GBoxControl.Value reports. Posted maps
        /// to gBoxControl3 and Locked to gBoxControl2.
        /// </summary>
        public int FilterByUser
        {
            get
            {
                return this.gBoxControl1.Value;
            }
            set
            {
                this.gBoxControl1.Value = value;
            }
        }

        public int Posted
        {
            get
            {
                return this.gBoxControl3.Value;
            }
            set
            {
                this.gBoxControl3.Value = value;
            }
        }

        public int Locked
        {
            get
            {
                return this.gBoxControl2.Value;
            }
            set
            {
                this.gBoxControl2.Value = value;
            }
        }

        /// <summary>
        /// Catches Ctrl+Enter before the focused control sees it, so the user can accept from any
        /// field. Returning true marks the key handled. All other keys, including Escape for the
        /// CancelButton, go to the base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.DoAccept();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The flag is set before Close so the caller already sees true once the form has closed.
        /// The accept button and Ctrl+Enter both come through here.
        /// </summary>
        private void DoAccept()
        {
            this.CheckAccepted = true;
            base.Close();
        }

        private void btnControl1_Click(object sender, EventArgs e)
        {
            this.DoAccept();
        }

        /// <summary>
        /// Closes without touching the flag, so CheckAccepted keeps its value. As the CancelButton,
        /// this button is also clicked by Escape.
        /// </summary>
        private void btnControl2_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
