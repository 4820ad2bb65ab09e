/*
 * Report viewer form, built on FormReportViewer, that collects filters (payment order code, search
 * type, cash flow type, form type, field mark code and a date range), loads the report rows and
 * fills the report parameters. The constructor builds the controls, hooks the cash flow lookup's
 * focus handler and seeds the dates from EZInstance. OnGenerateColumns defines the language-paired
 * columns and the column table. OnMakeReport writes the dates back to EZInstance, builds
 * DateTimeString and fetches LocalTable through ReportDataAccess.KTH05_Get. OnSendParameters reads
 * that DateTimeString, so it relies on OnMakeReport having run first.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    // 影印傳票明細表
    // ------------------------------------------------------------
    public class FormKTH05Viewer : FormReportViewer
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only blue display that TxtFieldMarkCode fills through its TextDisplay link;
        /// OnSendParameters merges its Value into the "Cus1" parameter.
        /// </summary>
        private TextControl Cus1;
        private TextSearch TxtFieldMarkCode;
        private LabelControl LblFieldMarkCode;
        /// <summary>
        /// Display box for TxtFormType's lookup result; feeds the "LB1ID1" parameter.
        /// </summary>
        private TextControl LB1ID1;
        private TextSearch TxtFormType;
        private LabelControl LblFormType;
        private TextDate TxtLB1Date2;
        private LabelControl LblLB1Date2;
        private TextDate TxtLB1Date1;
        private LabelControl LblLB1Date1;
        /// <summary>
        /// Display box for TxtPaymentOrderCode's lookup result; feeds the "CURR1" parameter.
        /// </summary>
        private TextControl CURR1;
        private TextSearch TxtPaymentOrderCode;
        private LabelControl LblPaymentOrderCode;
        private LabelControl LblSearchTypeNote;
        /// <summary>
        /// Display box for TxtCashFlowType's lookup result; feeds the "GLID1" parameter.
        /// </summary>
        private TextControl GLID1;
        private TextSearch TxtCashFlowType;
        /// <summary>
        /// Starts as "T"; its text decides which table TxtCashFlowType searches.
        /// </summary>
        private TextOption TxtSearchType;
        private LabelControl LblSearchType;
        private LabelControl LblCashFlowType;

        // 視窗沒有顯示時的建構式
        // ------------------------------------------------------------
        public FormKTH05Viewer()
        {
            InitializeComponent();

            // The lookup table is switched each time the field gains focus, so a change to
            // TxtSearchType only takes effect once the user enters the cash flow field again.
            this.TxtCashFlowType.GotFocus += new System.EventHandler(this.TextDataArrive);

            // 設定預設值                      
            TxtLB1Date2.Value = EZInstance.EndWorkingDate;
            // OnMakeReport writes both dates back to EZInstance, so the range last reported
            // becomes the default read here.
            TxtLB1Date1.Value = EZInstance.StartWorkingDate;
        }

        // 抓取備註及顯示
        private void TextDataArrive(object sender, System.EventArgs e)
        {
            // Exact, case-sensitive match; TxtSearchType forces upper case, so typed "t" also
            // matches. Any other text, including empty, takes the B002C branch.
            if (TxtSearchType.Text.Equals("T"))
            {
                // OnSendParameters tests TableName against "B002" to pick which field it merges
                // into the GLID1 parameter, so the two must stay in step.
                TxtCashFlowType.TableName = "B002";
                TxtCashFlowType.FieldDisplay = "FORMNAME";
            }
            else
            {
                // Uses B002_C both as the display field here and as the merged field in
                // OnSendParameters.
                TxtCashFlowType.TableName = "B002C";
                TxtCashFlowType.FieldDisplay = "B002_C";
            }
        }

        // 設定欄位集合
        // ------------------------------------------------------------
        protected override void OnGenerateColumns()
        {
            // 設定動態語系欄位清單
            // ------------------------------------------------

            // 設定本國語言欄位
            DynamicLanguageColumns.Clear();
            // FORMNAME and FOREIGNFORMNAME also appear in LocalColNames below; this list pairs
            // them by language.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "FORMNAME"));

            // 設定外國語言欄位
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FOREIGNFORMNAME"));

            //// 設定欄位集合
            //// --------------------------------------------------------
            LocalColNames = new object[][] {
                 new object[] {"TXARTICLECODE",   //傳票單號
                    EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(644, true), // 單號
                    StringDecryptor.Get(-1796289685),
                    null},
                new object[] {"FORMNAME",         //種類
                    EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true),  //種類
                    StringDecryptor.Get(-1796317901),
                    null},
                new object[] {"FOREIGNFORMNAME",  //種類(外文)
                    EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true),  //種類(外文)
                    StringDecryptor.Get(-1796317901),
                    null},
                new object[] {"TXDATE",           //日期
                    EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(334, true),    //日期
                    StringDecryptor.Get(-1796289685),
                    null},
                new object[] {"TXQTY",            //數量
                    EZInstance.GetTextString(548, true), //數量
                    StringDecryptor.Get(-1796284839), 
                    EZInstance.TextNumericFormat.Quantity},
                new object[] {"LB1DBQTY1",        // 借貸起始數量
                    EZInstance.GetTextString(913, false) + "\r\n" + EZInstance.GetTextString(1897, false) + "\r\n" + EZInstance.GetTextString(335, true), // 借方數量
                    StringDecryptor.Get(-1796284839), 
                    EZInstance.TextNumericFormat.NormQuantity},  // 數量
                new object[] {"LB1DBLOCALAMT1",   // 借貸起始金額
                    EZInstance.GetTextString(913, false) + "\r\n" + EZInstance.GetTextString(1897, false) + "\r\n" + EZInstance.GetTextString(536, true),  // 借方金額
                    StringDecryptor.Get(-1796284839), 
                    EZInstance.TextNumericFormat.LocalAmount},     // 本幣金額         
                new object[] {"LB1CRQTY1",        // 貸方起始數量   
                    EZInstance.GetTextString(913, false) + "\r\n" + EZInstance.GetTextString(447, false) + "\r\n" + EZInstance.GetTextString(335, true), // 貸方數量
                    StringDecryptor.Get(-1796284839), 
                    EZInstance.TextNumericFormat.NormQuantity},    // 數量
                new object[] {"LB1CRLOCALAMT1",   // 貸方起始金額       
                    EZInstance.GetTextString(913, false) + "\r\n" + EZInstance.GetTextString(447, false) + "\r\n" + EZInstance.GetTextString(536, true), // 貸方金額
                    StringDecryptor.Get(-1796284839), 
                    EZInstance.TextNumericFormat.LocalAmount},     // 本幣金額
                new object[] {"LB1DBQTY2",        // 借貸終止數量
                    EZInstance.GetTextString(1950, false) + "\r\n" + EZInstance.GetTextString(1897, false) + "\r\n" + EZInstance.GetTextString(335, true), // 借方數量
                    StringDecryptor.Get(-1796284839), 
                    EZInstance.TextNumericFormat.NormQuantity},    // 數量
                new object[] {"LB1DBLOCALAMT2",   // 借貸終止金額
                    EZInstance.GetTextString(1950, false) + "\r\n" + EZInstance.GetTextString(1897, false) + "\r\n" + EZInstance.GetTextString(536, true),  //借方金額
                    StringDecryptor.Get(-1796284839), 
                    EZInstance.TextNumericFormat.LocalAmount},     // 本幣金額          
                new object[] {"LB1CRQTY2",        // 貸方終止數量
                    EZInstance.GetTextString(1950, false) + "\r\n" + EZInstance.GetTextString(447, false) + "\r\n" + EZInstance.GetTextString(335, true), // 貸方數量
                    StringDecryptor.Get(-1796284839), 
                    EZInstance.TextNumericFormat.NormQuantity},    // 數量
                new object[] {"LB1CRLOCALAMT2",   // 貸方終止金額       
                    EZInstance.GetTextString(1950, false) + "\r\n" + EZInstance.GetTextString(447, false) + "\r\n" + EZInstance.GetTextString(536, true),  //貸方金額
                    StringDecryptor.Get(-1796284839), 
                    EZInstance.TextNumericFormat.LocalAmount}      // 本幣金額
            };

            // Runs after DynamicLanguageColumns and LocalColNames are set. Each LocalColNames row
            // holds a field name, a multi-line header of text strings joined by "\r\n", a third
            // value and a numeric format or null.
            base.OnGenerateColumns();
        }

        // 產生報表
        // ------------------------------------------------------------
        protected override void OnMakeReport()
        {               
            // 設定日期字串
            EZInstance.StartWorkingDate = (DateTime)TxtLB1Date1.Value;
            // Unboxing needs both Values to hold DateTime; a null Value throws
            // NullReferenceException.
            EZInstance.EndWorkingDate = (DateTime)TxtLB1Date2.Value;
            // In the custom format "/" is the culture's date separator, so the dates show with "/"
            // only under cultures that use it. The result reads label 273, "：", start date, "：",
            // label 1322, "：", end date.
            DateTimeString = EZInstance.GetReportString(273) + "：" + string.Format("{0:yyyy/MM/dd}", TxtLB1Date1.Value)
                           + "：" + EZInstance.GetReportString(1322) + "：" + string.Format("{0:yyyy/MM/dd}", TxtLB1Date2.Value);

            // 取得報表資料集
            NorvaVel.ReportDataAccess Access = new NorvaVel.ReportDataAccess();
            // Filter Values are passed exactly as the controls hold them, empty ones included; the
            // data access call decides how blanks filter.
            LocalTable = Access.KTH05_Get(
                                          EZInstance.Subsidiaries,              // 帳冊      
                                          TxtLB1Date1.Value,                // 起始日期    
                                          TxtLB1Date2.Value,                // 迄至日期 
                                          TxtFormType.Value,
                                          TxtFieldMarkCode.Value,
                                          TxtPaymentOrderCode.Value,
                                          TxtCashFlowType.Value,
                                          EZInstance.UserName,              // 使用人員 
                                          EZInstance.DefLanguage            // 列印語言
                                          );

            // Runs after LocalTable and DateTimeString are set, so the base works on this report's
            // data.
            base.OnMakeReport();
        }

        // 指定報表參數
        // ------------------------------------------------------------
        protected override void OnSendParameters()
        {
            // 設定報表參數
            // --------------------------------------------------------
            // 區間
            StimulReport["DateTimeString"] = DateTimeString;
            // ToString is called on Value, so Value must be non-null. An empty form type skips the
            // parameter. Otherwise it is label 540, "：", the merged display and foreign name, "~",
            // the code, then a fixed suffix.
            if (!String.IsNullOrEmpty(TxtFormType.Value.ToString()))
                StimulReport["LB1ID1"] = EZInstance.GetReportString(540) + "：" + EZInstance.MergeReportString(LB1ID1.Value, TxtFormType.GetFieldData("FOREIGNFORMNAME")) 
                    + "~" + TxtFormType.Value + StringDecryptor.Get(-1796286286);

            // Same shape as above, using label 463 and the FOREIGNFORMNAME lookup field.
            if (!String.IsNullOrEmpty(TxtFieldMarkCode.Value.ToString()))
            StimulReport["Cus1"] = EZInstance.GetReportString(463) + "：" + EZInstance.MergeReportString(Cus1.Value, TxtFieldMarkCode.GetFieldData("FOREIGNFORMNAME")) 
                + "~" + TxtFieldMarkCode.Value + StringDecryptor.Get(-1796286286);

            // Merges with the lookup's FoundText1 field instead of a form name.
            if (!String.IsNullOrEmpty(TxtPaymentOrderCode.Value.ToString()))
            StimulReport["CURR1"] = EZInstance.GetReportString(504) + "：" + EZInstance.MergeReportString(CURR1.Value, TxtPaymentOrderCode.GetFieldData("FoundText1")) 
                + "~" + TxtPaymentOrderCode.Value + StringDecryptor.Get(-1796286286);

            // Label 978 matches LblCashFlowType's TextStringID.
            if (!String.IsNullOrEmpty(TxtCashFlowType.Value.ToString()))
            {
                // TableName was last set by TextDataArrive; "B002" merges FORMCODE, and any other
                // table merges B002_C.
                if (TxtCashFlowType.TableName == "B002")
                StimulReport["GLID1"] = EZInstance.GetReportString(978) + "：" + EZInstance.MergeReportString(GLID1.Value, TxtCashFlowType.GetFieldData("FORMCODE"))
                    + "~" + TxtCashFlowType.Value + StringDecryptor.Get(-1796286286);
                else
                    StimulReport["GLID1"] = EZInstance.GetReportString(978) + "：" + EZInstance.MergeReportString(GLID1.Value, TxtCashFlowType.GetFieldData("B002_C"))
                        + "~" + TxtCashFlowType.Value + StringDecryptor.Get(-1796286286);
            }
        }

        /// <summary>
        /// Standard dispose pattern: components are released only when disposing is true, and the
        /// base always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel and links each TextSearch to its display box through
        /// TextDisplay. The tab order is payment order code 0, search type 1, cash flow type 2,
        /// form type 3, field mark code 4, start date 5, end date 6. Layout is suspended while the
        /// controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH05Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.Cus1 = new TextControl();
            this.TxtFieldMarkCode = new TextSearch();
            this.LblFieldMarkCode = new LabelControl();
            this.LB1ID1 = new TextControl();
            this.TxtFormType = new TextSearch();
            this.LblFormType = new LabelControl();
            this.TxtLB1Date2 = new TextDate();
            this.LblLB1Date2 = new LabelControl();
            this.TxtLB1Date1 = new TextDate();
            this.LblLB1Date1 = new LabelControl();
            this.LblPaymentOrderCode = new LabelControl();
            this.TxtPaymentOrderCode = new TextSearch();
            this.CURR1 = new TextControl();
            this.LblSearchTypeNote = new LabelControl();
            this.GLID1 = new TextControl();
            this.TxtCashFlowType = new TextSearch();
            this.TxtSearchType = new TextOption();
            this.LblSearchType = new LabelControl();
            this.LblCashFlowType = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LblSearchTypeNote);
            this.ReportContainer.Panel1.Controls.Add(this.GLID1);
            this.ReportContainer.Panel1.Controls.Add(this.TxtCashFlowType);
            this.ReportContainer.Panel1.Controls.Add(this.TxtSearchType);
            this.ReportContainer.Panel1.Controls.Add(this.LblSearchType);
            this.ReportContainer.Panel1.Controls.Add(this.LblCashFlowType);
            this.ReportContainer.Panel1.Controls.Add(this.TxtLB1Date2);
            this.ReportContainer.Panel1.Controls.Add(this.LblLB1Date2);
            this.ReportContainer.Panel1.Controls.Add(this.TxtLB1Date1);
            this.ReportContainer.Panel1.Controls.Add(this.LblLB1Date1);
            this.ReportContainer.Panel1.Controls.Add(this.LB1ID1);
            this.ReportContainer.Panel1.Controls.Add(this.TxtFormType);
            this.ReportContainer.Panel1.Controls.Add(this.LblFormType);
            this.ReportContainer.Panel1.Controls.Add(this.CURR1);
            this.ReportContainer.Panel1.Controls.Add(this.Cus1);
            this.ReportContainer.Panel1.Controls.Add(this.TxtPaymentOrderCode);
            this.ReportContainer.Panel1.Controls.Add(this.LblPaymentOrderCode);
            this.ReportContainer.Panel1.Controls.Add(this.TxtFieldMarkCode);
            this.ReportContainer.Panel1.Controls.Add(this.LblFieldMarkCode);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // Cus1
            // 
            this.Cus1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Cus1.BackColor = System.Drawing.SystemColors.Control;
            this.Cus1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Cus1.CheckTextSearched = false;
            this.Cus1.DisabledForeColor = System.Drawing.Color.Blue;
            this.Cus1.Enabled = false;
            this.Cus1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.Cus1.ForeColor = System.Drawing.Color.Blue;
            this.Cus1.Location = new System.Drawing.Point(229, 142);
            this.Cus1.Name = StringDecryptor.Get(-1796213037);
            this.Cus1.OldValue = null;
            this.Cus1.Size = new System.Drawing.Size(670, 13);
            this.Cus1.TabIndex = 90;
            this.Cus1.Value = resources.GetObject(StringDecryptor.Get(-1796213053));
            // 
            // TxtFieldMarkCode
            // 
            this.TxtFieldMarkCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtFieldMarkCode.CheckTextSearched = false;
            this.TxtFieldMarkCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtFieldMarkCode.EmptyIsValid = true;
            this.TxtFieldMarkCode.FieldDisplay = "FORMNAME";
            this.TxtFieldMarkCode.FieldName = string.Empty;
            this.TxtFieldMarkCode.FirstFilter = StringDecryptor.Get(-1796415156);
            this.TxtFieldMarkCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TxtFieldMarkCode.FoundIsValid = true;
            this.TxtFieldMarkCode.Location = new System.Drawing.Point(123, 138);
            this.TxtFieldMarkCode.MaxLength = 32;
            this.TxtFieldMarkCode.Name = StringDecryptor.Get(-1796213193);
            this.TxtFieldMarkCode.OldValue = null;
            this.TxtFieldMarkCode.Size = new System.Drawing.Size(100, 20);
            this.TxtFieldMarkCode.TabIndex = 4;
            this.TxtFieldMarkCode.TableName = StringDecryptor.Get(-1796298620);
            this.TxtFieldMarkCode.TextDisplay = this.Cus1;
            this.TxtFieldMarkCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtFieldMarkCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtFieldMarkCode.Value = resources.GetObject(StringDecryptor.Get(-1796213210));
            // 
            // LblFieldMarkCode
            // 
            this.LblFieldMarkCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LblFieldMarkCode.Location = new System.Drawing.Point(12, 134);
            this.LblFieldMarkCode.Name = StringDecryptor.Get(-1796213244);
            this.LblFieldMarkCode.Size = new System.Drawing.Size(100, 28);
            this.LblFieldMarkCode.TabIndex = 89;
            this.LblFieldMarkCode.Text = StringDecryptor.Get(-1796216019);
            this.LblFieldMarkCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblFieldMarkCode.TextStringID = 463;
            // 
            // LB1ID1
            // 
            this.LB1ID1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LB1ID1.BackColor = System.Drawing.SystemColors.Control;
            this.LB1ID1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LB1ID1.CheckTextSearched = false;
            this.LB1ID1.DisabledForeColor = System.Drawing.Color.Blue;
            this.LB1ID1.Enabled = false;
            this.LB1ID1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LB1ID1.ForeColor = System.Drawing.Color.Blue;
            this.LB1ID1.Location = new System.Drawing.Point(229, 110);
            this.LB1ID1.Name = StringDecryptor.Get(-1796261638);
            this.LB1ID1.OldValue = null;
            this.LB1ID1.Size = new System.Drawing.Size(670, 13);
            this.LB1ID1.TabIndex = 95;
            this.LB1ID1.Value = resources.GetObject(StringDecryptor.Get(-1796261655));
            // 
            // TxtFormType
            // 
            this.TxtFormType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtFormType.CheckTextSearched = false;
            this.TxtFormType.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtFormType.EmptyIsValid = true;
            this.TxtFormType.FieldDisplay = "FORMNAME";
            this.TxtFormType.FieldName = string.Empty;
            this.TxtFormType.FirstFilter = StringDecryptor.Get(-1796426992);
            this.TxtFormType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TxtFormType.FoundIsValid = true;
            this.TxtFormType.Location = new System.Drawing.Point(123, 106);
            this.TxtFormType.MaxLength = 32;
            this.TxtFormType.Name = StringDecryptor.Get(-1796261852);
            this.TxtFormType.OldValue = null;
            this.TxtFormType.Size = new System.Drawing.Size(100, 20);
            this.TxtFormType.TabIndex = 3;
            this.TxtFormType.TableName = StringDecryptor.Get(-1796298620);
            this.TxtFormType.TextDisplay = this.LB1ID1;
            this.TxtFormType.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtFormType.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtFormType.Value = resources.GetObject(StringDecryptor.Get(-1796261678));
            // 
            // LblFormType
            // 
            this.LblFormType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LblFormType.Location = new System.Drawing.Point(12, 102);
            this.LblFormType.Name = StringDecryptor.Get(-1796261746);
            this.LblFormType.Size = new System.Drawing.Size(100, 28);
            this.LblFormType.TabIndex = 94;
            this.LblFormType.Text = StringDecryptor.Get(-1796234897);
            this.LblFormType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblFormType.TextStringID = 540;
            // 
            // TxtLB1Date2
            // 
            this.TxtLB1Date2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.TxtLB1Date2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TxtLB1Date2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtLB1Date2.Location = new System.Drawing.Point(351, 170);
            this.TxtLB1Date2.Mask = StringDecryptor.Get(-1796285778);
            this.TxtLB1Date2.Name = StringDecryptor.Get(-1796281751);
            this.TxtLB1Date2.OldValue = null;
            this.TxtLB1Date2.Size = new System.Drawing.Size(100, 20);
            this.TxtLB1Date2.TabIndex = 6;
            this.TxtLB1Date2.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
            // 
            // LblLB1Date2
            // 
            this.LblLB1Date2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LblLB1Date2.Location = new System.Drawing.Point(245, 166);
            this.LblLB1Date2.Name = StringDecryptor.Get(-1796281793);
            this.LblLB1Date2.Size = new System.Drawing.Size(100, 28);
            this.LblLB1Date2.TabIndex = 97;
            this.LblLB1Date2.Text = StringDecryptor.Get(-1796281811);
            this.LblLB1Date2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblLB1Date2.TextStringID = 272;
            // 
            // TxtLB1Date1
            // 
            this.TxtLB1Date1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.TxtLB1Date1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TxtLB1Date1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtLB1Date1.Location = new System.Drawing.Point(123, 170);
            this.TxtLB1Date1.Mask = StringDecryptor.Get(-1796285778);
            this.TxtLB1Date1.Name = StringDecryptor.Get(-1796281644);
            this.TxtLB1Date1.OldValue = null;
            this.TxtLB1Date1.Size = new System.Drawing.Size(100, 20);
            this.TxtLB1Date1.TabIndex = 5;
            this.TxtLB1Date1.Value = resources.GetObject(StringDecryptor.Get(-1796281662));
            // 
            // LblLB1Date1
            // 
            this.LblLB1Date1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LblLB1Date1.Location = new System.Drawing.Point(12, 166);
            this.LblLB1Date1.Name = StringDecryptor.Get(-1796281622);
            this.LblLB1Date1.Size = new System.Drawing.Size(100, 28);
            this.LblLB1Date1.TabIndex = 98;
            this.LblLB1Date1.Text = StringDecryptor.Get(-1796281704);
            this.LblLB1Date1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblLB1Date1.TextStringID = 273;
            // 
            // LblPaymentOrderCode
            // 
            this.LblPaymentOrderCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LblPaymentOrderCode.Location = new System.Drawing.Point(12, 6);
            this.LblPaymentOrderCode.Name = StringDecryptor.Get(-1796235441);
            this.LblPaymentOrderCode.Size = new System.Drawing.Size(100, 28);
            this.LblPaymentOrderCode.TabIndex = 89;
            this.LblPaymentOrderCode.Text = StringDecryptor.Get(-1796241247);
            this.LblPaymentOrderCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblPaymentOrderCode.TextStringID = 504;
            // 
            // TxtPaymentOrderCode
            // 
            this.TxtPaymentOrderCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtPaymentOrderCode.CheckTextSearched = false;
            this.TxtPaymentOrderCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtPaymentOrderCode.FieldDisplay = StringDecryptor.Get(-1796241236);
            this.TxtPaymentOrderCode.FieldName = string.Empty;
            this.TxtPaymentOrderCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TxtPaymentOrderCode.FoundIsValid = true;
            this.TxtPaymentOrderCode.Location = new System.Drawing.Point(123, 10);
            this.TxtPaymentOrderCode.MaxLength = 32;
            this.TxtPaymentOrderCode.Name = StringDecryptor.Get(-1796235394);
            this.TxtPaymentOrderCode.OldValue = null;
            this.TxtPaymentOrderCode.Size = new System.Drawing.Size(100, 20);
            this.TxtPaymentOrderCode.TabIndex = 0;
            this.TxtPaymentOrderCode.TableName = StringDecryptor.Get(-1796298276);
            this.TxtPaymentOrderCode.TextDisplay = this.CURR1;
            this.TxtPaymentOrderCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtPaymentOrderCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtPaymentOrderCode.Value = resources.GetObject(StringDecryptor.Get(-1796235407));
            // 
            // CURR1
            // 
            this.CURR1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CURR1.BackColor = System.Drawing.SystemColors.Control;
            this.CURR1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CURR1.CheckTextSearched = false;
            this.CURR1.DisabledForeColor = System.Drawing.Color.Blue;
            this.CURR1.Enabled = false;
            this.CURR1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.CURR1.ForeColor = System.Drawing.Color.Blue;
            this.CURR1.Location = new System.Drawing.Point(229, 14);
            this.CURR1.Name = StringDecryptor.Get(-1796235494);
            this.CURR1.OldValue = null;
            this.CURR1.Size = new System.Drawing.Size(670, 13);
            this.CURR1.TabIndex = 90;
            this.CURR1.Value = resources.GetObject(StringDecryptor.Get(-1796235510));
            // 
            // LblSearchTypeNote
            // 
            this.LblSearchTypeNote.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LblSearchTypeNote.ForeColor = System.Drawing.Color.Blue;
            this.LblSearchTypeNote.Location = new System.Drawing.Point(152, 38);
            this.LblSearchTypeNote.Name = StringDecryptor.Get(-1796256583);
            this.LblSearchTypeNote.Size = new System.Drawing.Size(458, 28);
            this.LblSearchTypeNote.TabIndex = 104;
            this.LblSearchTypeNote.Text = StringDecryptor.Get(-1796256604);
            this.LblSearchTypeNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblSearchTypeNote.TextStringID = 1009;
            // 
            // GLID1
            // 
            this.GLID1.BackColor = System.Drawing.SystemColors.Control;
            this.GLID1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GLID1.CheckTextSearched = false;
            this.GLID1.DisabledForeColor = System.Drawing.Color.Blue;
            this.GLID1.Enabled = false;
            this.GLID1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.GLID1.ForeColor = System.Drawing.Color.Blue;
            this.GLID1.Location = new System.Drawing.Point(229, 78);
            this.GLID1.Name = StringDecryptor.Get(-1796256558);
            this.GLID1.OldValue = null;
            this.GLID1.Size = new System.Drawing.Size(458, 13);
            this.GLID1.TabIndex = 103;
            this.GLID1.Value = resources.GetObject(StringDecryptor.Get(-1796256575));
            // 
            // TxtCashFlowType
            // 
            this.TxtCashFlowType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtCashFlowType.CheckTextSearched = false;
            this.TxtCashFlowType.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtCashFlowType.EmptyIsValid = true;
            this.TxtCashFlowType.FieldDisplay = "FORMNAME";
            this.TxtCashFlowType.FieldName = string.Empty;
            this.TxtCashFlowType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TxtCashFlowType.FoundIsValid = true;
            this.TxtCashFlowType.Location = new System.Drawing.Point(123, 74);
            this.TxtCashFlowType.MaxLength = 32;
            this.TxtCashFlowType.Name = StringDecryptor.Get(-1796256708);
            this.TxtCashFlowType.OldValue = null;
            this.TxtCashFlowType.Size = new System.Drawing.Size(100, 20);
            this.TxtCashFlowType.TabIndex = 2;
            this.TxtCashFlowType.TableName = StringDecryptor.Get(-1796298620);
            this.TxtCashFlowType.TextDisplay = this.GLID1;
            this.TxtCashFlowType.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtCashFlowType.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtCashFlowType.Value = resources.GetObject(StringDecryptor.Get(-1796256726));
            // 
            // TxtSearchType
            // 
            this.TxtSearchType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtSearchType.CheckTextSearched = false;
            this.TxtSearchType.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtSearchType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TxtSearchType.InputMask = StringDecryptor.Get(-1796256744);
            this.TxtSearchType.Location = new System.Drawing.Point(123, 42);
            this.TxtSearchType.Name = StringDecryptor.Get(-1796256754);
            this.TxtSearchType.OldValue = null;
            this.TxtSearchType.Size = new System.Drawing.Size(23, 20);
            this.TxtSearchType.TabIndex = 1;
            this.TxtSearchType.Text = "T";
            this.TxtSearchType.Value = "T";
            // 
            // LblSearchType
            // 
            this.LblSearchType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LblSearchType.Location = new System.Drawing.Point(12, 38);
            this.LblSearchType.Name = StringDecryptor.Get(-1796256691);
            this.LblSearchType.Size = new System.Drawing.Size(100, 28);
            this.LblSearchType.TabIndex = 102;
            this.LblSearchType.Text = StringDecryptor.Get(-1796256645);
            this.LblSearchType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblSearchType.TextStringID = 976;
            // 
            // LblCashFlowType
            // 
            this.LblCashFlowType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LblCashFlowType.Location = new System.Drawing.Point(12, 70);
            this.LblCashFlowType.Name = StringDecryptor.Get(-1796256538);
            this.LblCashFlowType.Size = new System.Drawing.Size(100, 28);
            this.LblCashFlowType.TabIndex = 101;
            this.LblCashFlowType.Text = StringDecryptor.Get(-1796256620);
            this.LblCashFlowType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblCashFlowType.TextStringID = 978;
            // 
            // FormKTH05Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = StringDecryptor.Get(-1796464111);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    } // FormKTH05Viewer class
}
