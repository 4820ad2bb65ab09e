using RALNOBEX.Controls;
namespace RALNOBEX.SystemForms
{
    partial class FormExportHTKK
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportHTKK));
            this.TextEndDate = new RALNOBEX.Controls.TextDate();
            this.lblEndDate = new RALNOBEX.Controls.LabelControl();
            this.TextStartDate = new RALNOBEX.Controls.TextDate();
            this.lblStartDate = new RALNOBEX.Controls.LabelControl();
            this.TextCompanyTaxCode = new RALNOBEX.Controls.TextControl();
            this.TextGoodsService = new RALNOBEX.Controls.TextSearch();
            this.lblGoodsService = new RALNOBEX.Controls.LabelControl();
            this.LabelControl5 = new RALNOBEX.Controls.LabelControl();
            this.TextLocation = new RALNOBEX.Controls.TextSearch();
            this.TextLocationName = new RALNOBEX.Controls.TextControl();
            this.LabelControl4 = new RALNOBEX.Controls.LabelControl();
            this.TextMonthMark = new RALNOBEX.Controls.TextOption();
            this.LabelControl3 = new RALNOBEX.Controls.LabelControl();
            this.BtnOk = new RALNOBEX.Controls.BtnControl();
            this.BtnClose = new RALNOBEX.Controls.BtnControl();
            this.LabelControl1 = new RALNOBEX.Controls.LabelControl();
            this.TextFolder = new RALNOBEX.Controls.TextControl();
            this.EzGroupBox1 = new RALNOBEX.Controls.GBoxControl();
            this.LabelControl10 = new RALNOBEX.Controls.LabelControl();
            this.TextNumWorker = new RALNOBEX.Controls.TextNumeric();
            this.LabelControl11 = new RALNOBEX.Controls.LabelControl();
            this.TextTotalDeduction = new RALNOBEX.Controls.TextNumeric();
            this.TextPersonalDeduction = new RALNOBEX.Controls.TextNumeric();
            this.TextPaidTaxAmount = new RALNOBEX.Controls.TextNumeric();
            this.TextExemptTaxWorker = new RALNOBEX.Controls.TextNumeric();
            this.TextExemptTaxIncome = new RALNOBEX.Controls.TextNumeric();
            this.LabelControl24 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl23 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl22 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl20 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl16 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl13 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl12 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl8 = new RALNOBEX.Controls.LabelControl();
            this.TextExemptTaxAmount = new RALNOBEX.Controls.TextNumeric();
            this.LabelControl7 = new RALNOBEX.Controls.LabelControl();
            this.ChkOut = new RALNOBEX.Controls.ChkControl();
            this.EzGroupBox2 = new RALNOBEX.Controls.GBoxControl();
            this.TextCompanyTaxCode2 = new RALNOBEX.Controls.TextControl();
            this.TextCompanyName = new RALNOBEX.Controls.TextControl();
            this.LabelControl2 = new RALNOBEX.Controls.LabelControl();
            this.TextDate = new RALNOBEX.Controls.TextDate();
            this.LabelControl9 = new RALNOBEX.Controls.LabelControl();
            this.lblCompanyTaxCode = new RALNOBEX.Controls.LabelControl();
            this.ChkOut2 = new RALNOBEX.Controls.ChkControl();
            this.EzGroupBox3 = new RALNOBEX.Controls.GBoxControl();
            this.RdioOptionAll = new RALNOBEX.Controls.RdioControl();
            this.RdioOptionBank = new RALNOBEX.Controls.RdioControl();
            this.RdioOptionTax = new RALNOBEX.Controls.RdioControl();
            this.EzGroupBox1.SuspendLayout();
            this.EzGroupBox2.SuspendLayout();
            this.EzGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
            // 
            // TextEndDate
            // 
            this.TextEndDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextEndDate.Location = new System.Drawing.Point(292, 12);
            this.TextEndDate.Mask = "##/##/####";
            this.TextEndDate.Name = "TextEndDate";
            this.TextEndDate.OldValue = null;
            this.TextEndDate.Size = new System.Drawing.Size(100, 20);
            this.TextEndDate.TabIndex = 3;
            this.TextEndDate.Value = ((object)(resources.GetObject("TextEndDate.Value")));
            // 
            // lblEndDate
            // 
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblEndDate.Location = new System.Drawing.Point(206, 8);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(80, 28);
            this.lblEndDate.TabIndex = 2;
            this.lblEndDate.Text = "Ngày kết thúc";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEndDate.TextStringID = 272;
            // 
            // TextStartDate
            // 
            this.TextStartDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextStartDate.Location = new System.Drawing.Point(99, 12);
            this.TextStartDate.Mask = "##/##/####";
            this.TextStartDate.Name = "TextStartDate";
            this.TextStartDate.OldValue = null;
            this.TextStartDate.Size = new System.Drawing.Size(100, 20);
            this.TextStartDate.TabIndex = 1;
            this.TextStartDate.Value = ((object)(resources.GetObject("TextStartDate.Value")));
            // 
            // lblStartDate
            // 
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblStartDate.Location = new System.Drawing.Point(13, 8);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(80, 28);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = "Ngày bắt đầu";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartDate.TextStringID = 273;
            // 
            // TextCompanyTaxCode
            // 
            this.TextCompanyTaxCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TextCompanyTaxCode.BackColor = System.Drawing.SystemColors.Control;
            this.TextCompanyTaxCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextCompanyTaxCode.Enabled = false;
            this.TextCompanyTaxCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextCompanyTaxCode.ForeColor = System.Drawing.Color.Blue;
            this.TextCompanyTaxCode.Location = new System.Drawing.Point(233, 25);
            this.TextCompanyTaxCode.Name = "TextCompanyTaxCode";
            this.TextCompanyTaxCode.OldValue = null;
            this.TextCompanyTaxCode.Size = new System.Drawing.Size(303, 13);
            this.TextCompanyTaxCode.TabIndex = 2;
            this.TextCompanyTaxCode.Value = ((object)(resources.GetObject("TextCompanyTaxCode.Value")));
            // 
            // TextGoodsService
            // 
            this.TextGoodsService.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextGoodsService.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextGoodsService.FieldDisplay = StringDecryptor.Get(-2038266403);
            this.TextGoodsService.FieldName = "";
            this.TextGoodsService.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextGoodsService.FoundIsValid = true;
            this.TextGoodsService.Location = new System.Drawing.Point(127, 21);
            this.TextGoodsService.MaxLength = 32;
            this.TextGoodsService.Name = "TextGoodsService";
            this.TextGoodsService.OldValue = null;
            this.TextGoodsService.Size = new System.Drawing.Size(100, 20);
            this.TextGoodsService.TabIndex = 1;
            this.TextGoodsService.TableName = "ItemCodes";
            this.TextGoodsService.TextDisplay = this.TextCompanyTaxCode;
            this.TextGoodsService.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextGoodsService.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextGoodsService.Value = ((object)(resources.GetObject("TextGoodsService.Value")));
            // 
            // lblGoodsService
            // 
            this.lblGoodsService.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblGoodsService.Location = new System.Drawing.Point(6, 17);
            this.lblGoodsService.Name = "lblGoodsService";
            this.lblGoodsService.Size = new System.Drawing.Size(115, 28);
            this.lblGoodsService.TabIndex = 0;
            this.lblGoodsService.Text = "Mã hàng hoá dịch vụ";
            this.lblGoodsService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGoodsService.TextStringID = 665;
            // 
            // LabelControl5
            // 
            this.LabelControl5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl5.Location = new System.Drawing.Point(6, 49);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(115, 28);
            this.LabelControl5.TabIndex = 3;
            this.LabelControl5.Text = "Mã cơ sở";
            this.LabelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl5.TextStringID = 666;
            // 
            // TextLocation
            // 
            this.TextLocation.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextLocation.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextLocation.FieldDisplay = StringDecryptor.Get(-2038266403);
            this.TextLocation.FieldName = "";
            this.TextLocation.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextLocation.FoundIsValid = true;
            this.TextLocation.Location = new System.Drawing.Point(127, 53);
            this.TextLocation.MaxLength = 32;
            this.TextLocation.Name = "TextLocation";
            this.TextLocation.OldValue = null;
            this.TextLocation.Size = new System.Drawing.Size(100, 20);
            this.TextLocation.TabIndex = 4;
            this.TextLocation.TableName = "ItemCodes";
            this.TextLocation.TextDisplay = this.TextLocationName;
            this.TextLocation.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextLocation.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextLocation.Value = ((object)(resources.GetObject("TextLocation.Value")));
            // 
            // TextLocationName
            // 
            this.TextLocationName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TextLocationName.BackColor = System.Drawing.SystemColors.Control;
            this.TextLocationName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextLocationName.Enabled = false;
            this.TextLocationName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextLocationName.ForeColor = System.Drawing.Color.Blue;
            this.TextLocationName.Location = new System.Drawing.Point(233, 57);
            this.TextLocationName.Name = "TextLocationName";
            this.TextLocationName.OldValue = null;
            this.TextLocationName.Size = new System.Drawing.Size(303, 13);
            this.TextLocationName.TabIndex = 5;
            this.TextLocationName.Value = ((object)(resources.GetObject("TextLocationName.Value")));
            // 
            // LabelControl4
            // 
            this.LabelControl4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl4.ForeColor = System.Drawing.Color.Blue;
            this.LabelControl4.Location = new System.Drawing.Point(155, 81);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(381, 28);
            this.LabelControl4.TabIndex = 8;
            this.LabelControl4.Text = "Hết hàng (Báo tăng)/ kỳ đăng ký (Báo giảm)";
            this.LabelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl4.TextStringID = 667;
            // 
            // TextMonthMark
            // 
            this.TextMonthMark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextMonthMark.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextMonthMark.InputMask = "&";
            this.TextMonthMark.Location = new System.Drawing.Point(127, 85);
            this.TextMonthMark.Name = "TextMonthMark";
            this.TextMonthMark.OldValue = null;
            this.TextMonthMark.Size = new System.Drawing.Size(22, 20);
            this.TextMonthMark.TabIndex = 7;
            this.TextMonthMark.Text = "N";
            this.TextMonthMark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextMonthMark.Value = "N";
            // 
            // LabelControl3
            // 
            this.LabelControl3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl3.Location = new System.Drawing.Point(6, 81);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(115, 28);
            this.LabelControl3.TabIndex = 6;
            this.LabelControl3.Text = "Báo tháng";
            this.LabelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl3.TextStringID = 574;
            // 
            // BtnOk
            // 
            this.BtnOk.Font = new System.Drawing.Font("Arial", 8.25F);
            this.BtnOk.Location = new System.Drawing.Point(434, 6);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(120, 23);
            this.BtnOk.TabIndex = 12;
            this.BtnOk.Text = "&Chấp nhận";
            this.BtnOk.TextStringID = 593;
            this.BtnOk.UseVisualStyleBackColor = true;
            this.BtnOk.Click += new System.EventHandler(this.BtnOkFormEvent);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Font = new System.Drawing.Font("Arial", 8.25F);
            this.BtnClose.Location = new System.Drawing.Point(434, 30);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(120, 23);
            this.BtnClose.TabIndex = 13;
            this.BtnClose.Text = "&Đóng";
            this.BtnClose.TextStringID = 517;
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnCloseFormEvent);
            // 
            // LabelControl1
            // 
            this.LabelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelControl1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl1.Location = new System.Drawing.Point(12, 481);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(105, 28);
            this.LabelControl1.TabIndex = 9;
            this.LabelControl1.Text = "Thư mục";
            this.LabelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl1.TextStringID = 592;
            // 
            // TextFolder
            // 
            this.TextFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextFolder.ButtonIsShowed = true;
            this.TextFolder.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextFolder.Location = new System.Drawing.Point(123, 485);
            this.TextFolder.Name = "TextFolder";
            this.TextFolder.OldValue = null;
            this.TextFolder.Size = new System.Drawing.Size(431, 20);
            this.TextFolder.TabIndex = 10;
            this.TextFolder.Value = ((object)(resources.GetObject("TextFolder.Value")));
            this.TextFolder.ButtonInTextboxClicked += new System.EventHandler(this.TextFolderButtonClickEvent);
            // 
            // EzGroupBox1
            // 
            this.EzGroupBox1.Controls.Add(this.LabelControl10);
            this.EzGroupBox1.Controls.Add(this.TextNumWorker);
            this.EzGroupBox1.Controls.Add(this.lblGoodsService);
            this.EzGroupBox1.Controls.Add(this.LabelControl11);
            this.EzGroupBox1.Controls.Add(this.TextTotalDeduction);
            this.EzGroupBox1.Controls.Add(this.TextPersonalDeduction);
            this.EzGroupBox1.Controls.Add(this.TextPaidTaxAmount);
            this.EzGroupBox1.Controls.Add(this.TextGoodsService);
            this.EzGroupBox1.Controls.Add(this.TextExemptTaxWorker);
            this.EzGroupBox1.Controls.Add(this.LabelControl5);
            this.EzGroupBox1.Controls.Add(this.TextExemptTaxIncome);
            this.EzGroupBox1.Controls.Add(this.TextLocation);
            this.EzGroupBox1.Controls.Add(this.LabelControl24);
            this.EzGroupBox1.Controls.Add(this.TextCompanyTaxCode);
            this.EzGroupBox1.Controls.Add(this.LabelControl23);
            this.EzGroupBox1.Controls.Add(this.LabelControl4);
            this.EzGroupBox1.Controls.Add(this.LabelControl22);
            this.EzGroupBox1.Controls.Add(this.TextLocationName);
            this.EzGroupBox1.Controls.Add(this.LabelControl20);
            this.EzGroupBox1.Controls.Add(this.TextMonthMark);
            this.EzGroupBox1.Controls.Add(this.LabelControl16);
            this.EzGroupBox1.Controls.Add(this.LabelControl3);
            this.EzGroupBox1.Controls.Add(this.LabelControl13);
            this.EzGroupBox1.Controls.Add(this.LabelControl12);
            this.EzGroupBox1.Controls.Add(this.LabelControl8);
            this.EzGroupBox1.Controls.Add(this.TextExemptTaxAmount);
            this.EzGroupBox1.Controls.Add(this.LabelControl7);
            this.EzGroupBox1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.EzGroupBox1.Location = new System.Drawing.Point(12, 55);
            this.EzGroupBox1.Name = "EzGroupBox1";
            this.EzGroupBox1.Size = new System.Drawing.Size(542, 294);
            this.EzGroupBox1.TabIndex = 5;
            this.EzGroupBox1.TabStop = false;
            // 
            // LabelControl10
            // 
            this.LabelControl10.AutoSize = true;
            this.LabelControl10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl10.ForeColor = System.Drawing.Color.Blue;
            this.LabelControl10.Location = new System.Drawing.Point(7, 117);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new System.Drawing.Size(88, 14);
            this.LabelControl10.TabIndex = 9;
            this.LabelControl10.Text = "Thu TNCN chi tả";
            this.LabelControl10.TextDoubleRows = false;
            this.LabelControl10.TextStringID = 2032;
            // 
            // TextNumWorker
            // 
            this.TextNumWorker.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextNumWorker.Location = new System.Drawing.Point(128, 142);
            this.TextNumWorker.Name = "TextNumWorker";
            this.TextNumWorker.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextNumWorker.OldValue = null;
            this.TextNumWorker.Size = new System.Drawing.Size(100, 20);
            this.TextNumWorker.TabIndex = 12;
            this.TextNumWorker.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextNumWorker.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.TextNumWorker.Value = ((object)(resources.GetObject("TextNumWorker.Value")));
            this.TextNumWorker.Validating += new System.ComponentModel.CancelEventHandler(this.TextNumWorker_Validating);
            // 
            // LabelControl11
            // 
            this.LabelControl11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl11.Location = new System.Drawing.Point(7, 138);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new System.Drawing.Size(115, 28);
            this.LabelControl11.TabIndex = 11;
            this.LabelControl11.Text = "Số người phụ thuộc";
            this.LabelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl11.TextStringID = 2033;
            // 
            // TextTotalDeduction
            // 
            this.TextTotalDeduction.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextTotalDeduction.Location = new System.Drawing.Point(395, 231);
            this.TextTotalDeduction.Name = "TextTotalDeduction";
            this.TextTotalDeduction.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextTotalDeduction.OldValue = null;
            this.TextTotalDeduction.Size = new System.Drawing.Size(100, 20);
            this.TextTotalDeduction.TabIndex = 24;
            this.TextTotalDeduction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextTotalDeduction.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.TextTotalDeduction.Value = ((object)(resources.GetObject("TextTotalDeduction.Value")));
            // 
            // TextPersonalDeduction
            // 
            this.TextPersonalDeduction.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextPersonalDeduction.Location = new System.Drawing.Point(395, 199);
            this.TextPersonalDeduction.Name = "TextPersonalDeduction";
            this.TextPersonalDeduction.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextPersonalDeduction.OldValue = null;
            this.TextPersonalDeduction.Size = new System.Drawing.Size(100, 20);
            this.TextPersonalDeduction.TabIndex = 20;
            this.TextPersonalDeduction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextPersonalDeduction.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.TextPersonalDeduction.Value = ((object)(resources.GetObject("TextPersonalDeduction.Value")));
            this.TextPersonalDeduction.Validating += new System.ComponentModel.CancelEventHandler(this.TextPersonalDeduction_Validating);
            // 
            // TextPaidTaxAmount
            // 
            this.TextPaidTaxAmount.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextPaidTaxAmount.Location = new System.Drawing.Point(128, 263);
            this.TextPaidTaxAmount.Name = "TextPaidTaxAmount";
            this.TextPaidTaxAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextPaidTaxAmount.OldValue = null;
            this.TextPaidTaxAmount.Size = new System.Drawing.Size(100, 20);
            this.TextPaidTaxAmount.TabIndex = 26;
            this.TextPaidTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextPaidTaxAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.TextPaidTaxAmount.Value = ((object)(resources.GetObject("TextPaidTaxAmount.Value")));
            // 
            // TextExemptTaxWorker
            // 
            this.TextExemptTaxWorker.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextExemptTaxWorker.Location = new System.Drawing.Point(128, 231);
            this.TextExemptTaxWorker.Name = "TextExemptTaxWorker";
            this.TextExemptTaxWorker.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextExemptTaxWorker.OldValue = null;
            this.TextExemptTaxWorker.Size = new System.Drawing.Size(100, 20);
            this.TextExemptTaxWorker.TabIndex = 22;
            this.TextExemptTaxWorker.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextExemptTaxWorker.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.TextExemptTaxWorker.Value = ((object)(resources.GetObject("TextExemptTaxWorker.Value")));
            // 
            // TextExemptTaxIncome
            // 
            this.TextExemptTaxIncome.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextExemptTaxIncome.Location = new System.Drawing.Point(128, 199);
            this.TextExemptTaxIncome.Name = "TextExemptTaxIncome";
            this.TextExemptTaxIncome.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextExemptTaxIncome.OldValue = null;
            this.TextExemptTaxIncome.Size = new System.Drawing.Size(100, 20);
            this.TextExemptTaxIncome.TabIndex = 18;
            this.TextExemptTaxIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextExemptTaxIncome.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.TextExemptTaxIncome.Value = ((object)(resources.GetObject("TextExemptTaxIncome.Value")));
            // 
            // LabelControl24
            // 
            this.LabelControl24.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl24.Location = new System.Drawing.Point(274, 227);
            this.LabelControl24.Name = "LabelControl24";
            this.LabelControl24.Size = new System.Drawing.Size(115, 28);
            this.LabelControl24.TabIndex = 23;
            this.LabelControl24.Text = "Tổng giảm trừ";
            this.LabelControl24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelControl24.TextStringID = 2039;
            // 
            // LabelControl23
            // 
            this.LabelControl23.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl23.Location = new System.Drawing.Point(274, 195);
            this.LabelControl23.Name = "LabelControl23";
            this.LabelControl23.Size = new System.Drawing.Size(115, 28);
            this.LabelControl23.TabIndex = 19;
            this.LabelControl23.Text = "Giảm trừ bản thân";
            this.LabelControl23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelControl23.TextStringID = 2037;
            // 
            // LabelControl22
            // 
            this.LabelControl22.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl22.Location = new System.Drawing.Point(7, 259);
            this.LabelControl22.Name = "LabelControl22";
            this.LabelControl22.Size = new System.Drawing.Size(115, 28);
            this.LabelControl22.TabIndex = 25;
            this.LabelControl22.Text = "Thuế thu nhập đã nộp";
            this.LabelControl22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl22.TextStringID = 2040;
            // 
            // LabelControl20
            // 
            this.LabelControl20.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl20.Location = new System.Drawing.Point(7, 227);
            this.LabelControl20.Name = "LabelControl20";
            this.LabelControl20.Size = new System.Drawing.Size(115, 28);
            this.LabelControl20.TabIndex = 21;
            this.LabelControl20.Text = "Thu nhập miễn thuế";
            this.LabelControl20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl20.TextStringID = 2038;
            // 
            // LabelControl16
            // 
            this.LabelControl16.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl16.Location = new System.Drawing.Point(7, 195);
            this.LabelControl16.Name = "LabelControl16";
            this.LabelControl16.Size = new System.Drawing.Size(115, 28);
            this.LabelControl16.TabIndex = 17;
            this.LabelControl16.Text = "Dư cuối năm trước";
            this.LabelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl16.TextStringID = 2036;
            // 
            // LabelControl13
            // 
            this.LabelControl13.AutoSize = true;
            this.LabelControl13.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl13.ForeColor = System.Drawing.Color.Blue;
            this.LabelControl13.Location = new System.Drawing.Point(7, 174);
            this.LabelControl13.Name = "LabelControl13";
            this.LabelControl13.Size = new System.Drawing.Size(88, 14);
            this.LabelControl13.TabIndex = 15;
            this.LabelControl13.Text = "Số thuế miễn giảm";
            this.LabelControl13.TextDoubleRows = false;
            this.LabelControl13.TextStringID = 2035;
            // 
            // LabelControl12
            // 
            this.LabelControl12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelControl12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl12.Location = new System.Drawing.Point(15, 125);
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.Size = new System.Drawing.Size(513, 2);
            this.LabelControl12.TabIndex = 10;
            // 
            // LabelControl8
            // 
            this.LabelControl8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelControl8.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl8.Location = new System.Drawing.Point(15, 182);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(513, 2);
            this.LabelControl8.TabIndex = 16;
            // 
            // TextExemptTaxAmount
            // 
            this.TextExemptTaxAmount.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextExemptTaxAmount.Location = new System.Drawing.Point(395, 142);
            this.TextExemptTaxAmount.Name = "TextExemptTaxAmount";
            this.TextExemptTaxAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextExemptTaxAmount.OldValue = null;
            this.TextExemptTaxAmount.Size = new System.Drawing.Size(100, 20);
            this.TextExemptTaxAmount.TabIndex = 14;
            this.TextExemptTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextExemptTaxAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.TextExemptTaxAmount.Value = ((object)(resources.GetObject("TextExemptTaxAmount.Value")));
            // 
            // LabelControl7
            // 
            this.LabelControl7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl7.Location = new System.Drawing.Point(274, 138);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(115, 28);
            this.LabelControl7.TabIndex = 13;
            this.LabelControl7.Text = "Số thuế miễn giảm";
            this.LabelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelControl7.TextStringID = 2034;
            // 
            // ChkOut
            // 
            this.ChkOut.AutoSize = true;
            this.ChkOut.Checked = true;
            this.ChkOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkOut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ChkOut.ForeColor = System.Drawing.Color.Blue;
            this.ChkOut.Location = new System.Drawing.Point(22, 53);
            this.ChkOut.Name = "ChkOut";
            this.ChkOut.Size = new System.Drawing.Size(160, 18);
            this.ChkOut.TabIndex = 4;
            this.ChkOut.Text = "Xuất file 05/KK-TNCN";
            this.ChkOut.TextStringID = 664;
            this.ChkOut.UseVisualStyleBackColor = true;
            this.ChkOut.CheckedChanged += new System.EventHandler(this.ChkOutEvent);
            // 
            // EzGroupBox2
            // 
            this.EzGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EzGroupBox2.Controls.Add(this.TextCompanyTaxCode2);
            this.EzGroupBox2.Controls.Add(this.TextCompanyName);
            this.EzGroupBox2.Controls.Add(this.LabelControl2);
            this.EzGroupBox2.Controls.Add(this.TextDate);
            this.EzGroupBox2.Controls.Add(this.LabelControl9);
            this.EzGroupBox2.Controls.Add(this.lblCompanyTaxCode);
            this.EzGroupBox2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.EzGroupBox2.Location = new System.Drawing.Point(12, 357);
            this.EzGroupBox2.Name = "EzGroupBox2";
            this.EzGroupBox2.Size = new System.Drawing.Size(349, 116);
            this.EzGroupBox2.TabIndex = 7;
            this.EzGroupBox2.TabStop = false;
            // 
            // TextCompanyTaxCode2
            // 
            this.TextCompanyTaxCode2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TextCompanyTaxCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCompanyTaxCode2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextCompanyTaxCode2.Location = new System.Drawing.Point(127, 85);
            this.TextCompanyTaxCode2.Name = "TextCompanyTaxCode2";
            this.TextCompanyTaxCode2.OldValue = null;
            this.TextCompanyTaxCode2.Size = new System.Drawing.Size(216, 20);
            this.TextCompanyTaxCode2.TabIndex = 5;
            this.TextCompanyTaxCode2.Value = ((object)(resources.GetObject("TextCompanyTaxCode2.Value")));
            // 
            // TextCompanyName
            // 
            this.TextCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TextCompanyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCompanyName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextCompanyName.Location = new System.Drawing.Point(127, 53);
            this.TextCompanyName.Name = "TextCompanyName";
            this.TextCompanyName.OldValue = null;
            this.TextCompanyName.Size = new System.Drawing.Size(216, 20);
            this.TextCompanyName.TabIndex = 3;
            this.TextCompanyName.Value = ((object)(resources.GetObject("TextCompanyName.Value")));
            // 
            // LabelControl2
            // 
            this.LabelControl2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl2.Location = new System.Drawing.Point(6, 81);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(115, 28);
            this.LabelControl2.TabIndex = 4;
            this.LabelControl2.Text = "Mã số thuế";
            this.LabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl2.TextStringID = 672;
            // 
            // TextDate
            // 
            this.TextDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDate.Location = new System.Drawing.Point(127, 21);
            this.TextDate.Mask = "##/##/####";
            this.TextDate.Name = "TextDate";
            this.TextDate.OldValue = null;
            this.TextDate.Size = new System.Drawing.Size(100, 20);
            this.TextDate.TabIndex = 1;
            this.TextDate.Value = ((object)(resources.GetObject("TextDate.Value")));
            // 
            // LabelControl9
            // 
            this.LabelControl9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl9.Location = new System.Drawing.Point(6, 49);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(115, 28);
            this.LabelControl9.TabIndex = 2;
            this.LabelControl9.Text = "Tên doanh nghiệp";
            this.LabelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl9.TextStringID = 671;
            // 
            // lblCompanyTaxCode
            // 
            this.lblCompanyTaxCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblCompanyTaxCode.Location = new System.Drawing.Point(6, 17);
            this.lblCompanyTaxCode.Name = "lblCompanyTaxCode";
            this.lblCompanyTaxCode.Size = new System.Drawing.Size(115, 28);
            this.lblCompanyTaxCode.TabIndex = 0;
            this.lblCompanyTaxCode.Text = "Ngày thực hiện";
            this.lblCompanyTaxCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCompanyTaxCode.TextStringID = 670;
            // 
            // ChkOut2
            // 
            this.ChkOut2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkOut2.AutoSize = true;
            this.ChkOut2.Checked = true;
            this.ChkOut2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkOut2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ChkOut2.ForeColor = System.Drawing.Color.Blue;
            this.ChkOut2.Location = new System.Drawing.Point(22, 355);
            this.ChkOut2.Name = "ChkOut2";
            this.ChkOut2.Size = new System.Drawing.Size(163, 18);
            this.ChkOut2.TabIndex = 6;
            this.ChkOut2.Text = "Xuất file 09/QK-TNCN";
            this.ChkOut2.TextStringID = 669;
            this.ChkOut2.UseVisualStyleBackColor = true;
            this.ChkOut2.CheckedChanged += new System.EventHandler(this.ChkOut2Event);
            // 
            // EzGroupBox3
            // 
            this.EzGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EzGroupBox3.Controls.Add(this.RdioOptionAll);
            this.EzGroupBox3.Controls.Add(this.RdioOptionBank);
            this.EzGroupBox3.Controls.Add(this.RdioOptionTax);
            this.EzGroupBox3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.EzGroupBox3.Location = new System.Drawing.Point(367, 357);
            this.EzGroupBox3.Name = "EzGroupBox3";
            this.EzGroupBox3.OptionBox = true;
            this.EzGroupBox3.Size = new System.Drawing.Size(187, 116);
            this.EzGroupBox3.TabIndex = 8;
            this.EzGroupBox3.TabStop = false;
            this.EzGroupBox3.Text = "TKNH xuất ra dạng";
            // 
            // RdioOptionAll
            // 
            this.RdioOptionAll.AutoSize = true;
            this.RdioOptionAll.Font = new System.Drawing.Font("Arial", 8.25F);
            this.RdioOptionAll.Location = new System.Drawing.Point(18, 89);
            this.RdioOptionAll.Name = "RdioOptionAll";
            this.RdioOptionAll.Size = new System.Drawing.Size(55, 18);
            this.RdioOptionAll.TabIndex = 2;
            this.RdioOptionAll.Text = "Cả hai";
            this.RdioOptionAll.TextStringID = -1;
            this.RdioOptionAll.UseVisualStyleBackColor = true;
            // 
            // RdioOptionBank
            // 
            this.RdioOptionBank.AutoSize = true;
            this.RdioOptionBank.Font = new System.Drawing.Font("Arial", 8.25F);
            this.RdioOptionBank.Location = new System.Drawing.Point(18, 57);
            this.RdioOptionBank.Name = "RdioOptionBank";
            this.RdioOptionBank.Size = new System.Drawing.Size(67, 18);
            this.RdioOptionBank.TabIndex = 1;
            this.RdioOptionBank.Text = "Ngân hàng";
            this.RdioOptionBank.TextStringID = -1;
            this.RdioOptionBank.UseVisualStyleBackColor = true;
            // 
            // RdioOptionTax
            // 
            this.RdioOptionTax.AutoSize = true;
            this.RdioOptionTax.Checked = true;
            this.RdioOptionTax.Font = new System.Drawing.Font("Arial", 8.25F);
            this.RdioOptionTax.Location = new System.Drawing.Point(18, 25);
            this.RdioOptionTax.Name = "RdioOptionTax";
            this.RdioOptionTax.Size = new System.Drawing.Size(68, 18);
            this.RdioOptionTax.TabIndex = 0;
            this.RdioOptionTax.TabStop = true;
            this.RdioOptionTax.Text = "Cơ quan thuế";
            this.RdioOptionTax.TextStringID = -1;
            this.RdioOptionTax.UseVisualStyleBackColor = true;
            // 
            // FormExportHTKK
            // 
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(566, 515);
            this.Controls.Add(this.EzGroupBox3);
            this.Controls.Add(this.ChkOut2);
            this.Controls.Add(this.ChkOut);
            this.Controls.Add(this.EzGroupBox2);
            this.Controls.Add(this.EzGroupBox1);
            this.Controls.Add(this.LabelControl1);
            this.Controls.Add(this.TextFolder);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.TextEndDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.TextStartDate);
            this.Controls.Add(this.lblStartDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mãu 09/KK-TNCN";
            this.Text = "Mẫu 10/KK-TNCN";
            this.TextStringID = 663;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblStartDate, 0);
            this.Controls.SetChildIndex(this.TextStartDate, 0);
            this.Controls.SetChildIndex(this.lblEndDate, 0);
            this.Controls.SetChildIndex(this.TextEndDate, 0);
            this.Controls.SetChildIndex(this.BtnOk, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.TextFolder, 0);
            this.Controls.SetChildIndex(this.LabelControl1, 0);
            this.Controls.SetChildIndex(this.EzGroupBox1, 0);
            this.Controls.SetChildIndex(this.EzGroupBox2, 0);
            this.Controls.SetChildIndex(this.ChkOut, 0);
            this.Controls.SetChildIndex(this.ChkOut2, 0);
            this.Controls.SetChildIndex(this.EzGroupBox3, 0);
            this.EzGroupBox1.ResumeLayout(false);
            this.EzGroupBox1.PerformLayout();
            this.EzGroupBox2.ResumeLayout(false);
            this.EzGroupBox2.PerformLayout();
            this.EzGroupBox3.ResumeLayout(false);
            this.EzGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
