/*
 * Defines a report viewer form that filters, fetches and shows a table, then drills down from it.
 * The constructor builds the filter controls on the left panel and fills the three date boxes from
 * the shared working dates in EZInstance. OnMakeReport checks and stores the dates, loads
 * LocalTable through ReportDataAccess.KCT01T_Get using every filter value, and then rebuilds the
 * column layouts. OnGenerateColumns picks one of two layouts by comparing the due date with the
 * start date and by whether LocalTable has been loaded. OnShowDetail opens a different viewer
 * depending on the grid row's 이력매수 value. OnSendParameters passes the period and customer strings
 * to StimulReport.
 */
namespace RALNOBEX.ReportForms
{
    using RALNOBEX;
    using RALNOBEX.Controls;
    using NorvaVel;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Adds no members of its own. It overrides the FormReportViewer hooks for building columns,
    /// making the report, showing detail, sending parameters and disposing.
    /// </summary>
    public class FormKCD00Viewer : FormReportViewer
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null. InitializeComponent in this class never
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextDate textEndDate;
        private LabelControl labelSlash1;
        private TextDate textStartDate;
        private LabelControl labelDate;
        private TextControl textItemDisplay;
        /// <summary>
        /// A search box tied to table KBT01T, typed in upper case and trimmed by the item-code
        /// rules. It writes its looked-up display text into textItemDisplay. An empty value counts
        /// as valid and means no customer filter.
        /// </summary>
        private TextSearch textItem;
        private LabelControl labelItem;
        /// <summary>
        /// A two-digit detail level, shown right-aligned and displaying zero. OnMakeReport passes
        /// it to the query, and OnShowDetail passes it to FormKTH01Viewer.
        /// </summary>
        private TextNumeric textDetailLevel;
        private LabelControl labelDetailLevel;
        private LabelControl labelPayable;
        /// <summary>
        /// A one-character option box, because InputMask is "0". Its Value goes to the query, and
        /// its Text decides which viewer OnShowDetail opens for rows whose 이력매수 is 2.
        /// </summary>
        private TextOption textPayable;
        private LabelControl labelDueDate;
        /// <summary>
        /// Seeded by the constructor with the start working date. OnMakeReport caps it at the start
        /// date, and OnGenerateColumns switches layouts when it differs from the start date.
        /// </summary>
        private TextDate textDueDatePayable;
        private LabelControl labelReceivable;
        private LabelControl labelIncludePN;
        /// <summary>
        /// A one-character option box that starts as "1" and is passed unchanged to KCT01T_Get.
        /// </summary>
        private TextOption textIncludePN;
        private LabelControl labelChange;
        private LabelControl labelChangedUntil;
        /// <summary>
        /// A one-character option box whose Value is the last argument passed to KCT01T_Get.
        /// </summary>
        private TextOption textChangedUntil;
        private LabelControl labelChanged;

        /// <summary>
        /// InitializeComponent must run first, because it creates the controls that the next lines
        /// write to. The three date values loaded from resources are then replaced by the shared
        /// working dates. Because the due date starts equal to the start date, the first column
        /// layout is the shorter one.
        /// </summary>
        public FormKCD00Viewer()
        {
            this.InitializeComponent();
            this.textStartDate.Value = RALNOBEX.EZInstance.StartWorkingDate;
            this.textEndDate.Value = RALNOBEX.EZInstance.EndWorkingDate;
            this.textDueDatePayable.Value = RALNOBEX.EZInstance.StartWorkingDate;
        }

        /// <summary>
        /// Releases the component container only during an explicit dispose, and then always hands
        /// off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every filter control and suspends layout on the container, its first panel and
        /// the form while the controls are added and sized, then resumes layout in reverse order.
        /// It also registers one DynamicFontColorClass rule with a condition expression that shows
        /// matching rows in bold black on white. The Value properties loaded from resources for the
        /// three date boxes are overwritten by the constructor afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCD00Viewer));
            PublicClass.DynamicFontColorClass item = new PublicClass.DynamicFontColorClass();
            this.textEndDate = new TextDate();
            this.labelSlash1 = new LabelControl();
            this.textStartDate = new TextDate();
            this.labelDate = new LabelControl();
            this.textItemDisplay = new TextControl();
            this.textItem = new TextSearch();
            this.labelItem = new LabelControl();
            this.textDetailLevel = new TextNumeric();
            this.labelDetailLevel = new LabelControl();
            this.labelReceivable = new LabelControl();
            this.textPayable = new TextOption();
            this.labelPayable = new LabelControl();
            this.textDueDatePayable = new TextDate();
            this.labelDueDate = new LabelControl();
            this.labelIncludePN = new LabelControl();
            this.textIncludePN = new TextOption();
            this.labelChange = new LabelControl();
            this.labelChangedUntil = new LabelControl();
            this.textChangedUntil = new TextOption();
            this.labelChanged = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(this.labelChangedUntil);
            this.ReportContainer.Panel1.Controls.Add(this.textChangedUntil);
            this.ReportContainer.Panel1.Controls.Add(this.labelChanged);
            this.ReportContainer.Panel1.Controls.Add(this.labelIncludePN);
            this.ReportContainer.Panel1.Controls.Add(this.textIncludePN);
            this.ReportContainer.Panel1.Controls.Add(this.labelChange);
            this.ReportContainer.Panel1.Controls.Add(this.textDueDatePayable);
            this.ReportContainer.Panel1.Controls.Add(this.labelDueDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelReceivable);
            this.ReportContainer.Panel1.Controls.Add(this.textPayable);
            this.ReportContainer.Panel1.Controls.Add(this.labelPayable);
            this.ReportContainer.Panel1.Controls.Add(this.textDetailLevel);
            this.ReportContainer.Panel1.Controls.Add(this.textEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelSlash1);
            this.ReportContainer.Panel1.Controls.Add(this.textStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelDate);
            this.ReportContainer.Panel1.Controls.Add(this.textItemDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.textItem);
            this.ReportContainer.Panel1.Controls.Add(this.labelDetailLevel);
            this.ReportContainer.Panel1.Controls.Add(this.labelItem);
            this.ReportContainer.SplitterDistance = 200;
            this.ReportContainer.TabIndex = 0;
            this.textEndDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textEndDate.Location = new Point(0x15f, 170);
            this.textEndDate.Mask = "0000-00-00";
            this.textEndDate.Name = "textEndDate";
            this.textEndDate.OldValue = null;
            this.textEndDate.Size = new Size(100, 20);
            this.textEndDate.TabIndex = 0x11;
            this.textEndDate.Value = resources.GetObject("textEndDate.Value");
            this.labelSlash1.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelSlash1.Location = new Point(0xf5, 0xa6);
            this.labelSlash1.Name = "labelSlash1";
            this.labelSlash1.Size = new Size(100, 0x1c);
            this.labelSlash1.TabIndex = 0x10;
            this.labelSlash1.Text = "~";
            this.labelSlash1.TextAlign = ContentAlignment.MiddleRight;
            this.labelSlash1.TextStringID = 0x110;
            this.textStartDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textStartDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textStartDate.Location = new Point(0x7b, 170);
            this.textStartDate.Mask = "0000-00-00";
            this.textStartDate.Name = "textStartDate";
            this.textStartDate.OldValue = null;
            this.textStartDate.Size = new Size(100, 20);
            this.textStartDate.TabIndex = 15;
            this.textStartDate.Value = resources.GetObject("textStartDate.Value");
            this.labelDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelDate.Location = new Point(12, 0xa6);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new Size(100, 0x1c);
            this.labelDate.TabIndex = 14;
            this.labelDate.Text = "기간";
            this.labelDate.TextAlign = ContentAlignment.MiddleLeft;
            this.labelDate.TextStringID = 0x111;
            this.textItemDisplay.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.textItemDisplay.BackColor = SystemColors.Control;
            this.textItemDisplay.BorderStyle = BorderStyle.None;
            this.textItemDisplay.CheckTextSearched = false;
            this.textItemDisplay.Enabled = false;
            this.textItemDisplay.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textItemDisplay.ForeColor = Color.Blue;
            this.textItemDisplay.Location = new Point(0xe5, 14);
            this.textItemDisplay.Name = "textItemDisplay";
            this.textItemDisplay.OldValue = null;
            this.textItemDisplay.Size = new Size(0x1ca, 13);
            this.textItemDisplay.TabIndex = 2;
            this.textItemDisplay.Value = resources.GetObject("textItemDisplay.Value");
            this.textItem.CharacterCasing = CharacterCasing.Upper;
            this.textItem.CheckTextSearched = false;
            this.textItem.DisabledForeColor = Color.Empty;
            this.textItem.EmptyIsValid = true;
            this.textItem.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.textItem.FieldName = string.Empty;
            this.textItem.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textItem.FoundIsValid = true;
            this.textItem.Location = new Point(0x7b, 10);
            this.textItem.MaxLength = 0x20;
            this.textItem.Name = "textItem";
            this.textItem.OldValue = null;
            this.textItem.Size = new Size(100, 20);
            this.textItem.TabIndex = 1;
            this.textItem.TableName = "KBT01T";
            this.textItem.TextDisplay = this.textItemDisplay;
            this.textItem.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textItem.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textItem.Value = resources.GetObject("textItem.Value");
            this.labelItem.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelItem.Location = new Point(12, 6);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new Size(100, 0x1c);
            this.labelItem.TabIndex = 0;
            this.labelItem.Text = "거래처";
            this.labelItem.TextAlign = ContentAlignment.MiddleLeft;
            this.labelItem.TextStringID = 0x1a0;
            this.textDetailLevel.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textDetailLevel.Location = new Point(0x7b, 0x2a);
            this.textDetailLevel.Name = "textDetailLevel";
            this.textDetailLevel.NumericPrecision = 2;
            this.textDetailLevel.NumericScaleOnFocus = 0;
            this.textDetailLevel.NumericScaleOnLostFocus = 0;
            this.textDetailLevel.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textDetailLevel.OldValue = null;
            this.textDetailLevel.Size = new Size(0x16, 20);
            this.textDetailLevel.TabIndex = 4;
            this.textDetailLevel.Text = StringDecryptor.Get(-1796290526);
            this.textDetailLevel.TextAlign = HorizontalAlignment.Right;
            this.textDetailLevel.Value = resources.GetObject("textDetailLevel.Value");
            this.textDetailLevel.ZeroIsShown = true;
            this.labelDetailLevel.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelDetailLevel.Location = new Point(12, 0x26);
            this.labelDetailLevel.Name = "labelDetailLevel";
            this.labelDetailLevel.Size = new Size(100, 0x1c);
            this.labelDetailLevel.TabIndex = 3;
            this.labelDetailLevel.Text = "상세수준";
            this.labelDetailLevel.TextAlign = ContentAlignment.MiddleLeft;
            this.labelDetailLevel.TextStringID = 0x51f;
            this.labelReceivable.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelReceivable.ForeColor = Color.Blue;
            this.labelReceivable.Location = new Point(0x97, 0x86);
            this.labelReceivable.Name = "labelReceivable";
            this.labelReceivable.Size = new Size(400, 0x1c);
            this.labelReceivable.TabIndex = 13;
            this.labelReceivable.Text = "일단위 관리 거래처에서만 적용";
            this.labelReceivable.TextAlign = ContentAlignment.MiddleLeft;
            this.labelReceivable.TextStringID = 0x6b2;
            this.textPayable.CharacterCasing = CharacterCasing.Upper;
            this.textPayable.CheckTextSearched = false;
            this.textPayable.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textPayable.InputMask = "0";
            this.textPayable.Location = new Point(0x7b, 0x8a);
            this.textPayable.Name = "textPayable";
            this.textPayable.OldValue = null;
            this.textPayable.Size = new Size(0x16, 20);
            this.textPayable.TabIndex = 12;
            this.textPayable.Text = StringDecryptor.Get(-1796290526);
            this.textPayable.TextAlign = HorizontalAlignment.Center;
            this.textPayable.Value = StringDecryptor.Get(-1796290526);
            this.labelPayable.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelPayable.Location = new Point(12, 0x86);
            this.labelPayable.Name = "labelPayable";
            this.labelPayable.Size = new Size(100, 0x1c);
            this.labelPayable.TabIndex = 11;
            this.labelPayable.Text = "받을어음";
            this.labelPayable.TextAlign = ContentAlignment.MiddleLeft;
            this.labelPayable.TextStringID = 0x6b1;
            this.textDueDatePayable.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textDueDatePayable.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textDueDatePayable.Location = new Point(0x255, 170);
            this.textDueDatePayable.Mask = "0000-00-00";
            this.textDueDatePayable.Name = "textDueDatePayable";
            this.textDueDatePayable.OldValue = null;
            this.textDueDatePayable.Size = new Size(100, 20);
            this.textDueDatePayable.TabIndex = 0x13;
            this.textDueDatePayable.Value = resources.GetObject("textDueDatePayable.Value");
            this.labelDueDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelDueDate.Location = new Point(0x1e6, 0xa6);
            this.labelDueDate.Name = "labelDueDate";
            this.labelDueDate.Size = new Size(100, 0x1c);
            this.labelDueDate.TabIndex = 0x12;
            this.labelDueDate.Text = "만기일(AP)";
            this.labelDueDate.TextAlign = ContentAlignment.MiddleLeft;
            this.labelDueDate.TextStringID = 0x5ac;
            this.labelIncludePN.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelIncludePN.ForeColor = Color.Blue;
            this.labelIncludePN.Location = new Point(0x97, 70);
            this.labelIncludePN.Name = "labelIncludePN";
            this.labelIncludePN.Size = new Size(400, 0x1c);
            this.labelIncludePN.TabIndex = 7;
            this.labelIncludePN.Text = "어음거래 거래처 반영여부";
            this.labelIncludePN.TextAlign = ContentAlignment.MiddleLeft;
            this.labelIncludePN.TextStringID = 0x6c5;
            this.textIncludePN.CharacterCasing = CharacterCasing.Upper;
            this.textIncludePN.CheckTextSearched = false;
            this.textIncludePN.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textIncludePN.InputMask = "0";
            this.textIncludePN.Location = new Point(0x7b, 0x4a);
            this.textIncludePN.Name = "textIncludePN";
            this.textIncludePN.OldValue = null;
            this.textIncludePN.Size = new Size(0x16, 20);
            this.textIncludePN.TabIndex = 6;
            this.textIncludePN.Text = "1";
            this.textIncludePN.TextAlign = HorizontalAlignment.Center;
            this.textIncludePN.Value = "1";
            this.labelChange.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelChange.Location = new Point(12, 70);
            this.labelChange.Name = "labelChange";
            this.labelChange.Size = new Size(100, 0x1c);
            this.labelChange.TabIndex = 5;
            this.labelChange.Text = "어음변동";
            this.labelChange.TextAlign = ContentAlignment.MiddleLeft;
            this.labelChange.TextStringID = 0x4b7;
            this.labelChangedUntil.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelChangedUntil.ForeColor = Color.Blue;
            this.labelChangedUntil.Location = new Point(0x97, 0x66);
            this.labelChangedUntil.Name = "labelChangedUntil";
            this.labelChangedUntil.Size = new Size(400, 0x1c);
            this.labelChangedUntil.TabIndex = 10;
            this.labelChangedUntil.Text = "어음변동일정표에 등록된 자료";
            this.labelChangedUntil.TextAlign = ContentAlignment.MiddleLeft;
            this.labelChangedUntil.TextStringID = 0x92a;
            this.textChangedUntil.CharacterCasing = CharacterCasing.Upper;
            this.textChangedUntil.CheckTextSearched = false;
            this.textChangedUntil.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textChangedUntil.InputMask = "0";
            this.textChangedUntil.Location = new Point(0x7b, 0x6a);
            this.textChangedUntil.Name = "textChangedUntil";
            this.textChangedUntil.OldValue = null;
            this.textChangedUntil.Size = new Size(0x16, 20);
            this.textChangedUntil.TabIndex = 9;
            this.textChangedUntil.Text = StringDecryptor.Get(-1796290526);
            this.textChangedUntil.TextAlign = HorizontalAlignment.Center;
            this.textChangedUntil.Value = StringDecryptor.Get(-1796290526);
            this.labelChanged.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelChanged.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelChanged.Location = new Point(12, 0x66);
            this.labelChanged.Name = "labelChanged";
            this.labelChanged.Size = new Size(100, 0x1c);
            this.labelChanged.TabIndex = 8;
            this.labelChanged.Text = "어음변동";
            this.labelChanged.TextAlign = ContentAlignment.MiddleLeft;
            this.labelChanged.TextStringID = 0x929;
            base.ClientSize = new Size(0x3ee, 0x2b0);
            item.DynamicBackColor = Color.White;
            item.DynamicFontColor = Color.Black;
            item.DynamicFontColorCondition = "(case(f_sign 0) 1 else 0 end)";
            item.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            this.DynamicFontColors.Add(item);
            base.Name = "FormKCD00Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Each column entry holds a field name, a caption, a type name, a numeric format or null,
        /// a flag and a width. The widths are 60 for the subsidiary, 250 for each name and 110 for
        /// each amount. Every caption is made of text strings joined by separator, and only the
        /// last part is fetched with the true flag.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first because this method runs again on every OnMakeReport. Without the
            // clear, each run would add another pair of language entries.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796316299)));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796316314)));
            // Joins caption pieces. The same separator also sits between the currency prefix and
            // the caption in BothCurrColNames.
            string separator = StringDecryptor.Get(-1796290763);
            string companyCaption = EZInstance.GetTextString(0x1a0, false) + separator + EZInstance.GetTextString(0x139, true);
            string localNameCaption = EZInstance.GetTextString(0x1a0, false) + separator + EZInstance.GetTextString(0x4a0, false) + separator + EZInstance.GetTextString(0x26e, true);
            string foreignNameCaption = EZInstance.GetTextString(0x1a0, false) + separator + EZInstance.GetTextString(0x4a0, false) + separator + EZInstance.GetTextString(0x26f, true);
            // These two strings are used only as caption prefixes in BothCurrColNames, so the
            // combined view can tell the local columns from the foreign ones.
            string localCurrency = EZInstance.DefaultCurrency;
            string foreignCurrency = EZInstance.GetTextString(320, false);
            // The short layout is used when the due-date box does not exist, when the due date
            // equals the start date, or when no table has been loaded yet. Both casts assume the
            // date boxes hold DateTime values. For example, a due date equal to the start date
            // gives 9, 9 and 15 columns; an earlier due date with a loaded table gives 11, 11 and
            // 19.
            if ((this.textDueDatePayable == null) || (((DateTime) this.textDueDatePayable.Value) == ((DateTime) this.textStartDate.Value)) || (this.LocalTable == null))
            {
                // The local-currency view has the subsidiary, the two name columns, and three
                // pairs of amounts. The pairs are captioned with text strings 0x6b0, 0x223 and
                // 0x782, each paired with 0x27e and 0x27f, and all use the LocalAmount format.
                this.LocalColNames = new object[][] {
                    new object[] { "Subsidiaries", companyCaption, "System.String", null, false, 60 },
                    new object[] { StringDecryptor.Get(-1796316299), localNameCaption, "", null, false, 250 },
                    new object[] { StringDecryptor.Get(-1796316314), foreignNameCaption, "", null, false, 250 },
                    new object[] { StringDecryptor.Get(-1796330195), EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425969), EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796231630), EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796234913), EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425984), EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425931), EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 }
                };
                // Uses the same captions as the local view but different field names and the
                // ForeignAmount format, so the two views line up column for column.
                this.ForeignColNames = new object[][] {
                    new object[] { "Subsidiaries", companyCaption, "System.String", null, false, 60 },
                    new object[] { StringDecryptor.Get(-1796316299), localNameCaption, "", null, false, 250 },
                    new object[] { StringDecryptor.Get(-1796316314), foreignNameCaption, "", null, false, 250 },
                    new object[] { StringDecryptor.Get(-1796425946), EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425770), EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425786), EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425735), EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425752), EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425832), EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 }
                };
                // The three shared columns are followed by all six local amounts and then all six
                // foreign amounts, giving 3 + 6 + 6 = 15 entries. Each amount caption starts with
                // its currency so the two halves can be told apart.
                this.BothCurrColNames = new object[][] {
                    new object[] { "Subsidiaries", companyCaption, "System.String", null, false, 60 },
                    new object[] { StringDecryptor.Get(-1796316299), localNameCaption, "", null, false, 250 },
                    new object[] { StringDecryptor.Get(-1796316314), foreignNameCaption, "", null, false, 250 },
                    new object[] { StringDecryptor.Get(-1796330195), localCurrency + separator + EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425969), localCurrency + separator + EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796231630), localCurrency + separator + EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796234913), localCurrency + separator + EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425984), localCurrency + separator + EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425931), localCurrency + separator + EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425946), foreignCurrency + separator + EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425770), foreignCurrency + separator + EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425786), foreignCurrency + separator + EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425735), foreignCurrency + separator + EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425752), foreignCurrency + separator + EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425832), foreignCurrency + separator + EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 }
                };
            }
            else
            {
                // Same as the short local layout, but with one more amount pair captioned with
                // text string 0x7ac, placed between the 0x223 pair and the 0x782 pair.
                this.LocalColNames = new object[][] {
                    new object[] { "Subsidiaries", companyCaption, "System.String", null, false, 60 },
                    new object[] { StringDecryptor.Get(-1796316299), localNameCaption, "", null, false, 250 },
                    new object[] { StringDecryptor.Get(-1796316314), foreignNameCaption, "", null, false, 250 },
                    new object[] { StringDecryptor.Get(-1796330195), EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425969), EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796231630), EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796234913), EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425848), EZInstance.GetTextString(0x7ac, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425795), EZInstance.GetTextString(0x7ac, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425984), EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425931), EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 }
                };
                // The foreign counterpart of the longer layout. The 0x7ac pair uses its own
                // foreign field names and sits in the same position as in the local view.
                this.ForeignColNames = new object[][] {
                    new object[] { "Subsidiaries", companyCaption, "System.String", null, false, 60 },
                    new object[] { StringDecryptor.Get(-1796316299), localNameCaption, "", null, false, 250 },
                    new object[] { StringDecryptor.Get(-1796316314), foreignNameCaption, "", null, false, 250 },
                    new object[] { StringDecryptor.Get(-1796425946), EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425770), EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425786), EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425735), EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425810), EZInstance.GetTextString(0x7ac, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796426658), EZInstance.GetTextString(0x7ac, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425752), EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425832), EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 }
                };
                // Both currencies with the extra pair, which gives 3 + 8 local + 8 foreign = 19
                // entries, in the same order as the two single-currency views.
                this.BothCurrColNames = new object[][] {
                    new object[] { "Subsidiaries", companyCaption, "System.String", null, false, 60 },
                    new object[] { StringDecryptor.Get(-1796316299), localNameCaption, "", null, false, 250 },
                    new object[] { StringDecryptor.Get(-1796316314), foreignNameCaption, "", null, false, 250 },
                    new object[] { StringDecryptor.Get(-1796330195), localCurrency + separator + EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425969), localCurrency + separator + EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796231630), localCurrency + separator + EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796234913), localCurrency + separator + EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425848), localCurrency + separator + EZInstance.GetTextString(0x7ac, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425795), localCurrency + separator + EZInstance.GetTextString(0x7ac, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425984), localCurrency + separator + EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425931), localCurrency + separator + EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425946), foreignCurrency + separator + EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425770), foreignCurrency + separator + EZInstance.GetTextString(0x6b0, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425786), foreignCurrency + separator + EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425735), foreignCurrency + separator + EZInstance.GetTextString(0x223, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425810), foreignCurrency + separator + EZInstance.GetTextString(0x7ac, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796426658), foreignCurrency + separator + EZInstance.GetTextString(0x7ac, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425752), foreignCurrency + separator + EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27e, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 },
                    new object[] { StringDecryptor.Get(-1796425832), foreignCurrency + separator + EZInstance.GetTextString(0x782, false) + separator + EZInstance.GetTextString(0x27f, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110 }
                };
            }
            // Called last, after all three column arrays have been replaced for this run.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// The order of steps matters. The due date is checked before the query uses it, LocalTable
        /// is assigned before columns are rebuilt, and the columns are rebuilt before the base
        /// builds the report.
        /// </summary>
        protected override void OnMakeReport()
        {
            // A due date later than the start date is pulled back to the start date. For example,
            // start on day 10 and due on day 15 becomes due on day 10. That equality then makes
            // OnGenerateColumns pick the short layout.
            if (((DateTime) this.textDueDatePayable.Value) > ((DateTime) this.textStartDate.Value))
            {
                this.textDueDatePayable.Value = this.textStartDate.Value;
            }
            // Writes the period back to the shared working dates. The next viewer constructed
            // reads them for its own start, end and due-date boxes.
            RALNOBEX.EZInstance.StartWorkingDate = (DateTime) this.textStartDate.Value;
            RALNOBEX.EZInstance.EndWorkingDate = (DateTime) this.textEndDate.Value;
            // Builds the period caption as a report label, two spaces, the start date formatted
            // with Korean year, month and day suffixes, two spaces, a second label, two spaces and
            // the end date.
            string[] textArray1 = new string[] { RALNOBEX.EZInstance.GetReportString(0x111), "  ", string.Format("{0:yyyy년 MM월 dd일}", this.textStartDate.Value), "  ", RALNOBEX.EZInstance.GetReportString(0x52a), "  ", string.Format("{0:yyyy년 MM월 dd일}", this.textEndDate.Value) };
            this.DateTimeString = string.Concat(textArray1);
            ReportDataAccess access1 = new ReportDataAccess();
            // The arguments are positional and must stay in this order: subsidiaries, due date,
            // start, end, customer, detail level, include option, language, currency index, and
            // the two option values. Assigning LocalTable here is what lets OnGenerateColumns
            // choose the longer layout.
            this.LocalTable = access1.KCT01T_Get(RALNOBEX.EZInstance.Subsidiaries, this.textDueDatePayable.Value, this.textStartDate.Value, this.textEndDate.Value, this.textItem.Value, this.textDetailLevel.Value, this.textIncludePN.Value, RALNOBEX.EZInstance.DefLanguage, this.CurrencyIndex, this.textPayable.Value, this.textChangedUntil.Value);
            // Called explicitly so the layout reflects both the new LocalTable and the due date
            // that may have just been clamped.
            this.OnGenerateColumns();
            base.OnMakeReport();
        }

        /// <summary>
        /// Needs a current grid row bound through a DataRowView, because the row is read without
        /// any check. Only 이력매수 values 2 and 6 open a viewer; any other value does nothing.
        /// </summary>
        protected override void OnShowDetail()
        {
            DataRow row = ((DataRowView) this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            // Subsidiary and customer code are read from the row. The subsidiary goes to every
            // drill-down viewer, and the code is used only to choose the viewer for value 2.
            object subsidiary = row["Subsidiaries"];
            object code = row["KBT01T_Codes"];
            if (subsidiary != null)
            {
                // The cast unboxes the column value directly, so the 이력매수 column has to hold an
                // int.
                if (((int) row["이력매수"]) == 2)
                {
                    // For value 2, either a matching customer code or a matching textPayable Text
                    // opens FormKTH01Viewer; anything else opens FormKTH02CNViewer.
                    if ((code.ToString() == StringDecryptor.Get(-1796292400)) || (this.textPayable.Text == StringDecryptor.Get(-1796291065)))
                    {
                        // Passes the period, the subsidiary, the detail level, the fixed option
                        // "1" and the currency index. The title, report title and report file are
                        // set before Show, so the viewer opens already configured.
                        FormKTH01Viewer viewer = new FormKTH01Viewer(this.textStartDate.Value, this.textEndDate.Value, string.Empty, subsidiary, this.textDetailLevel.Value, string.Empty, "1", string.Empty, string.Empty, this.CurrencyIndex);
                        viewer.TitleText = EZInstance.GetTextString(0x52b);
                        viewer.ReportTitle = EZInstance.GetReportString(0x52b);
                        viewer.ReportFile = StringDecryptor.Get(-1796426685);
                        viewer.Show();
                    }
                    else
                    {
                        // Receives the period, the subsidiary and the currency index, with empty
                        // strings for its other filters, and uses text string 0x309 for both of
                        // its titles.
                        FormKTH02CNViewer creditNoteViewer = new FormKTH02CNViewer(this.textStartDate.Value, this.textEndDate.Value, subsidiary, string.Empty, string.Empty, string.Empty, string.Empty, this.CurrencyIndex);
                        creditNoteViewer.TitleText = EZInstance.GetTextString(0x309);
                        creditNoteViewer.ReportTitle = EZInstance.GetReportString(0x309);
                        creditNoteViewer.ReportFile = StringDecryptor.Get(-1796426633);
                        creditNoteViewer.Show();
                    }
                }
                else if (((int) row["이력매수"]) == 6)
                {
                    // Used for value 6. It receives the period, the subsidiary, the fixed option
                    // "1" and the currency index, and uses text string 0x6eb for its titles.
                    FormKCT01NBViewer noteViewer = new FormKCT01NBViewer(this.textStartDate.Value, this.textEndDate.Value, string.Empty, subsidiary, string.Empty, "1", string.Empty, string.Empty, this.CurrencyIndex);
                    noteViewer.TitleText = EZInstance.GetTextString(0x6eb);
                    noteViewer.ReportTitle = EZInstance.GetReportString(0x6eb);
                    noteViewer.ReportFile = StringDecryptor.Get(-1796426645);
                    noteViewer.Show();
                }
            }
        }

        /// <summary>
        /// Sets the report parameters from values that OnMakeReport and the filter boxes already
        /// hold. DateTimeString is the string built on the last run.
        /// </summary>
        protected override void OnSendParameters()
        {
            this.StimulReport["DateTimeString"] = this.DateTimeString;
            // No customer selected means an empty ItemsString. The check calls ToString on the
            // Value, so that Value must not be null.
            if (string.IsNullOrEmpty(this.textItem.Value.ToString()))
            {
                this.StimulReport["ItemsString"] = string.Empty;
            }
            else
            {
                // The string is the customer label, then "(조회): ", then the display text merged
                // with the looked-up field, then the customer code in parentheses.
                this.StimulReport["ItemsString"] = EZInstance.GetReportString(0x1a0) + "(조회): " + EZInstance.MergeReportString(this.textItemDisplay.Value, this.textItem.GetFieldData(StringDecryptor.Get(-1796316314))) + "(" + this.textItem.Value + ")";
            }
        }
    }
}
