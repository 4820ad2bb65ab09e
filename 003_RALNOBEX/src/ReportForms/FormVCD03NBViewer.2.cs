/*
 * Builds a report viewer whose top panel collects a currency, a subsidiary, a child item code and
 * a voucher date range. It loads a table through ReportDataAccess and passes captions to the
 * report. The constructor seeds the dates from the EZInstance working dates, and OnMakeReport
 * writes them back, so the range carries over to the next opening. OnMakeReport fills LocalTable
 * and builds DateTimeString, which OnSendParameters later reads.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormVCD03NBViewer : Controls.FormReportViewer
    {
        #region Controls

        private IContainer components = null;
        private LabelControl labelChildItemCode;
        /// <summary>
        /// Each Alias control is a disabled, borderless display box that InitializeComponent links
        /// as the TextDisplay of the matching TextSearch field. OnSendParameters reads the currency
        /// and child item alias values to build captions.
        /// </summary>
        private TextControl textChildItemCodeAlias;
        private TextSearch textChildItemCode;
        private LabelControl labelEndVouchedDate;
        private TextDate textEndVouchedDate;
        private LabelControl labelStartVouchedDate;
        private TextDate textStartVouchedDate;
        private LabelControl labelCurrencyCode;
        private TextControl textCurrencyCodeAlias;
        private TextSearch textCurrencyCode;
        private TextControl textSubsidiaryCodeAlias;
        private TextSearch textSubsidiaryCode;
        private LabelControl labelItemCode;

        #endregion

        public FormVCD03NBViewer()
        {
            InitializeComponent();

            // The dates are set after InitializeComponent, so they replace the values it loaded
            // from resources. The controls are still null before that call.
            textStartVouchedDate.Value = EZInstance.StartWorkingDate;
            textEndVouchedDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, and the base form then
            // releases its own parts.
            if (disposing && (components != null)) components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the filter controls are added to ReportContainer.Panel1 and
        /// resumed at the end, so the panel lays out once. A DynamicFontColorClass entry is then
        /// added to DynamicFontColors with the condition BUY_QTY&gt;2 and bold black-on-white
        /// styling.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVCD03NBViewer));
            this.labelChildItemCode = new LabelControl();
            this.textChildItemCodeAlias = new TextControl();
            this.textChildItemCode = new TextSearch();
            this.labelEndVouchedDate = new LabelControl();
            this.textEndVouchedDate = new TextDate();
            this.labelStartVouchedDate = new LabelControl();
            this.textStartVouchedDate = new TextDate();
            this.textCurrencyCodeAlias = new TextControl();
            this.textCurrencyCode = new TextSearch();
            this.labelCurrencyCode = new LabelControl();
            this.textSubsidiaryCodeAlias = new TextControl();
            this.textSubsidiaryCode = new TextSearch();
            this.labelItemCode = new LabelControl();
            // Set Controls
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textCurrencyCodeAlias);
            this.ReportContainer.Panel1.Controls.Add(this.textCurrencyCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelCurrencyCode);
            this.ReportContainer.Panel1.Controls.Add(this.textSubsidiaryCodeAlias);
            this.ReportContainer.Panel1.Controls.Add(this.textSubsidiaryCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.textEndVouchedDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelEndVouchedDate);
            this.ReportContainer.Panel1.Controls.Add(this.textStartVouchedDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelStartVouchedDate);
            this.ReportContainer.Panel1.Controls.Add(this.textChildItemCodeAlias);
            this.ReportContainer.Panel1.Controls.Add(this.textChildItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelChildItemCode);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // textValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // textChildItemCodeAlias
            // 
            this.textChildItemCodeAlias.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.textChildItemCodeAlias.BackColor = System.Drawing.SystemColors.Control;
            this.textChildItemCodeAlias.BorderStyle = BorderStyle.None;
            this.textChildItemCodeAlias.CheckTextSearched = false;
            this.textChildItemCodeAlias.Enabled = false;
            this.textChildItemCodeAlias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textChildItemCodeAlias.ForeColor = System.Drawing.Color.Blue;
            this.textChildItemCodeAlias.Location = new System.Drawing.Point(229, 78);
            this.textChildItemCodeAlias.Name = "textChildItemCode";
            this.textChildItemCodeAlias.OldValue = null;
            this.textChildItemCodeAlias.Size = new System.Drawing.Size(458, 13);
            this.textChildItemCodeAlias.TabIndex = 5;
            this.textChildItemCodeAlias.UserTextLength = EZInstance.TextControlLength.None;
            this.textChildItemCodeAlias.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textChildItemCodeAlias.Value = resources.GetObject("textChildItemCode.Value");
            // 
            // textChildItemCode
            // 
            this.textChildItemCode.CharacterCasing = CharacterCasing.Upper;
            this.textChildItemCode.CheckTextSearched = false;
            this.textChildItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textChildItemCode.EmptyIsValid = true;
            this.textChildItemCode.FieldDisplay = "ItemCode";
            this.textChildItemCode.FieldName = "";
            this.textChildItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textChildItemCode.FoundIsValid = true;
            this.textChildItemCode.Location = new System.Drawing.Point(123, 74);
            this.textChildItemCode.MaxLength = 32;
            this.textChildItemCode.Name = "textChildItemCode";
            this.textChildItemCode.OldValue = null;
            this.textChildItemCode.Size = new System.Drawing.Size(100, 20);
            this.textChildItemCode.TabIndex = 4;
            this.textChildItemCode.TableName = "InventoryItems";
            this.textChildItemCode.TextDisplay = this.textChildItemCodeAlias;
            this.textChildItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textChildItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textChildItemCode.Value = resources.GetObject("textItemCode.Value");
            // 
            // labelChildItemCode
            // 
            this.labelChildItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelChildItemCode.Location = new System.Drawing.Point(12, 70);
            this.labelChildItemCode.Name = "labelChildItemCode";
            this.labelChildItemCode.Size = new System.Drawing.Size(100, 28);
            this.labelChildItemCode.TabIndex = 87;
            this.labelChildItemCode.Text = "商品編號";
            this.labelChildItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelChildItemCode.TextStringID = 332;
            // 
            // textEndVouchedDate
            // 
            this.textEndVouchedDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textEndVouchedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textEndVouchedDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textEndVouchedDate.Location = new System.Drawing.Point(351, 106);
            this.textEndVouchedDate.Mask = "0000/09/99";
            this.textEndVouchedDate.Name = "textEndVouchedDate";
            this.textEndVouchedDate.OldValue = null;
            this.textEndVouchedDate.Size = new System.Drawing.Size(100, 20);
            this.textEndVouchedDate.TabIndex = 7;
            this.textEndVouchedDate.Value = resources.GetObject("textEndVouchedDate.Value");
            // 
            // labelEndVouchedDate
            // 
            this.labelEndVouchedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelEndVouchedDate.Location = new System.Drawing.Point(245, 102);
            this.labelEndVouchedDate.Name = "labelEndWarehouseCode";
            this.labelEndVouchedDate.Size = new System.Drawing.Size(100, 28);
            this.labelEndVouchedDate.TabIndex = 97;
            this.labelEndVouchedDate.Text = "至";
            this.labelEndVouchedDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEndVouchedDate.TextStringID = 272;
            // 
            // textStartVouchedDate
            // 
            this.textStartVouchedDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textStartVouchedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textStartVouchedDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textStartVouchedDate.Location = new System.Drawing.Point(123, 106);
            this.textStartVouchedDate.Mask = "0000/09/99";
            this.textStartVouchedDate.Name = "textStartVouchedDate";
            this.textStartVouchedDate.OldValue = null;
            this.textStartVouchedDate.Size = new System.Drawing.Size(100, 20);
            this.textStartVouchedDate.TabIndex = 6;
            this.textStartVouchedDate.Value = resources.GetObject("textStartVouchedDate.Value");
            // 
            // labelStartVouchedDate
            // 
            this.labelStartVouchedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelStartVouchedDate.Location = new System.Drawing.Point(12, 102);
            this.labelStartVouchedDate.Name = "labelStartWarehouseCode";
            this.labelStartVouchedDate.Size = new System.Drawing.Size(100, 28);
            this.labelStartVouchedDate.TabIndex = 98;
            this.labelStartVouchedDate.Text = "單據日期 從";
            this.labelStartVouchedDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStartVouchedDate.TextStringID = 273;
            // 
            // textCurrencyCodeDescription
            // 
            this.textCurrencyCodeAlias.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.textCurrencyCodeAlias.BackColor = System.Drawing.SystemColors.Control;
            this.textCurrencyCodeAlias.BorderStyle = BorderStyle.None;
            this.textCurrencyCodeAlias.CheckTextSearched = false;
            this.textCurrencyCodeAlias.Enabled = false;
            this.textCurrencyCodeAlias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textCurrencyCodeAlias.ForeColor = System.Drawing.Color.Blue;
            this.textCurrencyCodeAlias.Location = new System.Drawing.Point(229, 14);
            this.textCurrencyCodeAlias.Name = "textCurrencyCodeDescription";
            this.textCurrencyCodeAlias.OldValue = null;
            this.textCurrencyCodeAlias.Size = new System.Drawing.Size(458, 13);
            this.textCurrencyCodeAlias.TabIndex = 1;
            this.textCurrencyCodeAlias.UserTextLength = EZInstance.TextControlLength.None;
            this.textCurrencyCodeAlias.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textCurrencyCodeAlias.Value = resources.GetObject("textCurrencyCodeDescription.Value");
            // 
            // textCurrencyCode
            // 
            this.textCurrencyCode.CharacterCasing = CharacterCasing.Upper;
            this.textCurrencyCode.CheckTextSearched = false;
            this.textCurrencyCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textCurrencyCode.EmptyIsValid = true;
            this.textCurrencyCode.FieldDisplay = "langText";
            this.textCurrencyCode.FieldName = "";
            this.textCurrencyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textCurrencyCode.FoundIsValid = true;
            this.textCurrencyCode.Location = new System.Drawing.Point(123, 10);
            this.textCurrencyCode.MaxLength = 32;
            this.textCurrencyCode.Name = "textCurrencyCode";
            this.textCurrencyCode.OldValue = null;
            this.textCurrencyCode.Size = new System.Drawing.Size(100, 20);
            this.textCurrencyCode.TabIndex = 0;
            this.textCurrencyCode.TableName = "Currencys";
            this.textCurrencyCode.TextDisplay = this.textCurrencyCodeAlias;
            this.textCurrencyCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textCurrencyCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textCurrencyCode.Value = resources.GetObject("textCurrencyCode.Value");
            // 
            // labelCurrencyCode
            // 
            this.labelCurrencyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelCurrencyCode.Location = new System.Drawing.Point(12, 6);
            this.labelCurrencyCode.Name = "labelCurrencyCode";
            this.labelCurrencyCode.Size = new System.Drawing.Size(100, 28);
            this.labelCurrencyCode.TabIndex = 108;
            this.labelCurrencyCode.Text = "幣別";
            this.labelCurrencyCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCurrencyCode.TextStringID = 425;
            // 
            // labelItemCode
            // 
            this.labelItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelItemCode.Location = new System.Drawing.Point(12, 38);
            this.labelItemCode.Name = "labelItemCode";
            this.labelItemCode.Size = new System.Drawing.Size(100, 28);
            this.labelItemCode.TabIndex = 105;
            this.labelItemCode.Text = "公司別";
            this.labelItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelItemCode.TextStringID = 1045;
            // 
            // textSubsidiaryCodeAlias
            // 
            this.textSubsidiaryCodeAlias.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.textSubsidiaryCodeAlias.BackColor = System.Drawing.SystemColors.Control;
            this.textSubsidiaryCodeAlias.BorderStyle = BorderStyle.None;
            this.textSubsidiaryCodeAlias.CheckTextSearched = false;
            this.textSubsidiaryCodeAlias.Enabled = false;
            this.textSubsidiaryCodeAlias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSubsidiaryCodeAlias.ForeColor = System.Drawing.Color.Blue;
            this.textSubsidiaryCodeAlias.Location = new System.Drawing.Point(229, 46);
            this.textSubsidiaryCodeAlias.Name = "textSubsidiaryCodeDescription";
            this.textSubsidiaryCodeAlias.OldValue = null;
            this.textSubsidiaryCodeAlias.Size = new System.Drawing.Size(458, 13);
            this.textSubsidiaryCodeAlias.TabIndex = 3;
            this.textSubsidiaryCodeAlias.UserTextLength = EZInstance.TextControlLength.None;
            this.textSubsidiaryCodeAlias.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textSubsidiaryCodeAlias.Value = resources.GetObject("textSubsidiaryCodeDescription.Value");
            // 
            // textSubsidiaryCode
            // 
            this.textSubsidiaryCode.CharacterCasing = CharacterCasing.Upper;
            this.textSubsidiaryCode.CheckTextSearched = false;
            this.textSubsidiaryCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSubsidiaryCode.EmptyIsValid = true;
            this.textSubsidiaryCode.FieldDisplay = "langText";
            this.textSubsidiaryCode.FieldName = "";
            this.textSubsidiaryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSubsidiaryCode.FoundIsValid = true;
            this.textSubsidiaryCode.Location = new System.Drawing.Point(123, 42);
            this.textSubsidiaryCode.MaxLength = 32;
            this.textSubsidiaryCode.Name = "textSubsidiaryCode";
            this.textSubsidiaryCode.OldValue = null;
            this.textSubsidiaryCode.Size = new System.Drawing.Size(100, 20);
            this.textSubsidiaryCode.TabIndex = 2;
            this.textSubsidiaryCode.TableName = "Subsidiarys";
            this.textSubsidiaryCode.TextDisplay = this.textSubsidiaryCodeAlias;
            this.textSubsidiaryCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSubsidiaryCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSubsidiaryCode.Value = resources.GetObject("textSubsidiaryCode.Value");
            // 
            // FormVCD03NBViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormVCD03NBViewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

            // 自訂資料來源顏色
            PublicClass.DynamicFontColorClass objFontColor = new PublicClass.DynamicFontColorClass();
            objFontColor.DynamicFontColor = System.Drawing.Color.Black;
            objFontColor.DynamicBackColor = System.Drawing.Color.White;
            objFontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            objFontColor.DynamicFontColorCondition = "BUY_QTY>2";
            DynamicFontColors.Add(objFontColor);
        }

        /// <summary>
        /// DynamicLanguageColumns is cleared first, so a repeated call does not add the two fields
        /// twice. Each LocalColNames row holds a field name, a header, an alignment, and a numeric
        /// format or null. Headers join text strings with @"\n", which is a backslash followed by
        /// n, not a line break. base.OnGenerateColumns runs last, so it sees both lists.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // 產生主語系資料行
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "VENDOR_ID"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "item_code"));

            // 產生資料來源欄位顯示陣列
            this.LocalColNames = new object[16][]{
                new object[4]{"VENDOR_ID", EZInstance.GetTextString(340, false) + @"\n" + EZInstance.GetTextString(644, true), "Left", null},
                new object[4]{"VENDOR_ID",  EZInstance.GetTextString(340, false) + @"\n" + EZInstance.GetTextString(1184, false) + @"\n" + EZInstance.GetTextString(622, true), "Center", null},
                new object[4]{"item_code",  EZInstance.GetTextString(340, false) + @"\n" + EZInstance.GetTextString(1184, false) + @"\n" + EZInstance.GetTextString(623, true), "Center", null},
                new object[4]{"PUR_DOCNO", EZInstance.GetTextString(340, false) + @"\n" + EZInstance.GetTextString(334, true), "Left", null},
                new object[4]{"SocPurQty", EZInstance.GetTextString(1406, false) + @"\n" + EZInstance.GetTextString(335, true), "Right", EZInstance.TextNumericFormat.Quantity},
                new object[4]{"SocPurUprice", EZInstance.GetTextString(1406, false) + @"\n" + EZInstance.GetTextString(336, true), "Right", EZInstance.TextNumericFormat.LocalPrice},
                new object[4]{"SocPurExt", EZInstance.GetTextString(1406, false) + @"\n" + EZInstance.GetTextString(337, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                new object[4]{"SocRetQty", EZInstance.GetTextString(412, false) + @"\n" + EZInstance.GetTextString(335, true), "Right", EZInstance.TextNumericFormat.Quantity},
                new object[4]{"SocRetUprice", EZInstance.GetTextString(412, false) + @"\n" + EZInstance.GetTextString(336, true), "Right", EZInstance.TextNumericFormat.LocalPrice},
                new object[4]{"SocRetExt", EZInstance.GetTextString(412, false) + @"\n" + EZInstance.GetTextString(337, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                new object[4]{"SocNetQty", EZInstance.GetTextString(1901, false) + @"\n" + EZInstance.GetTextString(335, true), "Right", EZInstance.TextNumericFormat.Quantity},
                new object[4]{"SocNetUprice", EZInstance.GetTextString(1901, false) + @"\n" + EZInstance.GetTextString(336, true), "Right", EZInstance.TextNumericFormat.LocalPrice},
                new object[4]{"SocNetExt", EZInstance.GetTextString(1901, false) + @"\n" + EZInstance.GetTextString(337, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                new object[4]{"SopSalQty", EZInstance.GetTextString(1412, false) + @"\n" + EZInstance.GetTextString(335, true), "Right", EZInstance.TextNumericFormat.Quantity},
                new object[4]{"SopSalUprice", EZInstance.GetTextString(1412, false) + @"\n" + EZInstance.GetTextString(336, true), "Right", EZInstance.TextNumericFormat.LocalPrice},
                new object[4]{"SopSalExt", EZInstance.GetTextString(1412, false) + @"\n" + EZInstance.GetTextString(337, true), "Right", EZInstance.TextNumericFormat.LocalAmount}
            };

            base.OnGenerateColumns();
        }

        /// <summary>
        /// Casting Value to DateTime throws if a date box holds null or a non-date. DateTimeString
        /// uses %y/%M/%d, so 5 March 2024 becomes 24/3/5, with the culture's date separator.
        /// base.OnMakeReport runs only after LocalTable is filled.
        /// </summary>
        protected override void OnMakeReport()
        {
            EZInstance.StartWorkingDate = (DateTime)this.textStartVouchedDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.textEndVouchedDate.Value;

            // 產生查詢條件字串
            this.DateTimeString = string.Concat(EZInstance.GetReportString(273), @"\n", string.Format(@"{0:%y/%M/%d}", this.textStartVouchedDate.Value)) +
                " " + string.Concat(EZInstance.GetReportString(1322), @"\n", string.Format(@"{0:%y/%M/%d}", this.textEndVouchedDate.Value));
            // 讀取本地資料
            NorvaVel.ReportDataAccess ObjReport = new NorvaVel.ReportDataAccess();
            // The three code values are passed as they stand. Every TextSearch has EmptyIsValid
            // set, so an empty code can reach this call.
            this.LocalTable = ObjReport.VCD03NB_Get(EZInstance.Subsidiaries, this.textStartVouchedDate.Value,
                this.textEndVouchedDate.Value, this.textCurrencyCode.Value, this.textSubsidiaryCode.Value, this.textChildItemCode.Value, EZInstance.DefLanguage);

            // 執行報表實作
            base.OnMakeReport();
        }

        /// <summary>
        /// Each caption is empty when its code is empty. Otherwise it is the label, a colon, the
        /// merged alias and looked-up field, a colon, the code, then two spaces.
        /// </summary>
        protected override void OnSendParameters()
        {
            this.StimulReport[@"DateTimeString"] = this.DateTimeString;

            // 傳遞幣別條件
            if (string.IsNullOrEmpty(this.textCurrencyCode.Value.ToString())) this.StimulReport[@"CurrencyCodeString"] = string.Empty;
            else
                this.StimulReport[@"CurrencyCodeString"] =
            EZInstance.GetReportString(365) + @":" + EZInstance.MergeReportString(this.textCurrencyCodeAlias.Value, this.textCurrencyCode.GetFieldData("CURRENCY_ID"))
                + @":" + this.textCurrencyCode.Value + @"  ";

            // 傳遞商品編號條件
            if (string.IsNullOrEmpty(this.textChildItemCode.Value.ToString()))
            {
                this.StimulReport[@"SubsidiaryCodeString"] = string.Empty;
            }
            else
            {
                // The child item code caption is sent under the SubsidiaryCodeString parameter
                // name.
                this.StimulReport[@"SubsidiaryCodeString"] =
                EZInstance.GetReportString(340) + @":" + EZInstance.MergeReportString(this.textChildItemCodeAlias.Value, this.textChildItemCode.GetFieldData("item_code"))
                    + @":" + this.textChildItemCode.Value + @"  ";
            }
        }
    }
}
