/*
 * Defines a filter form for a report that lists rows keyed by "fsCode$", with a date range, a code
 * lookup and a numeric grade field, and feeds a detail print or a detail window from the checked
 * rows. The constructor seeds the dates from the shared EZInstance working dates, and OnMakeReport
 * writes them back, builds DateTimeString and fills LocalTable through KCT01T_Get.
 * OnGenerateColumns supplies three column layouts (local, foreign and both currencies) before the
 * base class builds the grid. OnPrint and OnShowDetail both start from PrintingCheck's code
 * string. OnPrint does nothing until OnMakeReport has produced a non-empty LocalTable.
 */
namespace RALNOBEX.ReportForms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using EZAPP.PublicClass;
    using NorvaVel;
    using RALNOBEX.Controls;

    /// <summary>
    /// Report viewer whose query, grid layout, print and detail steps are supplied by overriding
    /// the FormReportViewer hooks below; the filter controls live in ReportContainer.Panel1.
    /// </summary>
    public class FormKCT01T2Viewer : FormReportViewer
    {
        /// <summary>
        /// Designer container; it is disposed in Dispose only when it was created.
        /// </summary>
        private IContainer components = null;
        private TextDate TextDateEnd;
        private LabelControl LabelEndDate;
        private TextDate TextDateBegin;
        private LabelControl LabelBeginDate;
        private TextControl TextItemName;
        /// <summary>
        /// Lookup box wired in InitializeComponent to table "tblItem" with display field
        /// "fsAccount$$", echoing the found name into TextItemName; its Value is passed to
        /// KCT01T_Get, and an empty entry is accepted because EmptyIsValid is true.
        /// </summary>
        private TextSearch TextItemCode;
        private LabelControl LabelTrader;
        /// <summary>
        /// Numeric field with zero decimals on focus and lost focus, shown even when zero; its
        /// Value goes to KCT01T_Get.
        /// </summary>
        private TextNumeric TextItemGrade;
        private LabelControl LabelItemGrade;

        /// <summary>
        /// 初始化建構子
        /// Constructor with no parameters
        /// </summary>
        public FormKCT01T2Viewer()
        {
            // Controls must exist before the dates are set, so InitializeComponent runs first and
            // the designer's resource values for the dates are replaced right after.
            this.InitializeComponent();
            // Starts from the working dates last stored by OnMakeReport, so reopening the form
            // shows the previous query's range.
            this.TextDateBegin.Value = EZInstance.StartWorkingDate;
            this.TextDateEnd.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// 清理所有正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應處置 Managed 資源，則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed: disposing is false on the finalizer path, and components
            // stays null when the designer created nothing into it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Runs in every case so the base form releases its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 設計器支援所需的方法 - 不要使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKCT01T2Viewer));
            DynamicFontColorClass dynfc = new DynamicFontColorClass();
            this.TextDateEnd = new TextDate();
            this.LabelEndDate = new LabelControl();
            this.TextDateBegin = new TextDate();
            this.LabelBeginDate = new LabelControl();
            this.TextItemName = new TextControl();
            this.TextItemCode = new TextSearch();
            this.LabelTrader = new LabelControl();
            this.TextItemGrade = new TextNumeric();
            this.LabelItemGrade = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextItemGrade);
            this.ReportContainer.Panel1.Controls.Add(this.TextDateEnd);
            this.ReportContainer.Panel1.Controls.Add(this.LabelEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextDateBegin);
            this.ReportContainer.Panel1.Controls.Add(this.LabelBeginDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemName);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelItemGrade);
            this.ReportContainer.Panel1.Controls.Add(this.LabelTrader);
            // 
            // TextDateEnd
            // 
            this.TextDateEnd.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.TextDateEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextDateEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDateEnd.Location = new System.Drawing.Point(351, 74);
            this.TextDateEnd.Mask = "9999/99/99";
            this.TextDateEnd.Name = "TextDateEnd";
            this.TextDateEnd.OldValue = null;
            this.TextDateEnd.Size = new System.Drawing.Size(100, 20);
            this.TextDateEnd.TabIndex = 7;
            this.TextDateEnd.Value = ((object)(resources.GetObject("TextDateEnd.Value")));
            // 
            // LabelEndDate
            // 
            this.LabelEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelEndDate.Location = new System.Drawing.Point(245, 70);
            this.LabelEndDate.Name = "LabelEndDate";
            this.LabelEndDate.Size = new System.Drawing.Size(100, 28);
            this.LabelEndDate.TabIndex = 116;
            this.LabelEndDate.Text = "標籤借";
            this.LabelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelEndDate.TextStringID = 272;
            // 
            // TextDateBegin
            // 
            this.TextDateBegin.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.TextDateBegin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextDateBegin.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDateBegin.Location = new System.Drawing.Point(123, 74);
            this.TextDateBegin.Mask = "9999/99/99";
            this.TextDateBegin.Name = "TextDateBegin";
            this.TextDateBegin.OldValue = null;
            this.TextDateBegin.Size = new System.Drawing.Size(100, 20);
            this.TextDateBegin.TabIndex = 6;
            this.TextDateBegin.Value = ((object)(resources.GetObject("TextDateBegin.Value")));
            // 
            // LabelBeginDate
            // 
            this.LabelBeginDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelBeginDate.Location = new System.Drawing.Point(12, 70);
            this.LabelBeginDate.Name = "LabelBeginDate";
            this.LabelBeginDate.Size = new System.Drawing.Size(100, 28);
            this.LabelBeginDate.TabIndex = 117;
            this.LabelBeginDate.Text = "日期";
            this.LabelBeginDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelBeginDate.TextStringID = 273;
            // 
            // TextItemName
            // 
            this.TextItemName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextItemName.BackColor = System.Drawing.SystemColors.Control;
            this.TextItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextItemName.CheckTextSearched = false;
            this.TextItemName.Enabled = false;
            this.TextItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextItemName.ForeColor = System.Drawing.Color.Blue;
            this.TextItemName.Location = new System.Drawing.Point(229, 14);
            this.TextItemName.Name = "TextItemName";
            this.TextItemName.OldValue = null;
            this.TextItemName.Size = new System.Drawing.Size(670, 13);
            this.TextItemName.TabIndex = 110;
            this.TextItemName.UserTextLength = EZInstance.TextControlLength.None;
            this.TextItemName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextItemName.Value = ((object)(resources.GetObject("TextItemName.Value")));
            // 
            // TextItemCode
            // 
            this.TextItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextItemCode.CheckTextSearched = false;
            this.TextItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextItemCode.EmptyIsValid = true;
            this.TextItemCode.FieldDisplay = "fsAccount$$";
            this.TextItemCode.FieldName = string.Empty;
            this.TextItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextItemCode.FoundIsValid = true;
            this.TextItemCode.Location = new System.Drawing.Point(123, 10);
            this.TextItemCode.MaxLength = 32;
            this.TextItemCode.Name = "TextItemCode";
            this.TextItemCode.OldValue = null;
            this.TextItemCode.Size = new System.Drawing.Size(100, 20);
            this.TextItemCode.TabIndex = 0;
            this.TextItemCode.TableName = "tblItem";
            this.TextItemCode.TextDisplay = this.TextItemName;
            this.TextItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextItemCode.Value = ((object)(resources.GetObject("TextItemCode.Value")));
            // 
            // LabelTrader
            // 
            this.LabelTrader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelTrader.Location = new System.Drawing.Point(12, 6);
            this.LabelTrader.Name = "LabelTrader";
            this.LabelTrader.Size = new System.Drawing.Size(100, 28);
            this.LabelTrader.TabIndex = 106;
            this.LabelTrader.Text = "交易對象";
            this.LabelTrader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelTrader.TextStringID = 416;
            // 
            // TextItemGrade
            // 
            this.TextItemGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextItemGrade.Location = new System.Drawing.Point(123, 42);
            this.TextItemGrade.Name = "TextItemGrade";
            this.TextItemGrade.NumericPrecision = 2;
            this.TextItemGrade.NumericScaleOnFocus = 0;
            this.TextItemGrade.NumericScaleOnLostFocus = 0;
            this.TextItemGrade.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextItemGrade.OldValue = null;
            this.TextItemGrade.Size = new System.Drawing.Size(22, 20);
            this.TextItemGrade.TabIndex = 3;
            this.TextItemGrade.Text = "0";
            this.TextItemGrade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextItemGrade.UserTextNumericFormat = EZInstance.TextNumericFormat.None;
            this.TextItemGrade.Value = ((object)(resources.GetObject("TextItemGrade.Value")));
            this.TextItemGrade.ZeroIsShown = true;
            // 
            // LabelItemGrade
            // 
            this.LabelItemGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelItemGrade.Location = new System.Drawing.Point(12, 38);
            this.LabelItemGrade.Name = "LabelItemGrade";
            this.LabelItemGrade.Size = new System.Drawing.Size(100, 28);
            this.LabelItemGrade.TabIndex = 107;
            this.LabelItemGrade.Text = "價格級距";
            this.LabelItemGrade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelItemGrade.TextStringID = 1311;
            // 
            // FormKCT01T2Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynfc.DynamicBackColor = System.Drawing.Color.White;
            dynfc.DynamicFontColor = System.Drawing.Color.Black;
            dynfc.DynamicFontColorCondition = "$DataRow[\"$RowModified\"] == 1";
            dynfc.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynfc);
            this.Name = "FormKCT01T2Viewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 產生表格欄位
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // 因為是固定欄位顯示，所以這兩個要製作出來
            this.DynamicLanguageColumns.Clear();
            // Clears and then adds exactly one local-language entry and one foreign-language
            // entry, both for "fsAccount$$", so repeated calls do not stack duplicates.
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "fsAccount$$"));
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "fsAccount$$"));

            // Each row is { column name, header text, alignment, numeric format }; headers join
            // text strings with "-", and the text columns carry null as their format.
            this.LocalColNames = new object[][] {
                new object[] { "fsCode$", EZInstance.GetTextString(416, false) + "-" + EZInstance.GetTextString(313, true), GridStringAlignment.Left, null },
                new object[] { "fsAccount$$", EZInstance.GetTextString(416, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(622, true), GridStringAlignment.Center, null },
                new object[] { "fsAccount$$", EZInstance.GetTextString(416, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(623, true), GridStringAlignment.Center, null },
                new object[] { "分吗ten$", EZInstance.GetTextString(1712, false) + "-" + EZInstance.GetTextString(638, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "閮掔ten$", EZInstance.GetTextString(1712, false) + "-" + EZInstance.GetTextString(639, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "蝯大ten$", EZInstance.GetTextString(547, false) + "-" + EZInstance.GetTextString(638, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "蝯芰ten$", EZInstance.GetTextString(547, false) + "-" + EZInstance.GetTextString(639, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "閮喳ten$", EZInstance.GetTextString(1922, false) + "-" + EZInstance.GetTextString(638, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "閮酉ten$", EZInstance.GetTextString(1922, false) + "-" + EZInstance.GetTextString(639, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.LocalAmount }
            };

            // Same nine column names and headers as the local set except for the six numeric
            // names, which are formatted as ForeignAmount instead of LocalAmount.
            this.ForeignColNames = new object[][] {
                new object[] { "fsCode$", EZInstance.GetTextString(416, false) + "-" + EZInstance.GetTextString(313, true), GridStringAlignment.Left, null },
                new object[] { "fsAccount$$", EZInstance.GetTextString(416, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(622, true), GridStringAlignment.Center, null },
                new object[] { "fsAccount$$", EZInstance.GetTextString(416, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(623, true), GridStringAlignment.Center, null },
                new object[] { "分釣ten$", EZInstance.GetTextString(1712, false) + "-" + EZInstance.GetTextString(638, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "閮放ten$", EZInstance.GetTextString(1712, false) + "-" + EZInstance.GetTextString(639, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "蝯农ten$", EZInstance.GetTextString(547, false) + "-" + EZInstance.GetTextString(638, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "蝯牧ten$", EZInstance.GetTextString(547, false) + "-" + EZInstance.GetTextString(639, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "閮僥ten$", EZInstance.GetTextString(1922, false) + "-" + EZInstance.GetTextString(638, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "閮脰ten$", EZInstance.GetTextString(1922, false) + "-" + EZInstance.GetTextString(639, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.ForeignAmount }
            };

            // Fifteen columns: the three shared text columns, six local-amount columns whose
            // headers start with DefaultCurrency, then six foreign-amount columns whose headers
            // start with text string 320.
            this.BothCurrColNames = new object[][] {
                new object[] { "fsCode$", EZInstance.GetTextString(416, false) + "-" + EZInstance.GetTextString(313, true), GridStringAlignment.Left, null },
                new object[] { "fsAccount$$", EZInstance.GetTextString(416, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(622, true), GridStringAlignment.Center, null },
                new object[] { "fsAccount$$", EZInstance.GetTextString(416, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(623, true), GridStringAlignment.Center, null },
                new object[] { "分吗ten$", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(1712, false) + "-" + EZInstance.GetTextString(638, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "閮掔ten$", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(1712, false) + "-" + EZInstance.GetTextString(639, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "蝯大ten$", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(547, false) + "-" + EZInstance.GetTextString(638, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "蝯芰ten$", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(547, false) + "-" + EZInstance.GetTextString(639, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "閮喳ten$", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(1922, false) + "-" + EZInstance.GetTextString(638, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "閮酉ten$", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(1922, false) + "-" + EZInstance.GetTextString(639, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.LocalAmount },
                
                new object[] { "分釣ten$", EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(1712, false) + "-" + EZInstance.GetTextString(638, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "閮放ten$", EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(1712, false) + "-" + EZInstance.GetTextString(639, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "蝯农ten$", EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(547, false) + "-" + EZInstance.GetTextString(638, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "蝯牧ten$", EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(547, false) + "-" + EZInstance.GetTextString(639, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "閮僥ten$", EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(1922, false) + "-" + EZInstance.GetTextString(638, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "閮脰ten$", EZInstance.GetTextString(320, false) + "-" + EZInstance.GetTextString(1922, false) + "-" + EZInstance.GetTextString(639, true), GridStringAlignment.Numeric, EZInstance.TextNumericFormat.ForeignAmount }
            };

            // Called last so the base class sees the three arrays just assigned.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// 抓資料
        /// </summary>
        protected override void OnMakeReport()
        {
            // 儲存供之後打印報表用
            EZInstance.StartWorkingDate = (DateTime)this.TextDateBegin.Value;
            // The unboxing casts throw if either date box holds null or a non-DateTime; the stored
            // values are what the constructor reads on the next open.
            EZInstance.EndWorkingDate = (DateTime)this.TextDateEnd.Value;

            // 製作條件式
            this.DateTimeString = EZInstance.GetReportString(273)
                                + ": " + string.Format("{0:yyyy/MM/dd}", this.TextDateBegin.Value) + ": "
                                + EZInstance.GetReportString(1322) + ": " + string.Format("{0:yyyy/MM/dd}", this.TextDateEnd.Value);
            // 抓取明細資料
            NorvaVel.ReportDataAccess ReportDataAccess = new NorvaVel.ReportDataAccess();
            // The result replaces LocalTable, which OnPrint later checks for rows; the grid gets
            // it through base.OnMakeReport below.
            this.LocalTable = ReportDataAccess.KCT01T_Get(EZInstance.Subsidiaries,    // 子公司群
                this.TextDateBegin.Value,          // 開始日期
                this.TextDateBegin.Value,          // 開始日期
                this.TextDateEnd.Value,            // 結束日期
                this.TextItemCode.Value,           // 交易對象代碼
                this.TextItemGrade.Value,          // 價格級距
                "0",
                EZInstance.DefLanguage,            // 語系參數(0:本國語言;1:外國語言;2:同時雙語言)
                this.CurrencyIndex,                // 幣別顯示
                "fsOdCode0",
                "0");

            // 呼叫 OnMakeReport
            base.OnMakeReport();
        }

        /// <summary>
        /// 列印事件
        /// </summary>
        /// <param name="pb_Printed">預覽（false）或列印（true）</param>
        protected override void OnPrint(bool pb_Printed)
        {
            // Previewing or printing before a report exists, or with an empty result, returns
            // without any message.
            if ((this.StimulReport == null) || (this.LocalTable == null) || (this.LocalTable.Rows.Count <= 0))
            {
                return;
            }

            // 抓取打勾資料
            string code = this.PrintingCheck();
            // An empty string means no checked row had a non-empty "fsCode$", so nothing is
            // fetched or shown.
            if (string.IsNullOrEmpty(code))
            {
                return;
            }

            // 抓取明細資料
            NorvaVel.ReportDataAccess ReportDataAccess = new NorvaVel.ReportDataAccess();
            // Unlike the grid query, this fetch is limited to the codes from PrintingCheck and
            // does not pass the item code or grade filters.
            DataTable PrintTable = ReportDataAccess.KCT01T2_Get(EZInstance.Subsidiaries,
                this.TextDateBegin.Value,          // 開始日期
                this.TextDateEnd.Value,            // 結束日期
                code,                    // 單號字串
                EZInstance.DefLanguage,            // 語系參數(0:本國語言;1:外國語言;2:同時雙語言)
                this.CurrencyIndex);               // 幣別顯示

            // 執行前面StimulSoft報表參數和STIMUL列印
            this.StimulReport.DataStore.Clear();
            // DataStore.Clear just above removes data registered by an earlier print, so only
            // PrintTable is registered under ReportFile.
            this.StimulReport.RegData(this.ReportFile, PrintTable);
            this.UpdateParameters();
            this.OnSendParameters();
            // Set after the parameter calls, using DateTimeString from the most recent
            // OnMakeReport, not the dates currently typed in the boxes.
            this.StimulReport[ReportConstDefine.STIMUL_RPT + "DateTimeString"] = this.DateTimeString;

            // true sends the report to the printer; false opens the preview window.
            if (pb_Printed)
            {
                this.StimulReport.Print();
            }
            else
            {
                this.StimulReport.Show();
            }
        }

        /// <summary>
        /// 產生明細表
        /// </summary>
        protected override void OnShowDetail()
        {
            // 抓取打勾資料
            string code = this.PrintingCheck();

            // With no usable code the detail window is not opened.
            if (string.IsNullOrEmpty(code))
            {
                return;
            }

            // 顯示明細表視窗
            FormKCT01T21Viewer ItemFm = new FormKCT01T21Viewer(this.TextDateBegin.Value, this.TextDateEnd.Value, code, this.CurrencyIndex);
            // Copies the title, file and serial so the detail window shows and prints under the
            // same report settings as this one.
            ItemFm.TitleText = this.ReportTitle;
            ItemFm.ReportTitle = this.ReportTitle;
            ItemFm.ReportFile = this.ReportFile;
            ItemFm.ReportSerial = this.ReportSerial;

            // Opened modeless, so several detail windows can be open at once and this form stays
            // usable.
            ItemFm.Show();
        }

        /// <summary>
        /// 抓取要打印的打勾資料
        /// </summary>
        /// <returns>回傳報表要用的打勾信息字串</returns>
        private string PrintingCheck()
        {
            // Stays empty when no selected row has a code, which callers treat as "nothing to do".
            string Code = string.Empty;        // 供打印用單號字串變數

            // 單選
            if ((this.DataGridBrowser.SelectedRows == null) || (this.DataGridBrowser.SelectedRows.Count <= 1))
            {
                // 一般'打勾'事件
                if (!string.IsNullOrEmpty(((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["fsCode$"].ToString()))
                {
                    // With zero or one selected row only the current row is used, and its code is
                    // returned bare, for example "A".
                    Code = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["fsCode$"].ToString();
                }
            }
            else
            {
                // 多選'打勾'事件
                foreach (DataGridViewRow row in this.DataGridBrowser.SelectedRows)
                {
                    // Rows whose "fsCode$" is empty are skipped, so they add no separator.
                    if (!string.IsNullOrEmpty(((DataRowView)row.DataBoundItem).Row["fsCode$"].ToString()))
                    {
                        // Each code is followed by "','": codes A and B build "A','B','".
                        Code += ((DataRowView)row.DataBoundItem).Row["fsCode$"] + "','";
                    }
                }

                // Drops the last two characters, turning "A','B','" into "A','B'"; when nothing
                // was collected the string stays empty.
                Code = Code.Length > 0 ? Code.Substring(0, Code.Length - 2) : Code;
            }

            // The string is passed on unchanged to KCT01T2_Get in OnPrint or to the
            // FormKCT01T21Viewer constructor in OnShowDetail.
            return Code;
        }
    }
}
