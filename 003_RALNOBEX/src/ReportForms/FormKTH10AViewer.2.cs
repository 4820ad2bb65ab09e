/*
 * A Windows Forms report viewer that queries rows by date range, invoice title and serial, two
 * process codes, an item code and an invoice type. It shows them in a grid whose columns depend on
 * a field table returned with the data, and prints them as a landscape Stimulsoft report. OnShown
 * restores the last title and serial from the NorvaVel buffer, and OnMakeReport stores them back
 * before fetching LocalTable and LocalFieldTable and rebuilding LocalColNames. OnPrint then lays
 * out one report column per LocalFieldTable row and hands two widths to a BeforePrint handler
 * through fields. OnShowDetail opens a FormKCT11Viewer for the selected grid row, and a dynamic
 * font rule bolds rows where the condition string's two quantity columns differ.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// FormKTH10AViewer 的摘要描述。
    /// </summary>
    public class FormKTH10AViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private TextDate tdeEndDate;
        private LabelControl labEndDate;
        private TextDate tdeStartDate;
        private LabelControl labStartDate;
        private TextControl tctInvoiceSerial;
        private LabelControl labInvoiceSerial;
        private LabelControl labTitle;
        private TextOption tonInvoiceType;
        private LabelControl labInvoiceType;
        private TextControl tctPrevDescription;
        private TextControl tctAfterDescription;
        private TextControl tctTransDescription;
        private TextSearch tseTransProcessID;
        private LabelControl labTransProcessID;
        private TextSearch tseAfterProcessID;
        private TextSearch tseTransItemID;
        private LabelControl labTransItemID;
        private LabelControl labAfterProcessID;
        private TextControl tctInvoiceTitle;
        private LabelControl labInvoiceTitle;
        /// <summary>
        /// Left offset of the subtotal column, captured in OnPrint and read by
        /// lreoColumn1BeforePrint; it is captured while ldbLeft is still 0, so it is 0 in practice.
        /// </summary>
        private double ldbGrid11ColumnTotalWidth;
        /// <summary>
        /// Base width of the subtotal column set in OnPrint; lreoColumn1BeforePrint shrinks it per
        /// row so the column's right edge stays fixed.
        /// </summary>
        private double ldbColumn1TotalWidth;

        #region 初始設定
        /// <summary>
        /// 建構函式
        /// </summary>
        public FormKTH10AViewer()
        {
            #region -----應用程式設定-----
            //
            // Windows 表單設計工具支援的必要項
            //
            InitializeComponent();
            #endregion

            #region -----自行撰寫程式-----
            // Runs after InitializeComponent, so the shared working dates replace the date values
            // loaded from resources.
            tdeStartDate.Value = EZInstance.StartWorkingDate;
            tdeEndDate.Value = EZInstance.EndWorkingDate;
            #endregion
        }

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created only when the designer adds components that need it, so it may
            // be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼
        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            #region -----應用程式設定-----
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH10AViewer));
            PublicClass.DynamicFontColorClass T10Color3 = new PublicClass.DynamicFontColorClass();
            this.tdeEndDate = new RALNOBEX.Controls.TextDate();
            this.labEndDate = new RALNOBEX.Controls.LabelControl();
            this.tdeStartDate = new RALNOBEX.Controls.TextDate();
            this.labStartDate = new RALNOBEX.Controls.LabelControl();
            this.tctInvoiceSerial = new RALNOBEX.Controls.TextControl();
            this.labInvoiceSerial = new RALNOBEX.Controls.LabelControl();
            this.labTitle = new RALNOBEX.Controls.LabelControl();
            this.tonInvoiceType = new RALNOBEX.Controls.TextOption();
            this.labInvoiceType = new RALNOBEX.Controls.LabelControl();
            this.tctPrevDescription = new RALNOBEX.Controls.TextControl();
            this.tctAfterDescription = new RALNOBEX.Controls.TextControl();
            this.tctTransDescription = new RALNOBEX.Controls.TextControl();
            this.tseTransProcessID = new RALNOBEX.Controls.TextSearch();
            this.labTransProcessID = new RALNOBEX.Controls.LabelControl();
            this.tseAfterProcessID = new RALNOBEX.Controls.TextSearch();
            this.tseTransItemID = new RALNOBEX.Controls.TextSearch();
            this.labTransItemID = new RALNOBEX.Controls.LabelControl();
            this.labAfterProcessID = new RALNOBEX.Controls.LabelControl();
            this.tctInvoiceTitle = new RALNOBEX.Controls.TextControl();
            this.labInvoiceTitle = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.tctInvoiceTitle);
            this.ReportContainer.Panel1.Controls.Add(this.labInvoiceTitle);
            this.ReportContainer.Panel1.Controls.Add(this.labTitle);
            this.ReportContainer.Panel1.Controls.Add(this.tonInvoiceType);
            this.ReportContainer.Panel1.Controls.Add(this.labInvoiceType);
            this.ReportContainer.Panel1.Controls.Add(this.tctPrevDescription);
            this.ReportContainer.Panel1.Controls.Add(this.tctAfterDescription);
            this.ReportContainer.Panel1.Controls.Add(this.tctTransDescription);
            this.ReportContainer.Panel1.Controls.Add(this.tseTransProcessID);
            this.ReportContainer.Panel1.Controls.Add(this.labTransProcessID);
            this.ReportContainer.Panel1.Controls.Add(this.tseAfterProcessID);
            this.ReportContainer.Panel1.Controls.Add(this.tseTransItemID);
            this.ReportContainer.Panel1.Controls.Add(this.labTransItemID);
            this.ReportContainer.Panel1.Controls.Add(this.labAfterProcessID);
            this.ReportContainer.Panel1.Controls.Add(this.tctInvoiceSerial);
            this.ReportContainer.Panel1.Controls.Add(this.labInvoiceSerial);
            this.ReportContainer.Panel1.Controls.Add(this.tdeEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.tdeStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.labStartDate);
            this.ReportContainer.SplitterDistance = 232;
            this.ReportContainer.TabIndex = 0;
            // 
            // tdeEndDate
            // 
            this.tdeEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdeEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tdeEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdeEndDate.Location = new System.Drawing.Point(356, 202);
            this.tdeEndDate.Mask = "0000/00/00";
            this.tdeEndDate.Name = "tdeEndDate";
            this.tdeEndDate.OldValue = null;
            this.tdeEndDate.Size = new System.Drawing.Size(100, 20);
            this.tdeEndDate.TabIndex = 19;
            this.tdeEndDate.Value = ((object)(resources.GetObject("tdeEndDate.Value")));
            // 
            // labEndDate
            // 
            this.labEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labEndDate.Location = new System.Drawing.Point(240, 198);
            this.labEndDate.Name = "labEndDate";
            this.labEndDate.Size = new System.Drawing.Size(110, 28);
            this.labEndDate.TabIndex = 18;
            this.labEndDate.Text = "調閱截止日(&E)";
            this.labEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labEndDate.TextStringID = 272;
            // 
            // tdeStartDate
            // 
            this.tdeStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdeStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tdeStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdeStartDate.Location = new System.Drawing.Point(123, 202);
            this.tdeStartDate.Mask = "0000/00/00";
            this.tdeStartDate.Name = "tdeStartDate";
            this.tdeStartDate.OldValue = null;
            this.tdeStartDate.Size = new System.Drawing.Size(100, 20);
            this.tdeStartDate.TabIndex = 17;
            this.tdeStartDate.Value = ((object)(resources.GetObject("tdeStartDate.Value")));
            // 
            // labStartDate
            // 
            this.labStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labStartDate.Location = new System.Drawing.Point(12, 198);
            this.labStartDate.Name = "labStartDate";
            this.labStartDate.Size = new System.Drawing.Size(100, 28);
            this.labStartDate.TabIndex = 16;
            this.labStartDate.Text = "調閱起始日(&S)";
            this.labStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labStartDate.TextStringID = 273;
            // 
            // tctInvoiceSerial
            // 
            this.tctInvoiceSerial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tctInvoiceSerial.CheckTextSearched = false;
            this.tctInvoiceSerial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tctInvoiceSerial.Location = new System.Drawing.Point(123, 42);
            this.tctInvoiceSerial.MaxLength = 254;
            this.tctInvoiceSerial.Name = "tctInvoiceSerial";
            this.tctInvoiceSerial.OldValue = null;
            this.tctInvoiceSerial.Size = new System.Drawing.Size(328, 20);
            this.tctInvoiceSerial.TabIndex = 3;
            this.tctInvoiceSerial.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.tctInvoiceSerial.Value = ((object)(resources.GetObject("tctInvoiceSerial.Value")));
            // 
            // labInvoiceSerial
            // 
            this.labInvoiceSerial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labInvoiceSerial.Location = new System.Drawing.Point(12, 38);
            this.labInvoiceSerial.Name = "labInvoiceSerial";
            this.labInvoiceSerial.Size = new System.Drawing.Size(110, 28);
            this.labInvoiceSerial.TabIndex = 2;
            this.labInvoiceSerial.Text = "取單號碼(&I)";
            this.labInvoiceSerial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labInvoiceSerial.TextStringID = 1439;
            // 
            // labTitle
            // 
            this.labTitle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labTitle.ForeColor = System.Drawing.Color.Blue;
            this.labTitle.Location = new System.Drawing.Point(151, 166);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(620, 28);
            this.labTitle.TabIndex = 15;
            this.labTitle.Text = "各項目名稱皆讀取單頭檔資料";
            this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labTitle.TextStringID = 1480;
            // 
            // tonInvoiceType
            // 
            this.tonInvoiceType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tonInvoiceType.CheckTextSearched = false;
            this.tonInvoiceType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tonInvoiceType.InputMask = "0";
            this.tonInvoiceType.Location = new System.Drawing.Point(123, 170);
            this.tonInvoiceType.Name = "tonInvoiceType";
            this.tonInvoiceType.OldValue = null;
            this.tonInvoiceType.Size = new System.Drawing.Size(22, 20);
            this.tonInvoiceType.TabIndex = 14;
            this.tonInvoiceType.Text = "0";
            this.tonInvoiceType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tonInvoiceType.Value = "0";
            // 
            // labInvoiceType
            // 
            this.labInvoiceType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labInvoiceType.Location = new System.Drawing.Point(12, 166);
            this.labInvoiceType.Name = "labInvoiceType";
            this.labInvoiceType.Size = new System.Drawing.Size(100, 28);
            this.labInvoiceType.TabIndex = 13;
            this.labInvoiceType.Text = "單據種類(&T)";
            this.labInvoiceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labInvoiceType.TextStringID = 1474;
            // 
            // tctPrevDescription
            // 
            this.tctPrevDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tctPrevDescription.BackColor = System.Drawing.SystemColors.Control;
            this.tctPrevDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctPrevDescription.CheckTextSearched = false;
            this.tctPrevDescription.Enabled = false;
            this.tctPrevDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tctPrevDescription.ForeColor = System.Drawing.Color.Blue;
            this.tctPrevDescription.Location = new System.Drawing.Point(229, 77);
            this.tctPrevDescription.Name = "tctPrevDescription";
            this.tctPrevDescription.OldValue = null;
            this.tctPrevDescription.Size = new System.Drawing.Size(620, 13);
            this.tctPrevDescription.TabIndex = 6;
            this.tctPrevDescription.Value = ((object)(resources.GetObject("tctPrevDescription.Value")));
            // 
            // tctAfterDescription
            // 
            this.tctAfterDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tctAfterDescription.BackColor = System.Drawing.SystemColors.Control;
            this.tctAfterDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctAfterDescription.CheckTextSearched = false;
            this.tctAfterDescription.Enabled = false;
            this.tctAfterDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tctAfterDescription.ForeColor = System.Drawing.Color.Blue;
            this.tctAfterDescription.Location = new System.Drawing.Point(229, 109);
            this.tctAfterDescription.Name = "tctAfterDescription";
            this.tctAfterDescription.OldValue = null;
            this.tctAfterDescription.Size = new System.Drawing.Size(620, 13);
            this.tctAfterDescription.TabIndex = 9;
            this.tctAfterDescription.Value = ((object)(resources.GetObject("tctAfterDescription.Value")));
            // 
            // tctTransDescription
            // 
            this.tctTransDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tctTransDescription.BackColor = System.Drawing.SystemColors.Control;
            this.tctTransDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctTransDescription.CheckTextSearched = false;
            this.tctTransDescription.Enabled = false;
            this.tctTransDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tctTransDescription.ForeColor = System.Drawing.Color.Blue;
            this.tctTransDescription.Location = new System.Drawing.Point(229, 141);
            this.tctTransDescription.Name = "tctTransDescription";
            this.tctTransDescription.OldValue = null;
            this.tctTransDescription.Size = new System.Drawing.Size(620, 13);
            this.tctTransDescription.TabIndex = 12;
            this.tctTransDescription.Value = ((object)(resources.GetObject("tctTransDescription.Value")));
            // 
            // tseTransProcessID
            // 
            this.tseTransProcessID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tseTransProcessID.CheckTextSearched = false;
            this.tseTransProcessID.DisabledForeColor = System.Drawing.Color.Empty;
            this.tseTransProcessID.EmptyIsValid = true;
            this.tseTransProcessID.FieldDisplay = "製程代號 + \' | \' + 製程名稱";
            this.tseTransProcessID.FieldName = "";
            this.tseTransProcessID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tseTransProcessID.Location = new System.Drawing.Point(123, 74);
            this.tseTransProcessID.MaxLength = 32;
            this.tseTransProcessID.Name = "tseTransProcessID";
            this.tseTransProcessID.OldValue = null;
            this.tseTransProcessID.Size = new System.Drawing.Size(100, 20);
            this.tseTransProcessID.TabIndex = 5;
            this.tseTransProcessID.TableName = "enbprocess";
            this.tseTransProcessID.TextDisplay = this.tctPrevDescription;
            this.tseTransProcessID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tseTransProcessID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tseTransProcessID.Value = ((object)(resources.GetObject("tseTransProcessID.Value")));
            // 
            // labTransProcessID
            // 
            this.labTransProcessID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labTransProcessID.Location = new System.Drawing.Point(12, 70);
            this.labTransProcessID.Name = "labTransProcessID";
            this.labTransProcessID.Size = new System.Drawing.Size(100, 28);
            this.labTransProcessID.TabIndex = 4;
            this.labTransProcessID.Text = "轉出製程(&P)";
            this.labTransProcessID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labTransProcessID.TextStringID = 323;
            // 
            // tseAfterProcessID
            // 
            this.tseAfterProcessID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tseAfterProcessID.CheckTextSearched = false;
            this.tseAfterProcessID.DisabledForeColor = System.Drawing.Color.Empty;
            this.tseAfterProcessID.EmptyIsValid = true;
            this.tseAfterProcessID.FieldDisplay = "製程別代號 + \' | \' + 製程別名稱";
            this.tseAfterProcessID.FieldName = "";
            this.tseAfterProcessID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tseAfterProcessID.Location = new System.Drawing.Point(123, 106);
            this.tseAfterProcessID.MaxLength = 32;
            this.tseAfterProcessID.Name = "tseAfterProcessID";
            this.tseAfterProcessID.OldValue = null;
            this.tseAfterProcessID.Size = new System.Drawing.Size(100, 20);
            this.tseAfterProcessID.TabIndex = 8;
            this.tseAfterProcessID.TableName = "enbafter_process";
            this.tseAfterProcessID.TextDisplay = this.tctAfterDescription;
            this.tseAfterProcessID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tseAfterProcessID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tseAfterProcessID.Value = ((object)(resources.GetObject("tseAfterProcessID.Value")));
            // 
            // tseTransItemID
            // 
            this.tseTransItemID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tseTransItemID.CheckTextSearched = false;
            this.tseTransItemID.DisabledForeColor = System.Drawing.Color.Empty;
            this.tseTransItemID.EmptyIsValid = true;
            this.tseTransItemID.FieldDisplay = "\'[\' + 品號主檔.品號 + \'] \' + 品號主檔.品名";
            this.tseTransItemID.FieldName = "";
            this.tseTransItemID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tseTransItemID.Location = new System.Drawing.Point(123, 138);
            this.tseTransItemID.MaxLength = 32;
            this.tseTransItemID.Name = "tseTransItemID";
            this.tseTransItemID.OldValue = null;
            this.tseTransItemID.Size = new System.Drawing.Size(100, 20);
            this.tseTransItemID.TabIndex = 11;
            this.tseTransItemID.TableName = "invmbase";
            this.tseTransItemID.TextDisplay = this.tctTransDescription;
            this.tseTransItemID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tseTransItemID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tseTransItemID.Value = ((object)(resources.GetObject("tseTransItemID.Value")));
            // 
            // labTransItemID
            // 
            this.labTransItemID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labTransItemID.Location = new System.Drawing.Point(12, 134);
            this.labTransItemID.Name = "labTransItemID";
            this.labTransItemID.Size = new System.Drawing.Size(100, 28);
            this.labTransItemID.TabIndex = 10;
            this.labTransItemID.Text = "品號(&Z)";
            this.labTransItemID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labTransItemID.TextStringID = 325;
            // 
            // labAfterProcessID
            // 
            this.labAfterProcessID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labAfterProcessID.Location = new System.Drawing.Point(12, 102);
            this.labAfterProcessID.Name = "labAfterProcessID";
            this.labAfterProcessID.Size = new System.Drawing.Size(100, 28);
            this.labAfterProcessID.TabIndex = 7;
            this.labAfterProcessID.Text = "轉入製程(&F)";
            this.labAfterProcessID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAfterProcessID.TextStringID = 324;
            // 
            // tctInvoiceTitle
            // 
            this.tctInvoiceTitle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tctInvoiceTitle.CheckTextSearched = false;
            this.tctInvoiceTitle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tctInvoiceTitle.Location = new System.Drawing.Point(123, 10);
            this.tctInvoiceTitle.MaxLength = 254;
            this.tctInvoiceTitle.Name = "tctInvoiceTitle";
            this.tctInvoiceTitle.OldValue = null;
            this.tctInvoiceTitle.Size = new System.Drawing.Size(328, 20);
            this.tctInvoiceTitle.TabIndex = 1;
            this.tctInvoiceTitle.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.tctInvoiceTitle.Value = ((object)(resources.GetObject("tctInvoiceTitle.Value")));
            // 
            // labInvoiceTitle
            // 
            this.labInvoiceTitle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labInvoiceTitle.Location = new System.Drawing.Point(12, 6);
            this.labInvoiceTitle.Name = "labInvoiceTitle";
            this.labInvoiceTitle.Size = new System.Drawing.Size(100, 28);
            this.labInvoiceTitle.TabIndex = 0;
            this.labInvoiceTitle.Text = "取單抬頭(&N)";
            this.labInvoiceTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labInvoiceTitle.TextStringID = 1247;
            // 
            // FormKTH10AViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            T10Color3.DynamicBackColor = System.Drawing.Color.White;
            T10Color3.DynamicFontColor = System.Drawing.Color.Black;
            T10Color3.DynamicFontColorCondition = "領用數量 <> 退料數量 ";
            T10Color3.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(T10Color3);
            this.Name = "FormKTH10AViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion
        }
        #endregion
        #endregion

        #region 事件處理函式
        /// <summary>
        /// Runs just before the form appears, so the restored values are what the user first sees
        /// and edits.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // The buffer keys match the ones written in OnMakeReport, so the last values used in a
            // report come back on the next opening.
            tctInvoiceTitle.Value = NorvaVel.NorvaVel.GetBuffer("KTH10A.INVOICE_TITLE");
            tctInvoiceSerial.Value = NorvaVel.NorvaVel.GetBuffer("KTH10A.INVOICE_NO");
            // An empty buffer leaves the text empty, and then fixed defaults are shown instead;
            // the serial's default is kept as written.
            tctInvoiceTitle.Text = string.IsNullOrEmpty(tctInvoiceTitle.Text) ? "領退料單" : tctInvoiceTitle.Text;
            tctInvoiceSerial.Text = string.IsNullOrEmpty(tctInvoiceSerial.Text) ? "929291" : tctInvoiceSerial.Text;
            // The base call comes after the fields are filled, so any base OnShown logic sees the
            // restored values.
            base.OnShown(e);
        }

        /// <summary>
        /// Sets only the three fixed columns; the per-field numeric columns are added in
        /// OnMakeReport once LocalFieldTable is known.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            // These two entries appear to tie a column name to an interface language,
            // FieldDescription to the local language and EntryDescription to the foreign one.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "FieldDescription"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "EntryDescription"));
            // Each entry holds six values: column name, header text, a handler or style name, a
            // numeric format or null, a flag, and a pixel width.
            LocalColNames = new object[][]
            {
                new object[6] { "FieldDescription", EZInstance.GetTextString(363, false)
                                                  + " . " + EZInstance.GetTextString(1184, false)
                                                  + " . " + EZInstance.GetTextString(622, true), "OnColumnSort", null, false, (int)(250) },
                new object[6] { "EntryDescription", EZInstance.GetTextString(363, false)
                                                  + " . " + EZInstance.GetTextString(1184, false)
                                                  + " . " + EZInstance.GetTextString(623, true), "OnColumnSort", null, false, (int)(250) },
                new object[6] { @"計量單位"       , EZInstance.GetTextString(21 ,true)
                                                              , @"NumericColumn", EZInstance.TextNumericFormat.LocalAmount, false, (int)(110) },
            };
            base.OnGenerateColumns();
        }
        /// <summary>
        /// Builds the grid data; OnPrint depends on LocalTable, LocalFieldTable and DateTimeString
        /// set here.
        /// </summary>
        protected override void OnMakeReport()
        {
            #region -----自行撰寫程式-----
            // The inputs are saved before the date check, so they persist even when no report is
            // built.
            NorvaVel.NorvaVel.SetBuffer("KTH10A.INVOICE_TITLE", tctInvoiceTitle.Text);
            NorvaVel.NorvaVel.SetBuffer("KTH10A.INVOICE_NO", tctInvoiceSerial.Text);

            // If either date box holds no DateTime, for example an incomplete mask, the method
            // returns silently and the earlier report data stays.
            if (!(tdeStartDate.Value is DateTime) || !(tdeEndDate.Value is DateTime))
            {
                return;
            }
            // These writes change the shared working dates that the constructor uses to seed the
            // next viewer.
            EZInstance.StartWorkingDate = (DateTime)tdeStartDate.Value;
            EZInstance.EndWorkingDate   = (DateTime)tdeEndDate.Value;

            // Becomes the date line printed at the top of the report by OnPrint.
            DateTimeString = EZInstance.GetReportString(273) + " : " + String.Format(@"{0:yyyy/MM/dd HH:mm:ss}", tdeStartDate.Value)
                           + " : " + EZInstance.GetReportString(1322) + " : " + String.Format(@"{0:yyyy/MM/dd HH:mm:ss}", tdeEndDate.Value);

            DataTable ldtbColumns = new DataTable();
            NorvaVel.ReportDataAccess lobjReportDataAccess = new NorvaVel.ReportDataAccess();
            // ldtbColumns is filled by reference with one row per dynamic value column; each row
            // must supply FieldDescription and EntryDescription, and OnPrint also reads
            // EntryHeadDescription and EntryFootDescription.
            LocalTable = lobjReportDataAccess.KTH10A_Get(EZInstance.Subsidiaries, tdeStartDate.Value, tdeEndDate.Value, tctInvoiceTitle.Value, tctInvoiceSerial.Value,
                                                         tseTransProcessID.Value, tseAfterProcessID.Value, tseTransItemID.Value, tonInvoiceType.Value,
                                                         EZInstance.DefLanguage, ref ldtbColumns);
            LocalFieldTable = ldtbColumns;

            // Rebuilt here rather than reused from OnGenerateColumns, because the loop below adds
            // to it and each run must start from the three fixed entries.
            LocalColNames = new object[][]
            {
                new object[6] { "FieldDescription", EZInstance.GetTextString(363, false)
                                                  + " . " + EZInstance.GetTextString(1184, false)
                                                  + " . " + EZInstance.GetTextString(622, true), "OnColumnSort", null, false, (int)(250) },
                new object[6] { "EntryDescription", EZInstance.GetTextString(363, false)
                                                  + " . " + EZInstance.GetTextString(1184, false)
                                                  + " . " + EZInstance.GetTextString(623, true), "OnColumnSort", null, false, (int)(250) },
                new object[6] { @"計量單位"       , EZInstance.GetTextString(21 ,true)
                                                              , @"NumericColumn", EZInstance.TextNumericFormat.LocalAmount, false, (int)(110) },
            };

            // With an empty field table only the three fixed columns remain; for example, three
            // rows add three numeric 110-pixel columns named by their FieldDescription values.
            for (int i = 0; i < ldtbColumns.Rows.Count; i++)
            {
                string lstrFieldDesc = ldtbColumns.Rows[i][@"FieldDescription"].ToString();
                string lstrEntryDesc = ldtbColumns.Rows[i][@"EntryDescription"].ToString();
                // InsertArray returns a new array, so the result is assigned back to LocalColNames
                // on each pass.
                LocalColNames = PublicClass.InsertArray(
                    LocalColNames, new object[6]
                    {
                        lstrFieldDesc
                      , EZInstance.GetTextString(1936,false) + " . " + lstrEntryDesc
                      , @"NumericColumn", EZInstance.TextNumericFormat.LocalAmount, false, (int)(110)
                    });
            }

            // The base method is called directly, because this class's override would reset
            // LocalColNames to the three fixed entries and drop the dynamic columns.
            base.OnGenerateColumns();
            #endregion

            base.OnMakeReport();
        }
        protected override void OnShowDetail()
        {
            #region -----自行撰寫程式-----
            // The detail is taken from the row the grid cursor is on, through its bound
            // DataRowView.
            DataRow currentRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object lobjPos        = currentRow[@"發料單號碼"];
            object lobjIssueNoRio = currentRow[@"摘要說明"];
            // When the row has neither an issue number nor a summary text there is nothing to
            // drill into, so nothing opens.
            if (string.IsNullOrEmpty(lobjPos.ToString()) && string.IsNullOrEmpty(lobjIssueNoRio.ToString()))
            {
                return;
            }
            Controls.FormReportViewer lobjFormReportViewer = null;
            // The invoice type sets which FormKCT11Viewer argument gets the issue number: "0"
            // passes it to neither, "1" to the third argument, and any other text to the fourth.
            if (tonInvoiceType.Text == "0")
            { lobjFormReportViewer = new FormKCT11Viewer(tdeStartDate.Value, tdeEndDate.Value, DBNull.Value, DBNull.Value, tseTransItemID.Value, lobjIssueNoRio, tctInvoiceTitle.Value, tctInvoiceSerial.Value); }
            else if (tonInvoiceType.Text == "1")
            { lobjFormReportViewer = new FormKCT11Viewer(tdeStartDate.Value, tdeEndDate.Value, lobjPos, DBNull.Value, tseTransItemID.Value, lobjIssueNoRio, tctInvoiceTitle.Value, tctInvoiceSerial.Value); }
            else
            { lobjFormReportViewer = new FormKCT11Viewer(tdeStartDate.Value, tdeEndDate.Value, DBNull.Value, lobjPos, tseTransItemID.Value, lobjIssueNoRio, tctInvoiceTitle.Value, tctInvoiceSerial.Value); }

            lobjFormReportViewer.TitleText   = EZInstance.GetTextString(1385);
            lobjFormReportViewer.ReportTitle = EZInstance.GetReportString(1385);
            lobjFormReportViewer.ReportFile  = @"Report/KCT11";
            // Show is non-modal, so several detail viewers can be open together.
            lobjFormReportViewer.Show();
            #endregion
        }
        protected override void OnPrint(bool pb_Printed)
        {
            // LocalTable feeds the report, and the grid is passed along as well, so OnMakeReport
            // must have run first.
            DynamicReportClass lobjDynamicReportClass = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, ReportTitle.ToUpper(), ReportSerial, LocalTable, DataGridBrowser, @"Detail");

            lobjDynamicReportClass.CreateDateTimeTextbox(DateTimeString);
            #region -----自行撰寫程式-----
            // A criterion line is printed only for a search box that has a value; each line shows
            // the label, the looked-up description and the raw code in brackets.
            if (!string.IsNullOrEmpty(tseTransProcessID.Value.ToString()))
            { lobjDynamicReportClass.CreateDateTimeTextbox(EZInstance.GetReportString(323) + " : " + EZInstance.MergeReportString(tctPrevDescription.Value, tseTransProcessID.GetFieldData(@"Left(enbprocess.shop_id  + ' | ' + enbprocess.shop_name , 100)")) + " [" + tseTransProcessID.Value + "]"); }
            if (!string.IsNullOrEmpty(tseAfterProcessID.Value.ToString()))
            { lobjDynamicReportClass.CreateDateTimeTextbox(EZInstance.GetReportString(324) + " : " + EZInstance.MergeReportString(tctAfterDescription.Value, tseAfterProcessID.GetFieldData(@"Left(enbafter_process.process_id + ' | ' + enbafter_process.process_name , 100)")) + " [" + tseAfterProcessID.Value + "]"); }
            if (!string.IsNullOrEmpty(tseTransItemID.Value.ToString()))
            { lobjDynamicReportClass.CreateDateTimeTextbox(EZInstance.GetReportString(325) + " : " + EZInstance.MergeReportString(tctTransDescription.Value, tseTransItemID.GetFieldData(@"'[' + 品號主檔.品號 + '] ' + 品號主檔.品名")) + " [" + tseTransItemID.Value + "]"); }

            // The page row is treated as 27.7 units wide: a 7-unit subtotal column, then 2.6-unit
            // columns for the quantity and each field.
            int    lobjCount   = LocalFieldTable.Rows.Count;
            double ldbWidth    = 0;
            double ldbLeft     = 0;
            double ldbUC       = 2.6;
            double ldbRatio    = 1;
            // With fewer than 7 fields every width is scaled to fill 27.7. For 3 fields the ratio
            // is 27.7 / (7 + 2.6 × 4) = 27.7 / 17.4 ≈ 1.592, which gives a 11.14 subtotal column
            // and 4.14 for each later column.
            if (lobjCount < (25 - 18))
            { ldbRatio = 27.7 / ((25 - 18) + ldbUC * (lobjCount + 1)); }
            // Height 2 holds the 1.5-tall first two columns and the 0.5 header strip above the
            // 1-tall field columns.
            lobjDynamicReportClass.HeaderBand.Height = 2;
            ldbWidth = System.Math.Round((25 - 18) * ldbRatio, 2);
            Stimulsoft.Report.Components.StiText lreoColumn1_Total = lobjDynamicReportClass.CreateColumn(EZInstance.GetReportString(1387), @"{SubTotal}"
                                                                         , EZInstance.MergeReportString(true, @"Entry", @"EntryNo")
                                                                         , 0, 0, ldbWidth, 1.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Left, null);
            // Removing the border keeps the column tidy when BeforePrint moves and narrows it row
            // by row.
            lreoColumn1_Total.Border.Side = Stimulsoft.Base.Drawing.StiBorderSides.None;
            ldbGrid11ColumnTotalWidth = ldbLeft;
            ldbColumn1TotalWidth      = ldbWidth;
            // After this ldbLeft marks where the quantity column begins.
            ldbLeft                 += ldbWidth;

            ldbWidth = System.Math.Round(ldbUC * ldbRatio, 2);
            lobjDynamicReportClass.CreateColumn(EZInstance.GetReportString(291), @"1"
                                              , @"Cast(領用數量 as float)", ldbLeft, 0, ldbWidth, 1.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, lobjDynamicReportClass.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
            ldbLeft += ldbWidth;

            // This header spans from the current left edge to 27.7 and sits above the field
            // columns on the first page.
            lobjDynamicReportClass.CreateHeaderTextbox(EZInstance.GetReportString(637), ldbLeft, 0, 27.7 - ldbLeft, 0.5);

            #region -----報表底部-----

            // The creator and chief accountant footers are placed at left offsets 2 and 17.7.
            lobjDynamicReportClass.PrintCreator(2, false);
            lobjDynamicReportClass.PrintChiefAccountant(17.7, false);
            #endregion

            // -1 means no overflow page is open; otherwise it is the index of the last column
            // placed on the current overflow page.
            int lobjLast = -1;
            for (int i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                // The first 7 fields go on the first page. When the last field falls among them it
                // takes whatever width is left: with 3 fields, left is 23.56 at index 2, so it
                // gets 27.7 − 23.56 = 4.14.
                if (i < (0 + 7))
                {
                    ldbWidth = i == (lobjCount - 1) ? 27.7 - ldbLeft : System.Math.Round(ldbUC * ldbRatio, 2);
                    lobjDynamicReportClass.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i][@"EntryHeadDescription"].ToString(), LocalFieldTable.Rows[i][@"EntryFootDescription"].ToString())
                       , (i + 2).ToString(), @"Cast(FIELD" + LocalFieldTable.Rows[i][@"FieldDescription"].ToString() + " as float)"
                       , ldbLeft, 0.5, ldbWidth, 1, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, lobjDynamicReportClass.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    ldbLeft += ldbWidth;
                    continue;
                }
                // Fields from index 7 onward go onto new A4 landscape pages, each new page given
                // the same header height.
                if (lobjLast == -1)
                {
                    lobjDynamicReportClass.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                    lobjDynamicReportClass.HeaderBand.Height = 2;
                }
                lobjLast++;
                // Overflow columns have a fixed width of 2.77, placed one after another from the
                // page's left edge.
                lobjDynamicReportClass.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i][@"EntryHeadDescription"].ToString(), LocalFieldTable.Rows[i][@"EntryFootDescription"].ToString())
                      , (i + 2).ToString(), @"Cast(FIELD" + LocalFieldTable.Rows[i][@"FieldDescription"].ToString() + " as float)"
                      , lobjLast * 2.77, 0.5, 2.77, 1, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, lobjDynamicReportClass.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                // A page closes after 10 columns or at the last field. With 20 fields, indexes
                // 7–16 fill one page and 17–19 a second with a header 3 × 2.77 = 8.31 wide.
                if (lobjLast == 10 - 1 || (i + 1) == LocalFieldTable.Rows.Count)
                {
                    lobjDynamicReportClass.CreateHeaderTextbox(EZInstance.GetReportString(637), 0, 0, (lobjLast + 1) * 2.77, 0.5);
                    lobjLast = -1;
                }
            }

            // The handler must be attached to the compiled report's copy of the component, found
            // by name, so compiling has to come first.
            lobjDynamicReportClass.DynamicReport.Compile();
            Stimulsoft.Report.Components.StiText lreoColumn1 = lobjDynamicReportClass.DynamicReport.CompiledReport.GetComponentByName(lreoColumn1_Total.Name) as Stimulsoft.Report.Components.StiText;
            lreoColumn1.BeforePrint += new EventHandler(lreoColumn1BeforePrint);
            #endregion

            // The report goes to the base class through StimulRuntimeReport, and OnPrintRuntime
            // handles printing or preview.
            StimulRuntimeReport = lobjDynamicReportClass.DynamicReport;
            OnPrintRuntime(pb_Printed);
        }
        /// <summary>
        /// For each printed row, the left edge moves right by 0.3 per row after the first and the
        /// width shrinks by the same amount, so the right edge stays put. At CurrentRow 3 with a
        /// base width of 11.14, the column starts at 0.6 and is 10.54 wide.
        /// </summary>
        private void lreoColumn1BeforePrint(Object sender, EventArgs e)
        {
            #region -----自行撰寫程式-----
            (sender as Stimulsoft.Report.Components.StiText).Left  = ldbGrid11ColumnTotalWidth + ((int)(((Stimulsoft.Report.Components.StiText)sender).Report.DataSources[0]["CurrentRow"]) - 1) * 0.3;
            (sender as Stimulsoft.Report.Components.StiText).Width = ldbColumn1TotalWidth      - ((int)(((Stimulsoft.Report.Components.StiText)sender).Report.DataSources[0]["CurrentRow"]) - 1) * 0.3;
            #endregion
        }
        #endregion
    }
}
