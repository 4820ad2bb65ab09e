using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EZInstance = NorvaVel.AppInstance;
using EZBasic = NorvaVel.BasicDataAccess;

namespace RALNOBEX.ReportForms
{
    public partial class FormKTH26Viewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
    {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
    {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKTH26Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass15 = new PublicClass.DynamicFontColorClass();
            this.textToDate = new Controls.TextDate();
            this.labelControl6 = new Controls.LabelControl();
            this.textFromDate = new Controls.TextDate();
            this.labelControl5 = new Controls.LabelControl();
            this.textStockNameDisplay = new Controls.TextControl();
            this.textStockDisplay = new Controls.TextControl();
            this.textStockSearch = new Controls.TextSearch();
            this.labelControl3 = new Controls.LabelControl();
            this.textDebitAccountSearch = new Controls.TextSearch();
            this.labelControl11 = new Controls.LabelControl();
            this.labelControl13 = new Controls.LabelControl();
            this.textOptionCurrency = new Controls.TextOption();
            this.textItemNameDisplay = new Controls.TextControl();
            this.textItemDisplay = new Controls.TextControl();
            this.textItemSearch = new Controls.TextSearch();
            this.textAccountSearch = new Controls.TextSearch();
            this.labelControl2 = new Controls.LabelControl();
            this.labelControl1 = new Controls.LabelControl();
            this.labelControl4 = new Controls.LabelControl();
            this.labelControl8 = new Controls.LabelControl();
            this.labelControl10 = new Controls.LabelControl();
            this.textOptionSort = new Controls.TextOption();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.labelControl8);
            this.ReportContainer.Panel1.Controls.Add(this.textOptionSort);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl10);
            this.ReportContainer.Panel1.Controls.Add(this.textToDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.textFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.textStockNameDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.textStockDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.textStockSearch);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.textDebitAccountSearch);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl11);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl13);
            this.ReportContainer.Panel1.Controls.Add(this.textOptionCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.textItemNameDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.textItemDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.textItemSearch);
            this.ReportContainer.Panel1.Controls.Add(this.textAccountSearch);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.SplitterDistance = 232;
            // 
            // textToDate
            // 
            this.textToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textToDate.Location = new System.Drawing.Point(351, 10);
            this.textToDate.Mask = "##/##/####";
            this.textToDate.Name = "textToDate";
            this.textToDate.OldValue = null;
            this.textToDate.Size = new System.Drawing.Size(100, 20);
            this.textToDate.TabIndex = 3;
            this.textToDate.Value = resources.GetObject("textToDate.Value");
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(245, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "То дата";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl6.TextStringID = 272;
            // 
            // textFromDate
            // 
            this.textFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textFromDate.Location = new System.Drawing.Point(123, 10);
            this.textFromDate.Mask = "##/##/####";
            this.textFromDate.Name = "textFromDate";
            this.textFromDate.OldValue = null;
            this.textFromDate.Size = new System.Drawing.Size(100, 20);
            this.textFromDate.TabIndex = 1;
            this.textFromDate.Value = resources.GetObject("textFromDate.Value");
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Từ ngày";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 273;
            // 
            // textStockNameDisplay
            // 
            this.textStockNameDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textStockNameDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.textStockNameDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textStockNameDisplay.CheckTextSearched = false;
            this.textStockNameDisplay.Enabled = false;
            this.textStockNameDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textStockNameDisplay.ForeColor = System.Drawing.Color.Blue;
            this.textStockNameDisplay.Location = new System.Drawing.Point(229, 174);
            this.textStockNameDisplay.Name = "textStockNameDisplay";
            this.textStockNameDisplay.OldValue = null;
            this.textStockNameDisplay.Size = new System.Drawing.Size(670, 13);
            this.textStockNameDisplay.TabIndex = 18;
            this.textStockNameDisplay.Value = resources.GetObject("textStockNameDisplay.Value");
            // 
            // textStockDisplay
            // 
            this.textStockDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textStockDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.textStockDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textStockDisplay.CheckTextSearched = false;
            this.textStockDisplay.Enabled = false;
            this.textStockDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textStockDisplay.ForeColor = System.Drawing.Color.Blue;
            this.textStockDisplay.Location = new System.Drawing.Point(229, 78);
            this.textStockDisplay.Name = "textStockDisplay";
            this.textStockDisplay.OldValue = null;
            this.textStockDisplay.Size = new System.Drawing.Size(670, 13);
            this.textStockDisplay.TabIndex = 9;
            this.textStockDisplay.Value = resources.GetObject("textStockDisplay.Value");
            // 
            // textStockSearch
            // 
            this.textStockSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textStockSearch.CheckTextSearched = false;
            this.textStockSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.textStockSearch.EmptyIsValid = true;
            this.textStockSearch.FieldDisplay = "STOCK";
            this.textStockSearch.FieldName = "";
            this.textStockSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textStockSearch.FoundIsValid = true;
            this.textStockSearch.Location = new System.Drawing.Point(123, 170);
            this.textStockSearch.MaxLength = 32;
            this.textStockSearch.Name = "textStockSearch";
            this.textStockSearch.OldValue = null;
            this.textStockSearch.Size = new System.Drawing.Size(100, 20);
            this.textStockSearch.TabIndex = 17;
            this.textStockSearch.TableName = "HIED01";
            this.textStockSearch.TextDisplay = this.textStockNameDisplay;
            this.textStockSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textStockSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textStockSearch.Value = resources.GetObject("textStockSearch.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 166);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "Nhà sản xuất";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 1335;
            // 
            // textDebitAccountSearch
            // 
            this.textDebitAccountSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDebitAccountSearch.CheckTextSearched = false;
            this.textDebitAccountSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.textDebitAccountSearch.EmptyIsValid = true;
            this.textDebitAccountSearch.FieldDisplay = "STOCK";
            this.textDebitAccountSearch.FieldName = "";
            this.textDebitAccountSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDebitAccountSearch.FoundIsValid = true;
            this.textDebitAccountSearch.Location = new System.Drawing.Point(123, 74);
            this.textDebitAccountSearch.MaxLength = 32;
            this.textDebitAccountSearch.Name = "textDebitAccountSearch";
            this.textDebitAccountSearch.OldValue = null;
            this.textDebitAccountSearch.Size = new System.Drawing.Size(100, 20);
            this.textDebitAccountSearch.TabIndex = 8;
            this.textDebitAccountSearch.TableName = "HIED01";
            this.textDebitAccountSearch.TextDisplay = this.textStockDisplay;
            this.textDebitAccountSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textDebitAccountSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textDebitAccountSearch.Value = resources.GetObject("textDebitAccountSearch.Value");
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(12, 70);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 28);
            this.labelControl11.TabIndex = 7;
            this.labelControl11.Text = "Loại vật tư";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl11.TextStringID = 325;
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl13.ForeColor = System.Drawing.Color.Blue;
            this.labelControl13.Location = new System.Drawing.Point(151, 102);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(670, 28);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "(01:Nguyên tệ, 02:Ngoại tệ 1, 03:Ngoại tệ 2)";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 500;
            // 
            // textOptionCurrency
            // 
            this.textOptionCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOptionCurrency.CheckTextSearched = false;
            this.textOptionCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textOptionCurrency.InputMask = "##";
            this.textOptionCurrency.Location = new System.Drawing.Point(123, 106);
            this.textOptionCurrency.Name = "textOptionCurrency";
            this.textOptionCurrency.OldValue = null;
            this.textOptionCurrency.Size = new System.Drawing.Size(22, 20);
            this.textOptionCurrency.TabIndex = 11;
            this.textOptionCurrency.Text = "00";
            this.textOptionCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textOptionCurrency.Value = "00";
            // 
            // textItemNameDisplay
            // 
            this.textItemNameDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textItemNameDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.textItemNameDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textItemNameDisplay.CheckTextSearched = false;
            this.textItemNameDisplay.Enabled = false;
            this.textItemNameDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textItemNameDisplay.ForeColor = System.Drawing.Color.Blue;
            this.textItemNameDisplay.Location = new System.Drawing.Point(229, 142);
            this.textItemNameDisplay.Name = "textItemNameDisplay";
            this.textItemNameDisplay.OldValue = null;
            this.textItemNameDisplay.Size = new System.Drawing.Size(670, 13);
            this.textItemNameDisplay.TabIndex = 15;
            this.textItemNameDisplay.Value = resources.GetObject("textItemNameDisplay.Value");
            // 
            // textItemDisplay
            // 
            this.textItemDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textItemDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.textItemDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textItemDisplay.CheckTextSearched = false;
            this.textItemDisplay.Enabled = false;
            this.textItemDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textItemDisplay.ForeColor = System.Drawing.Color.Blue;
            this.textItemDisplay.Location = new System.Drawing.Point(229, 46);
            this.textItemDisplay.Name = "textItemDisplay";
            this.textItemDisplay.OldValue = null;
            this.textItemDisplay.Size = new System.Drawing.Size(670, 13);
            this.textItemDisplay.TabIndex = 6;
            this.textItemDisplay.Value = resources.GetObject("textItemDisplay.Value");
            // 
            // textItemSearch
            // 
            this.textItemSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textItemSearch.CheckTextSearched = false;
            this.textItemSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.textItemSearch.EmptyIsValid = true;
            this.textItemSearch.FieldDisplay = "ACCOUNT";
            this.textItemSearch.FieldName = "";
            this.textItemSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textItemSearch.FoundIsValid = true;
            this.textItemSearch.Location = new System.Drawing.Point(123, 138);
            this.textItemSearch.MaxLength = 32;
            this.textItemSearch.Name = "textItemSearch";
            this.textItemSearch.OldValue = null;
            this.textItemSearch.Size = new System.Drawing.Size(100, 20);
            this.textItemSearch.TabIndex = 14;
            this.textItemSearch.TableName = "HIET01";
            this.textItemSearch.TextDisplay = this.textItemNameDisplay;
            this.textItemSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textItemSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textItemSearch.Value = resources.GetObject("textItemSearch.Value");
            // 
            // textAccountSearch
            // 
            this.textAccountSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textAccountSearch.CheckTextSearched = false;
            this.textAccountSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.textAccountSearch.FieldDisplay = "ACCOUNT";
            this.textAccountSearch.FieldName = "";
            this.textAccountSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textAccountSearch.FoundIsValid = true;
            this.textAccountSearch.Location = new System.Drawing.Point(123, 42);
            this.textAccountSearch.MaxLength = 32;
            this.textAccountSearch.Name = "textAccountSearch";
            this.textAccountSearch.OldValue = null;
            this.textAccountSearch.Size = new System.Drawing.Size(100, 20);
            this.textAccountSearch.TabIndex = 5;
            this.textAccountSearch.TableName = "HIET01";
            this.textAccountSearch.TextDisplay = this.textItemDisplay;
            this.textAccountSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textAccountSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textAccountSearch.Value = resources.GetObject("textAccountSearch.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 134);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Vật tư";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 417;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Loại vật tư";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 416;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Nguyên tệ";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 464;
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl8.ForeColor = System.Drawing.Color.Blue;
            this.labelControl8.Location = new System.Drawing.Point(151, 198);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(840, 28);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Text = "(KCT01-Số dư chi tiết vật tư, KCT02-Số dư chi tiết ngoại tệ)";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 1892;
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(12, 198);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 28);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "Sắp xếp";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 1835;
            // 
            // textOptionSort
            // 
            this.textOptionSort.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOptionSort.CheckTextSearched = false;
            this.textOptionSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textOptionSort.InputMask = "##";
            this.textOptionSort.Location = new System.Drawing.Point(123, 202);
            this.textOptionSort.Name = "textOptionSort";
            this.textOptionSort.OldValue = null;
            this.textOptionSort.Size = new System.Drawing.Size(22, 20);
            this.textOptionSort.TabIndex = 20;
            this.textOptionSort.Text = "11";
            this.textOptionSort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textOptionSort.Value = "11";
            // 
            // FormKTH26Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass15.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass15.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass15.DynamicFontColorCondition = "[KT0136] == 8\r\n";
            dynamicFontColorClass15.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass15);
            this.Name = "FormKTH26Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.TextDate textToDate;
        private Controls.LabelControl labelControl6;
        private Controls.TextDate textFromDate;
        private Controls.LabelControl labelControl5;
        private Controls.TextControl textStockNameDisplay;
        private Controls.TextControl textStockDisplay;
        private Controls.TextSearch textStockSearch;
        private Controls.LabelControl labelControl3;
        private Controls.TextSearch textDebitAccountSearch;
        private Controls.LabelControl labelControl11;
        private Controls.LabelControl labelControl13;
        private Controls.TextOption textOptionCurrency;
        private Controls.TextControl textItemNameDisplay;
        private Controls.TextControl textItemDisplay;
        private Controls.TextSearch textItemSearch;
        private Controls.TextSearch textAccountSearch;
        private Controls.LabelControl labelControl2;
        private Controls.LabelControl labelControl1;
        private Controls.LabelControl labelControl4;
        private Controls.LabelControl labelControl8;
        private Controls.LabelControl labelControl10;
        private Controls.TextOption textOptionSort;
    }
}
