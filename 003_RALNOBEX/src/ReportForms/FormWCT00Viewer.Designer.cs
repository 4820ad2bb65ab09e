using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    partial class FormWCT00Viewer
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private object sMa_Ct_List = System.DBNull.Value;   //憑單類別:多檢視項目物件
        private object sSo_Ct1 = System.DBNull.Value;       //起始憑單號碼
        private object sSo_Ct2 = System.DBNull.Value;       //結束憑單號碼
        private object sMa_Nh_Dt = System.DBNull.Value;     //客戶代號
        private object sTen_Nh_Dt = System.DBNull.Value;    //客戶名稱
        private object sMa_Nh_Vt = System.DBNull.Value;     //商品編號
        private object sTen_Nh_Vt = System.DBNull.Value;    //商品名稱
        private object sTen_Nh_Vt_E = System.DBNull.Value;  //商品名稱
        private object sDien_Giai = System.DBNull.Value;    //中項
        private object sDesc_EN = System.DBNull.Value;      //英文
        private object sOng_Ba = System.DBNull.Value;      //點數

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCT00Viewer));
            PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TextEndDate = new RALNOBEX.Controls.TextDate();
            this.LabelControl1 = new RALNOBEX.Controls.LabelControl();
            this.TextStratDate = new RALNOBEX.Controls.TextDate();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();

            this.TextVoucherNoStart = new RALNOBEX.Controls.TextControl();
            this.TextVoucherTypeList = new RALNOBEX.Controls.TextSearch();

            this.TextPartnerNameStart = new RALNOBEX.Controls.TextControl();
            this.TextPartnerCodeStart = new RALNOBEX.Controls.TextSearch();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();

            this.TextPartnerNameEnd = new RALNOBEX.Controls.TextControl();
            this.TextPartnerCodeEnd = new RALNOBEX.Controls.TextSearch();
            this.textControl6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.TextPoint = new RALNOBEX.Controls.TextOption();
            this.textYears = new RALNOBEX.Controls.LabelControl();
            this.labelPoint = new RALNOBEX.Controls.LabelControl();
            //*************
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(this.textYears);
            ReportContainer.Panel1.Controls.Add(this.TextPoint);
            ReportContainer.Panel1.Controls.Add(this.labelPoint);
            ReportContainer.Panel1.Controls.Add(this.TextPartnerNameEnd);
            ReportContainer.Panel1.Controls.Add(this.TextPartnerCodeEnd);
            ReportContainer.Panel1.Controls.Add(this.textControl6);
            ReportContainer.Panel1.Controls.Add(this.TextPartnerNameStart);
            ReportContainer.Panel1.Controls.Add(this.TextPartnerCodeStart);
            ReportContainer.Panel1.Controls.Add(this.labelControl5);
            ReportContainer.Panel1.Controls.Add(this.TextEndDate);
            ReportContainer.Panel1.Controls.Add(this.LabelControl1);
            ReportContainer.Panel1.Controls.Add(this.TextStratDate);
            ReportContainer.Panel1.Controls.Add(this.labelControl1);
            ReportContainer.Panel1.Controls.Add(this.TextVoucherNoStart);
            ReportContainer.Panel1.Controls.Add(this.TextVoucherTypeList);
            ReportContainer.Panel1.Controls.Add(this.labelControl6);
            ReportContainer.SplitterDistance = 168;
            ReportContainer.TabIndex = 0;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // TextEndDate
            // 
            this.TextEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextEndDate.Location = new System.Drawing.Point(351, 10);
            this.TextEndDate.Mask = "0000/00/00";
            this.TextEndDate.Name = "TextEndDate";
            this.TextEndDate.OldValue = null;
            this.TextEndDate.Size = new System.Drawing.Size(100, 20);
            this.TextEndDate.TabIndex = 3;
            this.TextEndDate.Value = ((object)(resources.GetObject("TextEndDate.Value")));
            // 
            // LabelControl1
            // 
            this.LabelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelControl1.Location = new System.Drawing.Point(245, 6);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(100, 28);
            this.LabelControl1.TabIndex = 2;
            this.LabelControl1.Text = "labelControl2";
            this.LabelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelControl1.TextStringID = 272;
            // 
            // TextStratDate
            // 
            this.TextStratDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextStratDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextStratDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextStratDate.Location = new System.Drawing.Point(123, 10);
            this.TextStratDate.Mask = "0000/00/00";
            this.TextStratDate.Name = "TextStratDate";
            this.TextStratDate.OldValue = null;
            this.TextStratDate.Size = new System.Drawing.Size(100, 20);
            this.TextStratDate.TabIndex = 1;
            this.TextStratDate.Value = ((object)(resources.GetObject("TextStratDate.Value")));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "labelControl1";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 273;

            // 
            // TextPartnerNameStart
            // 
            this.TextPartnerNameStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPartnerNameStart.BackColor = System.Drawing.SystemColors.Control;
            this.TextPartnerNameStart.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextPartnerNameStart.CheckTextSearched = false;
            this.TextPartnerNameStart.Enabled = false;
            this.TextPartnerNameStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextPartnerNameStart.ForeColor = System.Drawing.Color.Blue;
            this.TextPartnerNameStart.Location = new System.Drawing.Point(229, 142);
            this.TextPartnerNameStart.Name = "TextPartnerNameStart";
            this.TextPartnerNameStart.OldValue = null;
            this.TextPartnerNameStart.Size = new System.Drawing.Size(670, 13);
            this.TextPartnerNameStart.TabIndex = 15;
            this.TextPartnerNameStart.Value = ((object)(resources.GetObject("TextPartnerNameStart.Value")));
            // 
            // TextPartnerCodeStart
            // 
            this.TextPartnerCodeStart.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPartnerCodeStart.CheckTextSearched = false;
            this.TextPartnerCodeStart.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextPartnerCodeStart.EmptyIsValid = true;
            this.TextPartnerCodeStart.FieldDisplay = "Ma_Kho_E";
            this.TextPartnerCodeStart.FieldName = "";
            this.TextPartnerCodeStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextPartnerCodeStart.FoundIsValid = true;
            this.TextPartnerCodeStart.Location = new System.Drawing.Point(123, 138);
            this.TextPartnerCodeStart.MaxLength = 32;
            this.TextPartnerCodeStart.Name = "TextPartnerCodeStart";
            this.TextPartnerCodeStart.OldValue = null;
            this.TextPartnerCodeStart.Size = new System.Drawing.Size(100, 20);
            this.TextPartnerCodeStart.TabIndex = 14;
            this.TextPartnerCodeStart.TableName = "dmDt";
            this.TextPartnerCodeStart.TextDisplay = this.TextPartnerNameStart;
            this.TextPartnerCodeStart.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextPartnerCodeStart.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextPartnerCodeStart.Value = ((object)(resources.GetObject("TextPartnerCodeStart.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 134);
            this.labelControl5.Name = "labelControl4";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "labelControl3";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 427;

            // 
            // TextPartnerNameEnd  
            // 
            this.TextPartnerNameEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPartnerNameEnd.BackColor = System.Drawing.SystemColors.Control;
            this.TextPartnerNameEnd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextPartnerNameEnd.CheckTextSearched = false;
            this.TextPartnerNameEnd.Enabled = false;
            this.TextPartnerNameEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextPartnerNameEnd.ForeColor = System.Drawing.Color.Blue;
            this.TextPartnerNameEnd.Location = new System.Drawing.Point(229, 78);
            this.TextPartnerNameEnd.Name = "TextPartnerNameEnd";
            this.TextPartnerNameEnd.OldValue = null;
            this.TextPartnerNameEnd.Size = new System.Drawing.Size(670, 13);
            this.TextPartnerNameEnd.TabIndex = 9;
            this.TextPartnerNameEnd.Value = ((object)(resources.GetObject("TextPartnerNameEnd.Value")));
            // 
            // TextPartnerCodeEnd
            // 
            this.TextPartnerCodeEnd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPartnerCodeEnd.CheckTextSearched = false;
            this.TextPartnerCodeEnd.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextPartnerCodeEnd.EmptyIsValid = true;
            this.TextPartnerCodeEnd.FieldDisplay = "Kho_I";
            this.TextPartnerCodeEnd.FieldName = "";
            this.TextPartnerCodeEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextPartnerCodeEnd.FoundIsValid = true;
            this.TextPartnerCodeEnd.Location = new System.Drawing.Point(123, 74);
            this.TextPartnerCodeEnd.MaxLength = 32;
            this.TextPartnerCodeEnd.Name = "TextPartnerCodeEnd";
            this.TextPartnerCodeEnd.OldValue = null;
            this.TextPartnerCodeEnd.Size = new System.Drawing.Size(100, 20);
            this.TextPartnerCodeEnd.TabIndex = 8;
            this.TextPartnerCodeEnd.TableName = "dmDt";
            this.TextPartnerCodeEnd.TextDisplay = this.TextPartnerNameEnd;
            this.TextPartnerCodeEnd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextPartnerCodeEnd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextPartnerCodeEnd.Value = ((object)(resources.GetObject("TextPartnerCodeEnd.Value")));
            // 
            // textControl6
            // 
            this.textControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl6.Location = new System.Drawing.Point(12, 70);
            this.textControl6.Name = "textControl6";
            this.textControl6.Size = new System.Drawing.Size(100, 28);
            this.textControl6.TabIndex = 7;
            this.textControl6.Text = "labelControl4";
            this.textControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textControl6.TextStringID = 425;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 102);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "labelControl3";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 332;

            // 
            // TextVoucherNoStart
            // 
            this.TextVoucherNoStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextVoucherNoStart.BackColor = System.Drawing.SystemColors.Control;
            this.TextVoucherNoStart.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextVoucherNoStart.CheckTextSearched = false;
            this.TextVoucherNoStart.Enabled = false;
            this.TextVoucherNoStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextVoucherNoStart.ForeColor = System.Drawing.Color.Blue;
            this.TextVoucherNoStart.Location = new System.Drawing.Point(229, 110);
            this.TextVoucherNoStart.Name = "TextVoucherNoEnd";
            this.TextVoucherNoStart.OldValue = null;
            this.TextVoucherNoStart.Size = new System.Drawing.Size(670, 13);
            this.TextVoucherNoStart.TabIndex = 12;
            this.TextVoucherNoStart.Value = ((object)(resources.GetObject("TextVoucherNoEnd.Value")));
            // 
            // TextVoucherTypeList
            // 
            this.TextVoucherTypeList.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextVoucherTypeList.CheckTextSearched = false;
            this.TextVoucherTypeList.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextVoucherTypeList.EmptyIsValid = true;
            this.TextVoucherTypeList.FieldDisplay = "Ten_Vt";
            this.TextVoucherTypeList.FieldName = "";
            this.TextVoucherTypeList.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextVoucherTypeList.FoundIsValid = true;
            this.TextVoucherTypeList.Location = new System.Drawing.Point(123, 106);
            this.TextVoucherTypeList.MaxLength = 32;
            this.TextVoucherTypeList.Name = "TextInvoice";
            this.TextVoucherTypeList.OldValue = null;
            this.TextVoucherTypeList.Size = new System.Drawing.Size(100, 20);
            this.TextVoucherTypeList.TabIndex = 11;
            this.TextVoucherTypeList.TableName = "dmCt";
            this.TextVoucherTypeList.TextDisplay = this.TextVoucherNoStart;
            this.TextVoucherTypeList.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextVoucherTypeList.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextVoucherTypeList.Value = ((object)(resources.GetObject("TextInvoice.Value")));
            // 
            // TextPoint
            // 
            this.TextPoint.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPoint.CheckTextSearched = false;
            this.TextPoint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextPoint.InputMask = "";
            this.TextPoint.Location = new System.Drawing.Point(123, 42);
            this.TextPoint.Name = "TextPoint";
            this.TextPoint.OldValue = null;
            this.TextPoint.Size = new System.Drawing.Size(22, 20);
            this.TextPoint.TabIndex = 5;
            this.TextPoint.Text = "";
            this.TextPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextPoint.Value = "";
            // 
            // textYears
            //
            this.textYears.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textYears.ForeColor = System.Drawing.Color.Blue;
            this.textYears.Location = new System.Drawing.Point(151, 38);
            this.textYears.Name = "ItemCode";
            this.textYears.Size = new System.Drawing.Size(840, 28);
            this.textYears.TabIndex = 6;
            this.textYears.Text = "labelControl4567";
            this.textYears.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textYears.TextStringID = 1846;
            // 
            // labelPoint
            // 
            this.labelPoint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelPoint.Location = new System.Drawing.Point(12, 38);
            this.labelPoint.Name = "labelconstPoint";
            this.labelPoint.Size = new System.Drawing.Size(100, 28);
            this.labelPoint.TabIndex = 4;
            this.labelPoint.Text = "labelconstPoint";
            this.labelPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPoint.TextStringID = 1835;


            // 
            // FormWCT00Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColorClass1.DynamicFontColorCondition = "TypeCode.Equals(\'D\') || _ReportType.Equals(\'D\')";
            DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.DynamicFontColors.Add(DynamicFontColorClass1);
            this.Name = "FormWCT00Viewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.TextDate TextEndDate;
        private Controls.LabelControl LabelControl1;
        private Controls.TextDate TextStratDate;
        private Controls.LabelControl labelControl1;
        private Controls.TextControl TextVoucherNoStart;
        private Controls.TextSearch TextVoucherTypeList;

        
        private Controls.LabelControl textControl6;
        private Controls.TextControl TextPartnerNameStart;
        private Controls.TextSearch TextPartnerCodeStart;
        private Controls.LabelControl labelControl5;

        private Controls.TextControl TextPartnerNameEnd;
        private Controls.TextSearch TextPartnerCodeEnd;
        private Controls.LabelControl labelControl6; 

        private Controls.LabelControl textYears;
        private Controls.LabelControl labelPoint;
        private Controls.TextOption TextPoint;
        
    }
}
