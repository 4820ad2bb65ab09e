/*
 * Collects filter conditions for returned-goods documents, loads the matching rows, and spreads
 * two entered totals over those rows in proportion to each row's amount. The constructor stores a
 * reference date, then seeds the date range and currency. A currency change looks up an exchange
 * rate for that date and recomputes TxtAmountFR from Tname. OK or Ctrl+Enter runs FcCondition,
 * which validates, queries, allocates, saves the date range and sets CheckAccepted before closing.
 * The caller then reads LocalTable, Stt_CTMH_Reference and CheckAccepted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
	public class FormCtMHPBCPFilter : FormControl
	{
		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.BtnControl BtnOK;
		private RALNOBEX.Controls.BtnControl BtnCancel;
		private RALNOBEX.Controls.TextDate TxtNgayCt;
		private RALNOBEX.Controls.LabelControl LblNgayCt;
		private RALNOBEX.Controls.TextDate TxtNgayCt1;
		private RALNOBEX.Controls.LabelControl LblNgayCt1;
		private RALNOBEX.Controls.GBoxControl GBoxCondition;
		private RALNOBEX.Controls.LabelControl LblWarehousecode;
		private RALNOBEX.Controls.TextNumeric TxtExchangeRate;
		private RALNOBEX.Controls.TextOption TxtCurrency;
		private RALNOBEX.Controls.TextNumeric TxtAmountFR;
		private RALNOBEX.Controls.LabelControl lblLyDo;
		private RALNOBEX.Controls.LabelControl LblExchRate;
		private RALNOBEX.Controls.TextNumeric Tname;
		private RALNOBEX.Controls.TextOption TnameOption;
		private RALNOBEX.Controls.LabelControl lblThanhTienTruocThue;
		private RALNOBEX.Controls.LabelControl LblAmountOption;
		private RALNOBEX.Controls.GBoxControl GBoxCondition1;
		private RALNOBEX.Controls.TextControl TxtItemNameAlt5;
		private RALNOBEX.Controls.LabelControl LblWarehousenameAlt5;
		private RALNOBEX.Controls.TextControl TxtWarehousenameAlt4;
		private RALNOBEX.Controls.LabelControl LblWarehousenameAlt4;
		private RALNOBEX.Controls.TextControl TxtWarehousenameAlt3;
		private RALNOBEX.Controls.TextControl TxtWarehousenameAlt2;
		private RALNOBEX.Controls.TextControl TxtWarehousenameAlt1;
		private RALNOBEX.Controls.TextControl TxtUAName;
		private RALNOBEX.Controls.TextSearch TxtUA;
		private RALNOBEX.Controls.LabelControl LblUA;
		private RALNOBEX.Controls.TextSearch TxtReasonCode;
		private RALNOBEX.Controls.LabelControl LblReasonCode;
		private RALNOBEX.Controls.TextSearch TxtDepartment;
		private RALNOBEX.Controls.LabelControl LblDepartment;
		private RALNOBEX.Controls.TextSearch TxtWarehousecode;
		private RALNOBEX.Controls.LabelControl LblWarehousecode1;
		private RALNOBEX.Controls.TextSearch TxtItemDescriptionAlt5;
		private RALNOBEX.Controls.TextControl LblReasonDescriptionAlt5;
		private RALNOBEX.Controls.TextControl TxtInvoiceCode;
		private RALNOBEX.Controls.LabelControl LblInvoiceCode;
		private RALNOBEX.Controls.TextControl TxtInvoiceSeries;
		private RALNOBEX.Controls.LabelControl LblInvoiceSeries;
		private RALNOBEX.Controls.TextSearch TxtUAN;
		private RALNOBEX.Controls.LabelControl LblUAN;

		#region Constructor, Destructor
		/// <summary>
		/// The reference date is stored before TxtCurrency.Value is set, so any exchange-rate
		/// lookup raised by that change sees it. The last line sets the shown rate to 1.
		/// ln_ExchangeRate changes only in the currency handler or after a validated rate edit.
		/// </summary>
		public FormCtMHPBCPFilter(Object pd_Ngay_Ct)
		{
			InitializeComponent();

			Fx_Ngay_Ct_Tguong(pd_Ngay_Ct);

			TxtNgayCt1.Value = EZInstance.StartWorkingDate;
			TxtNgayCt.Value = EZInstance.EndWorkingDate;
			TxtCurrency.InputMask = EZInstance.Currencies;
			TxtCurrency.Value = EZInstance.DefaultCurrency;
			TxtExchangeRate.Value = 1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Constructor, Destructor

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCtMHPBCPFilter));
			this.BtnCancel = new RALNOBEX.Controls.BtnControl();
			this.BtnOK = new RALNOBEX.Controls.BtnControl();
			this.TxtNgayCt = new RALNOBEX.Controls.TextDate();
			this.LblNgayCt = new RALNOBEX.Controls.LabelControl();
			this.TxtNgayCt1 = new RALNOBEX.Controls.TextDate();
			this.LblNgayCt1 = new RALNOBEX.Controls.LabelControl();
			this.GBoxCondition = new RALNOBEX.Controls.GBoxControl();
			this.TxtUAName = new RALNOBEX.Controls.TextControl();
			this.TnameOption = new RALNOBEX.Controls.TextOption();
			this.TxtUA = new RALNOBEX.Controls.TextSearch();
			this.LblUA = new RALNOBEX.Controls.LabelControl();
			this.TxtCurrency = new RALNOBEX.Controls.TextOption();
			this.TxtExchangeRate = new RALNOBEX.Controls.TextNumeric();
			this.LblExchRate = new RALNOBEX.Controls.LabelControl();
			this.lblLyDo = new RALNOBEX.Controls.LabelControl();
			this.LblAmountOption = new RALNOBEX.Controls.LabelControl();
			this.LblWarehousecode = new RALNOBEX.Controls.LabelControl();
			this.lblThanhTienTruocThue = new RALNOBEX.Controls.LabelControl();
			this.TxtAmountFR = new RALNOBEX.Controls.TextNumeric();
			this.Tname = new RALNOBEX.Controls.TextNumeric();
			this.GBoxCondition1 = new RALNOBEX.Controls.GBoxControl();
			this.TxtInvoiceCode = new RALNOBEX.Controls.TextControl();
			this.LblInvoiceCode = new RALNOBEX.Controls.LabelControl();
			this.TxtInvoiceSeries = new RALNOBEX.Controls.TextControl();
			this.LblInvoiceSeries = new RALNOBEX.Controls.LabelControl();
			this.TxtWarehousenameAlt2 = new RALNOBEX.Controls.TextControl();
			this.LblReasonDescriptionAlt5 = new RALNOBEX.Controls.TextControl();
			this.TxtWarehousenameAlt1 = new RALNOBEX.Controls.TextControl();
			this.TxtItemNameAlt5 = new RALNOBEX.Controls.TextControl();
			this.TxtUAN = new RALNOBEX.Controls.TextSearch();
			this.LblUAN = new RALNOBEX.Controls.LabelControl();
			this.TxtReasonCode = new RALNOBEX.Controls.TextSearch();
			this.LblReasonCode = new RALNOBEX.Controls.LabelControl();
			this.TxtDepartment = new RALNOBEX.Controls.TextSearch();
			this.LblDepartment = new RALNOBEX.Controls.LabelControl();
			this.TxtWarehousecode = new RALNOBEX.Controls.TextSearch();
			this.LblWarehousecode1 = new RALNOBEX.Controls.LabelControl();
			this.TxtItemDescriptionAlt5 = new RALNOBEX.Controls.TextSearch();
			this.TxtWarehousenameAlt4 = new RALNOBEX.Controls.TextControl();
			this.LblWarehousenameAlt5 = new RALNOBEX.Controls.LabelControl();
			this.TxtWarehousenameAlt3 = new RALNOBEX.Controls.TextControl();
			this.LblWarehousenameAlt4 = new RALNOBEX.Controls.LabelControl();
			this.GBoxCondition.SuspendLayout();
			this.GBoxCondition1.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// 
			// BtnCancel
			// 
			this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.BtnCancel.Location = new System.Drawing.Point(634, 449);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(120, 23);
			this.BtnCancel.TabIndex = 3;
			this.BtnCancel.Text = "Huỷ Bỏ";
			this.BtnCancel.TextStringID = 274;
			this.BtnCancel.UseVisualStyleBackColor = true;
			this.BtnCancel.Click += new System.EventHandler(LcBtnCancel_Click);
			// 
			// BtnOK
			// 
			this.BtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.BtnOK.Location = new System.Drawing.Point(508, 449);
			this.BtnOK.Name = "BtnOK";
			this.BtnOK.Size = new System.Drawing.Size(120, 23);
			this.BtnOK.TabIndex = 2;
			this.BtnOK.Text = "Đồng Ý";
			this.BtnOK.TextStringID = 275;
			this.BtnOK.UseVisualStyleBackColor = true;
			this.BtnOK.Click += new System.EventHandler(this.LcBtnOK_Click);
			// 
			// TxtNgayCt
			// 
			this.TxtNgayCt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtNgayCt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TxtNgayCt.Location = new System.Drawing.Point(310, 28);
			this.TxtNgayCt.Mask = "##/##/####";
			this.TxtNgayCt.Name = "TxtNgayCt";
			this.TxtNgayCt.OldValue = null;
			this.TxtNgayCt.Size = new System.Drawing.Size(100, 20);
			this.TxtNgayCt.TabIndex = 1;
			this.TxtNgayCt.Value = ((object)(resources.GetObject("TxtNgayCt.Value")));
			// 
			// LblNgayCt
			// 
			this.LblNgayCt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblNgayCt.Location = new System.Drawing.Point(222, 24);
			this.LblNgayCt.Name = "LblNgayCt";
			this.LblNgayCt.Size = new System.Drawing.Size(82, 28);
			this.LblNgayCt.TabIndex = 101;
			this.LblNgayCt.Text = "Đến Ngày";
			this.LblNgayCt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LblNgayCt.TextStringID = 272;
			// 
			// TxtNgayCt1
			// 
			this.TxtNgayCt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtNgayCt1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TxtNgayCt1.Location = new System.Drawing.Point(116, 28);
			this.TxtNgayCt1.Mask = "##/##/####";
			this.TxtNgayCt1.Name = "TxtNgayCt1";
			this.TxtNgayCt1.OldValue = null;
			this.TxtNgayCt1.Size = new System.Drawing.Size(100, 20);
			this.TxtNgayCt1.TabIndex = 0;
			this.TxtNgayCt1.Value = ((object)(resources.GetObject("TxtNgayCt1.Value")));
			// 
			// LblNgayCt1
			// 
			this.LblNgayCt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblNgayCt1.Location = new System.Drawing.Point(20, 24);
			this.LblNgayCt1.Name = "LblNgayCt1";
			this.LblNgayCt1.Size = new System.Drawing.Size(82, 28);
			this.LblNgayCt1.TabIndex = 102;
			this.LblNgayCt1.Text = "Từ Ngày";
			this.LblNgayCt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblNgayCt1.TextStringID = 273;
			// 
			// GBoxCondition
			// 
			this.GBoxCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.GBoxCondition.Controls.Add(this.TxtUAName);
			this.GBoxCondition.Controls.Add(this.TnameOption);
			this.GBoxCondition.Controls.Add(this.TxtUA);
			this.GBoxCondition.Controls.Add(this.LblUA);
			this.GBoxCondition.Controls.Add(this.TxtCurrency);
			this.GBoxCondition.Controls.Add(this.TxtExchangeRate);
			this.GBoxCondition.Controls.Add(this.LblExchRate);
			this.GBoxCondition.Controls.Add(this.lblLyDo);
			this.GBoxCondition.Controls.Add(this.LblAmountOption);
			this.GBoxCondition.Controls.Add(this.LblWarehousecode);
			this.GBoxCondition.Controls.Add(this.lblThanhTienTruocThue);
			this.GBoxCondition.Controls.Add(this.TxtAmountFR);
			this.GBoxCondition.Controls.Add(this.Tname);
			this.GBoxCondition.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.GBoxCondition.Location = new System.Drawing.Point(12, 12);
			this.GBoxCondition.Name = "GBoxCondition";
			this.GBoxCondition.Size = new System.Drawing.Size(742, 123);
			this.GBoxCondition.TabIndex = 0;
			this.GBoxCondition.TabStop = false;
			this.GBoxCondition.Text = "Điều Kiện Lọc Chứng Từ Trả Lại";
			this.GBoxCondition.TextStringID = 489;
			// 
			// TxtUAName
			// 
			this.TxtUAName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.TxtUAName.BackColor = System.Drawing.SystemColors.Control;
			this.TxtUAName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtUAName.Enabled = false;
			this.TxtUAName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtUAName.ForeColor = System.Drawing.Color.Blue;
			this.TxtUAName.Location = new System.Drawing.Point(222, 30);
			this.TxtUAName.Name = "TxtUAName";
			this.TxtUAName.OldValue = null;
			this.TxtUAName.Size = new System.Drawing.Size(510, 13);
			this.TxtUAName.TabIndex = 116;
			this.TxtUAName.Value = ((object)(resources.GetObject("TxtUAName.Value")));
			// 
			// TnameOption
			// 
			this.TnameOption.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TnameOption.InputMask = "N-N";
			this.TnameOption.Location = new System.Drawing.Point(191, 90);
			this.TnameOption.Name = "TnameOption";
			this.TnameOption.OldValue = null;
			this.TnameOption.Size = new System.Drawing.Size(25, 20);
			this.TnameOption.TabIndex = 5;
			this.TnameOption.Text = "N";
			this.TnameOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.TnameOption.Value = "N";
			// 
			// TxtUA
			// 
			this.TxtUA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtUA.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxtUA.EmptyIsValid = true;
			this.TxtUA.FieldDisplay = "UA_CODE";
			this.TxtUA.FieldName = "";
			this.TxtUA.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtUA.FoundIsValid = true;
			this.TxtUA.Location = new System.Drawing.Point(98, 26);
			this.TxtUA.MaxLength = 32;
			this.TxtUA.Name = "TxtUA";
			this.TxtUA.OldValue = null;
			this.TxtUA.Size = new System.Drawing.Size(118, 20);
			this.TxtUA.TabIndex = 0;
			this.TxtUA.TableName = "AB_ACCOUNTS";
			this.TxtUA.TextDisplay = this.TxtUAName;
			this.TxtUA.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxtUA.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxtUA.Value = ((object)(resources.GetObject("TxtUA.Value")));
			// 
			// LblUA
			// 
			this.LblUA.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblUA.Location = new System.Drawing.Point(6, 22);
			this.LblUA.Name = "LblUA";
			this.LblUA.Size = new System.Drawing.Size(53, 28);
			this.LblUA.TabIndex = 117;
			this.LblUA.Text = "UA Code";
			this.LblUA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblUA.TextStringID = 450;
			// 
			// TxtCurrency
			// 
			this.TxtCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtCurrency.InputMask = "##-#";
			this.TxtCurrency.Location = new System.Drawing.Point(280, 58);
			this.TxtCurrency.Name = "TxtCurrency";
			this.TxtCurrency.OldValue = null;
			this.TxtCurrency.Size = new System.Drawing.Size(28, 20);
			this.TxtCurrency.TabIndex = 2;
			this.TxtCurrency.Text = "VND";
			this.TxtCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.TxtCurrency.Value = "VND";
			this.TxtCurrency.TextChanged += new System.EventHandler(this.TxtCurrency_TextChanged);
			// 
			// TxtExchangeRate
			// 
			this.TxtExchangeRate.BackColor = System.Drawing.Color.White;
			this.TxtExchangeRate.DisabledBackColor = System.Drawing.Color.Empty;
			this.TxtExchangeRate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtExchangeRate.ForeColor = System.Drawing.Color.Black;
			this.TxtExchangeRate.Location = new System.Drawing.Point(307, 58);
			this.TxtExchangeRate.Name = "TxtExchangeRate";
			this.TxtExchangeRate.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TxtExchangeRate.OldValue = null;
			this.TxtExchangeRate.Size = new System.Drawing.Size(58, 20);
			this.TxtExchangeRate.TabIndex = 3;
			this.TxtExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TxtExchangeRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
			this.TxtExchangeRate.Value = ((object)(resources.GetObject("TxtExchangeRate.Value")));
			this.TxtExchangeRate.Validated += new System.EventHandler(this.TxtExchangeRate_Validated);
			// 
			// LblExchRate
			// 
			this.LblExchRate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblExchRate.Location = new System.Drawing.Point(222, 54);
			this.LblExchRate.Name = "LblExchRate";
			this.LblExchRate.Size = new System.Drawing.Size(52, 28);
			this.LblExchRate.TabIndex = 64;
			this.LblExchRate.Text = "tỷ giá";
			this.LblExchRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LblExchRate.TextStringID = 375;
			// 
			// lblLyDo
			// 
			this.lblLyDo.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblLyDo.Location = new System.Drawing.Point(371, 54);
			this.lblLyDo.Name = "lblLyDo";
			this.lblLyDo.Size = new System.Drawing.Size(73, 28);
			this.lblLyDo.TabIndex = 1;
			this.lblLyDo.Text = "Thành tiền";
			this.lblLyDo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLyDo.TextStringID = 337;
			// 
			// LblAmountOption
			// 
			this.LblAmountOption.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblAmountOption.ForeColor = System.Drawing.Color.Blue;
			this.LblAmountOption.Location = new System.Drawing.Point(222, 86);
			this.LblAmountOption.Name = "LblAmountOption";
			this.LblAmountOption.Size = new System.Drawing.Size(156, 28);
			this.LblAmountOption.TabIndex = 1;
			this.LblAmountOption.Text = "Lọc Theo Số Dư";
			this.LblAmountOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblAmountOption.TextStringID = 491;
			// 
			// LblWarehousecode
			// 
			this.LblWarehousecode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblWarehousecode.Location = new System.Drawing.Point(6, 86);
			this.LblWarehousecode.Name = "LblWarehousecode";
			this.LblWarehousecode.Size = new System.Drawing.Size(168, 28);
			this.LblWarehousecode.TabIndex = 1;
			this.LblWarehousecode.Text = "Lọc Theo Thông Tin Biên Lai NCC";
			this.LblWarehousecode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblWarehousecode.TextStringID = 490;
			// 
			// lblThanhTienTruocThue
			// 
			this.lblThanhTienTruocThue.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblThanhTienTruocThue.Location = new System.Drawing.Point(6, 54);
			this.lblThanhTienTruocThue.Name = "lblThanhTienTruocThue";
			this.lblThanhTienTruocThue.Size = new System.Drawing.Size(86, 28);
			this.lblThanhTienTruocThue.TabIndex = 1;
			this.lblThanhTienTruocThue.Text = "Thành tiền trước thuế";
			this.lblThanhTienTruocThue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblThanhTienTruocThue.TextStringID = 408;
			// 
			// TxtAmountFR
			// 
			this.TxtAmountFR.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtAmountFR.Location = new System.Drawing.Point(450, 58);
			this.TxtAmountFR.Name = "TxtAmountFR";
			this.TxtAmountFR.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TxtAmountFR.OldValue = null;
			this.TxtAmountFR.Size = new System.Drawing.Size(118, 20);
			this.TxtAmountFR.TabIndex = 4;
			this.TxtAmountFR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TxtAmountFR.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.TxtAmountFR.Value = ((object)(resources.GetObject("TxtAmountFR.Value")));
			// 
			// Tname
			// 
			this.Tname.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Tname.Location = new System.Drawing.Point(98, 58);
			this.Tname.Name = "Tname";
			this.Tname.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.Tname.OldValue = null;
			this.Tname.Size = new System.Drawing.Size(118, 20);
			this.Tname.TabIndex = 1;
			this.Tname.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Tname.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.Tname.Value = ((object)(resources.GetObject("Tname.Value")));
			this.Tname.Validated += new System.EventHandler(this.TxtAmountFR_Validated);
			// 
			// GBoxCondition1
			// 
			this.GBoxCondition1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.GBoxCondition1.Controls.Add(this.TxtItemNameAlt5);
			this.GBoxCondition1.Controls.Add(this.LblWarehousenameAlt5);
			this.GBoxCondition1.Controls.Add(this.TxtWarehousenameAlt4);
			this.GBoxCondition1.Controls.Add(this.TxtWarehousenameAlt3);
			this.GBoxCondition1.Controls.Add(this.LblReasonDescriptionAlt5);
			this.GBoxCondition1.Controls.Add(this.TxtWarehousenameAlt2);
			this.GBoxCondition1.Controls.Add(this.TxtWarehousenameAlt1);
			this.GBoxCondition1.Controls.Add(this.TxtUAN);
			this.GBoxCondition1.Controls.Add(this.LblUAN);
			this.GBoxCondition1.Controls.Add(this.TxtReasonCode);
			this.GBoxCondition1.Controls.Add(this.LblReasonCode);
			this.GBoxCondition1.Controls.Add(this.TxtDepartment);
			this.GBoxCondition1.Controls.Add(this.LblDepartment);
			this.GBoxCondition1.Controls.Add(this.TxtWarehousecode);
			this.GBoxCondition1.Controls.Add(this.LblWarehousecode1);
			this.GBoxCondition1.Controls.Add(this.TxtItemDescriptionAlt5);
			this.GBoxCondition1.Controls.Add(this.LblWarehousenameAlt4);
			this.GBoxCondition1.Controls.Add(this.TxtInvoiceSeries);
			this.GBoxCondition1.Controls.Add(this.LblInvoiceSeries);
			this.GBoxCondition1.Controls.Add(this.TxtInvoiceCode);
			this.GBoxCondition1.Controls.Add(this.LblInvoiceCode);
			this.GBoxCondition1.Controls.Add(this.TxtNgayCt1);
			this.GBoxCondition1.Controls.Add(this.LblNgayCt1);
			this.GBoxCondition1.Controls.Add(this.LblNgayCt);
			this.GBoxCondition1.Controls.Add(this.TxtNgayCt);
			this.GBoxCondition1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.GBoxCondition1.Location = new System.Drawing.Point(12, 150);
			this.GBoxCondition1.Name = "GBoxCondition1";
			this.GBoxCondition1.Size = new System.Drawing.Size(742, 286);
			this.GBoxCondition1.TabIndex = 1;
			this.GBoxCondition1.TabStop = false;
			this.GBoxCondition1.Text = "Điều Kiện Lọc Chứng Từ";
			this.GBoxCondition1.TextStringID = 492;
			// 
			// TxtItemNameAlt5
			// 
			this.TxtItemNameAlt5.ButtonIsShowed = true;
			this.TxtItemNameAlt5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtItemNameAlt5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtItemNameAlt5.Location = new System.Drawing.Point(116, 252);
			this.TxtItemNameAlt5.MaxLength = 128;
			this.TxtItemNameAlt5.Name = "TxtItemNameAlt5";
			this.TxtItemNameAlt5.OldValue = null;
			this.TxtItemNameAlt5.Size = new System.Drawing.Size(616, 20);
			this.TxtItemNameAlt5.TabIndex = 10;
			this.TxtItemNameAlt5.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.TxtItemNameAlt5.Value = ((object)(resources.GetObject("TxtItemNameAlt5.Value")));
			this.TxtItemNameAlt5.ButtonInTextboxClicked += new System.EventHandler(this.TxtItemNameAlt5_ButtonInTextboxClicked);
			// 
			// LblWarehousenameAlt5
			// 
			this.LblWarehousenameAlt5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblWarehousenameAlt5.Location = new System.Drawing.Point(20, 248);
			this.LblWarehousenameAlt5.Name = "LblWarehousenameAlt5";
			this.LblWarehousenameAlt5.Size = new System.Drawing.Size(82, 28);
			this.LblWarehousenameAlt5.TabIndex = 114;
			this.LblWarehousenameAlt5.Text = "Lý do trả hàng";
			this.LblWarehousenameAlt5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblWarehousenameAlt5.TextStringID = 493;
			// 
			// TxtWarehousenameAlt4
			// 
			this.TxtWarehousenameAlt4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.TxtWarehousenameAlt4.BackColor = System.Drawing.SystemColors.Control;
			this.TxtWarehousenameAlt4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtWarehousenameAlt4.Enabled = false;
			this.TxtWarehousenameAlt4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtWarehousenameAlt4.ForeColor = System.Drawing.Color.Blue;
			this.TxtWarehousenameAlt4.Location = new System.Drawing.Point(222, 224);
			this.TxtWarehousenameAlt4.Name = "TxtWarehousenameAlt4";
			this.TxtWarehousenameAlt4.OldValue = null;
			this.TxtWarehousenameAlt4.Size = new System.Drawing.Size(510, 13);
			this.TxtWarehousenameAlt4.TabIndex = 109;
			this.TxtWarehousenameAlt4.Value = ((object)(resources.GetObject("TxtWarehousenameAlt4.Value")));
			// 
			// TxtWarehousenameAlt3
			// 
			this.TxtWarehousenameAlt3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.TxtWarehousenameAlt3.BackColor = System.Drawing.SystemColors.Control;
			this.TxtWarehousenameAlt3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtWarehousenameAlt3.Enabled = false;
			this.TxtWarehousenameAlt3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtWarehousenameAlt3.ForeColor = System.Drawing.Color.Blue;
			this.TxtWarehousenameAlt3.Location = new System.Drawing.Point(222, 192);
			this.TxtWarehousenameAlt3.Name = "TxtWarehousenameAlt3";
			this.TxtWarehousenameAlt3.OldValue = null;
			this.TxtWarehousenameAlt3.Size = new System.Drawing.Size(510, 13);
			this.TxtWarehousenameAlt3.TabIndex = 109;
			this.TxtWarehousenameAlt3.Value = ((object)(resources.GetObject("TxtWarehousenameAlt3.Value")));
			// 
			// TxtWarehousenameAlt2
			// 
			this.TxtWarehousenameAlt2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.TxtWarehousenameAlt2.BackColor = System.Drawing.SystemColors.Control;
			this.TxtWarehousenameAlt2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtWarehousenameAlt2.Enabled = false;
			this.TxtWarehousenameAlt2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtWarehousenameAlt2.ForeColor = System.Drawing.Color.Blue;
			this.TxtWarehousenameAlt2.Location = new System.Drawing.Point(222, 95);
			this.TxtWarehousenameAlt2.Name = "TxtWarehousenameAlt2";
			this.TxtWarehousenameAlt2.OldValue = null;
			this.TxtWarehousenameAlt2.Size = new System.Drawing.Size(510, 13);
			this.TxtWarehousenameAlt2.TabIndex = 109;
			this.TxtWarehousenameAlt2.Value = ((object)(resources.GetObject("TxtWarehousenameAlt2.Value")));
			// 
			// LblReasonDescriptionAlt5
			// 
			this.LblReasonDescriptionAlt5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.LblReasonDescriptionAlt5.BackColor = System.Drawing.SystemColors.Control;
			this.LblReasonDescriptionAlt5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.LblReasonDescriptionAlt5.Enabled = false;
			this.LblReasonDescriptionAlt5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblReasonDescriptionAlt5.ForeColor = System.Drawing.Color.Blue;
			this.LblReasonDescriptionAlt5.Location = new System.Drawing.Point(222, 160);
			this.LblReasonDescriptionAlt5.Name = "LblReasonDescriptionAlt5";
			this.LblReasonDescriptionAlt5.OldValue = null;
			this.LblReasonDescriptionAlt5.Size = new System.Drawing.Size(510, 13);
			this.LblReasonDescriptionAlt5.TabIndex = 109;
			this.LblReasonDescriptionAlt5.Value = ((object)(resources.GetObject("LblReasonDescriptionAlt5.Value")));
			// 
			// TxtWarehousenameAlt1
			// 
			this.TxtWarehousenameAlt1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.TxtWarehousenameAlt1.BackColor = System.Drawing.SystemColors.Control;
			this.TxtWarehousenameAlt1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtWarehousenameAlt1.Enabled = false;
			this.TxtWarehousenameAlt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtWarehousenameAlt1.ForeColor = System.Drawing.Color.Blue;
			this.TxtWarehousenameAlt1.Location = new System.Drawing.Point(222, 128);
			this.TxtWarehousenameAlt1.Name = "TxtWarehousenameAlt1";
			this.TxtWarehousenameAlt1.OldValue = null;
			this.TxtWarehousenameAlt1.Size = new System.Drawing.Size(510, 13);
			this.TxtWarehousenameAlt1.TabIndex = 110;
			this.TxtWarehousenameAlt1.Value = ((object)(resources.GetObject("TxtWarehousenameAlt1.Value")));
			// 
			// TxtUAN
			// 
			this.TxtUAN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtUAN.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxtUAN.EmptyIsValid = true;
			this.TxtUAN.FieldDisplay = "UA_CODE";
			this.TxtUAN.FieldName = "";
			this.TxtUAN.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtUAN.Location = new System.Drawing.Point(116, 220);
			this.TxtUAN.MaxLength = 32;
			this.TxtUAN.Name = "TxtUAN";
			this.TxtUAN.OldValue = null;
			this.TxtUAN.Size = new System.Drawing.Size(100, 20);
			this.TxtUAN.TabIndex = 9;
			this.TxtUAN.TableName = "GL_UNITACCOUNT";
			this.TxtUAN.TextDisplay = this.TxtWarehousenameAlt4;
			this.TxtUAN.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxtUAN.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxtUAN.Value = ((object)(resources.GetObject("TxtUAN.Value")));
			// 
			// LblUAN
			// 
			this.LblUAN.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblUAN.Location = new System.Drawing.Point(20, 216);
			this.LblUAN.Name = "LblUAN";
			this.LblUAN.Size = new System.Drawing.Size(82, 28);
			this.LblUAN.TabIndex = 112;
			this.LblUAN.Text = "Đơn Vị";
			this.LblUAN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblUAN.TextStringID = 426;
			// 
			// TxtReasonCode
			// 
			this.TxtReasonCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtReasonCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxtReasonCode.EmptyIsValid = true;
			this.TxtReasonCode.FieldDisplay = "WAREHOUSE_NAME";
			this.TxtReasonCode.FieldName = "";
			this.TxtReasonCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtReasonCode.Location = new System.Drawing.Point(116, 188);
			this.TxtReasonCode.MaxLength = 32;
			this.TxtReasonCode.Name = "TxtReasonCode";
			this.TxtReasonCode.OldValue = null;
			this.TxtReasonCode.Size = new System.Drawing.Size(100, 20);
			this.TxtReasonCode.TabIndex = 7;
			this.TxtReasonCode.TableName = "VA_REASONS";
			this.TxtReasonCode.TextDisplay = this.TxtWarehousenameAlt3;
			this.TxtReasonCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxtReasonCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxtReasonCode.Value = ((object)(resources.GetObject("TxtReasonCode.Value")));
			// 
			// LblReasonCode
			// 
			this.LblReasonCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblReasonCode.Location = new System.Drawing.Point(20, 184);
			this.LblReasonCode.Name = "LblReasonCode";
			this.LblReasonCode.Size = new System.Drawing.Size(82, 28);
			this.LblReasonCode.TabIndex = 112;
			this.LblReasonCode.Text = "Mã Lý Do";
			this.LblReasonCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblReasonCode.TextStringID = 364;
			// 
			// TxtDepartment
			// 
			this.TxtDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtDepartment.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxtDepartment.EmptyIsValid = true;
			this.TxtDepartment.FieldDisplay = "SUB_DESC";
			this.TxtDepartment.FieldName = "";
			this.TxtDepartment.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtDepartment.Location = new System.Drawing.Point(116, 156);
			this.TxtDepartment.MaxLength = 32;
			this.TxtDepartment.Name = "TxtDepartment";
			this.TxtDepartment.OldValue = null;
			this.TxtDepartment.Size = new System.Drawing.Size(100, 20);
			this.TxtDepartment.TabIndex = 6;
			this.TxtDepartment.TableName = "FS_SUBSIDIARIES";
			this.TxtDepartment.TextDisplay = this.LblReasonDescriptionAlt5;
			this.TxtDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxtDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxtDepartment.Value = ((object)(resources.GetObject("TxtDepartment.Value")));
			// 
			// LblDepartment
			// 
			this.LblDepartment.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblDepartment.Location = new System.Drawing.Point(20, 152);
			this.LblDepartment.Name = "LblDepartment";
			this.LblDepartment.Size = new System.Drawing.Size(82, 28);
			this.LblDepartment.TabIndex = 112;
			this.LblDepartment.Text = "Bộ phận";
			this.LblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblDepartment.TextStringID = 325;
			// 
			// TxtWarehousecode
			// 
			this.TxtWarehousecode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtWarehousecode.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxtWarehousecode.EmptyIsValid = true;
			this.TxtWarehousecode.FieldDisplay = "U_PRICE";
			this.TxtWarehousecode.FieldName = "";
			this.TxtWarehousecode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtWarehousecode.Location = new System.Drawing.Point(116, 92);
			this.TxtWarehousecode.MaxLength = 32;
			this.TxtWarehousecode.Name = "TxtWarehousecode";
			this.TxtWarehousecode.OldValue = null;
			this.TxtWarehousecode.Size = new System.Drawing.Size(100, 20);
			this.TxtWarehousecode.TabIndex = 4;
			this.TxtWarehousecode.TableName = "AB_USER";
			this.TxtWarehousecode.TextDisplay = this.TxtWarehousenameAlt2;
			this.TxtWarehousecode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxtWarehousecode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxtWarehousecode.Value = ((object)(resources.GetObject("TxtWarehousecode.Value")));
			// 
			// LblWarehousecode1
			// 
			this.LblWarehousecode1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblWarehousecode1.Location = new System.Drawing.Point(20, 88);
			this.LblWarehousecode1.Name = "LblWarehousecode1";
			this.LblWarehousecode1.Size = new System.Drawing.Size(82, 28);
			this.LblWarehousecode1.TabIndex = 112;
			this.LblWarehousecode1.Text = "Người tạo";
			this.LblWarehousecode1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblWarehousecode1.TextStringID = 323;
			// 
			// TxtItemDescriptionAlt5
			// 
			this.TxtItemDescriptionAlt5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtItemDescriptionAlt5.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxtItemDescriptionAlt5.EmptyIsValid = true;
			this.TxtItemDescriptionAlt5.FieldDisplay = "USER_DESC";
			this.TxtItemDescriptionAlt5.FieldName = "";
			this.TxtItemDescriptionAlt5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtItemDescriptionAlt5.Location = new System.Drawing.Point(116, 124);
			this.TxtItemDescriptionAlt5.MaxLength = 32;
			this.TxtItemDescriptionAlt5.Name = "TxtItemDescriptionAlt5";
			this.TxtItemDescriptionAlt5.OldValue = null;
			this.TxtItemDescriptionAlt5.Size = new System.Drawing.Size(100, 20);
			this.TxtItemDescriptionAlt5.TabIndex = 5;
			this.TxtItemDescriptionAlt5.TableName = "AB_USER";
			this.TxtItemDescriptionAlt5.TextDisplay = this.TxtWarehousenameAlt1;
			this.TxtItemDescriptionAlt5.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxtItemDescriptionAlt5.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxtItemDescriptionAlt5.Value = ((object)(resources.GetObject("TxtItemDescriptionAlt5.Value")));
			// 
			// LblWarehousenameAlt4
			// 
			this.LblWarehousenameAlt4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblWarehousenameAlt4.Location = new System.Drawing.Point(20, 120);
			this.LblWarehousenameAlt4.Name = "LblWarehousenameAlt4";
			this.LblWarehousenameAlt4.Size = new System.Drawing.Size(82, 28);
			this.LblWarehousenameAlt4.TabIndex = 111;
			this.LblWarehousenameAlt4.Text = "Mã khách hàng";
			this.LblWarehousenameAlt4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblWarehousenameAlt4.TextStringID = 324;
			// 
			// TxtInvoiceSeries
			// 
			this.TxtInvoiceSeries.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtInvoiceSeries.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtInvoiceSeries.Location = new System.Drawing.Point(310, 60);
			this.TxtInvoiceSeries.MaxLength = 20;
			this.TxtInvoiceSeries.Name = "TxtInvoiceSeries";
			this.TxtInvoiceSeries.OldValue = null;
			this.TxtInvoiceSeries.Size = new System.Drawing.Size(100, 20);
			this.TxtInvoiceSeries.TabIndex = 3;
			this.TxtInvoiceSeries.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.TxtInvoiceSeries.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxtInvoiceSeries.Value = ((object)(resources.GetObject("TxtInvoiceSeries.Value")));
			// 
			// LblInvoiceSeries
			// 
			this.LblInvoiceSeries.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblInvoiceSeries.Location = new System.Drawing.Point(222, 56);
			this.LblInvoiceSeries.Name = "LblInvoiceSeries";
			this.LblInvoiceSeries.Size = new System.Drawing.Size(82, 28);
			this.LblInvoiceSeries.TabIndex = 105;
			this.LblInvoiceSeries.Text = "Invoice Series";
			this.LblInvoiceSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LblInvoiceSeries.TextStringID = 342;
			// 
			// TxtInvoiceCode
			// 
			this.TxtInvoiceCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtInvoiceCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TxtInvoiceCode.Location = new System.Drawing.Point(116, 60);
			this.TxtInvoiceCode.MaxLength = 20;
			this.TxtInvoiceCode.Name = "TxtInvoiceCode";
			this.TxtInvoiceCode.OldValue = null;
			this.TxtInvoiceCode.Size = new System.Drawing.Size(100, 20);
			this.TxtInvoiceCode.TabIndex = 2;
			this.TxtInvoiceCode.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.TxtInvoiceCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxtInvoiceCode.Value = ((object)(resources.GetObject("TxtInvoiceCode.Value")));
			// 
			// LblInvoiceCode
			// 
			this.LblInvoiceCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblInvoiceCode.Location = new System.Drawing.Point(20, 56);
			this.LblInvoiceCode.Name = "LblInvoiceCode";
			this.LblInvoiceCode.Size = new System.Drawing.Size(82, 28);
			this.LblInvoiceCode.TabIndex = 104;
			this.LblInvoiceCode.Text = "Invoice Code";
			this.LblInvoiceCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblInvoiceCode.TextStringID = 341;
			// 
			// FormCtMHPBCPFilter
			// 
			this.ClientSize = new System.Drawing.Size(766, 484);
			this.Controls.Add(this.GBoxCondition1);
			this.Controls.Add(this.GBoxCondition);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.BtnOK);
			this.CancelButton = this.BtnCancel;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCtMHPBCPFilter";
			this.Text = "Điều kiện lọc chứng từ trả lại";
			this.TextStringID = 488;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.BtnOK, 0);
			this.Controls.SetChildIndex(this.BtnCancel, 0);
			this.Controls.SetChildIndex(this.GBoxCondition, 0);
			this.Controls.SetChildIndex(this.GBoxCondition1, 0);
			this.GBoxCondition.ResumeLayout(false);
			this.GBoxCondition.PerformLayout();
			this.GBoxCondition1.ResumeLayout(false);
			this.GBoxCondition1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Windows Form Designer generated code

		#region Properties
		/// <summary>
		/// Passed into the query as the document list. Afterwards it becomes the first result row's
		/// Stt_Rec, or DBNull when nothing is found. The viewer can also overwrite it.
		/// </summary>
		private Object ls_Stt_CtMH_List;
		public Object Stt_CTMH_Reference
		{
			get { return ls_Stt_CtMH_List; }
			set { ls_Stt_CtMH_List = value; }
		}

		/// <summary>
		/// Set to true only when FcCondition succeeds. Nothing in this form sets it back to false.
		/// </summary>
		private bool lb_CheckAccepted;
		public bool CheckAccepted
		{
			get { return lb_CheckAccepted; }
			set { lb_CheckAccepted = value; }
		}
		
		/// <summary>
		/// Reference date from the constructor, passed to every exchange-rate lookup.
		/// </summary>
		private Object ld_Ngay_Ct_Tguong;
		private Object Ex_Ngay_Ct_Tguong()
		{
			return ld_Ngay_Ct_Tguong;
		}
		private void Fx_Ngay_Ct_Tguong(Object Value)
		{
			ld_Ngay_Ct_Tguong = Value;
		}

		public Object LocalCurrency
		{
			get
			{
				return TxtCurrency.Value;
			}
		}

		public Object LocalExchangeRate
		{
			get
			{
				return TxtExchangeRate.Value;
			}
		}

		public Object LocalWarehousecode
		{
			get
			{
				return TxtUA.Value;
			}
		}

		/// <summary>
		/// Query result whose Base_Amount and Amount_RECE columns FcCondition fills in.
		/// </summary>
		private DataTable ldt_Temp_Det;
		public DataTable LocalTable
		{
			get { return ldt_Temp_Det; }
			set { ldt_Temp_Det = value; }
		}
		#endregion Properties

		#region Functions
		// Determine number of decimals
		// Xác định số decimal
		private Int32 Fx_Decimals()
		{
			// A non-empty currency other than the default uses foreign-currency decimals. An empty
			// or default currency uses local decimals.
			if (!(String.IsNullOrEmpty(TxtCurrency.Text)) && TxtCurrency.Text != EZInstance.DefaultCurrency)
			{
				return EZInstance.FCAmountDecimals;
			}
			return EZInstance.LCAmountDecimals;
		}

		// Set condition for filter
		// Thiết lập điều kiện lọc chứng từ
		private Boolean FcCondition()
		{
			// Both dates are required, and later they are cast to DateTime.
			if (TxtNgayCt1.Value == DBNull.Value ||
				TxtNgayCt.Value == DBNull.Value)
			{
				MessageBox.Show(EZInstance.GetTextString(61), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// Both target amounts must be non-zero.
			if (Tname.NumericValue == 0 ||
				TxtAmountFR.NumericValue == 0)
			{
				MessageBox.Show(EZInstance.GetTextString(62), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// The warehouse parameter is always passed as an empty string.
			NorvaVel.CTMHDataAccess LzDataAccess = new NorvaVel.CTMHDataAccess();
			LocalTable = LzDataAccess.GetCtMHPBCPTable(
				/*@pv_Subsidiarycode*/EZInstance.Subsidiary,
				/*@pd_Ngay_Ct1*/TxtNgayCt1.Value,
				/*@pd_Ngay_Ct*/TxtNgayCt.Value,
				/*@pv_Invoice_Code*/TxtInvoiceCode.Value,
				/*@pv_Invoice_Series*/TxtInvoiceSeries.Value,
				/*@pv_Warehousecode*/"",
				/*@pv_UserCode*/TxtWarehousecode.Value,
				/*@pv_CustomerCode*/TxtItemDescriptionAlt5.Value,
				/*@pv_Departmentcode*/TxtDepartment.Value,
				/*@pv_ReasonCode*/TxtReasonCode.Value,
				/*@pv_UA_Code*/TxtUA.Value,
				/*@pv_UAN_Code*/TxtUAN.Value,
				/*@pi_No_Ct_List*/Stt_CTMH_Reference);
			// The reference is updated before the null check, so a null result still leaves it as
			// DBNull.
			if (LocalTable != null && LocalTable.Rows.Count != 0)
			{
				Stt_CTMH_Reference = LocalTable.Rows[0]["Stt_Rec"];
			}
			else
			{
				Stt_CTMH_Reference = DBNull.Value;
			}
			if (LocalTable == null)
			{
				return false;
			}

			// Tính tổng tiền hàng để dồn chênh lệch làm tròn vào cột tiền bán
			Decimal ln_TotalAmount_LC = 0;
			Decimal ln_TotalAmount_LC1 = 0;
			Decimal ln_TotalAmount_FC = 0, ln_TotalAmount_FC1 = 0;
			Object ls_ItemBarcode = String.Empty;
			// The allocation base is Bill_Amtlc when TnameOption is "N", and Remain_Amtlc for any
			// other value.
			foreach (DataRow ldr_Data in LocalTable.Rows)
			{
				if (TnameOption.Text == "N")
				{
					ln_TotalAmount_LC += (Decimal)ldr_Data["Bill_Amtlc"];
				}
				else
				{
					ln_TotalAmount_LC += (Decimal)ldr_Data["Remain_Amtlc"];
				}
			}
			// A zero total with rows present stops here, which avoids dividing by zero below. An
			// empty table keeps a total of 0, skips every loop, and still returns true.
			if (ln_TotalAmount_LC == 0 && LocalTable.Rows.Count != 0)
			{
				return false;
			}
			// Each row gets its share rounded to the decimal places set for that field. Example:
			// bases 100 and 200 (total 300) with TxtAmountFR 1000 and 0 decimals give 333.33→333
			// and 666.67→667. The loop also records the invoice code of the row with the largest
			// Base_Amount. Because the test is strictly greater, ties keep the earliest row.
			foreach (DataRow ldr_Data in LocalTable.Rows)
			{
				if (TnameOption.Text == "N")
				{
					ldr_Data["Base_Amount"] = decimal.Round((Decimal)ldr_Data["Bill_Amtlc"] * TxtAmountFR.NumericValue / ln_TotalAmount_LC, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
					ldr_Data["Amount_RECE"] = decimal.Round((Decimal)ldr_Data["Bill_Amtlc"] * Tname.NumericValue / ln_TotalAmount_LC, Fx_Decimals(), MidpointRounding.AwayFromZero);
					if ((Decimal)ldr_Data["Base_Amount"] > ln_TotalAmount_LC1)
					{
						ln_TotalAmount_LC1 = (Decimal)ldr_Data["Base_Amount"];
						ls_ItemBarcode = ldr_Data["InVoice_Code"];
					}
				}
				else
				{
					ldr_Data["Base_Amount"] = decimal.Round((Decimal)ldr_Data["Remain_Amtlc"] * TxtAmountFR.NumericValue / ln_TotalAmount_LC, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
					ldr_Data["Amount_RECE"] = decimal.Round((Decimal)ldr_Data["Remain_Amtlc"] * Tname.NumericValue / ln_TotalAmount_LC, Fx_Decimals(), MidpointRounding.AwayFromZero);
					if ((Decimal)ldr_Data["Base_Amount"] > ln_TotalAmount_LC1)
					{
						ln_TotalAmount_LC1 = (Decimal)ldr_Data["Base_Amount"];
						ls_ItemBarcode = ldr_Data["InVoice_Code"];
					}
				}
				ln_TotalAmount_FC += (Decimal)ldr_Data["Base_Amount"];
				ln_TotalAmount_FC1 += (Decimal)ldr_Data["Amount_RECE"];
			}
			// Chỉnh tiền lại do giá trị Cột Tiền bán cộng chưa bằng tiền bán của cả phiếu bán hàng
			if (ln_TotalAmount_FC != TxtAmountFR.NumericValue || ln_TotalAmount_FC1 != Tname.NumericValue)
			{
				foreach (DataRow ldr_Data in LocalTable.Rows)
				{
					//Lựa chọn mã hàng để chỉnh lại số tiền
					if (ldr_Data["InVoice_Code"] == ls_ItemBarcode)
					{
						ldr_Data["Base_Amount"] = (Decimal)ldr_Data["Base_Amount"] + (TxtAmountFR.NumericValue - ln_TotalAmount_FC);
						ldr_Data["Amount_RECE"] = (Decimal)ldr_Data["Amount_RECE"] + (Tname.NumericValue - ln_TotalAmount_FC1);
					}
				}
			}

			// Saves the dates as the global working range. The next filter form opens with this
			// range.
			EZInstance.StartWorkingDate = (DateTime)TxtNgayCt1.Value;
			EZInstance.EndWorkingDate = (DateTime)TxtNgayCt.Value;

			CheckAccepted = true;
			return true;
		}
		#endregion Functions

		#region Event handling
		/// <summary>
		/// On failure FcCondition has already shown a message, and the dialog stays open.
		/// </summary>
		private void LcBtnOK_Click(System.Object sender, System.EventArgs e)
		{
			if (FcCondition())
			{
				Close();
			}
		}

		private void LcBtnCancel_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Ctrl+Enter acts like OK. The key is still passed on to the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.Control | Keys.Enter))
			{
				if (FcCondition())
				{
					Close();
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// The direction flag comes from the last lookup: true multiplies Tname by the rate, false
		/// divides by it.
		/// </summary>
		private Decimal ln_ExchangeRate = 1;
		private bool lb_ExchRate = true;
		/// <summary>
		/// lb_M2 is filled by reference by the lookup, which sets the conversion direction as well
		/// as the rate.
		/// </summary>
		private void TxtCurrency_TextChanged(object sender, EventArgs e)
		{
			NorvaVel.EZInvoiceLibDataAccess lLibDataAccess = new NorvaVel.EZInvoiceLibDataAccess();
			Boolean lb_M2 = true;
			ln_ExchangeRate = lLibDataAccess.ExchangeRate(TxtCurrency.Value, ref lb_M2, Ex_Ngay_Ct_Tguong());
			lb_ExchRate = lb_M2;
			TxtExchangeRate.Value = ln_ExchangeRate;
			TxtExchangeRate_Validated();
		}
		/// <summary>
		/// Example with rate 25000: Tname 100 gives 2500000 when multiplying. With rate 4 in divide
		/// mode, it gives 25. Either way the result is rounded to local decimals.
		/// </summary>
		private void TxtExchangeRate_Validated()
		{
			if (lb_ExchRate)
				TxtAmountFR.Value = decimal.Round(Tname.NumericValue * ln_ExchangeRate, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
			else
				TxtAmountFR.Value = decimal.Round(Tname.NumericValue / ln_ExchangeRate, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
		}
		/// <summary>
		/// Wired to Tname.Validated. It recomputes only when Tname's value actually changed.
		/// </summary>
		private void TxtAmountFR_Validated(object sender, EventArgs e)
		{
			if (Tname.ValueChanged)
				TxtExchangeRate_Validated();
		}
		/// <summary>
		/// A rate typed by the user replaces ln_ExchangeRate. The direction flag stays as set by
		/// the last currency lookup.
		/// </summary>
		private void TxtExchangeRate_Validated(object sender, EventArgs e)
		{
			if (TxtExchangeRate.ValueChanged)
			{
				ln_ExchangeRate = TxtExchangeRate.NumericValue;
				TxtExchangeRate_Validated();
			}
		}
		/// <summary>
		/// Opens the viewer with the current filters and waits for it to close. The viewer's
		/// selected list then becomes Stt_CTMH_Reference for the next query, and its numbers are
		/// shown in this box.
		/// </summary>
		private void TxtItemNameAlt5_ButtonInTextboxClicked(object sender, EventArgs e)
		{
			FormCtMHPBCPViewer frm = new FormCtMHPBCPViewer(/*@pd_Ngay_Ct1*/TxtNgayCt1.Value,
				/*@pd_Ngay_Ct*/TxtNgayCt.Value,
				/*@pv_Invoice_Code*/TxtInvoiceCode.Value,
				/*@pv_Invoice_Series*/TxtInvoiceSeries.Value,
				/*@pv_CustomerCode*/TxtItemDescriptionAlt5.Value,
				/*@pv_UserCode*/TxtWarehousecode.Value,
				/*@pv_Departmentcode*/TxtDepartment.Value,
				/*@pv_ReasonCode*/TxtReasonCode.Value,
				/*@pv_UA_Code*/TxtUA.Value,
				/*@pv_UAN_Code*/TxtUAN.Value);
			frm.ShowDialog();
			frm.TitleText = EZInstance.GetTextString(815);
			Stt_CTMH_Reference = frm.Stt_CtMH_List;
			TxtItemNameAlt5.Value = frm.So_CtMH_List;
		}
		#endregion Event handling
	}
}
