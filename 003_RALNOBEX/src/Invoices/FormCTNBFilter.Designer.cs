using System;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public class FormCTNBFilter : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextDate TextValidateFom;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.TextDate TextValidateTo;
        private RALNOBEX.Controls.TextControl TextVoucherNumberFrom;
        private RALNOBEX.Controls.TextControl TextVoucherNumberTo;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.LabelControl labelControl4;
        private RALNOBEX.Controls.TextControl TextControl13;
        private RALNOBEX.Controls.TextSearch TextAccountID;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.LabelControl LabelItemGroupID3;
        private RALNOBEX.Controls.GBoxControl GroupBox2;
        private RALNOBEX.Controls.RdioControl RadioYes2;
        private RALNOBEX.Controls.RdioControl RadioNo2;
        private RALNOBEX.Controls.TextNumeric TextTotalAmountFrom;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.TextNumeric TextTotalAmountTo;
        private RALNOBEX.Controls.LabelControl labelControl16;
        private RALNOBEX.Controls.TextOption TextCurrencyID;
        private RALNOBEX.Controls.LabelControl labelControl10;
        private RALNOBEX.Controls.GBoxControl GroupBox1;
        private RALNOBEX.Controls.RdioControl RadioYes1;
        private RALNOBEX.Controls.RdioControl RadioNo1;
        private RALNOBEX.Controls.RdioControl RadioBoth1;
        private RALNOBEX.Controls.GBoxControl GroupBox3;
        private RALNOBEX.Controls.RdioControl RadioNo;
        private RALNOBEX.Controls.RdioControl RadioYes;
        private RALNOBEX.Controls.RdioControl RadioBoth;
        private RALNOBEX.Controls.RdioControl RadioBoth2;
        private RALNOBEX.Controls.LabelControl labelControl11;
        private RALNOBEX.Controls.TextOption TextOptionSL;
        private RALNOBEX.Controls.LabelControl labelControl18;
        private RALNOBEX.Controls.TextSearch TextItemID;
        private RALNOBEX.Controls.TextControl TextUOM;
        private RALNOBEX.Controls.LabelControl labelControl36;
        private RALNOBEX.Controls.TextSearch TextDepartmentID;
        private RALNOBEX.Controls.TextControl TextDepartmentName;
        private RALNOBEX.Controls.LabelControl labelControl34;
        private RALNOBEX.Controls.TextSearch TextActivityID;
        private RALNOBEX.Controls.TextControl TextControl1;
        private RALNOBEX.Controls.LabelControl labelControl31;
        private RALNOBEX.Controls.TextSearch TextVATCode;
        private RALNOBEX.Controls.TextControl TextControl8;
        private RALNOBEX.Controls.LabelControl labelControl17;
        private RALNOBEX.Controls.TextSearch txtExchRates;
        private RALNOBEX.Controls.TextControl TextControl2;
        private RALNOBEX.Controls.LabelControl labelControl27;
        private RALNOBEX.Controls.TextControl TextGroupID;
        private RALNOBEX.Controls.LabelControl labelControl13;
        private RALNOBEX.Controls.TextControl TextGuaranteeID;
        private RALNOBEX.Controls.LabelControl labelControl39;
        private RALNOBEX.Controls.TextSearch TextProEmployee;
        private RALNOBEX.Controls.TextSearch TextProEmployee2;
        private RALNOBEX.Controls.TextSearch TextProEmployee3;
        private RALNOBEX.Controls.BtnControl btnLayDuLieu;
        private RALNOBEX.Controls.BtnControl CancelButton4;
        private bool blnCheckAccepted;

        public FormCTNBFilter()
        {
            InitializeComponent();
            TextOptionSL.InputMask = "" + EZInstance.Currencies;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTNBFilter));
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.TextValidateFom = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.TextValidateTo = new RALNOBEX.Controls.TextDate();
            this.TextVoucherNumberFrom = new RALNOBEX.Controls.TextControl();
            this.TextVoucherNumberTo = new RALNOBEX.Controls.TextControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.TextControl13 = new RALNOBEX.Controls.TextControl();
            this.TextAccountID = new RALNOBEX.Controls.TextSearch();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.LabelItemGroupID3 = new RALNOBEX.Controls.LabelControl();
            this.GroupBox2 = new RALNOBEX.Controls.GBoxControl();
            this.RadioYes2 = new RALNOBEX.Controls.RdioControl();
            this.RadioNo2 = new RALNOBEX.Controls.RdioControl();
            this.TextTotalAmountFrom = new RALNOBEX.Controls.TextNumeric();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.TextTotalAmountTo = new RALNOBEX.Controls.TextNumeric();
            this.labelControl16 = new RALNOBEX.Controls.LabelControl();
            this.TextCurrencyID = new RALNOBEX.Controls.TextOption();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.GroupBox1 = new RALNOBEX.Controls.GBoxControl();
            this.RadioYes1 = new RALNOBEX.Controls.RdioControl();
            this.RadioNo1 = new RALNOBEX.Controls.RdioControl();
            this.RadioBoth1 = new RALNOBEX.Controls.RdioControl();
            this.GroupBox3 = new RALNOBEX.Controls.GBoxControl();
            this.RadioNo = new RALNOBEX.Controls.RdioControl();
            this.RadioYes = new RALNOBEX.Controls.RdioControl();
            this.RadioBoth = new RALNOBEX.Controls.RdioControl();
            this.RadioBoth2 = new RALNOBEX.Controls.RdioControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.TextOptionSL = new RALNOBEX.Controls.TextOption();
            this.labelControl18 = new RALNOBEX.Controls.LabelControl();
            this.TextItemID = new RALNOBEX.Controls.TextSearch();
            this.TextUOM = new RALNOBEX.Controls.TextControl();
            this.labelControl36 = new RALNOBEX.Controls.LabelControl();
            this.TextDepartmentID = new RALNOBEX.Controls.TextSearch();
            this.TextDepartmentName = new RALNOBEX.Controls.TextControl();
            this.labelControl34 = new RALNOBEX.Controls.LabelControl();
            this.TextActivityID = new RALNOBEX.Controls.TextSearch();
            this.TextControl1 = new RALNOBEX.Controls.TextControl();
            this.labelControl31 = new RALNOBEX.Controls.LabelControl();
            this.TextVATCode = new RALNOBEX.Controls.TextSearch();
            this.TextControl8 = new RALNOBEX.Controls.TextControl();
            this.labelControl17 = new RALNOBEX.Controls.LabelControl();
            this.txtExchRates = new RALNOBEX.Controls.TextSearch();
            this.TextControl2 = new RALNOBEX.Controls.TextControl();
            this.labelControl27 = new RALNOBEX.Controls.LabelControl();
            this.TextGroupID = new RALNOBEX.Controls.TextControl();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.TextGuaranteeID = new RALNOBEX.Controls.TextControl();
            this.labelControl39 = new RALNOBEX.Controls.LabelControl();
            this.TextProEmployee = new RALNOBEX.Controls.TextSearch();
            this.TextProEmployee2 = new RALNOBEX.Controls.TextSearch();
            this.TextProEmployee3 = new RALNOBEX.Controls.TextSearch();
            this.btnLayDuLieu = new RALNOBEX.Controls.BtnControl();
            this.CancelButton4 = new RALNOBEX.Controls.BtnControl();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 28);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ngày CT từ";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 273;
            // 
            // TextValidateFom
            // 
            this.TextValidateFom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextValidateFom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextValidateFom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextValidateFom.Location = new System.Drawing.Point(108, 19);
            this.TextValidateFom.Mask = "##/##/####";
            this.TextValidateFom.Name = "TextValidateFom";
            this.TextValidateFom.OldValue = null;
            this.TextValidateFom.Size = new System.Drawing.Size(100, 20);
            this.TextValidateFom.TabIndex = 0;
            this.TextValidateFom.Value = resources.GetObject("TextValidateFom.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(222, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "đến";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 272;
            // 
            // TextValidateTo
            // 
            this.TextValidateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextValidateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextValidateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextValidateTo.Location = new System.Drawing.Point(316, 19);
            this.TextValidateTo.Mask = "##/##/####";
            this.TextValidateTo.Name = "TextValidateTo";
            this.TextValidateTo.OldValue = null;
            this.TextValidateTo.Size = new System.Drawing.Size(100, 20);
            this.TextValidateTo.TabIndex = 1;
            this.TextValidateTo.Value = resources.GetObject("TextValidateTo.Value");
            // 
            // TextVoucherNumberFrom
            // 
            this.TextVoucherNumberFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextVoucherNumberFrom.CheckTextSearched = false;
            this.TextVoucherNumberFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextVoucherNumberFrom.Location = new System.Drawing.Point(108, 51);
            this.TextVoucherNumberFrom.MaxLength = 20;
            this.TextVoucherNumberFrom.Name = "TextVoucherNumberFrom";
            this.TextVoucherNumberFrom.OldValue = null;
            this.TextVoucherNumberFrom.Size = new System.Drawing.Size(100, 20);
            this.TextVoucherNumberFrom.TabIndex = 2;
            this.TextVoucherNumberFrom.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.TextVoucherNumberFrom.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.TextVoucherNumberFrom.Value = resources.GetObject("TextVoucherNumberFrom.Value");
            // 
            // TextVoucherNumberTo
            // 
            this.TextVoucherNumberTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextVoucherNumberTo.CheckTextSearched = false;
            this.TextVoucherNumberTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextVoucherNumberTo.Location = new System.Drawing.Point(316, 51);
            this.TextVoucherNumberTo.MaxLength = 20;
            this.TextVoucherNumberTo.Name = "TextVoucherNumberTo";
            this.TextVoucherNumberTo.OldValue = null;
            this.TextVoucherNumberTo.Size = new System.Drawing.Size(100, 20);
            this.TextVoucherNumberTo.TabIndex = 3;
            this.TextVoucherNumberTo.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.TextVoucherNumberTo.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.TextVoucherNumberTo.Value = resources.GetObject("TextVoucherNumberTo.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(88, 28);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Số CT từ";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 341;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(222, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 28);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "đến";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl4.TextStringID = 342;
            // 
            // TextControl13
            // 
            this.TextControl13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextControl13.BackColor = System.Drawing.SystemColors.Control;
            this.TextControl13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextControl13.CheckTextSearched = false;
            this.TextControl13.Enabled = false;
            this.TextControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextControl13.ForeColor = System.Drawing.Color.Blue;
            this.TextControl13.Location = new System.Drawing.Point(214, 86);
            this.TextControl13.Name = "TextControl13";
            this.TextControl13.OldValue = null;
            this.TextControl13.Size = new System.Drawing.Size(559, 13);
            this.TextControl13.TabIndex = 79;
            this.TextControl13.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.TextControl13.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.TextControl13.Value = resources.GetObject("TextControl13.Value");
            // 
            // TextAccountID
            // 
            this.TextAccountID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAccountID.CheckTextSearched = false;
            this.TextAccountID.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextAccountID.EmptyIsValid = true;
            this.TextAccountID.FieldDisplay = "TEN_VI";
            this.TextAccountID.FieldName = "";
            this.TextAccountID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextAccountID.FoundIsValid = true;
            this.TextAccountID.Location = new System.Drawing.Point(108, 83);
            this.TextAccountID.MaxLength = 32;
            this.TextAccountID.Name = "TextAccountID";
            this.TextAccountID.OldValue = null;
            this.TextAccountID.Size = new System.Drawing.Size(100, 20);
            this.TextAccountID.TabIndex = 4;
            this.TextAccountID.TableName = "VIEW_TAI_KHOAN";
            this.TextAccountID.TextDisplay = this.TextControl13;
            this.TextAccountID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextAccountID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextAccountID.Value = resources.GetObject("TextAccountID.Value");
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 79);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(88, 28);
            this.labelControl5.TabIndex = 78;
            this.labelControl5.Text = "Tài khoản";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 416;
            // 
            // LabelItemGroupID3
            // 
            this.LabelItemGroupID3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelItemGroupID3.Location = new System.Drawing.Point(12, 111);
            this.LabelItemGroupID3.Name = "LabelItemGroupID3";
            this.LabelItemGroupID3.Size = new System.Drawing.Size(88, 28);
            this.LabelItemGroupID3.TabIndex = 78;
            this.LabelItemGroupID3.Text = "Nợ/Có";
            this.LabelItemGroupID3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelItemGroupID3.TextStringID = 464;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GroupBox2.Controls.Add(this.RadioYes2);
            this.GroupBox2.Controls.Add(this.RadioNo2);
            this.GroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox2.Location = new System.Drawing.Point(15, 433);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.OptionBox = true;
            this.GroupBox2.Size = new System.Drawing.Size(236, 67);
            this.GroupBox2.TabIndex = 21;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Lọc theo User";
            this.GroupBox2.TextStringID = 346;
            // 
            // RadioYes2
            // 
            this.RadioYes2.AutoSize = true;
            this.RadioYes2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioYes2.Location = new System.Drawing.Point(124, 19);
            this.RadioYes2.Name = "RadioYes2";
            this.RadioYes2.Size = new System.Drawing.Size(38, 18);
            this.RadioYes2.TabIndex = 1;
            this.RadioYes2.TabStop = true;
            this.RadioYes2.Text = "Có";
            this.RadioYes2.TextStringID = 347;
            this.RadioYes2.UseVisualStyleBackColor = true;
            // 
            // RadioNo2
            // 
            this.RadioNo2.AutoSize = true;
            this.RadioNo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioNo2.Location = new System.Drawing.Point(6, 19);
            this.RadioNo2.Name = "RadioNo2";
            this.RadioNo2.Size = new System.Drawing.Size(56, 18);
            this.RadioNo2.TabIndex = 0;
            this.RadioNo2.TabStop = true;
            this.RadioNo2.Text = "Không";
            this.RadioNo2.TextStringID = 348;
            this.RadioNo2.UseVisualStyleBackColor = true;
            // 
            // TextTotalAmountFrom
            // 
            this.TextTotalAmountFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextTotalAmountFrom.Location = new System.Drawing.Point(316, 147);
            this.TextTotalAmountFrom.Name = "TextTotalAmountFrom";
            this.TextTotalAmountFrom.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextTotalAmountFrom.OldValue = null;
            this.TextTotalAmountFrom.Size = new System.Drawing.Size(100, 20);
            this.TextTotalAmountFrom.TabIndex = 7;
            this.TextTotalAmountFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextTotalAmountFrom.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.TextTotalAmountFrom.Value = resources.GetObject("TextTotalAmountFrom.Value");
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(222, 143);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(88, 28);
            this.labelControl6.TabIndex = 78;
            this.labelControl6.Text = "Giá trị NT từ";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl6.TextStringID = 418;
            // 
            // TextTotalAmountTo
            // 
            this.TextTotalAmountTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextTotalAmountTo.Location = new System.Drawing.Point(572, 147);
            this.TextTotalAmountTo.Name = "TextTotalAmountTo";
            this.TextTotalAmountTo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextTotalAmountTo.OldValue = null;
            this.TextTotalAmountTo.Size = new System.Drawing.Size(100, 20);
            this.TextTotalAmountTo.TabIndex = 8;
            this.TextTotalAmountTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextTotalAmountTo.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.TextTotalAmountTo.Value = resources.GetObject("TextTotalAmountTo.Value");
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(478, 143);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(88, 28);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "đến";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl16.TextStringID = 342;
            // 
            // TextCurrencyID
            // 
            this.TextCurrencyID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurrencyID.CheckTextSearched = false;
            this.TextCurrencyID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextCurrencyID.InputMask = ">L<L<L<";
            this.TextCurrencyID.Location = new System.Drawing.Point(108, 115);
            this.TextCurrencyID.Name = "TextCurrencyID";
            this.TextCurrencyID.OldValue = null;
            this.TextCurrencyID.Size = new System.Drawing.Size(22, 20);
            this.TextCurrencyID.TabIndex = 5;
            this.TextCurrencyID.Text = "   ";
            this.TextCurrencyID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextCurrencyID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.TextCurrencyID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.TextCurrencyID.Value = "   ";
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl10.ForeColor = System.Drawing.Color.Blue;
            this.labelControl10.Location = new System.Drawing.Point(136, 111);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(148, 28);
            this.labelControl10.TabIndex = 83;
            this.labelControl10.Text = "Trống là tất cả";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 500;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox1.Controls.Add(this.RadioYes1);
            this.GroupBox1.Controls.Add(this.RadioNo1);
            this.GroupBox1.Controls.Add(this.RadioBoth1);
            this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox1.Location = new System.Drawing.Point(537, 433);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.OptionBox = true;
            this.GroupBox1.Size = new System.Drawing.Size(236, 67);
            this.GroupBox1.TabIndex = 23;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Hạch toán";
            this.GroupBox1.TextStringID = 263;
            // 
            // RadioYes1
            // 
            this.RadioYes1.AutoSize = true;
            this.RadioYes1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioYes1.Location = new System.Drawing.Point(6, 19);
            this.RadioYes1.Name = "RadioYes1";
            this.RadioYes1.Size = new System.Drawing.Size(40, 18);
            this.RadioYes1.TabIndex = 0;
            this.RadioYes1.TabStop = true;
            this.RadioYes1.Text = "Rồi";
            this.RadioYes1.TextStringID = 264;
            this.RadioYes1.UseVisualStyleBackColor = true;
            // 
            // RadioNo1
            // 
            this.RadioNo1.AutoSize = true;
            this.RadioNo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioNo1.Location = new System.Drawing.Point(6, 43);
            this.RadioNo1.Name = "RadioNo1";
            this.RadioNo1.Size = new System.Drawing.Size(50, 18);
            this.RadioNo1.TabIndex = 1;
            this.RadioNo1.TabStop = true;
            this.RadioNo1.Text = "Hạch toán";
            this.RadioNo1.TextStringID = 263;
            this.RadioNo1.UseVisualStyleBackColor = true;
            // 
            // RadioBoth1
            // 
            this.RadioBoth1.AutoSize = true;
            this.RadioBoth1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioBoth1.Location = new System.Drawing.Point(124, 43);
            this.RadioBoth1.Name = "RadioBoth1";
            this.RadioBoth1.Size = new System.Drawing.Size(55, 18);
            this.RadioBoth1.TabIndex = 2;
            this.RadioBoth1.TabStop = true;
            this.RadioBoth1.Text = "Cả hai";
            this.RadioBoth1.TextStringID = 350;
            this.RadioBoth1.UseVisualStyleBackColor = true;
            // 
            // GroupBox3
            // 
            this.GroupBox3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.GroupBox3.Controls.Add(this.RadioNo);
            this.GroupBox3.Controls.Add(this.RadioYes);
            this.GroupBox3.Controls.Add(this.RadioBoth);
            this.GroupBox3.Controls.Add(this.RadioBoth2);
            this.GroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox3.Location = new System.Drawing.Point(274, 433);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.OptionBox = true;
            this.GroupBox3.Size = new System.Drawing.Size(236, 67);
            this.GroupBox3.TabIndex = 22;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Khóa sổ";
            this.GroupBox3.TextStringID = 349;
            // 
            // RadioNo
            // 
            this.RadioNo.AutoSize = true;
            this.RadioNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioNo.Location = new System.Drawing.Point(6, 19);
            this.RadioNo.Name = "RadioNo";
            this.RadioNo.Size = new System.Drawing.Size(44, 18);
            this.RadioNo.TabIndex = 0;
            this.RadioNo.TabStop = true;
            this.RadioNo.Text = "Chưa";
            this.RadioNo.TextStringID = 265;
            this.RadioNo.UseVisualStyleBackColor = true;
            // 
            // RadioYes
            // 
            this.RadioYes.AutoSize = true;
            this.RadioYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioYes.Location = new System.Drawing.Point(124, 19);
            this.RadioYes.Name = "RadioYes";
            this.RadioYes.Size = new System.Drawing.Size(53, 18);
            this.RadioYes.TabIndex = 2;
            this.RadioYes.TabStop = true;
            this.RadioYes.Text = "Hoàn thành";
            this.RadioYes.TextStringID = 267;
            this.RadioYes.UseVisualStyleBackColor = true;
            // 
            // RadioBoth
            // 
            this.RadioBoth.AutoSize = true;
            this.RadioBoth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioBoth.Location = new System.Drawing.Point(6, 43);
            this.RadioBoth.Name = "RadioBoth";
            this.RadioBoth.Size = new System.Drawing.Size(55, 18);
            this.RadioBoth.TabIndex = 1;
            this.RadioBoth.TabStop = true;
            this.RadioBoth.Text = "Đã ghi";
            this.RadioBoth.TextStringID = 266;
            this.RadioBoth.UseVisualStyleBackColor = true;
            // 
            // RadioBoth2
            // 
            this.RadioBoth2.AutoSize = true;
            this.RadioBoth2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RadioBoth2.Location = new System.Drawing.Point(124, 43);
            this.RadioBoth2.Name = "RadioBoth2";
            this.RadioBoth2.Size = new System.Drawing.Size(55, 18);
            this.RadioBoth2.TabIndex = 3;
            this.RadioBoth2.TabStop = true;
            this.RadioBoth2.Text = "Cả hai";
            this.RadioBoth2.TextStringID = 350;
            this.RadioBoth2.UseVisualStyleBackColor = true;
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(12, 143);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(88, 28);
            this.labelControl11.TabIndex = 78;
            this.labelControl11.Text = "Số lượng";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl11.TextStringID = 343;
            // 
            // TextOptionSL
            // 
            this.TextOptionSL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextOptionSL.CheckTextSearched = false;
            this.TextOptionSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextOptionSL.InputMask = ">L<L<L<";
            this.TextOptionSL.Location = new System.Drawing.Point(108, 147);
            this.TextOptionSL.Name = "TextOptionSL";
            this.TextOptionSL.OldValue = null;
            this.TextOptionSL.Size = new System.Drawing.Size(30, 20);
            this.TextOptionSL.TabIndex = 6;
            this.TextOptionSL.Text = "   ";
            this.TextOptionSL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextOptionSL.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.TextOptionSL.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.TextOptionSL.Value = "   ";
            // 
            // labelControl18
            // 
            this.labelControl18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl18.Location = new System.Drawing.Point(12, 175);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(88, 28);
            this.labelControl18.TabIndex = 78;
            this.labelControl18.Text = "Loại NVL";
            this.labelControl18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl18.TextStringID = 419;
            // 
            // TextItemID
            // 
            this.TextItemID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextItemID.CheckTextSearched = false;
            this.TextItemID.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextItemID.EmptyIsValid = true;
            this.TextItemID.FieldDisplay = "ITEM_NAME";
            this.TextItemID.FieldName = "";
            this.TextItemID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextItemID.FoundIsValid = true;
            this.TextItemID.Location = new System.Drawing.Point(108, 179);
            this.TextItemID.MaxLength = 32;
            this.TextItemID.Name = "TextItemID";
            this.TextItemID.OldValue = null;
            this.TextItemID.Size = new System.Drawing.Size(100, 20);
            this.TextItemID.TabIndex = 10;
            this.TextItemID.TableName = "VW_AR0801";
            this.TextItemID.TextDisplay = this.TextUOM;
            this.TextItemID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextItemID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextItemID.Value = resources.GetObject("TextItemID.Value");
            // 
            // TextUOM
            // 
            this.TextUOM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextUOM.BackColor = System.Drawing.SystemColors.Control;
            this.TextUOM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextUOM.CheckTextSearched = false;
            this.TextUOM.Enabled = false;
            this.TextUOM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextUOM.ForeColor = System.Drawing.Color.Blue;
            this.TextUOM.Location = new System.Drawing.Point(214, 183);
            this.TextUOM.Name = "TextUOM";
            this.TextUOM.OldValue = null;
            this.TextUOM.Size = new System.Drawing.Size(559, 13);
            this.TextUOM.TabIndex = 79;
            this.TextUOM.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.TextUOM.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.TextUOM.Value = resources.GetObject("TextUOM.Value");
            // 
            // labelControl36
            // 
            this.labelControl36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl36.Location = new System.Drawing.Point(12, 207);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(88, 28);
            this.labelControl36.TabIndex = 78;
            this.labelControl36.Text = "Kho";
            this.labelControl36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl36.TextStringID = 323;
            // 
            // TextDepartmentID
            // 
            this.TextDepartmentID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDepartmentID.CheckTextSearched = false;
            this.TextDepartmentID.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextDepartmentID.EmptyIsValid = true;
            this.TextDepartmentID.FieldDisplay = "DEPARTMENT_NAME";
            this.TextDepartmentID.FieldName = "";
            this.TextDepartmentID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextDepartmentID.FoundIsValid = true;
            this.TextDepartmentID.Location = new System.Drawing.Point(108, 211);
            this.TextDepartmentID.MaxLength = 32;
            this.TextDepartmentID.Name = "TextDepartmentID";
            this.TextDepartmentID.OldValue = null;
            this.TextDepartmentID.Size = new System.Drawing.Size(100, 20);
            this.TextDepartmentID.TabIndex = 11;
            this.TextDepartmentID.TableName = "VW_AR0804";
            this.TextDepartmentID.TextDisplay = this.TextDepartmentName;
            this.TextDepartmentID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextDepartmentID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextDepartmentID.Value = resources.GetObject("TextDepartmentID.Value");
            // 
            // TextDepartmentName
            // 
            this.TextDepartmentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextDepartmentName.BackColor = System.Drawing.SystemColors.Control;
            this.TextDepartmentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextDepartmentName.CheckTextSearched = false;
            this.TextDepartmentName.Enabled = false;
            this.TextDepartmentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextDepartmentName.ForeColor = System.Drawing.Color.Blue;
            this.TextDepartmentName.Location = new System.Drawing.Point(214, 215);
            this.TextDepartmentName.Name = "TextDepartmentName";
            this.TextDepartmentName.OldValue = null;
            this.TextDepartmentName.Size = new System.Drawing.Size(559, 13);
            this.TextDepartmentName.TabIndex = 79;
            this.TextDepartmentName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.TextDepartmentName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.TextDepartmentName.Value = resources.GetObject("TextDepartmentName.Value");
            // 
            // labelControl34
            // 
            this.labelControl34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl34.Location = new System.Drawing.Point(12, 239);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(88, 28);
            this.labelControl34.TabIndex = 78;
            this.labelControl34.Text = "Bộ phận";
            this.labelControl34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl34.TextStringID = 324;
            // 
            // TextActivityID
            // 
            this.TextActivityID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextActivityID.CheckTextSearched = false;
            this.TextActivityID.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextActivityID.EmptyIsValid = true;
            this.TextActivityID.FieldDisplay = "ACTIVITY_NAME";
            this.TextActivityID.FieldName = "";
            this.TextActivityID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextActivityID.FoundIsValid = true;
            this.TextActivityID.Location = new System.Drawing.Point(108, 243);
            this.TextActivityID.MaxLength = 32;
            this.TextActivityID.Name = "TextActivityID";
            this.TextActivityID.OldValue = null;
            this.TextActivityID.Size = new System.Drawing.Size(100, 20);
            this.TextActivityID.TabIndex = 12;
            this.TextActivityID.TableName = "VW_SYS003";
            this.TextActivityID.TextDisplay = this.TextControl1;
            this.TextActivityID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextActivityID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextActivityID.Value = resources.GetObject("TextActivityID.Value");
            // 
            // TextControl1
            // 
            this.TextControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextControl1.BackColor = System.Drawing.SystemColors.Control;
            this.TextControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextControl1.CheckTextSearched = false;
            this.TextControl1.Enabled = false;
            this.TextControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextControl1.ForeColor = System.Drawing.Color.Blue;
            this.TextControl1.Location = new System.Drawing.Point(214, 247);
            this.TextControl1.Name = "TextControl1";
            this.TextControl1.OldValue = null;
            this.TextControl1.Size = new System.Drawing.Size(559, 13);
            this.TextControl1.TabIndex = 79;
            this.TextControl1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.TextControl1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.TextControl1.Value = resources.GetObject("TextControl1.Value");
            // 
            // labelControl31
            // 
            this.labelControl31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl31.Location = new System.Drawing.Point(12, 271);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(88, 28);
            this.labelControl31.TabIndex = 78;
            this.labelControl31.Text = "Hợp đồng";
            this.labelControl31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl31.TextStringID = 325;
            // 
            // TextVATCode
            // 
            this.TextVATCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextVATCode.CheckTextSearched = false;
            this.TextVATCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextVATCode.EmptyIsValid = true;
            this.TextVATCode.FieldDisplay = "VOUCHER_CODE";
            this.TextVATCode.FieldName = "";
            this.TextVATCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextVATCode.FoundIsValid = true;
            this.TextVATCode.Location = new System.Drawing.Point(108, 275);
            this.TextVATCode.MaxLength = 32;
            this.TextVATCode.Name = "TextVATCode";
            this.TextVATCode.OldValue = null;
            this.TextVATCode.Size = new System.Drawing.Size(100, 20);
            this.TextVATCode.TabIndex = 13;
            this.TextVATCode.TableName = "VW_LEP3003";
            this.TextVATCode.TextDisplay = this.TextControl8;
            this.TextVATCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextVATCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextVATCode.Value = resources.GetObject("TextVATCode.Value");
            // 
            // TextControl8
            // 
            this.TextControl8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextControl8.BackColor = System.Drawing.SystemColors.Control;
            this.TextControl8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextControl8.CheckTextSearched = false;
            this.TextControl8.Enabled = false;
            this.TextControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextControl8.ForeColor = System.Drawing.Color.Blue;
            this.TextControl8.Location = new System.Drawing.Point(214, 279);
            this.TextControl8.Name = "TextControl8";
            this.TextControl8.OldValue = null;
            this.TextControl8.Size = new System.Drawing.Size(559, 13);
            this.TextControl8.TabIndex = 79;
            this.TextControl8.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.TextControl8.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.TextControl8.Value = resources.GetObject("TextControl8.Value");
            // 
            // labelControl17
            // 
            this.labelControl17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl17.Location = new System.Drawing.Point(12, 303);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(88, 28);
            this.labelControl17.TabIndex = 78;
            this.labelControl17.Text = "Ngoại tệ";
            this.labelControl17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl17.TextStringID = 344;
            // 
            // txtExchRates
            // 
            this.txtExchRates.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExchRates.CheckTextSearched = false;
            this.txtExchRates.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtExchRates.EmptyIsValid = true;
            this.txtExchRates.FieldDisplay = "";
            this.txtExchRates.FieldName = "";
            this.txtExchRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtExchRates.FoundIsValid = true;
            this.txtExchRates.Location = new System.Drawing.Point(108, 307);
            this.txtExchRates.MaxLength = 32;
            this.txtExchRates.Name = "txtExchRates";
            this.txtExchRates.OldValue = null;
            this.txtExchRates.Size = new System.Drawing.Size(100, 20);
            this.txtExchRates.TabIndex = 14;
            this.txtExchRates.TableName = "";
            this.txtExchRates.TextDisplay = this.TextControl2;
            this.txtExchRates.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtExchRates.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtExchRates.Value = resources.GetObject("txtExchRates.Value");
            // 
            // TextControl2
            // 
            this.TextControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextControl2.BackColor = System.Drawing.SystemColors.Control;
            this.TextControl2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextControl2.CheckTextSearched = false;
            this.TextControl2.Enabled = false;
            this.TextControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextControl2.ForeColor = System.Drawing.Color.Blue;
            this.TextControl2.Location = new System.Drawing.Point(214, 311);
            this.TextControl2.Name = "TextControl2";
            this.TextControl2.OldValue = null;
            this.TextControl2.Size = new System.Drawing.Size(559, 13);
            this.TextControl2.TabIndex = 79;
            this.TextControl2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.TextControl2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.TextControl2.Value = resources.GetObject("TextControl2.Value");
            // 
            // labelControl27
            // 
            this.labelControl27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl27.Location = new System.Drawing.Point(12, 335);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(88, 28);
            this.labelControl27.TabIndex = 0;
            this.labelControl27.Text = "Diễn giải";
            this.labelControl27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl27.TextStringID = 465;
            // 
            // TextGroupID
            // 
            this.TextGroupID.CheckTextSearched = false;
            this.TextGroupID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextGroupID.Location = new System.Drawing.Point(108, 339);
            this.TextGroupID.MaxLength = 254;
            this.TextGroupID.Name = "TextGroupID";
            this.TextGroupID.OldValue = null;
            this.TextGroupID.Size = new System.Drawing.Size(665, 20);
            this.TextGroupID.TabIndex = 15;
            this.TextGroupID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.TextGroupID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.TextGroupID.Value = resources.GetObject("TextGroupID.Value");
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(12, 367);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(88, 28);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Ghi chú";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 330;
            // 
            // TextGuaranteeID
            // 
            this.TextGuaranteeID.CheckTextSearched = false;
            this.TextGuaranteeID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextGuaranteeID.Location = new System.Drawing.Point(108, 371);
            this.TextGuaranteeID.MaxLength = 254;
            this.TextGuaranteeID.Name = "TextGuaranteeID";
            this.TextGuaranteeID.OldValue = null;
            this.TextGuaranteeID.Size = new System.Drawing.Size(665, 20);
            this.TextGuaranteeID.TabIndex = 17;
            this.TextGuaranteeID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.TextGuaranteeID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.TextGuaranteeID.Value = resources.GetObject("TextGuaranteeID.Value");
            // 
            // labelControl39
            // 
            this.labelControl39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl39.Location = new System.Drawing.Point(12, 399);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(88, 28);
            this.labelControl39.TabIndex = 78;
            this.labelControl39.Text = "Nhân viên";
            this.labelControl39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl39.TextStringID = 271;
            // 
            // TextProEmployee
            // 
            this.TextProEmployee.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextProEmployee.CheckTextSearched = false;
            this.TextProEmployee.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextProEmployee.EmptyIsValid = true;
            this.TextProEmployee.FieldName = "";
            this.TextProEmployee.FirstFilter = "EMPLOYEE_TYPE = \'DU\'";
            this.TextProEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextProEmployee.FoundIsValid = true;
            this.TextProEmployee.Location = new System.Drawing.Point(108, 403);
            this.TextProEmployee.MaxLength = 32;
            this.TextProEmployee.Name = "TextProEmployee";
            this.TextProEmployee.OldValue = null;
            this.TextProEmployee.Size = new System.Drawing.Size(221, 20);
            this.TextProEmployee.TabIndex = 18;
            this.TextProEmployee.TableName = "VIEW_NHAN_VIEN_BAO_HO_LAO_DONG";
            this.TextProEmployee.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextProEmployee.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextProEmployee.Value = resources.GetObject("TextProEmployee.Value");
            // 
            // TextProEmployee2
            // 
            this.TextProEmployee2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextProEmployee2.CheckTextSearched = false;
            this.TextProEmployee2.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextProEmployee2.EmptyIsValid = true;
            this.TextProEmployee2.FieldName = "";
            this.TextProEmployee2.FirstFilter = "";
            this.TextProEmployee2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextProEmployee2.FoundIsValid = true;
            this.TextProEmployee2.Location = new System.Drawing.Point(330, 403);
            this.TextProEmployee2.MaxLength = 32;
            this.TextProEmployee2.Name = "TextProEmployee2";
            this.TextProEmployee2.OldValue = null;
            this.TextProEmployee2.Size = new System.Drawing.Size(221, 20);
            this.TextProEmployee2.TabIndex = 19;
            this.TextProEmployee2.TableName = "VIEW_NHAN_VIEN_BAO_HO_LAO_DONG";
            this.TextProEmployee2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextProEmployee2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextProEmployee2.Value = resources.GetObject("TextProEmployee2.Value");
            // 
            // TextProEmployee3
            // 
            this.TextProEmployee3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextProEmployee3.CheckTextSearched = false;
            this.TextProEmployee3.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextProEmployee3.EmptyIsValid = true;
            this.TextProEmployee3.FieldName = "";
            this.TextProEmployee3.FirstFilter = "";
            this.TextProEmployee3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextProEmployee3.FoundIsValid = true;
            this.TextProEmployee3.Location = new System.Drawing.Point(552, 403);
            this.TextProEmployee3.MaxLength = 32;
            this.TextProEmployee3.Name = "TextProEmployee3";
            this.TextProEmployee3.OldValue = null;
            this.TextProEmployee3.Size = new System.Drawing.Size(221, 20);
            this.TextProEmployee3.TabIndex = 20;
            this.TextProEmployee3.TableName = "VIEW_NHAN_VIEN_BAO_HO_LAO_DONG";
            this.TextProEmployee3.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextProEmployee3.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextProEmployee3.Value = resources.GetObject("TextProEmployee3.Value");
            // 
            // btnLayDuLieu
            // 
            this.btnLayDuLieu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLayDuLieu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnLayDuLieu.Location = new System.Drawing.Point(527, 510);
            this.btnLayDuLieu.Name = "btnLayDuLieu";
            this.btnLayDuLieu.Size = new System.Drawing.Size(120, 23);
            this.btnLayDuLieu.TabIndex = 24;
            this.btnLayDuLieu.Text = "&Get Data";
            this.btnLayDuLieu.TextStringID = 275;
            this.btnLayDuLieu.UseVisualStyleBackColor = true;
            this.btnLayDuLieu.Click += new System.EventHandler(this.btnLayDuLieu_Click);
            // 
            // CancelButton4
            // 
            this.CancelButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.CancelButton4.Location = new System.Drawing.Point(653, 510);
            this.CancelButton4.Name = "CancelButton4";
            this.CancelButton4.Size = new System.Drawing.Size(120, 23);
            this.CancelButton4.TabIndex = 25;
            this.CancelButton4.Text = "Close";
            this.CancelButton4.TextStringID = 274;
            this.CancelButton4.UseVisualStyleBackColor = true;
            this.CancelButton4.Click += new System.EventHandler(this.btnDongFrm_Click);
            // 
            // FormCTNBFilter
            // 
            this.CancelButton = this.CancelButton4;
            this.ClientSize = new System.Drawing.Size(785, 545);
            this.Controls.Add(this.CancelButton4);
            this.Controls.Add(this.btnLayDuLieu);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TextOptionSL);
            this.Controls.Add(this.TextCurrencyID);
            this.Controls.Add(this.TextTotalAmountTo);
            this.Controls.Add(this.TextTotalAmountFrom);
            this.Controls.Add(this.TextControl2);
            this.Controls.Add(this.TextControl8);
            this.Controls.Add(this.TextControl1);
            this.Controls.Add(this.TextDepartmentName);
            this.Controls.Add(this.TextUOM);
            this.Controls.Add(this.TextControl13);
            this.Controls.Add(this.txtExchRates);
            this.Controls.Add(this.TextVATCode);
            this.Controls.Add(this.TextActivityID);
            this.Controls.Add(this.TextDepartmentID);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.TextItemID);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.TextProEmployee3);
            this.Controls.Add(this.TextProEmployee2);
            this.Controls.Add(this.TextProEmployee);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.TextAccountID);
            this.Controls.Add(this.labelControl36);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl39);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.LabelItemGroupID3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TextVoucherNumberTo);
            this.Controls.Add(this.TextGuaranteeID);
            this.Controls.Add(this.TextGroupID);
            this.Controls.Add(this.TextVoucherNumberFrom);
            this.Controls.Add(this.TextValidateTo);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.TextValidateFom);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTNBFilter";
            this.Text = "Điều kiện lọc";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.GroupBox2, 0);
            this.Controls.SetChildIndex(this.GroupBox3, 0);
            this.Controls.SetChildIndex(this.GroupBox1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.TextValidateFom, 0);
            this.Controls.SetChildIndex(this.labelControl27, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.TextValidateTo, 0);
            this.Controls.SetChildIndex(this.TextVoucherNumberFrom, 0);
            this.Controls.SetChildIndex(this.TextGroupID, 0);
            this.Controls.SetChildIndex(this.TextGuaranteeID, 0);
            this.Controls.SetChildIndex(this.TextVoucherNumberTo, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.LabelItemGroupID3, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.labelControl39, 0);
            this.Controls.SetChildIndex(this.labelControl18, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.labelControl36, 0);
            this.Controls.SetChildIndex(this.TextAccountID, 0);
            this.Controls.SetChildIndex(this.labelControl34, 0);
            this.Controls.SetChildIndex(this.TextProEmployee, 0);
            this.Controls.SetChildIndex(this.TextProEmployee2, 0);
            this.Controls.SetChildIndex(this.TextProEmployee3, 0);
            this.Controls.SetChildIndex(this.labelControl31, 0);
            this.Controls.SetChildIndex(this.TextItemID, 0);
            this.Controls.SetChildIndex(this.labelControl17, 0);
            this.Controls.SetChildIndex(this.TextDepartmentID, 0);
            this.Controls.SetChildIndex(this.TextActivityID, 0);
            this.Controls.SetChildIndex(this.TextVATCode, 0);
            this.Controls.SetChildIndex(this.txtExchRates, 0);
            this.Controls.SetChildIndex(this.TextControl13, 0);
            this.Controls.SetChildIndex(this.TextUOM, 0);
            this.Controls.SetChildIndex(this.TextDepartmentName, 0);
            this.Controls.SetChildIndex(this.TextControl1, 0);
            this.Controls.SetChildIndex(this.TextControl8, 0);
            this.Controls.SetChildIndex(this.TextControl2, 0);
            this.Controls.SetChildIndex(this.TextTotalAmountFrom, 0);
            this.Controls.SetChildIndex(this.TextTotalAmountTo, 0);
            this.Controls.SetChildIndex(this.TextCurrencyID, 0);
            this.Controls.SetChildIndex(this.TextOptionSL, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.btnLayDuLieu, 0);
            this.Controls.SetChildIndex(this.CancelButton4, 0);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region Property

        public bool CheckAccepted
        { get { return blnCheckAccepted; } set { blnCheckAccepted = value; } }

        #region Ngay_Ct1 - DateTime
        public object Ngay_Ct1
        {
            get
            {
                if (TextValidateFom.Value != DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime)TextValidateFom.Value;
                    return EZInstance.StartWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                if (value == DBNull.Value || value == null)
                    value = EZInstance.StartWorkingDate;
                TextValidateFom.Value = value;
            }
        }
        #endregion

        #region Ngay_Ct2 - DateTime
        public object Ngay_Ct2
        {
            get
            {
                if (TextValidateTo.Value != DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)TextValidateTo.Value;
                    return EZInstance.EndWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                if (value == DBNull.Value || value == null)
                    value = EZInstance.EndWorkingDate;
                TextValidateTo.Value = value;
            }
        }
        #endregion

        #region So_Ct1 - Text(20)
        public object So_Ct1
        {
            get
            {
                return TextVoucherNumberFrom.Value;
            }
            set
            {
                TextVoucherNumberFrom.Value = value;
            }
        }
        #endregion

        #region So_Ct2 - Text(20)
        public object So_Ct2
        {
            get
            {
                return TextVoucherNumberTo.Value;
            }
            set
            {
                TextVoucherNumberTo.Value = value;
            }
        }
        #endregion

        #region Tk - Text(32)
        public object Tk
        {
            get
            {
                return TextAccountID.Value;
            }
            set
            {
                TextAccountID.Value = value;
            }
        }
        #endregion

        #region No_Co - Text(1)
        public object No_Co
        {
            get
            {
                return TextCurrencyID.Value;
            }
            set
            {
                TextCurrencyID.Value = value;
            }
        }
        #endregion

        #region Tien1 - Numeric(18, 4)
        public object Tien1
        {
            get
            {
                return TextTotalAmountFrom.Value;
            }
            set
            {
                TextTotalAmountFrom.Value = value;
            }
        }
        #endregion

        #region Tien2 - Numeric(18, 4)
        public object Tien2
        {
            get
            {
                return TextTotalAmountTo.Value;
            }
            set
            {
                TextTotalAmountTo.Value = value;
            }
        }
        #endregion

        #region Ma_Tte - Text(3)
        public object Ma_Tte
        {
            get
            {
                return TextOptionSL.Value;
            }
            set
            {
                TextOptionSL.Value = value;
            }
        }
        #endregion

        #region Ma_Kho - Text(32)
        public object Ma_Kho
        {
            get
            {
                return TextItemID.Value;
            }
            set
            {
                TextItemID.Value = value;
            }
        }
        #endregion

        #region Ma_Bp - Text(32)
        public object Ma_Bp
        {
            get
            {
                return TextDepartmentID.Value;
            }
            set
            {
                TextDepartmentID.Value = value;
            }
        }
        #endregion

        #region Ma_Hd - Text(32)
        public object Ma_Hd
        {
            get
            {
                return TextActivityID.Value;
            }
            set
            {
                TextActivityID.Value = value;
            }
        }
        #endregion

        #region Ma_Dt - Text(32)
        public object Ma_Dt
        {
            get
            {
                return TextVATCode.Value;
            }
            set
            {
                TextVATCode.Value = value;
            }
        }
        #endregion

        #region Ma_Vt - Text(32)
        public object Ma_Vt
        {
            get
            {
                return txtExchRates.Value;
            }
            set
            {
                txtExchRates.Value = value;
            }
        }
        #endregion

        #region Dien_Giai - Text(254)
        public object Dien_Giai
        {
            get
            {
                return TextGroupID.Value;
            }
            set
            {
                TextGroupID.Value = value;
            }
        }
        #endregion

        #region Ghi_Chu - Text(254)
        public object Ghi_Chu
        {
            get
            {
                return TextGuaranteeID.Value;
            }
            set
            {
                TextGuaranteeID.Value = value;
            }
        }
        #endregion

        #region Ma_Loai1 - Text(32)
        public object Ma_Loai1
        {
            get
            {
                return TextProEmployee.Value;
            }
            set
            {
                TextProEmployee.Value = value;
            }
        }
        #endregion

        #region Ma_Loai2 - Text(32)
        public object Ma_Loai2
        {
            get
            {
                return TextProEmployee2.Value;
            }
            set
            {
                TextProEmployee2.Value = value;
            }
        }
        #endregion

        #region Ma_Loai3 - Text(32)
        public object Ma_Loai3
        {
            get
            {
                return TextProEmployee3.Value;
            }
            set
            {
                TextProEmployee3.Value = value;
            }
        }
        #endregion

        #region FilterByUser - Filter By User
        public int FilterByUser
        {
            get
            {
                return GroupBox2.Value;
            }
            set
            {
                GroupBox2.Value = value;
            }
        }
        #endregion

        #region Posted - Posted
        public int Posted
        {
            get
            {
                return GroupBox3.Value;
            }
            set
            {
                GroupBox3.Value = value;
            }
        }
        #endregion

        #region Locked - Locked
        public int Locked
        {
            get
            {
                return GroupBox1.Value;
            }
            set
            {
                GroupBox1.Value = value;
            }
        }
        #endregion

        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.btnLayDuLieu_Click();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region Code Specifical

        #region btnLayDuLieu_Click() - Events

        void btnLayDuLieu_Click()
        {
            CheckAccepted = true;
            this.Close();
        }

        #endregion

        #region btnLayDuLieu_Click(...) - Events

        private void btnLayDuLieu_Click(object sender, EventArgs e)
        {
            this.btnLayDuLieu_Click();

        }

        #endregion

        #region btnDongFrm_Click(...) - Events

        private void btnDongFrm_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #endregion
    }
}
