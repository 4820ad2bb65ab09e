/*
 * A report viewer form that collects a date range and three optional lookup codes, fetches a table
 * of product rows with quantities, and labels the printed report. The constructor seeds the date
 * boxes from the shared working dates in EZInstance. OnGenerateColumns defines the grid columns
 * and two language-switched name columns. OnMakeReport checks the dates, writes them back to
 * EZInstance, builds the header string and loads LocalTable. OnSendParameters copies that header
 * string and the non-empty filters into StimulReport, so it depends on OnMakeReport having set
 * DateTimeString first. Rows whose 10_ItemNo is empty are drawn in bold.
 */
namespace RALNOBEX.ReportForms
{
    #region using 選用命名空間 ...

    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using RALNOBEX.Controls;
    using NorvaVel;

    #endregion

    /// <summary>
    /// KTH06A-庫存TOP客戶销售及退回-報表
    /// </summary>
    public class FormKTH06AViewer : FormReportViewer
    {
        #region Constructor and Destructor 建構式及解構式 ...

        #region FormKTH06A 建構式 - FormKTH06A()
        /// <summary>
        /// FormKTH06A 建構式
        /// </summary>
        public FormKTH06AViewer()
        {
            // This must run first, because it creates txbDateB and txbDateE; before this call
            // those fields are null.
            InitializeComponent();
            // This overwrites the Value loaded from resources inside InitializeComponent, so the
            // form opens on the shared working range rather than the designer default.
            this.txbDateB.Value = EZInstance.StartWorkingDate;
            this.txbDateE.Value = EZInstance.EndWorkingDate;
        }
        #endregion

        #endregion

        #region Private Field 私用欄位 ...

        /// <summary>
        /// 指定為物件的介面元件清除設計工具產生的設計時間變數
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 公司全名
        /// </summary>
        private RALNOBEX.Controls.TextControl txbSubFullName;

        /// <summary>
        /// 業務員名稱
        /// </summary>
        private RALNOBEX.Controls.TextControl txbSubName;

        /// <summary>
        /// 業務員代號
        /// </summary>
        private RALNOBEX.Controls.TextSearch txbItemNoW;

        /// <summary>
        /// 分支機構代號
        /// </summary>
        private RALNOBEX.Controls.TextSearch txbSubNoW;

        /// <summary>
        /// 標籤 - 業務員代號
        /// </summary>
        private RALNOBEX.Controls.LabelControl label12;

        /// <summary>
        /// 標籤 - 分支機構代號
        /// </summary>
        private RALNOBEX.Controls.LabelControl lblSubNoW;

        /// <summary>
        /// 會計主體全名
        /// </summary>
        private RALNOBEX.Controls.TextControl txbAccSubFullName;

        /// <summary>
        /// 會計主體代號
        /// </summary>
        private RALNOBEX.Controls.TextSearch txbAccSubNoW;

        /// <summary>
        /// 標籤 - 會計主體統一編號
        /// </summary>
        private RALNOBEX.Controls.LabelControl lblAccSub;

        /// <summary>
        /// 結束日期
        /// </summary>
        private RALNOBEX.Controls.TextDate txbDateE;

        /// <summary>
        /// 標籤 - 結束日期
        /// </summary>
        private RALNOBEX.Controls.LabelControl lblDateE;

        /// <summary>
        /// 起始日期
        /// </summary>
        private RALNOBEX.Controls.TextDate txbDateB;

        /// <summary>
        /// 標籤 - 起始日期
        /// </summary>
        private RALNOBEX.Controls.LabelControl lblDateB;
        #endregion

        #region Protected Event 保護事件 ...

        #region OnGenerateColumns 產生動態欄位事件 - OnGenerateColumns()
        /// <summary>
        /// 當產生動態欄位時，會按照此執行程式
        /// </summary>
        protected override void OnGenerateColumns()
        {

            //------------------------------------------------------------
            // 動態語言欄位 ...
            //------------------------------------------------------------

            DynamicLanguageColumns.Clear(); // 將集合清除

            //加入語系名稱設定
            DynamicLanguageColumns.Add(new PublicClass.
                InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "10_txtTrdInLocalName"));
            // Each entry pairs a language enum with a column key, and both keys also appear as
            // rows in LocalColNames below. Each row there holds the column key, a header built by
            // joining two localized strings with "-", a width given as a string, and a numeric
            // format, which is null for text columns and LocalAmount for the two quantity columns.
            DynamicLanguageColumns.Add(new PublicClass.
                InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "10_txtTrdInForeignName"));

            //------------------------------------------------------------
            // 動態欄位 ...
            //------------------------------------------------------------

            this.LocalColNames = new object[][]
            {
                //-- 9 個欄位 ...
                new object[] {"10_ItemNo",         EZInstance.GetTextString(496, true),             "100", null                             }, // 產品編號                
                new object[] {"10_ItemLocalName",  EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(644, true), "150", null }, // 產品名稱
                new object[] {"10_ItemSpec",       EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(284, true), "100", null }, // 規格
                new object[] {"10_ItemUnitName",   EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(270, true), "150", null }, // 庫存單位
                new object[] {"10_txtTrdInLocalName", EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(622, true), "150", null }, // 本地名稱
                new object[] {"10_txtTrdInForeignName", EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(623, true), "150", null }, // 外文名稱
                new object[] {"10_txtTrdCuNationName",EZInstance.GetTextString(416, false) + "-" + EZInstance.GetTextString(638, true), "150", null }, // 國別名稱
                new object[] {"10_txtTrdCuLocalName", EZInstance.GetTextString(416, false) + "-" + EZInstance.GetTextString(639, true), "150", null }, // 本地名稱
                new object[] {"10_txtTrdCuSpecName",EZInstance.GetTextString(463, true),          "150", null }, // 銷售業務员代號
                //-- 2 個數值 [.0] ...                                                              
                new object[] {"10_Quantity1", EZInstance.GetTextString(464, false) + "-"  + EZInstance.GetTextString(638, true), "120", EZInstance.TextNumericFormat.LocalAmount }, // 數量
                new object[] {"10_Quantity2", EZInstance.GetTextString(464, false) + "-"  + EZInstance.GetTextString(639, true), "120", EZInstance.TextNumericFormat.LocalAmount }, // 數量
            };

            //重新呼叫資料來源設定
            base.OnGenerateColumns();
        }
        #endregion

        #region IOnMakeReport 產生報表事件 - OnMakeReport()
        /// <summary>
        /// 當產生報表時，會按照此執行程式
        /// </summary>
        protected override void OnMakeReport()
        {
            //------------------------------------------------------------
            //当前开始工作日期和结束工作日期设定 ...
            //------------------------------------------------------------

            if (!(this.txbDateB.Value is DateTime) || !(this.txbDateE.Value is DateTime))
            {
                // If either box holds anything other than a DateTime, such as a blank or
                // half-typed masked entry, this returns silently. base.OnMakeReport is then
                // skipped, and LocalTable and DateTimeString keep whatever they held before.
                return;
            }
            // Writing the range back to EZInstance lets the next viewer built through the
            // constructor open on the same dates. Nothing here checks that the start date is on or
            // before the end date.
            EZInstance.StartWorkingDate = (DateTime)this.txbDateB.Value;
            // The end date is stored by the same rule as the start date above.
            EZInstance.EndWorkingDate = (DateTime)this.txbDateE.Value;

            //------------------------------------------------------------
            // 頁首字串 ...
            //------------------------------------------------------------

            this.DateTimeString = EZInstance.GetReportString(273) + "：" +
                                  string.Format("{0:yyyy/MM/dd}", this.txbDateB.Value) + "：" +
                                  EZInstance.GetReportString(1322) + "：" +
                                  string.Format("{0:yyyy/MM/dd}", this.txbDateE.Value);

            //------------------------------------------------------------
            // 取得資料 ...
            //------------------------------------------------------------

            ReportDataAccess ClassStd = new ReportDataAccess();               // 宣告使用物件
            // The three codes are passed as the raw Value objects of their lookups, and they may
            // be empty because EmptyIsValid is set on each. LocalTable has to be assigned before
            // base.OnMakeReport runs below.
            this.LocalTable = ClassStd.KTH06A_Get(EZInstance.Subsidiaries,    // 取得資料集
                                     this.txbDateB.Value,                     // 起始日期
                                     this.txbDateE.Value,                     // 結束日期
                                     this.txbSubNoW.Value,                    // 分支機構代號
                                     this.txbAccSubNoW.Value,                 // 會計主體代號
                                     this.txbItemNoW.Value,                   // 業務員代號
                                     EZInstance.DefLanguage);               // 語系

            //重新呼叫資料來源設定
            base.OnMakeReport();
        }
        #endregion

        #region OnSendParameters 傳送參數事件 - OnSendParameters()
        /// <summary>
        /// 當送出所有參數時，會需要按照此執行程式
        /// </summary>
        protected override void OnSendParameters()
        {

            //給予頁首字串
            this.StimulReport["DateTime"] = this.DateTimeString;
            //分支機構代號
            if (!string.IsNullOrEmpty(this.txbSubNoW.Value.ToString()))
            {
                // This label is set only when a branch code was entered; otherwise Sty1Label is
                // left untouched. The text is report string 416, a full-width colon, the name that
                // MergeReportString builds from the display box and the lookup's SubName field,
                // then the code in parentheses. For example, the code A01 ends the label with "
                // (A01)".
                this.StimulReport["Sty1Label"] = EZInstance.GetReportString(416) + "：" +
                      EZInstance.MergeReportString(this.txbSubFullName.Value,
                      this.txbSubNoW.GetFieldData("SubName")) + " (" +
                      this.txbSubNoW.Value + ")";
            }
            //會計主體統一編號
            if (!string.IsNullOrEmpty(this.txbAccSubNoW.Value.ToString()))
            {
                // This builds the label for the accounting-entity code in the same way, using
                // report string 540, which is the same string ID as the lblAccSub label.
                this.StimulReport["Sty2Label"] = EZInstance.GetReportString(540) + "：" +
                      EZInstance.MergeReportString(this.txbAccSubFullName.Value,
                      this.txbAccSubNoW.GetFieldData("SubName")) + " (" +
                      this.txbAccSubNoW.Value + ")";
            }
            //業務員代號
            if (!string.IsNullOrEmpty(this.txbItemNoW.Value.ToString()))
            {
                // This builds the label for the dbo.Products lookup, using string 463 (the ID used
                // by label12). The name comes from txbSubName, the lookup's display box, together
                // with the lookup's SubName field.
                this.StimulReport["Sty3Label"] = EZInstance.GetReportString(463) + "：" +
                      EZInstance.MergeReportString(this.txbSubName.Value,
                      this.txbItemNoW.GetFieldData("SubName")) + " (" +
                      this.txbItemNoW.Value + ")";
            }
        }
        #endregion

        #endregion

        #region Dispose 解構式清理 ...
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置，則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose. When the runtime
            // finalizes the form, disposing is false, and other managed objects may already be
            // gone.
            if (disposing && (components != null))
            {
                // This releases the components that the designer registered in the container.
                components.Dispose();
            }
            // Base disposal runs on both paths, so resources held by the base report viewer are
            // released even when components is null.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code 設計工具所產生的程式碼 ...

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH06AViewer));
            RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.txbAccSubFullName = new RALNOBEX.Controls.TextControl();
            this.txbSubFullName = new RALNOBEX.Controls.TextControl();
            this.txbItemNoW = new RALNOBEX.Controls.TextSearch();
            this.txbAccSubNoW = new RALNOBEX.Controls.TextSearch();
            this.label12 = new RALNOBEX.Controls.LabelControl();
            this.lblSubNoW = new RALNOBEX.Controls.LabelControl();
            this.txbSubName = new RALNOBEX.Controls.TextControl();
            this.txbSubNoW = new RALNOBEX.Controls.TextSearch();
            this.lblAccSub = new RALNOBEX.Controls.LabelControl();
            this.txbDateE = new RALNOBEX.Controls.TextDate();
            this.lblDateE = new RALNOBEX.Controls.LabelControl();
            this.txbDateB = new RALNOBEX.Controls.TextDate();
            this.lblDateB = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txbDateE);
            this.ReportContainer.Panel1.Controls.Add(this.lblDateE);
            this.ReportContainer.Panel1.Controls.Add(this.txbDateB);
            this.ReportContainer.Panel1.Controls.Add(this.lblDateB);
            this.ReportContainer.Panel1.Controls.Add(this.txbAccSubFullName);
            this.ReportContainer.Panel1.Controls.Add(this.txbAccSubNoW);
            this.ReportContainer.Panel1.Controls.Add(this.lblAccSub);
            this.ReportContainer.Panel1.Controls.Add(this.txbSubName);
            this.ReportContainer.Panel1.Controls.Add(this.txbSubFullName);
            this.ReportContainer.Panel1.Controls.Add(this.txbItemNoW);
            this.ReportContainer.Panel1.Controls.Add(this.txbSubNoW);
            this.ReportContainer.Panel1.Controls.Add(this.label12);
            this.ReportContainer.Panel1.Controls.Add(this.lblSubNoW);
            //
            // ReportContainer
            // 
            this.ReportContainer.SplitterDistance = 136;
            // 
            // txbAccSubFullName
            // 
            this.txbAccSubFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbAccSubFullName.BackColor = System.Drawing.SystemColors.Control;
            this.txbAccSubFullName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbAccSubFullName.CheckTextSearched = false;
            this.txbAccSubFullName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txbAccSubFullName.Enabled = false;
            this.txbAccSubFullName.Font = new System.Drawing.Font("新細明體", 8.25F);
            this.txbAccSubFullName.ForeColor = System.Drawing.Color.Blue;
            this.txbAccSubFullName.Location = new System.Drawing.Point(229, 46);
            this.txbAccSubFullName.Name = "txbAccSubFullName";
            this.txbAccSubFullName.OldValue = null;
            this.txbAccSubFullName.Size = new System.Drawing.Size(670, 13);
            this.txbAccSubFullName.TabIndex = 95;
            this.txbAccSubFullName.Value = resources.GetObject("txbAccSubFullName.Value");
            // 
            // txbSubFullName
            // 
            this.txbSubFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbSubFullName.BackColor = System.Drawing.SystemColors.Control;
            this.txbSubFullName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbSubFullName.CheckTextSearched = false;
            this.txbSubFullName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txbSubFullName.Enabled = false;
            this.txbSubFullName.Font = new System.Drawing.Font("新細明體", 8.25F);
            this.txbSubFullName.ForeColor = System.Drawing.Color.Blue;
            this.txbSubFullName.Location = new System.Drawing.Point(229, 14);
            this.txbSubFullName.Name = "txbSubFullName";
            this.txbSubFullName.OldValue = null;
            this.txbSubFullName.Size = new System.Drawing.Size(670, 13);
            this.txbSubFullName.TabIndex = 91;
            this.txbSubFullName.Value = resources.GetObject("txbSubFullName.Value");
            // 
            // txbItemNoW
            // 
            this.txbItemNoW.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txbItemNoW.CheckTextSearched = false;
            this.txbItemNoW.DisabledForeColor = System.Drawing.Color.Empty;
            this.txbItemNoW.EmptyIsValid = true;
            this.txbItemNoW.FieldDisplay = "SubShortName";
            this.txbItemNoW.FieldName = "";
            this.txbItemNoW.FirstFilter = "(SubType = 'T')";
            this.txbItemNoW.Font = new System.Drawing.Font("新細明體", 8.25F);
            this.txbItemNoW.FoundIsValid = true;
            this.txbItemNoW.Location = new System.Drawing.Point(123, 74);
            this.txbItemNoW.MaxLength = 32;
            this.txbItemNoW.Name = "txbItemNoW";
            this.txbItemNoW.OldValue = null;
            this.txbItemNoW.Size = new System.Drawing.Size(100, 20);
            this.txbItemNoW.TabIndex = 3;
            this.txbItemNoW.TableName = "dbo.Products";
            this.txbItemNoW.TextDisplay = this.txbSubName;
            this.txbItemNoW.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txbItemNoW.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txbItemNoW.Value = resources.GetObject("txbItemNoW.Value");
            // 
            // txbAccSubNoW
            // 
            this.txbAccSubNoW.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txbAccSubNoW.CheckTextSearched = false;
            this.txbAccSubNoW.DisabledForeColor = System.Drawing.Color.Empty;
            this.txbAccSubNoW.EmptyIsValid = true;
            this.txbAccSubNoW.FieldDisplay = "SubShortName";
            this.txbAccSubNoW.FieldName = "";
            this.txbAccSubNoW.FirstFilter = "(SubType = 'T')";
            this.txbAccSubNoW.Font = new System.Drawing.Font("新細明體", 8.25F);
            this.txbAccSubNoW.FoundIsValid = true;
            this.txbAccSubNoW.Location = new System.Drawing.Point(123, 42);
            this.txbAccSubNoW.MaxLength = 32;
            this.txbAccSubNoW.Name = "txbAccSubNoW";
            this.txbAccSubNoW.OldValue = null;
            this.txbAccSubNoW.Size = new System.Drawing.Size(100, 20);
            this.txbAccSubNoW.TabIndex = 1;
            this.txbAccSubNoW.TableName = "dbo.SubData";
            this.txbAccSubNoW.TextDisplay = this.txbAccSubFullName;
            this.txbAccSubNoW.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txbAccSubNoW.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txbAccSubNoW.Value = resources.GetObject("txbAccSubNoW.Value");
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("新細明體", 8.25F);
            this.label12.Location = new System.Drawing.Point(12, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 28);
            this.label12.TabIndex = 89;
            this.label12.Text = "label12";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.TextStringID = 463;
            //
            // lblSubNoW
            // 
            this.lblSubNoW.Font = new System.Drawing.Font("新細明體", 8.25F);
            this.lblSubNoW.Location = new System.Drawing.Point(12, 6);
            this.lblSubNoW.Name = "lblSubNoW";
            this.lblSubNoW.Size = new System.Drawing.Size(100, 28);
            this.lblSubNoW.TabIndex = 87;
            this.lblSubNoW.Text = "lblSubNoW";
            this.lblSubNoW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSubNoW.TextStringID = 416;
            // 
            // txbSubName
            // 
            this.txbSubName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbSubName.BackColor = System.Drawing.SystemColors.Control;
            this.txbSubName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbSubName.CheckTextSearched = false;
            this.txbSubName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txbSubName.Enabled = false;
            this.txbSubName.Font = new System.Drawing.Font("新細明體", 8.25F);
            this.txbSubName.ForeColor = System.Drawing.Color.Blue;
            this.txbSubName.Location = new System.Drawing.Point(229, 78);
            this.txbSubName.Name = "txbSubName";
            this.txbSubName.OldValue = null;
            this.txbSubName.Size = new System.Drawing.Size(670, 13);
            this.txbSubName.TabIndex = 90;
            this.txbSubName.Value = resources.GetObject("txbSubName.Value");
            // 
            // txbSubNoW
            // 
            this.txbSubNoW.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txbSubNoW.CheckTextSearched = false;
            this.txbSubNoW.DisabledForeColor = System.Drawing.Color.Empty;
            this.txbSubNoW.EmptyIsValid = true;
            this.txbSubNoW.FieldDisplay = "SubShortName";
            this.txbSubNoW.FieldName = "";
            this.txbSubNoW.Font = new System.Drawing.Font("新細明體", 8.25F);
            this.txbSubNoW.FoundIsValid = true;
            this.txbSubNoW.Location = new System.Drawing.Point(123, 10);
            this.txbSubNoW.MaxLength = 32;
            this.txbSubNoW.Name = "txbSubNoW";
            this.txbSubNoW.OldValue = null;
            this.txbSubNoW.Size = new System.Drawing.Size(100, 20);
            this.txbSubNoW.TabIndex = 0;
            this.txbSubNoW.TableName = "dbo.SubData";
            this.txbSubNoW.TextDisplay = this.txbSubFullName;
            this.txbSubNoW.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txbSubNoW.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txbSubNoW.Value = resources.GetObject("txbSubNoW.Value");
            // 
            // lblAccSub
            // 
            this.lblAccSub.Font = new System.Drawing.Font("新細明體", 8.25F);
            this.lblAccSub.Location = new System.Drawing.Point(12, 38);
            this.lblAccSub.Name = "lblAccSub";
            this.lblAccSub.Size = new System.Drawing.Size(100, 28);
            this.lblAccSub.TabIndex = 94;
            this.lblAccSub.Text = "lblAccSub";
            this.lblAccSub.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccSub.TextStringID = 540;
            // 
            // txbDateE
            // 
            this.txbDateE.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txbDateE.Font = new System.Drawing.Font("新細明體", 8.25F);
            this.txbDateE.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txbDateE.Location = new System.Drawing.Point(351, 106);
            this.txbDateE.Mask = "9999/99/99";
            this.txbDateE.Name = "txbDateE";
            this.txbDateE.OldValue = null;
            this.txbDateE.Size = new System.Drawing.Size(100, 20);
            this.txbDateE.TabIndex = 6;
            this.txbDateE.Value = resources.GetObject("txbDateE.Value");
            // 
            // lblDateE
            // 
            this.lblDateE.Font = new System.Drawing.Font("新細明體", 8.25F);
            this.lblDateE.Location = new System.Drawing.Point(245, 102);
            this.lblDateE.Name = "lblDateE";
            this.lblDateE.Size = new System.Drawing.Size(100, 28);
            this.lblDateE.TabIndex = 97;
            this.lblDateE.Text = "lblDateE";
            this.lblDateE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDateE.TextStringID = 272;
            // 
            // txbDateB
            // 
            this.txbDateB.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txbDateB.Font = new System.Drawing.Font("新細明體", 8.25F);
            this.txbDateB.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txbDateB.Location = new System.Drawing.Point(123, 106);
            this.txbDateB.Mask = "9999/99/99";
            this.txbDateB.Name = "txbDateB";
            this.txbDateB.OldValue = null;
            this.txbDateB.Size = new System.Drawing.Size(100, 20);
            this.txbDateB.TabIndex = 5;
            this.txbDateB.Value = resources.GetObject("txbDateB.Value");
            // 
            // lblDateB
            // 
            this.lblDateB.Font = new System.Drawing.Font("新細明體", 8.25F);
            this.lblDateB.Location = new System.Drawing.Point(12, 102);
            this.lblDateB.Name = "lblDateB";
            this.lblDateB.Size = new System.Drawing.Size(100, 28);
            this.lblDateB.TabIndex = 98;
            this.lblDateB.Text = "lblDateB";
            this.lblDateB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDateB.TextStringID = 273;
            //
            // FormKTH06AViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "[10_ItemNo] = ''";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("新細明體", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH06AViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
