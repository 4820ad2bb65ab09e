using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
	public partial class FormCTGTGTEditor : FormEditor
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTGTGTEditor));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ReferenceText = new TextControl();
			this.ExtraInfoText = new TextControl();
			this.ItemName = new TextControl();
			this.WarehouseName = new TextControl();
			this.buyerNameLabel = new LabelControl();
			this.buyerAddressLabel = new LabelControl();
			this.ItemCode = new TextSearch();
			this.customerSearchLabel = new LabelControl();
			this.WarehouseCode = new TextSearch();
			this.taxSearchLabel = new LabelControl();
			this.CurrencyCode = new TextOption();
			this.ExchangeRateNumeric = new TextNumeric();
			this.CustomerTaxCode = new TextControl();
			this.CustomerAddress = new TextControl();
			this.CustomerName = new TextControl();
			this.referenceLabel = new LabelControl();
			this.CustomerCode = new TextSearch();
			this.partnerSearchLabel = new LabelControl();
			this.issueDateLabel = new LabelControl();
			this.dueDateLabel = new LabelControl();
			this.txtHan_Tt = new TextDate();
			this.amountLabel = new LabelControl();
			this.TotalAmount = new TextNumeric();
			this.vatRateCaptionLabel = new LabelControl();
			this.vatRateLabel = new LabelControl();
			this.SalesmanCode = new TextSearch();
			this.SalesmanName = new TextControl();
			this.vatNoteLabel = new LabelControl();
			this.AccountCode = new TextSearch();
			this.AccountName = new TextControl();
			this.serialLabel = new LabelControl();
			this.DiscountRate = new TextNumeric();
			this.quantityLabel = new LabelControl();
			this.VatRate = new TextNumeric();
			this.unitPriceLabel = new LabelControl();
			this.VatAmount = new TextNumeric();
			this.discountLabel = new LabelControl();
			this.OtherCost = new TextNumeric();
			this.taxLabel = new LabelControl();
			this.DiscountValue = new TextNumeric();
			this.totalLabel = new LabelControl();
			this.ShippingFee = new TextNumeric();
			this.netLabel = new LabelControl();
			this.NetAmount = new TextNumeric();
			this.grossLabel = new LabelControl();
			this.DiscountAmount = new TextNumeric();
			this.paidLabel = new LabelControl();
			this.txtNgay_Ct0 = new TextDate();
			this.voucherDateLabel = new LabelControl();
			this.txtSo_Ct0 = new TextControl();
			this.PaymentStatus = new TextOption();
			this.serialCaptionLabel = new LabelControl();
			this.txtSo_Seri0 = new TextControl();
			this.detailLabel = new LabelControl();
			this.detailGrid = new GridDetail();
			this.itemSearchColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.unitOptionColumn = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.quantityColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.warehouseColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.accountColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.costCenterColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.projectColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.lotNumberColumn = new RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn();
			this.expiryDateColumn = new RALNOBEX.Controls.ChildGridControls.DateColumn();
			this.priceColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.discountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.vatColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.netColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.totalColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.costColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.weightColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.volumeColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.unitCountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.packColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.stockColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.reserveColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.orderColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.receivedColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.returnedColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.balanceColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.txtSo_Seri = new TextControl();
			this.notesLabel = new LabelControl();
			this.statusLabel = new LabelControl();
			this.ReceiptStatus = new TextOption();
			this.grdSubDetail = new GridDetail();
			this.subDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.subUnitColumn = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.subWarehouseColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.subAccountColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.subCostCenterColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.subProjectColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.subItemColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.subLocationColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.subBatchColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.subSupplierColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.subCustomerColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.subContractColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.subDepartmentColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.subGroupColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.subTypeColumn = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.subQuantityColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.subPriceColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.subTaxCodeColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.subTaxRateColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.submitButton = new BtnControl();
			this.DiscountType = new TextOption();
			this.DeliveryNote = new TextControl();
			this.DeliveryAddress = new TextControl();
			this.ContractCode = new TextSearch();
			this.codeSearchLabel = new LabelControl();
			this.ProjectCode = new TextSearch();
			this.nameSearchLabel = new LabelControl();
			this.DetailPanel = new TextControl();
			this.FilterPanel = new TextControl();
			this.OriginalInvoiceCode = new TextSearch();
			this.subSearchLabel = new LabelControl();
			this.subNoteLabel = new LabelControl();
			this.InvoiceKind = new TextOption();
			((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).BeginInit();
			this.SuspendLayout();
			// 
			// lblPhan_Loai
			// 
			this.lblPhan_Loai.TabIndex = 120;
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.TabIndex = 121;
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.TabIndex = 122;
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.TabIndex = 123;
			// 
			// txtSo_Ct
			// 
			this.txtSo_Ct.TabIndex = 7;
			// 
			// txtNgay_Ps
			// 
			this.txtNgay_Ps.TabIndex = 0;
			// 
			// txtNgay_Ct
			// 
			this.txtNgay_Ct.TabIndex = 6;
			this.txtNgay_Ct.Validated += new System.EventHandler(this.OnInvoiceDateChanged);
			// 
			// ReferenceText
			// 
			this.ReferenceText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ReferenceText.ButtonTranslatorIsShowed = true;
			this.ReferenceText.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.ReferenceText.Location = new System.Drawing.Point(594, 298);
			this.ReferenceText.MaxLength = 254;
			this.ReferenceText.Name = StringDecryptor.Get(-1796327915);
			this.ReferenceText.OldValue = null;
			this.ReferenceText.Size = new System.Drawing.Size(400, 20);
			this.ReferenceText.TabIndex = 57;
			this.ReferenceText.TargetTranslatorTextBox = this.ExtraInfoText;
			this.ReferenceText.TranslatorReversed = true;
			this.ReferenceText.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.ReferenceText.Value = resources.GetObject(StringDecryptor.Get(-1796327934));
			// 
			// ExtraInfoText
			// 
			this.ExtraInfoText.ButtonTranslatorIsShowed = true;
			this.ExtraInfoText.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.ExtraInfoText.Location = new System.Drawing.Point(99, 298);
			this.ExtraInfoText.MaxLength = 254;
			this.ExtraInfoText.Name = StringDecryptor.Get(-1796327891);
			this.ExtraInfoText.OldValue = null;
			this.ExtraInfoText.Size = new System.Drawing.Size(400, 20);
			this.ExtraInfoText.TabIndex = 55;
			this.ExtraInfoText.TargetTranslatorTextBox = this.ReferenceText;
			this.ExtraInfoText.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.ExtraInfoText.Value = resources.GetObject(StringDecryptor.Get(-1796327720));
			// 
			// ItemName
			// 
			this.ItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.ItemName.BackColor = System.Drawing.SystemColors.Control;
			this.ItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ItemName.Enabled = false;
			this.ItemName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.ItemName.ForeColor = System.Drawing.Color.Blue;
			this.ItemName.Location = new System.Drawing.Point(223, 205);
			this.ItemName.Name = StringDecryptor.Get(-1796327743);
			this.ItemName.OldValue = null;
			this.ItemName.Size = new System.Drawing.Size(771, 13);
			this.ItemName.TabIndex = 31;
			this.ItemName.TargetTranslatorTextBox = null;
			this.ItemName.Value = resources.GetObject(StringDecryptor.Get(-1796327695));
			// 
			// WarehouseName
			// 
			this.WarehouseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.WarehouseName.BackColor = System.Drawing.SystemColors.Control;
			this.WarehouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.WarehouseName.Enabled = false;
			this.WarehouseName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.WarehouseName.ForeColor = System.Drawing.Color.Blue;
			this.WarehouseName.Location = new System.Drawing.Point(223, 109);
			this.WarehouseName.Name = StringDecryptor.Get(-1796327781);
			this.WarehouseName.OldValue = null;
			this.WarehouseName.Size = new System.Drawing.Size(771, 13);
			this.WarehouseName.TabIndex = 22;
			this.WarehouseName.TargetTranslatorTextBox = null;
			this.WarehouseName.Value = resources.GetObject(StringDecryptor.Get(-1796327797));
			// 
			// buyerNameLabel
			// 
			this.buyerNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buyerNameLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.buyerNameLabel.Location = new System.Drawing.Point(508, 294);
			this.buyerNameLabel.Name = StringDecryptor.Get(-1796327755);
			this.buyerNameLabel.Size = new System.Drawing.Size(80, 28);
			this.buyerNameLabel.TabIndex = 56;
			this.buyerNameLabel.Text = StringDecryptor.Get(-1796282120);
			this.buyerNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buyerNameLabel.TextStringID = 286;
			// 
			// buyerAddressLabel
			// 
			this.buyerAddressLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.buyerAddressLabel.Location = new System.Drawing.Point(12, 294);
			this.buyerAddressLabel.Name = StringDecryptor.Get(-1796327774);
			this.buyerAddressLabel.Size = new System.Drawing.Size(80, 28);
			this.buyerAddressLabel.TabIndex = 54;
			this.buyerAddressLabel.Text = StringDecryptor.Get(-1796282311);
			this.buyerAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buyerAddressLabel.TextStringID = 285;
			// 
			// ItemCode
			// 
			this.ItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ItemCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.ItemCode.EmptyIsValid = true;
			this.ItemCode.FieldDisplay = StringDecryptor.Get(-1796331136);
			this.ItemCode.FieldName = "";
			this.ItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.ItemCode.FoundIsValid = true;
			this.ItemCode.Location = new System.Drawing.Point(99, 202);
			this.ItemCode.MaxLength = 32;
			this.ItemCode.Name = StringDecryptor.Get(-1796327599);
			this.ItemCode.OldValue = null;
			this.ItemCode.Size = new System.Drawing.Size(118, 20);
			this.ItemCode.TabIndex = 30;
			this.ItemCode.TableName = StringDecryptor.Get(-1796298565);
			this.ItemCode.TargetTranslatorTextBox = null;
			this.ItemCode.TextDisplay = this.ItemName;
			this.ItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ItemCode.Value = resources.GetObject(StringDecryptor.Get(-1796327616));
			this.ItemCode.Validated += new System.EventHandler(this.OnItemCodeChanged);
			// 
			// customerSearchLabel
			// 
			this.customerSearchLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.customerSearchLabel.Location = new System.Drawing.Point(12, 198);
			this.customerSearchLabel.Name = StringDecryptor.Get(-1796327571);
			this.customerSearchLabel.Size = new System.Drawing.Size(80, 28);
			this.customerSearchLabel.TabIndex = 29;
			this.customerSearchLabel.Text = StringDecryptor.Get(-1796327652);
			this.customerSearchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.customerSearchLabel.TextStringID = 324;
			// 
			// WarehouseCode
			// 
			this.WarehouseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.WarehouseCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.WarehouseCode.EmptyIsValid = true;
			this.WarehouseCode.FieldDisplay = StringDecryptor.Get(-1796331121);
			this.WarehouseCode.FieldName = "";
			this.WarehouseCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.WarehouseCode.FoundIsValid = true;
			this.WarehouseCode.Location = new System.Drawing.Point(99, 106);
			this.WarehouseCode.MaxLength = 32;
			this.WarehouseCode.Name = StringDecryptor.Get(-1796327673);
			this.WarehouseCode.OldValue = null;
			this.WarehouseCode.Size = new System.Drawing.Size(118, 20);
			this.WarehouseCode.TabIndex = 21;
			this.WarehouseCode.TableName = StringDecryptor.Get(-1796298380);
			this.WarehouseCode.TargetTranslatorTextBox = null;
			this.WarehouseCode.TextDisplay = this.WarehouseName;
			this.WarehouseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.WarehouseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.WarehouseCode.Value = resources.GetObject(StringDecryptor.Get(-1796327626));
			this.WarehouseCode.Validated += new System.EventHandler(this.OnWarehouseCodeChanged);
			// 
			// taxSearchLabel
			// 
			this.taxSearchLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.taxSearchLabel.Location = new System.Drawing.Point(12, 102);
			this.taxSearchLabel.Name = StringDecryptor.Get(-1796327645);
			this.taxSearchLabel.Size = new System.Drawing.Size(80, 28);
			this.taxSearchLabel.TabIndex = 20;
			this.taxSearchLabel.Text = StringDecryptor.Get(-1796327470);
			this.taxSearchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.taxSearchLabel.TextStringID = 323;
			// 
			// CurrencyCode
			// 
			this.CurrencyCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CurrencyCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.CurrencyCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.CurrencyCode.InputMask = StringDecryptor.Get(-1796328419);
			this.CurrencyCode.Location = new System.Drawing.Point(909, 74);
			this.CurrencyCode.Name = StringDecryptor.Get(-1796328433);
			this.CurrencyCode.OldValue = null;
			this.CurrencyCode.Size = new System.Drawing.Size(28, 20);
			this.CurrencyCode.TabIndex = 18;
			this.CurrencyCode.TargetTranslatorTextBox = null;
			this.CurrencyCode.Text = StringDecryptor.Get(-1796328385);
			this.CurrencyCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.CurrencyCode.Value = StringDecryptor.Get(-1796328385);
			this.CurrencyCode.Validated += new System.EventHandler(this.OnCurrencyChanged);
			// 
			// ExchangeRate
			// 
			this.ExchangeRateNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ExchangeRateNumeric.BackColor = System.Drawing.Color.White;
			this.ExchangeRateNumeric.DisabledBackColor = System.Drawing.Color.Empty;
			this.ExchangeRateNumeric.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.ExchangeRateNumeric.ForeColor = System.Drawing.Color.Black;
			this.ExchangeRateNumeric.Location = new System.Drawing.Point(936, 74);
			this.ExchangeRateNumeric.Name = StringDecryptor.Get(-1796328395);
			this.ExchangeRateNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ExchangeRateNumeric.OldValue = null;
			this.ExchangeRateNumeric.Size = new System.Drawing.Size(58, 20);
			this.ExchangeRateNumeric.TabIndex = 19;
			this.ExchangeRateNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ExchangeRateNumeric.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
			this.ExchangeRateNumeric.Value = resources.GetObject(StringDecryptor.Get(-1796328411));
			this.ExchangeRateNumeric.Validated += new System.EventHandler(this.OnExchangeRateChanged);
			// 
			// CustomerTaxCode
			// 
			this.CustomerTaxCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CustomerTaxCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.CustomerTaxCode.Location = new System.Drawing.Point(594, 266);
			this.CustomerTaxCode.MaxLength = 128;
			this.CustomerTaxCode.Name = StringDecryptor.Get(-1796279778);
			this.CustomerTaxCode.OldValue = null;
			this.CustomerTaxCode.Size = new System.Drawing.Size(400, 20);
			this.CustomerTaxCode.TabIndex = 53;
			this.CustomerTaxCode.TargetTranslatorTextBox = null;
			this.CustomerTaxCode.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.CustomerTaxCode.Value = resources.GetObject(StringDecryptor.Get(-1796279793));
			// 
			// CustomerAddress
			// 
			this.CustomerAddress.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.CustomerAddress.Location = new System.Drawing.Point(99, 266);
			this.CustomerAddress.MaxLength = 128;
			this.CustomerAddress.Name = StringDecryptor.Get(-1796278851);
			this.CustomerAddress.OldValue = null;
			this.CustomerAddress.Size = new System.Drawing.Size(400, 20);
			this.CustomerAddress.TabIndex = 51;
			this.CustomerAddress.TargetTranslatorTextBox = null;
			this.CustomerAddress.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.CustomerAddress.Value = resources.GetObject(StringDecryptor.Get(-1796278867));
			// 
			// CustomerName
			// 
			this.CustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.CustomerName.BackColor = System.Drawing.SystemColors.Control;
			this.CustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.CustomerName.Enabled = false;
			this.CustomerName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.CustomerName.ForeColor = System.Drawing.Color.Blue;
			this.CustomerName.Location = new System.Drawing.Point(223, 237);
			this.CustomerName.Name = StringDecryptor.Get(-1796279499);
			this.CustomerName.OldValue = null;
			this.CustomerName.Size = new System.Drawing.Size(771, 13);
			this.CustomerName.TabIndex = 34;
			this.CustomerName.TargetTranslatorTextBox = null;
			this.CustomerName.Value = resources.GetObject(StringDecryptor.Get(-1796279515));
			// 
			// referenceLabel
			// 
			this.referenceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.referenceLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.referenceLabel.Location = new System.Drawing.Point(843, 70);
			this.referenceLabel.Name = StringDecryptor.Get(-1796328241);
			this.referenceLabel.Size = new System.Drawing.Size(60, 28);
			this.referenceLabel.TabIndex = 17;
			this.referenceLabel.Text = StringDecryptor.Get(-1796328193);
			this.referenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.referenceLabel.TextStringID = 375;
			// 
			// CustomerCode
			// 
			this.CustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.CustomerCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.CustomerCode.FieldDisplay = StringDecryptor.Get(-1796308065);
			this.CustomerCode.FieldName = "";
			this.CustomerCode.FirstFilter = StringDecryptor.Get(-1796328216);
			this.CustomerCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.CustomerCode.Location = new System.Drawing.Point(99, 234);
			this.CustomerCode.MaxLength = 32;
			this.CustomerCode.Name = StringDecryptor.Get(-1796328300);
			this.CustomerCode.OldValue = null;
			this.CustomerCode.Size = new System.Drawing.Size(118, 20);
			this.CustomerCode.TabIndex = 33;
			this.CustomerCode.TableName = StringDecryptor.Get(-1796308008);
			this.CustomerCode.TargetTranslatorTextBox = null;
			this.CustomerCode.TextDisplay = this.CustomerName;
			this.CustomerCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.CustomerCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.CustomerCode.Value = resources.GetObject(StringDecryptor.Get(-1796328313));
			this.CustomerCode.Validated += new System.EventHandler(this.OnCustomerCodeChanged);
			this.CustomerCode.Enter += new System.EventHandler(this.OnAmountWarningRequested);
			// 
			// partnerSearchLabel
			// 
			this.partnerSearchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.partnerSearchLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.partnerSearchLabel.Location = new System.Drawing.Point(508, 262);
			this.partnerSearchLabel.Name = StringDecryptor.Get(-1796279754);
			this.partnerSearchLabel.Size = new System.Drawing.Size(80, 28);
			this.partnerSearchLabel.TabIndex = 52;
			this.partnerSearchLabel.Text = StringDecryptor.Get(-1796279769);
			this.partnerSearchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.partnerSearchLabel.TextStringID = 327;
			// 
			// issueDateLabel
			// 
			this.issueDateLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.issueDateLabel.Location = new System.Drawing.Point(12, 262);
			this.issueDateLabel.Name = StringDecryptor.Get(-1796279721);
			this.issueDateLabel.Size = new System.Drawing.Size(80, 28);
			this.issueDateLabel.TabIndex = 50;
			this.issueDateLabel.Text = StringDecryptor.Get(-1796328272);
			this.issueDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.issueDateLabel.TextStringID = 326;
			// 
			// dueDateLabel
			// 
			this.dueDateLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.dueDateLabel.Location = new System.Drawing.Point(12, 230);
			this.dueDateLabel.Name = StringDecryptor.Get(-1796328283);
			this.dueDateLabel.Size = new System.Drawing.Size(80, 28);
			this.dueDateLabel.TabIndex = 32;
			this.dueDateLabel.Text = StringDecryptor.Get(-1796328108);
			this.dueDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dueDateLabel.TextStringID = 325;
			// 
			// txtHan_Tt
			// 
			this.txtHan_Tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtHan_Tt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtHan_Tt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtHan_Tt.Location = new System.Drawing.Point(99, 541);
			this.txtHan_Tt.Mask = StringDecryptor.Get(-1796285778);
			this.txtHan_Tt.Name = StringDecryptor.Get(-1796327029);
			this.txtHan_Tt.OldValue = null;
			this.txtHan_Tt.Size = new System.Drawing.Size(79, 20);
			this.txtHan_Tt.TabIndex = 82;
			this.txtHan_Tt.Value = resources.GetObject(StringDecryptor.Get(-1796326981));
			// 
			// amountLabel
			// 
			this.amountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.amountLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.amountLabel.Location = new System.Drawing.Point(12, 537);
			this.amountLabel.Name = StringDecryptor.Get(-1796327003);
			this.amountLabel.Size = new System.Drawing.Size(80, 28);
			this.amountLabel.TabIndex = 81;
			this.amountLabel.Text = StringDecryptor.Get(-1796225451);
			this.amountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.amountLabel.TextStringID = 378;
			// 
			// TotalAmount
			// 
			this.TotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.TotalAmount.BackColor = System.Drawing.Color.White;
			this.TotalAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TotalAmount.ForeColor = System.Drawing.Color.Black;
			this.TotalAmount.Location = new System.Drawing.Point(886, 605);
			this.TotalAmount.Name = StringDecryptor.Get(-1796326857);
			this.TotalAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TotalAmount.OldValue = null;
			this.TotalAmount.ReadOnly = true;
			this.TotalAmount.Size = new System.Drawing.Size(108, 20);
			this.TotalAmount.TabIndex = 109;
			this.TotalAmount.TabStop = false;
			this.TotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TotalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.TotalAmount.Value = resources.GetObject(StringDecryptor.Get(-1796326878));
			// 
			// vatRateCaptionLabel
			// 
			this.vatRateCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vatRateCaptionLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.vatRateCaptionLabel.Location = new System.Drawing.Point(720, 601);
			this.vatRateCaptionLabel.Name = StringDecryptor.Get(-1796326904);
			this.vatRateCaptionLabel.Size = new System.Drawing.Size(160, 28);
			this.vatRateCaptionLabel.TabIndex = 108;
			this.vatRateCaptionLabel.Text = StringDecryptor.Get(-1796278709);
			this.vatRateCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.vatRateCaptionLabel.TextStringID = 291;
			// 
			// vatRateLabel
			// 
			this.vatRateLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.vatRateLabel.Location = new System.Drawing.Point(12, 326);
			this.vatRateLabel.Name = StringDecryptor.Get(-1796225424);
			this.vatRateLabel.Size = new System.Drawing.Size(80, 28);
			this.vatRateLabel.TabIndex = 58;
			this.vatRateLabel.Text = StringDecryptor.Get(-1796225437);
			this.vatRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.vatRateLabel.TextStringID = 363;
			// 
			// SalesmanCode
			// 
			this.SalesmanCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.SalesmanCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.SalesmanCode.EmptyIsValid = true;
			this.SalesmanCode.FieldDisplay = StringDecryptor.Get(-1796225528);
			this.SalesmanCode.FieldName = "";
			this.SalesmanCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.SalesmanCode.FoundIsValid = true;
			this.SalesmanCode.Location = new System.Drawing.Point(99, 330);
			this.SalesmanCode.MaxLength = 32;
			this.SalesmanCode.Name = StringDecryptor.Get(-1796225475);
			this.SalesmanCode.OldValue = null;
			this.SalesmanCode.Size = new System.Drawing.Size(118, 20);
			this.SalesmanCode.TabIndex = 59;
			this.SalesmanCode.TableName = StringDecryptor.Get(-1796298578);
			this.SalesmanCode.TargetTranslatorTextBox = null;
			this.SalesmanCode.TextDisplay = this.SalesmanName;
			this.SalesmanCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.SalesmanCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.SalesmanCode.Value = resources.GetObject(StringDecryptor.Get(-1796225492));
			this.SalesmanCode.Validated += new System.EventHandler(this.OnSalesmanCodeChanged);
			// 
			// SalesmanName
			// 
			this.SalesmanName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.SalesmanName.BackColor = System.Drawing.SystemColors.Control;
			this.SalesmanName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.SalesmanName.Enabled = false;
			this.SalesmanName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.SalesmanName.ForeColor = System.Drawing.Color.Blue;
			this.SalesmanName.Location = new System.Drawing.Point(223, 333);
			this.SalesmanName.Name = StringDecryptor.Get(-1796225319);
			this.SalesmanName.OldValue = null;
			this.SalesmanName.Size = new System.Drawing.Size(771, 13);
			this.SalesmanName.TabIndex = 60;
			this.SalesmanName.TargetTranslatorTextBox = null;
			this.SalesmanName.Value = resources.GetObject(StringDecryptor.Get(-1796225335));
			// 
			// vatNoteLabel
			// 
			this.vatNoteLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.vatNoteLabel.Location = new System.Drawing.Point(12, 358);
			this.vatNoteLabel.Name = StringDecryptor.Get(-1796225293);
			this.vatNoteLabel.Size = new System.Drawing.Size(80, 28);
			this.vatNoteLabel.TabIndex = 61;
			this.vatNoteLabel.Text = StringDecryptor.Get(-1796225310);
			this.vatNoteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.vatNoteLabel.TextStringID = 364;
			// 
			// AccountCode
			// 
			this.AccountCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.AccountCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.AccountCode.FieldDisplay = StringDecryptor.Get(-1796225403);
			this.AccountCode.FieldName = "";
			this.AccountCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.AccountCode.FoundIsValid = true;
			this.AccountCode.Location = new System.Drawing.Point(99, 362);
			this.AccountCode.MaxLength = 32;
			this.AccountCode.Name = StringDecryptor.Get(-1796225354);
			this.AccountCode.OldValue = null;
			this.AccountCode.Size = new System.Drawing.Size(118, 20);
			this.AccountCode.TabIndex = 62;
			this.AccountCode.TableName = StringDecryptor.Get(-1796298587);
			this.AccountCode.TargetTranslatorTextBox = null;
			this.AccountCode.TextDisplay = this.AccountName;
			this.AccountCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.AccountCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.AccountCode.Value = resources.GetObject(StringDecryptor.Get(-1796225367));
			this.AccountCode.Validated += new System.EventHandler(this.OnAccountCodeChanged);
			// 
			// AccountName
			// 
			this.AccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.AccountName.BackColor = System.Drawing.SystemColors.Control;
			this.AccountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.AccountName.Enabled = false;
			this.AccountName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.AccountName.ForeColor = System.Drawing.Color.Blue;
			this.AccountName.Location = new System.Drawing.Point(223, 365);
			this.AccountName.Name = StringDecryptor.Get(-1796225198);
			this.AccountName.OldValue = null;
			this.AccountName.Size = new System.Drawing.Size(771, 13);
			this.AccountName.TabIndex = 63;
			this.AccountName.TargetTranslatorTextBox = null;
			this.AccountName.Value = resources.GetObject(StringDecryptor.Get(-1796225214));
			// 
			// serialLabel
			// 
			this.serialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.serialLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.serialLabel.Location = new System.Drawing.Point(12, 505);
			this.serialLabel.Name = StringDecryptor.Get(-1796326110);
			this.serialLabel.Size = new System.Drawing.Size(80, 28);
			this.serialLabel.TabIndex = 75;
			this.serialLabel.Text = StringDecryptor.Get(-1796225172);
			this.serialLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.serialLabel.TextStringID = 377;
			// 
			// DiscountRate
			// 
			this.DiscountRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DiscountRate.BackColor = System.Drawing.Color.White;
			this.DiscountRate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.DiscountRate.ForeColor = System.Drawing.Color.Black;
			this.DiscountRate.Location = new System.Drawing.Point(99, 509);
			this.DiscountRate.Name = StringDecryptor.Get(-1796325898);
			this.DiscountRate.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.DiscountRate.OldValue = null;
			this.DiscountRate.Size = new System.Drawing.Size(108, 20);
			this.DiscountRate.TabIndex = 76;
			this.DiscountRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.DiscountRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.DiscountRate.Value = resources.GetObject(StringDecryptor.Get(-1796325915));
			// 
			// quantityLabel
			// 
			this.quantityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.quantityLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.quantityLabel.Location = new System.Drawing.Point(720, 505);
			this.quantityLabel.Name = StringDecryptor.Get(-1796225257);
			this.quantityLabel.Size = new System.Drawing.Size(160, 28);
			this.quantityLabel.TabIndex = 79;
			this.quantityLabel.Text = StringDecryptor.Get(-1796328792);
			this.quantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.quantityLabel.TextStringID = 338;
			// 
			// VatRate
			// 
			this.VatRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.VatRate.BackColor = System.Drawing.Color.White;
			this.VatRate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.VatRate.ForeColor = System.Drawing.Color.Black;
			this.VatRate.Location = new System.Drawing.Point(886, 509);
			this.VatRate.Name = StringDecryptor.Get(-1796225278);
			this.VatRate.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.VatRate.OldValue = null;
			this.VatRate.ReadOnly = true;
			this.VatRate.Size = new System.Drawing.Size(108, 20);
			this.VatRate.TabIndex = 80;
			this.VatRate.TabStop = false;
			this.VatRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.VatRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.VatRate.Value = resources.GetObject(StringDecryptor.Get(-1796225231));
			// 
			// unitPriceLabel
			// 
			this.unitPriceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.unitPriceLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.unitPriceLabel.Location = new System.Drawing.Point(720, 537);
			this.unitPriceLabel.Name = StringDecryptor.Get(-1796225066);
			this.unitPriceLabel.Size = new System.Drawing.Size(160, 28);
			this.unitPriceLabel.TabIndex = 87;
			this.unitPriceLabel.Text = StringDecryptor.Get(-1796225083);
			this.unitPriceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.unitPriceLabel.TextStringID = 381;
			// 
			// VatAmount
			// 
			this.VatAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.VatAmount.BackColor = System.Drawing.Color.White;
			this.VatAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.VatAmount.ForeColor = System.Drawing.Color.Black;
			this.VatAmount.Location = new System.Drawing.Point(886, 541);
			this.VatAmount.Name = StringDecryptor.Get(-1796225136);
			this.VatAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.VatAmount.OldValue = null;
			this.VatAmount.ReadOnly = true;
			this.VatAmount.Size = new System.Drawing.Size(108, 20);
			this.VatAmount.TabIndex = 88;
			this.VatAmount.TabStop = false;
			this.VatAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.VatAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.VatAmount.Value = resources.GetObject(StringDecryptor.Get(-1796225089));
			// 
			// discountLabel
			// 
			this.discountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.discountLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.discountLabel.Location = new System.Drawing.Point(720, 569);
			this.discountLabel.Name = StringDecryptor.Get(-1796327350);
			this.discountLabel.Size = new System.Drawing.Size(160, 28);
			this.discountLabel.TabIndex = 97;
			this.discountLabel.Text = StringDecryptor.Get(-1796327303);
			this.discountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.discountLabel.TextStringID = 354;
			// 
			// OtherCost
			// 
			this.OtherCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OtherCost.BackColor = System.Drawing.Color.White;
			this.OtherCost.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.OtherCost.ForeColor = System.Drawing.Color.Black;
			this.OtherCost.Location = new System.Drawing.Point(886, 573);
			this.OtherCost.Name = StringDecryptor.Get(-1796327396);
			this.OtherCost.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.OtherCost.OldValue = null;
			this.OtherCost.Size = new System.Drawing.Size(108, 20);
			this.OtherCost.TabIndex = 98;
			this.OtherCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.OtherCost.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.OtherCost.Value = resources.GetObject(StringDecryptor.Get(-1796327413));
			this.OtherCost.Validated += new System.EventHandler(this.OnOtherCostChanged);
			// 
			// taxLabel
			// 
			this.taxLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.taxLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.taxLabel.Location = new System.Drawing.Point(436, 505);
			this.taxLabel.Name = StringDecryptor.Get(-1796326430);
			this.taxLabel.Size = new System.Drawing.Size(110, 28);
			this.taxLabel.TabIndex = 77;
			this.taxLabel.Text = StringDecryptor.Get(-1796326511);
			this.taxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.taxLabel.TextStringID = 353;
			// 
			// DiscountValue
			// 
			this.DiscountValue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.DiscountValue.BackColor = System.Drawing.Color.White;
			this.DiscountValue.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.DiscountValue.ForeColor = System.Drawing.Color.Black;
			this.DiscountValue.Location = new System.Drawing.Point(552, 509);
			this.DiscountValue.Name = StringDecryptor.Get(-1796326474);
			this.DiscountValue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.DiscountValue.OldValue = null;
			this.DiscountValue.ReadOnly = true;
			this.DiscountValue.Size = new System.Drawing.Size(108, 20);
			this.DiscountValue.TabIndex = 78;
			this.DiscountValue.TabStop = false;
			this.DiscountValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.DiscountValue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.DiscountValue.Value = resources.GetObject(StringDecryptor.Get(-1796326491));
			// 
			// totalLabel
			// 
			this.totalLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.totalLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.totalLabel.Location = new System.Drawing.Point(436, 537);
			this.totalLabel.Name = StringDecryptor.Get(-1796225116);
			this.totalLabel.Size = new System.Drawing.Size(110, 28);
			this.totalLabel.TabIndex = 85;
			this.totalLabel.Text = StringDecryptor.Get(-1796225965);
			this.totalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.totalLabel.TextStringID = 380;
			// 
			// ShippingFee
			// 
			this.ShippingFee.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.ShippingFee.BackColor = System.Drawing.Color.White;
			this.ShippingFee.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.ShippingFee.ForeColor = System.Drawing.Color.Black;
			this.ShippingFee.Location = new System.Drawing.Point(552, 541);
			this.ShippingFee.Name = StringDecryptor.Get(-1796225938);
			this.ShippingFee.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ShippingFee.OldValue = null;
			this.ShippingFee.ReadOnly = true;
			this.ShippingFee.Size = new System.Drawing.Size(108, 20);
			this.ShippingFee.TabIndex = 86;
			this.ShippingFee.TabStop = false;
			this.ShippingFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ShippingFee.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.ShippingFee.Value = resources.GetObject(StringDecryptor.Get(-1796226019));
			// 
			// netLabel
			// 
			this.netLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.netLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.netLabel.Location = new System.Drawing.Point(436, 569);
			this.netLabel.Name = StringDecryptor.Get(-1796226046);
			this.netLabel.Size = new System.Drawing.Size(110, 28);
			this.netLabel.TabIndex = 95;
			this.netLabel.Text = StringDecryptor.Get(-1796225999);
			this.netLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.netLabel.TextStringID = 374;
			// 
			// NetAmount
			// 
			this.NetAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.NetAmount.BackColor = System.Drawing.Color.White;
			this.NetAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.NetAmount.ForeColor = System.Drawing.Color.Black;
			this.NetAmount.Location = new System.Drawing.Point(552, 573);
			this.NetAmount.Name = StringDecryptor.Get(-1796225834);
			this.NetAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NetAmount.OldValue = null;
			this.NetAmount.Size = new System.Drawing.Size(108, 20);
			this.NetAmount.TabIndex = 96;
			this.NetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NetAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.NetAmount.Value = resources.GetObject(StringDecryptor.Get(-1796225851));
			this.NetAmount.Validated += new System.EventHandler(this.OnNetAmountChanged);
			// 
			// grossLabel
			// 
			this.grossLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.grossLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.grossLabel.Location = new System.Drawing.Point(12, 569);
			this.grossLabel.Name = StringDecryptor.Get(-1796225814);
			this.grossLabel.Size = new System.Drawing.Size(84, 28);
			this.grossLabel.TabIndex = 89;
			this.grossLabel.Text = StringDecryptor.Get(-1796225895);
			this.grossLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.grossLabel.TextStringID = 382;
			// 
			// DiscountAmount
			// 
			this.DiscountAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DiscountAmount.BackColor = System.Drawing.Color.White;
			this.DiscountAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.DiscountAmount.ForeColor = System.Drawing.Color.Black;
			this.DiscountAmount.Location = new System.Drawing.Point(123, 573);
			this.DiscountAmount.Name = StringDecryptor.Get(-1796225866);
			this.DiscountAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.DiscountAmount.OldValue = null;
			this.DiscountAmount.Size = new System.Drawing.Size(55, 20);
			this.DiscountAmount.TabIndex = 91;
			this.DiscountAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.DiscountAmount.Value = resources.GetObject(StringDecryptor.Get(-1796225883));
			this.DiscountAmount.Validated += new System.EventHandler(this.OnDiscountAmountChanged);
			this.DiscountAmount.Enter += new System.EventHandler(this.UpdateDiscountAmountReadOnly);
			// 
			// paidLabel
			// 
			this.paidLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.paidLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.paidLabel.Location = new System.Drawing.Point(12, 601);
			this.paidLabel.Name = StringDecryptor.Get(-1796307546);
			this.paidLabel.Size = new System.Drawing.Size(80, 28);
			this.paidLabel.TabIndex = 99;
			this.paidLabel.Text = StringDecryptor.Get(-1796225718);
			this.paidLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.paidLabel.TextStringID = 385;
			// 
			// txtNgay_Ct0
			// 
			this.txtNgay_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtNgay_Ct0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtNgay_Ct0.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ct0.Location = new System.Drawing.Point(99, 605);
			this.txtNgay_Ct0.Mask = StringDecryptor.Get(-1796285778);
			this.txtNgay_Ct0.Name = StringDecryptor.Get(-1796277487);
			this.txtNgay_Ct0.OldValue = null;
			this.txtNgay_Ct0.Size = new System.Drawing.Size(79, 20);
			this.txtNgay_Ct0.TabIndex = 100;
			this.txtNgay_Ct0.Value = resources.GetObject(StringDecryptor.Get(-1796277441));
			// 
			// voucherDateLabel
			// 
			this.voucherDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.voucherDateLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.voucherDateLabel.Location = new System.Drawing.Point(232, 601);
			this.voucherDateLabel.Name = StringDecryptor.Get(-1796307530);
			this.voucherDateLabel.Size = new System.Drawing.Size(80, 28);
			this.voucherDateLabel.TabIndex = 104;
			this.voucherDateLabel.Text = StringDecryptor.Get(-1796225683);
			this.voucherDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.voucherDateLabel.TextStringID = 386;
			// 
			// txtSo_Ct0
			// 
			this.txtSo_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtSo_Ct0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSo_Ct0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtSo_Ct0.Location = new System.Drawing.Point(318, 605);
			this.txtSo_Ct0.Name = StringDecryptor.Get(-1796307642);
			this.txtSo_Ct0.OldValue = null;
			this.txtSo_Ct0.Size = new System.Drawing.Size(90, 20);
			this.txtSo_Ct0.TabIndex = 105;
			this.txtSo_Ct0.TargetTranslatorTextBox = null;
			this.txtSo_Ct0.Value = resources.GetObject(StringDecryptor.Get(-1796307572));
			// 
			// PaymentStatus
			// 
			this.PaymentStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PaymentStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.PaymentStatus.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.PaymentStatus.InputMask = StringDecryptor.Get(-1796225776);
			this.PaymentStatus.Location = new System.Drawing.Point(318, 573);
			this.PaymentStatus.Name = StringDecryptor.Get(-1796225786);
			this.PaymentStatus.OldValue = null;
			this.PaymentStatus.Size = new System.Drawing.Size(23, 20);
			this.PaymentStatus.TabIndex = 94;
			this.PaymentStatus.TargetTranslatorTextBox = null;
			this.PaymentStatus.Text = StringDecryptor.Get(-1796292400);
			this.PaymentStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.PaymentStatus.Value = StringDecryptor.Get(-1796292400);
			this.PaymentStatus.Validated += new System.EventHandler(this.OnPaymentStatusChanged);
			// 
			// serialCaptionLabel
			// 
			this.serialCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.serialCaptionLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.serialCaptionLabel.Location = new System.Drawing.Point(232, 569);
			this.serialCaptionLabel.Name = StringDecryptor.Get(-1796225740);
			this.serialCaptionLabel.Size = new System.Drawing.Size(80, 28);
			this.serialCaptionLabel.TabIndex = 93;
			this.serialCaptionLabel.Text = StringDecryptor.Get(-1796225758);
			this.serialCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.serialCaptionLabel.TextStringID = 383;
			// 
			// txtSo_Seri0
			// 
			this.txtSo_Seri0.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.txtSo_Seri0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSo_Seri0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtSo_Seri0.Location = new System.Drawing.Point(552, 605);
			this.txtSo_Seri0.Name = StringDecryptor.Get(-1796277465);
			this.txtSo_Seri0.OldValue = null;
			this.txtSo_Seri0.Size = new System.Drawing.Size(108, 20);
			this.txtSo_Seri0.TabIndex = 107;
			this.txtSo_Seri0.TargetTranslatorTextBox = null;
			this.txtSo_Seri0.Value = resources.GetObject(StringDecryptor.Get(-1796277291));
			// 
			// detailLabel
			// 
			this.detailLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.detailLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.detailLabel.Location = new System.Drawing.Point(436, 601);
			this.detailLabel.Name = StringDecryptor.Get(-1796307738);
			this.detailLabel.Size = new System.Drawing.Size(110, 28);
			this.detailLabel.TabIndex = 106;
			this.detailLabel.Text = StringDecryptor.Get(-1796225593);
			this.detailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.detailLabel.TextStringID = 362;
			// 
			// detailGrid
			// 
			this.detailGrid.AllowUserToAddRows = false;
			this.detailGrid.AllowUserToDeleteRows = false;
			this.detailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.detailGrid.CheckAutoSize = true;
			this.detailGrid.CheckColor = false;
			this.detailGrid.ColumnHeadersHeight = 82;
			this.detailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.detailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemSearchColumn,
            this.descriptionColumn,
            this.unitOptionColumn,
            this.quantityColumn,
            this.warehouseColumn,
            this.accountColumn,
            this.costCenterColumn,
            this.projectColumn,
            this.lotNumberColumn,
            this.expiryDateColumn,
            this.priceColumn,
            this.discountColumn,
            this.vatColumn,
            this.netColumn,
            this.totalColumn,
            this.costColumn,
            this.weightColumn,
            this.volumeColumn,
            this.unitCountColumn,
            this.packColumn,
            this.stockColumn,
            this.reserveColumn,
            this.orderColumn,
            this.receivedColumn,
            this.returnedColumn,
            this.balanceColumn});
			this.detailGrid.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.detailGrid.IsParentBrowser = false;
			this.detailGrid.Location = new System.Drawing.Point(0, 389);
			this.detailGrid.Name = StringDecryptor.Get(-1796281883);
			this.detailGrid.Size = new System.Drawing.Size(1006, 114);
			this.detailGrid.TabIndex = 65;
			this.detailGrid.CellRightLeaved += new System.EventHandler(this.OnDetailLeave);
			this.detailGrid.CellBottomLeftLeaved += new System.EventHandler(this.OnDetailEnter);
			// 
			// itemSearchColumn
			// 
			this.itemSearchColumn.DataPropertyName = StringDecryptor.Get(-1796292487);
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.itemSearchColumn.DefaultCellStyle = dataGridViewCellStyle1;
			this.itemSearchColumn.DestinationFields = StringDecryptor.Get(-1796225568);
			this.itemSearchColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.itemSearchColumn.EmptyIsValid = true;
			this.itemSearchColumn.FirstFilter = StringDecryptor.Get(-1796328216);
			this.itemSearchColumn.HeaderText = StringDecryptor.Get(-1796329382);
			this.itemSearchColumn.Name = StringDecryptor.Get(-1796281963);
			this.itemSearchColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.itemSearchColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.itemSearchColumn.SourceFields = StringDecryptor.Get(-1796225568);
			this.itemSearchColumn.TableName = StringDecryptor.Get(-1796298431);
			this.itemSearchColumn.Width = 40;
			// 
			// descriptionColumn
			// 
			this.descriptionColumn.DataPropertyName = StringDecryptor.Get(-1796292499);
			this.descriptionColumn.HeaderText = StringDecryptor.Get(-1796329405);
			this.descriptionColumn.Name = StringDecryptor.Get(-1796281977);
			this.descriptionColumn.ReadOnly = true;
			this.descriptionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.descriptionColumn.Width = 134;
			// 
			// unitOptionColumn
			// 
			this.unitOptionColumn.DataPropertyName = StringDecryptor.Get(-1796292607);
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.unitOptionColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.unitOptionColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.unitOptionColumn.HeaderText = StringDecryptor.Get(-1796329370);
			this.unitOptionColumn.Name = StringDecryptor.Get(-1796281930);
			this.unitOptionColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.unitOptionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.unitOptionColumn.UserTextLength = EZInstance.TextControlLength.None;
			this.unitOptionColumn.Width = 20;
			// 
			// quantityColumn
			// 
			this.quantityColumn.AllowNegative = false;
			this.quantityColumn.DataPropertyName = StringDecryptor.Get(-1796225626);
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.quantityColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.quantityColumn.HeaderText = StringDecryptor.Get(-1796226471);
			this.quantityColumn.Name = StringDecryptor.Get(-1796226496);
			this.quantityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.quantityColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			this.quantityColumn.Width = 19;
			this.quantityColumn.ZeroIsValid = true;
			// 
			// warehouseColumn
			// 
			this.warehouseColumn.DataPropertyName = StringDecryptor.Get(-1796309127);
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.warehouseColumn.DefaultCellStyle = dataGridViewCellStyle4;
			this.warehouseColumn.DestinationFields = StringDecryptor.Get(-1796330003);
			this.warehouseColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.warehouseColumn.EmptyIsValid = true;
			this.warehouseColumn.HeaderText = StringDecryptor.Get(-1796226445);
			this.warehouseColumn.Name = StringDecryptor.Get(-1796281943);
			this.warehouseColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.warehouseColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.warehouseColumn.SourceFields = StringDecryptor.Get(-1796330003);
			this.warehouseColumn.TableName = StringDecryptor.Get(-1796298408);
			this.warehouseColumn.Width = 40;
			// 
			// accountColumn
			// 
			this.accountColumn.DataPropertyName = StringDecryptor.Get(-1796331174);
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.accountColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.accountColumn.DestinationFields = StringDecryptor.Get(-1796331121);
			this.accountColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.accountColumn.EmptyIsValid = true;
			this.accountColumn.HeaderText = StringDecryptor.Get(-1796327470);
			this.accountColumn.Name = StringDecryptor.Get(-1796278672);
			this.accountColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.accountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.accountColumn.SourceFields = StringDecryptor.Get(-1796331121);
			this.accountColumn.TableName = StringDecryptor.Get(-1796298380);
			this.accountColumn.Width = 40;
			// 
			// costCenterColumn
			// 
			this.costCenterColumn.DataPropertyName = StringDecryptor.Get(-1796309179);
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.costCenterColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.costCenterColumn.DestinationFields = StringDecryptor.Get(-1796331136);
			this.costCenterColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.costCenterColumn.EmptyIsValid = true;
			this.costCenterColumn.HeaderText = StringDecryptor.Get(-1796327652);
			this.costCenterColumn.Name = StringDecryptor.Get(-1796278726);
			this.costCenterColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.costCenterColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.costCenterColumn.SourceFields = StringDecryptor.Get(-1796331136);
			this.costCenterColumn.TableName = StringDecryptor.Get(-1796298565);
			this.costCenterColumn.Width = 40;
			// 
			// projectColumn
			// 
			this.projectColumn.DataPropertyName = StringDecryptor.Get(-1796327200);
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.projectColumn.DefaultCellStyle = dataGridViewCellStyle7;
			this.projectColumn.DestinationFields = StringDecryptor.Get(-1796225528);
			this.projectColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.projectColumn.EmptyIsValid = true;
			this.projectColumn.HeaderText = StringDecryptor.Get(-1796225437);
			this.projectColumn.Name = StringDecryptor.Get(-1796278532);
			this.projectColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.projectColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.projectColumn.SourceFields = StringDecryptor.Get(-1796225528);
			this.projectColumn.TableName = StringDecryptor.Get(-1796298578);
			this.projectColumn.Width = 40;
			// 
			// lotNumberColumn
			// 
			this.lotNumberColumn.DataPropertyName = StringDecryptor.Get(-1796292422);
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.lotNumberColumn.DefaultCellStyle = dataGridViewCellStyle8;
			this.lotNumberColumn.DestinationFields = StringDecryptor.Get(-1796294828);
			this.lotNumberColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.lotNumberColumn.EmptyIsValid = true;
			this.lotNumberColumn.HeaderText = StringDecryptor.Get(-1796325977);
			this.lotNumberColumn.Name = StringDecryptor.Get(-1796328775);
			this.lotNumberColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.lotNumberColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.lotNumberColumn.SourceFields = StringDecryptor.Get(-1796294828);
			this.lotNumberColumn.Width = 40;
			// 
			// expiryDateColumn
			// 
			this.expiryDateColumn.DataPropertyName = StringDecryptor.Get(-1796292436);
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.expiryDateColumn.DefaultCellStyle = dataGridViewCellStyle9;
			this.expiryDateColumn.HeaderText = StringDecryptor.Get(-1796326823);
			this.expiryDateColumn.Name = StringDecryptor.Get(-1796328614);
			this.expiryDateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.expiryDateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.expiryDateColumn.Width = 62;
			// 
			// priceColumn
			// 
			this.priceColumn.DataPropertyName = StringDecryptor.Get(-1796339031);
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.priceColumn.DefaultCellStyle = dataGridViewCellStyle10;
			this.priceColumn.HeaderText = StringDecryptor.Get(-1796226455);
			this.priceColumn.Name = StringDecryptor.Get(-1796328583);
			this.priceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.priceColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.priceColumn.Width = 19;
			// 
			// discountColumn
			// 
			this.discountColumn.DataPropertyName = StringDecryptor.Get(-1796338853);
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.discountColumn.DefaultCellStyle = dataGridViewCellStyle11;
			this.discountColumn.HeaderText = StringDecryptor.Get(-1796226546);
			this.discountColumn.Name = StringDecryptor.Get(-1796226497);
			this.discountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.discountColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.discountColumn.Width = 19;
			// 
			// vatColumn
			// 
			this.vatColumn.DataPropertyName = StringDecryptor.Get(-1796338870);
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.vatColumn.DefaultCellStyle = dataGridViewCellStyle12;
			this.vatColumn.HeaderText = StringDecryptor.Get(-1796226514);
			this.vatColumn.Name = StringDecryptor.Get(-1796226339);
			this.vatColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.vatColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.vatColumn.Width = 19;
			// 
			// netColumn
			// 
			this.netColumn.DataPropertyName = StringDecryptor.Get(-1796292578);
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.netColumn.DefaultCellStyle = dataGridViewCellStyle13;
			this.netColumn.HeaderText = StringDecryptor.Get(-1796328753);
			this.netColumn.Name = StringDecryptor.Get(-1796326848);
			this.netColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.netColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.netColumn.Width = 36;
			this.netColumn.ZeroIsValid = true;
			// 
			// totalColumn
			// 
			this.totalColumn.DataPropertyName = StringDecryptor.Get(-1796292578);
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.totalColumn.DefaultCellStyle = dataGridViewCellStyle14;
			this.totalColumn.HeaderText = StringDecryptor.Get(-1796226356);
			this.totalColumn.Name = StringDecryptor.Get(-1796226311);
			this.totalColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.totalColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.totalColumn.Width = 36;
			this.totalColumn.ZeroIsValid = true;
			// 
			// costColumn
			// 
			this.costColumn.DataPropertyName = StringDecryptor.Get(-1796292553);
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.costColumn.DefaultCellStyle = dataGridViewCellStyle15;
			this.costColumn.HeaderText = StringDecryptor.Get(-1796328714);
			this.costColumn.Name = StringDecryptor.Get(-1796326797);
			this.costColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.costColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.costColumn.Width = 40;
			this.costColumn.ZeroIsValid = true;
			// 
			// weightColumn
			// 
			this.weightColumn.DataPropertyName = StringDecryptor.Get(-1796292567);
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.weightColumn.DefaultCellStyle = dataGridViewCellStyle16;
			this.weightColumn.HeaderText = StringDecryptor.Get(-1796328814);
			this.weightColumn.Name = StringDecryptor.Get(-1796326814);
			this.weightColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.weightColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.weightColumn.Width = 43;
			this.weightColumn.ZeroIsValid = true;
			// 
			// volumeColumn
			// 
			this.volumeColumn.DataPropertyName = StringDecryptor.Get(-1796226328);
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.volumeColumn.DefaultCellStyle = dataGridViewCellStyle17;
			this.volumeColumn.HeaderText = StringDecryptor.Get(-1796226406);
			this.volumeColumn.Name = StringDecryptor.Get(-1796328733);
			this.volumeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.volumeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.volumeColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.volumeColumn.Width = 19;
			this.volumeColumn.ZeroIsValid = true;
			// 
			// unitCountColumn
			// 
			this.unitCountColumn.DataPropertyName = StringDecryptor.Get(-1796317184);
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.unitCountColumn.DefaultCellStyle = dataGridViewCellStyle18;
			this.unitCountColumn.HeaderText = StringDecryptor.Get(-1796226379);
			this.unitCountColumn.Name = StringDecryptor.Get(-1796226182);
			this.unitCountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.unitCountColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.unitCountColumn.Width = 40;
			this.unitCountColumn.ZeroIsValid = true;
			// 
			// packColumn
			// 
			this.packColumn.DataPropertyName = StringDecryptor.Get(-1796327251);
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.packColumn.DefaultCellStyle = dataGridViewCellStyle19;
			this.packColumn.HeaderText = StringDecryptor.Get(-1796226195);
			this.packColumn.Name = StringDecryptor.Get(-1796226290);
			this.packColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.packColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.packColumn.Width = 19;
			this.packColumn.ZeroIsValid = true;
			// 
			// stockColumn
			// 
			this.stockColumn.DataPropertyName = StringDecryptor.Get(-1796316941);
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.stockColumn.DefaultCellStyle = dataGridViewCellStyle20;
			this.stockColumn.HeaderText = StringDecryptor.Get(-1796226303);
			this.stockColumn.Name = StringDecryptor.Get(-1796226096);
			this.stockColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.stockColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.stockColumn.Width = 40;
			this.stockColumn.ZeroIsValid = true;
			// 
			// reserveColumn
			// 
			this.reserveColumn.DataPropertyName = StringDecryptor.Get(-1796292454);
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.reserveColumn.DefaultCellStyle = dataGridViewCellStyle21;
			this.reserveColumn.HeaderText = StringDecryptor.Get(-1796226109);
			this.reserveColumn.Name = StringDecryptor.Get(-1796226078);
			this.reserveColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.reserveColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.reserveColumn.Width = 19;
			this.reserveColumn.ZeroIsValid = true;
			// 
			// orderColumn
			// 
			this.orderColumn.DataPropertyName = StringDecryptor.Get(-1796292469);
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.orderColumn.DefaultCellStyle = dataGridViewCellStyle22;
			this.orderColumn.HeaderText = StringDecryptor.Get(-1796226155);
			this.orderColumn.Name = StringDecryptor.Get(-1796226142);
			this.orderColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.orderColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.orderColumn.Width = 40;
			this.orderColumn.ZeroIsValid = true;
			// 
			// receivedColumn
			// 
			this.receivedColumn.DataPropertyName = StringDecryptor.Get(-1796316274);
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.receivedColumn.DefaultCellStyle = dataGridViewCellStyle23;
			this.receivedColumn.HeaderText = StringDecryptor.Get(-1796328792);
			this.receivedColumn.Name = StringDecryptor.Get(-1796226987);
			this.receivedColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.receivedColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.receivedColumn.Width = 40;
			this.receivedColumn.ZeroIsValid = true;
			// 
			// returnedColumn
			// 
			this.returnedColumn.DataPropertyName = StringDecryptor.Get(-1796292408);
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.returnedColumn.DefaultCellStyle = dataGridViewCellStyle24;
			this.returnedColumn.HeaderText = StringDecryptor.Get(-1796227004);
			this.returnedColumn.Name = StringDecryptor.Get(-1796226967);
			this.returnedColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.returnedColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.returnedColumn.Width = 19;
			this.returnedColumn.ZeroIsValid = true;
			// 
			// balanceColumn
			// 
			this.balanceColumn.DataPropertyName = StringDecryptor.Get(-1796292360);
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.balanceColumn.DefaultCellStyle = dataGridViewCellStyle25;
			this.balanceColumn.HeaderText = StringDecryptor.Get(-1796227048);
			this.balanceColumn.Name = StringDecryptor.Get(-1796227029);
			this.balanceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.balanceColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.balanceColumn.Width = 40;
			this.balanceColumn.ZeroIsValid = true;
			// 
			// txtSo_Seri
			// 
			this.txtSo_Seri.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSo_Seri.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtSo_Seri.Location = new System.Drawing.Point(381, 74);
			this.txtSo_Seri.Name = StringDecryptor.Get(-1796226854);
			this.txtSo_Seri.OldValue = null;
			this.txtSo_Seri.Size = new System.Drawing.Size(118, 20);
			this.txtSo_Seri.TabIndex = 10;
			this.txtSo_Seri.TargetTranslatorTextBox = null;
			this.txtSo_Seri.Value = resources.GetObject(StringDecryptor.Get(-1796226869));
			this.txtSo_Seri.Visible = false;
			// 
			// notesLabel
			// 
			this.notesLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.notesLabel.Location = new System.Drawing.Point(235, 70);
			this.notesLabel.Name = StringDecryptor.Get(-1796226830);
			this.notesLabel.Size = new System.Drawing.Size(136, 28);
			this.notesLabel.TabIndex = 9;
			this.notesLabel.Text = StringDecryptor.Get(-1796225593);
			this.notesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.notesLabel.TextStringID = 362;
			this.notesLabel.Visible = false;
			// 
			// statusLabel
			// 
			this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.statusLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.statusLabel.Location = new System.Drawing.Point(232, 537);
			this.statusLabel.Name = StringDecryptor.Get(-1796226845);
			this.statusLabel.Size = new System.Drawing.Size(80, 28);
			this.statusLabel.TabIndex = 83;
			this.statusLabel.Text = StringDecryptor.Get(-1796226928);
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.statusLabel.TextStringID = 379;
			// 
			// ReceiptStatus
			// 
			this.ReceiptStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ReceiptStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ReceiptStatus.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.ReceiptStatus.InputMask = StringDecryptor.Get(-1796226899);
			this.ReceiptStatus.Location = new System.Drawing.Point(318, 541);
			this.ReceiptStatus.Name = StringDecryptor.Get(-1796226909);
			this.ReceiptStatus.OldValue = null;
			this.ReceiptStatus.Size = new System.Drawing.Size(23, 20);
			this.ReceiptStatus.TabIndex = 84;
			this.ReceiptStatus.TargetTranslatorTextBox = null;
			this.ReceiptStatus.Text = StringDecryptor.Get(-1796290526);
			this.ReceiptStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ReceiptStatus.Value = StringDecryptor.Get(-1796290526);
			// 
			// grdSubDetail
			// 
			this.grdSubDetail.AllowUserToAddRows = false;
			this.grdSubDetail.AllowUserToDeleteRows = false;
			this.grdSubDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.grdSubDetail.CheckAutoSize = true;
			this.grdSubDetail.CheckColor = false;
			this.grdSubDetail.ColumnHeadersHeight = 57;
			this.grdSubDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdSubDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.subDescriptionColumn,
            this.subUnitColumn,
            this.subWarehouseColumn,
            this.subAccountColumn,
            this.subCostCenterColumn,
            this.subProjectColumn,
            this.subItemColumn,
            this.subLocationColumn,
            this.subBatchColumn,
            this.subSupplierColumn,
            this.subCustomerColumn,
            this.subContractColumn,
            this.subDepartmentColumn,
            this.subGroupColumn,
            this.subTypeColumn,
            this.subQuantityColumn,
            this.subPriceColumn,
            this.subTaxCodeColumn,
            this.subTaxRateColumn});
			this.grdSubDetail.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.grdSubDetail.IsParentBrowser = false;
			this.grdSubDetail.Location = new System.Drawing.Point(0, 389);
			this.grdSubDetail.Name = StringDecryptor.Get(-1796226736);
			this.grdSubDetail.Size = new System.Drawing.Size(1006, 114);
			this.grdSubDetail.TabIndex = 68;
			this.grdSubDetail.Visible = false;
			this.grdSubDetail.CellRightLeaved += new System.EventHandler(this.OnSubDetailEnter);
			this.grdSubDetail.CellBottomLeftLeaved += new System.EventHandler(this.OnSubDetailLeave);
			// 
			// subDescriptionColumn
			// 
			this.subDescriptionColumn.DataPropertyName = StringDecryptor.Get(-1796292499);
			this.subDescriptionColumn.HeaderText = StringDecryptor.Get(-1796328905);
			this.subDescriptionColumn.Name = StringDecryptor.Get(-1796226689);
			this.subDescriptionColumn.ReadOnly = true;
			this.subDescriptionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subDescriptionColumn.Width = 195;
			// 
			// subUnitColumn
			// 
			this.subUnitColumn.DataPropertyName = StringDecryptor.Get(-1796287798);
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.subUnitColumn.DefaultCellStyle = dataGridViewCellStyle26;
			this.subUnitColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subUnitColumn.HeaderText = StringDecryptor.Get(-1796226788);
			this.subUnitColumn.InputMask = StringDecryptor.Get(-1796226899);
			this.subUnitColumn.Name = StringDecryptor.Get(-1796226795);
			this.subUnitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subUnitColumn.UserTextLength = EZInstance.TextControlLength.None;
			this.subUnitColumn.Width = 20;
			// 
			// subWarehouseColumn
			// 
			this.subWarehouseColumn.DataPropertyName = StringDecryptor.Get(-1796316222);
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subWarehouseColumn.DefaultCellStyle = dataGridViewCellStyle27;
			this.subWarehouseColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subWarehouseColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subWarehouseColumn.HeaderText = StringDecryptor.Get(-1796226768);
			this.subWarehouseColumn.Name = StringDecryptor.Get(-1796226605);
			this.subWarehouseColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subWarehouseColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subWarehouseColumn.Width = 42;
			// 
			// subAccountColumn
			// 
			this.subAccountColumn.DataPropertyName = StringDecryptor.Get(-1796316287);
			dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subAccountColumn.DefaultCellStyle = dataGridViewCellStyle28;
			this.subAccountColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subAccountColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subAccountColumn.HeaderText = StringDecryptor.Get(-1796226561);
			this.subAccountColumn.Name = StringDecryptor.Get(-1796226582);
			this.subAccountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subAccountColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subAccountColumn.Width = 42;
			// 
			// subCostCenterColumn
			// 
			this.subCostCenterColumn.DataPropertyName = StringDecryptor.Get(-1796317108);
			dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subCostCenterColumn.DefaultCellStyle = dataGridViewCellStyle29;
			this.subCostCenterColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subCostCenterColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subCostCenterColumn.HeaderText = StringDecryptor.Get(-1796226666);
			this.subCostCenterColumn.Name = StringDecryptor.Get(-1796226631);
			this.subCostCenterColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subCostCenterColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subCostCenterColumn.Width = 42;
			// 
			// subProjectColumn
			// 
			this.subProjectColumn.DataPropertyName = StringDecryptor.Get(-1796317119);
			dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subProjectColumn.DefaultCellStyle = dataGridViewCellStyle30;
			this.subProjectColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subProjectColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subProjectColumn.HeaderText = StringDecryptor.Get(-1796226651);
			this.subProjectColumn.Name = StringDecryptor.Get(-1796223420);
			this.subProjectColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subProjectColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subProjectColumn.Width = 42;
			// 
			// subItemColumn
			// 
			this.subItemColumn.DataPropertyName = StringDecryptor.Get(-1796317158);
			dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subItemColumn.DefaultCellStyle = dataGridViewCellStyle31;
			this.subItemColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subItemColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subItemColumn.HeaderText = StringDecryptor.Get(-1796223376);
			this.subItemColumn.Name = StringDecryptor.Get(-1796223479);
			this.subItemColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subItemColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subItemColumn.Width = 42;
			// 
			// subLocationColumn
			// 
			this.subLocationColumn.DataPropertyName = StringDecryptor.Get(-1796317169);
			dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subLocationColumn.DefaultCellStyle = dataGridViewCellStyle32;
			this.subLocationColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subLocationColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subLocationColumn.HeaderText = StringDecryptor.Get(-1796223435);
			this.subLocationColumn.Name = StringDecryptor.Get(-1796223286);
			this.subLocationColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subLocationColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subLocationColumn.Width = 42;
			// 
			// subBatchColumn
			// 
			this.subBatchColumn.DataPropertyName = StringDecryptor.Get(-1796316979);
			dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subBatchColumn.DefaultCellStyle = dataGridViewCellStyle33;
			this.subBatchColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subBatchColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subBatchColumn.HeaderText = StringDecryptor.Get(-1796223242);
			this.subBatchColumn.Name = StringDecryptor.Get(-1796223335);
			this.subBatchColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subBatchColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subBatchColumn.Width = 42;
			// 
			// subSupplierColumn
			// 
			this.subSupplierColumn.DataPropertyName = StringDecryptor.Get(-1796223355);
			dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subSupplierColumn.DefaultCellStyle = dataGridViewCellStyle34;
			this.subSupplierColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subSupplierColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subSupplierColumn.HeaderText = StringDecryptor.Get(-1796223306);
			this.subSupplierColumn.Name = StringDecryptor.Get(-1796223143);
			this.subSupplierColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subSupplierColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subSupplierColumn.Width = 42;
			// 
			// subCustomerColumn
			// 
			this.subCustomerColumn.DataPropertyName = StringDecryptor.Get(-1796316250);
			dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subCustomerColumn.DefaultCellStyle = dataGridViewCellStyle35;
			this.subCustomerColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subCustomerColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subCustomerColumn.HeaderText = StringDecryptor.Get(-1796223163);
			this.subCustomerColumn.Name = StringDecryptor.Get(-1796282267);
			this.subCustomerColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subCustomerColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subCustomerColumn.Width = 42;
			// 
			// subContractColumn
			// 
			this.subContractColumn.DataPropertyName = StringDecryptor.Get(-1796317093);
			dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subContractColumn.DefaultCellStyle = dataGridViewCellStyle36;
			this.subContractColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subContractColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subContractColumn.HeaderText = StringDecryptor.Get(-1796223134);
			this.subContractColumn.Name = StringDecryptor.Get(-1796282345);
			this.subContractColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subContractColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subContractColumn.Width = 42;
			// 
			// subDepartmentColumn
			// 
			this.subDepartmentColumn.DataPropertyName = StringDecryptor.Get(-1796317145);
			dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subDepartmentColumn.DefaultCellStyle = dataGridViewCellStyle37;
			this.subDepartmentColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subDepartmentColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subDepartmentColumn.HeaderText = StringDecryptor.Get(-1796223229);
			this.subDepartmentColumn.Name = StringDecryptor.Get(-1796282156);
			this.subDepartmentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subDepartmentColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subDepartmentColumn.Width = 42;
			// 
			// subGroupColumn
			// 
			this.subGroupColumn.DataPropertyName = StringDecryptor.Get(-1796316968);
			dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subGroupColumn.DefaultCellStyle = dataGridViewCellStyle38;
			this.subGroupColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subGroupColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subGroupColumn.HeaderText = StringDecryptor.Get(-1796223194);
			this.subGroupColumn.Name = StringDecryptor.Get(-1796282217);
			this.subGroupColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subGroupColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subGroupColumn.Width = 42;
			// 
			// subTypeColumn
			// 
			this.subTypeColumn.DataPropertyName = StringDecryptor.Get(-1796327276);
			dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.subTypeColumn.DefaultCellStyle = dataGridViewCellStyle39;
			this.subTypeColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subTypeColumn.HeaderText = "";
			this.subTypeColumn.InputMask = StringDecryptor.Get(-1796328637);
			this.subTypeColumn.Name = StringDecryptor.Get(-1796282208);
			this.subTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subTypeColumn.UserTextLength = EZInstance.TextControlLength.None;
			this.subTypeColumn.Width = 20;
			// 
			// subQuantityColumn
			// 
			this.subQuantityColumn.DataPropertyName = StringDecryptor.Get(-1796331148);
			dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.subQuantityColumn.DefaultCellStyle = dataGridViewCellStyle40;
			this.subQuantityColumn.HeaderText = StringDecryptor.Get(-1796223017);
			this.subQuantityColumn.Name = StringDecryptor.Get(-1796282011);
			this.subQuantityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subQuantityColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
			this.subQuantityColumn.Width = 70;
			this.subQuantityColumn.ZeroIsValid = true;
			// 
			// subPriceColumn
			// 
			this.subPriceColumn.DataPropertyName = StringDecryptor.Get(-1796316391);
			dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.subPriceColumn.DefaultCellStyle = dataGridViewCellStyle41;
			this.subPriceColumn.HeaderText = StringDecryptor.Get(-1796222992);
			this.subPriceColumn.Name = StringDecryptor.Get(-1796282066);
			this.subPriceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subPriceColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.subPriceColumn.Width = 70;
			this.subPriceColumn.ZeroIsValid = true;
			// 
			// subTaxCodeColumn
			// 
			this.subTaxCodeColumn.DataPropertyName = StringDecryptor.Get(-1796316198);
			dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subTaxCodeColumn.DefaultCellStyle = dataGridViewCellStyle42;
			this.subTaxCodeColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subTaxCodeColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subTaxCodeColumn.HeaderText = StringDecryptor.Get(-1796223097);
			this.subTaxCodeColumn.Name = StringDecryptor.Get(-1796281869);
			this.subTaxCodeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.subTaxCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subTaxCodeColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subTaxCodeColumn.Width = 42;
			// 
			// subTaxRateColumn
			// 
			this.subTaxRateColumn.DataPropertyName = StringDecryptor.Get(-1796316210);
			dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.subTaxRateColumn.DefaultCellStyle = dataGridViewCellStyle43;
			this.subTaxRateColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.subTaxRateColumn.FirstFilter = StringDecryptor.Get(-1796226812);
			this.subTaxRateColumn.HeaderText = StringDecryptor.Get(-1796223062);
			this.subTaxRateColumn.Name = StringDecryptor.Get(-1796223919);
			this.subTaxRateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.subTaxRateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.subTaxRateColumn.TableName = StringDecryptor.Get(-1796298596);
			this.subTaxRateColumn.Width = 42;
			// 
			// submitButton
			// 
			this.submitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.submitButton.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.submitButton.Location = new System.Drawing.Point(787, 665);
			this.submitButton.Name = StringDecryptor.Get(-1796223936);
			this.submitButton.Size = new System.Drawing.Size(200, 23);
			this.submitButton.TabIndex = 105;
			this.submitButton.TabStop = false;
			this.submitButton.Text = StringDecryptor.Get(-1796223889);
			this.submitButton.UseVisualStyleBackColor = true;
			this.submitButton.Click += new System.EventHandler(this.EditForeignCurrency);
			// 
			// DiscountType
			// 
			this.DiscountType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DiscountType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.DiscountType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.DiscountType.InputMask = StringDecryptor.Get(-1796328637);
			this.DiscountType.Location = new System.Drawing.Point(99, 573);
			this.DiscountType.Name = StringDecryptor.Get(-1796223782);
			this.DiscountType.OldValue = null;
			this.DiscountType.Size = new System.Drawing.Size(23, 20);
			this.DiscountType.TabIndex = 90;
			this.DiscountType.TargetTranslatorTextBox = null;
			this.DiscountType.Text = StringDecryptor.Get(-1796289685);
			this.DiscountType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.DiscountType.Value = StringDecryptor.Get(-1796289685);
			this.DiscountType.Validated += new System.EventHandler(this.OnDiscountTypeChanged);
			this.DiscountType.Leave += new System.EventHandler(this.HideDetailPanel);
			this.DiscountType.Enter += new System.EventHandler(this.ShowDetailPanel);
			// 
			// DeliveryNote
			// 
			this.DeliveryNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.DeliveryNote.BackColor = System.Drawing.SystemColors.Control;
			this.DeliveryNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DeliveryNote.Enabled = false;
			this.DeliveryNote.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.DeliveryNote.ForeColor = System.Drawing.Color.Blue;
			this.DeliveryNote.Location = new System.Drawing.Point(223, 142);
			this.DeliveryNote.Name = StringDecryptor.Get(-1796223798);
			this.DeliveryNote.OldValue = null;
			this.DeliveryNote.Size = new System.Drawing.Size(771, 13);
			this.DeliveryNote.TabIndex = 25;
			this.DeliveryNote.TargetTranslatorTextBox = null;
			this.DeliveryNote.Value = resources.GetObject(StringDecryptor.Get(-1796223752));
			// 
			// DeliveryAddress
			// 
			this.DeliveryAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.DeliveryAddress.BackColor = System.Drawing.SystemColors.Control;
			this.DeliveryAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DeliveryAddress.Enabled = false;
			this.DeliveryAddress.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.DeliveryAddress.ForeColor = System.Drawing.Color.Blue;
			this.DeliveryAddress.Location = new System.Drawing.Point(223, 174);
			this.DeliveryAddress.Name = StringDecryptor.Get(-1796223776);
			this.DeliveryAddress.OldValue = null;
			this.DeliveryAddress.Size = new System.Drawing.Size(771, 13);
			this.DeliveryAddress.TabIndex = 28;
			this.DeliveryAddress.TargetTranslatorTextBox = null;
			this.DeliveryAddress.Value = resources.GetObject(StringDecryptor.Get(-1796223858));
			// 
			// ContractCode
			// 
			this.ContractCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ContractCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.ContractCode.EmptyIsValid = true;
			this.ContractCode.FieldDisplay = StringDecryptor.Get(-1796331095);
			this.ContractCode.FieldName = "";
			this.ContractCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.ContractCode.FoundIsValid = true;
			this.ContractCode.Location = new System.Drawing.Point(99, 138);
			this.ContractCode.MaxLength = 32;
			this.ContractCode.Name = StringDecryptor.Get(-1796223818);
			this.ContractCode.OldValue = null;
			this.ContractCode.Size = new System.Drawing.Size(118, 20);
			this.ContractCode.TabIndex = 24;
			this.ContractCode.TableName = StringDecryptor.Get(-1796298298);
			this.ContractCode.TargetTranslatorTextBox = null;
			this.ContractCode.TextDisplay = this.DeliveryNote;
			this.ContractCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ContractCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ContractCode.Value = resources.GetObject(StringDecryptor.Get(-1796223833));
			// 
			// codeSearchLabel
			// 
			this.codeSearchLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.codeSearchLabel.Location = new System.Drawing.Point(12, 134);
			this.codeSearchLabel.Name = StringDecryptor.Get(-1796223666);
			this.codeSearchLabel.Size = new System.Drawing.Size(87, 28);
			this.codeSearchLabel.TabIndex = 23;
			this.codeSearchLabel.Text = StringDecryptor.Get(-1796223617);
			this.codeSearchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.codeSearchLabel.TextStringID = 2079;
			// 
			// ProjectCode
			// 
			this.ProjectCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ProjectCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.ProjectCode.EmptyIsValid = true;
			this.ProjectCode.FieldDisplay = StringDecryptor.Get(-1796331095);
			this.ProjectCode.FieldName = "";
			this.ProjectCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.ProjectCode.FoundIsValid = true;
			this.ProjectCode.Location = new System.Drawing.Point(99, 170);
			this.ProjectCode.MaxLength = 32;
			this.ProjectCode.Name = StringDecryptor.Get(-1796223639);
			this.ProjectCode.OldValue = null;
			this.ProjectCode.Size = new System.Drawing.Size(118, 20);
			this.ProjectCode.TabIndex = 27;
			this.ProjectCode.TableName = StringDecryptor.Get(-1796298298);
			this.ProjectCode.TargetTranslatorTextBox = null;
			this.ProjectCode.TextDisplay = this.DeliveryAddress;
			this.ProjectCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ProjectCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ProjectCode.Value = resources.GetObject(StringDecryptor.Get(-1796223722));
			// 
			// nameSearchLabel
			// 
			this.nameSearchLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.nameSearchLabel.Location = new System.Drawing.Point(12, 166);
			this.nameSearchLabel.Name = StringDecryptor.Get(-1796223743);
			this.nameSearchLabel.Size = new System.Drawing.Size(87, 28);
			this.nameSearchLabel.TabIndex = 26;
			this.nameSearchLabel.Text = StringDecryptor.Get(-1796223698);
			this.nameSearchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.nameSearchLabel.TextStringID = 2080;
			// 
			// DetailPanel
			// 
			this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DetailPanel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.DetailPanel.Location = new System.Drawing.Point(99, 524);
			this.DetailPanel.MaxLength = 128;
			this.DetailPanel.Multiline = true;
			this.DetailPanel.Name = StringDecryptor.Get(-1796223527);
			this.DetailPanel.OldValue = null;
			this.DetailPanel.ReadOnly = true;
			this.DetailPanel.Size = new System.Drawing.Size(179, 48);
			this.DetailPanel.TabIndex = 92;
			this.DetailPanel.TabStop = false;
			this.DetailPanel.TargetTranslatorTextBox = null;
			this.DetailPanel.Text = StringDecryptor.Get(-1796223546);
			this.DetailPanel.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.DetailPanel.Value = StringDecryptor.Get(-1796223546);
			this.DetailPanel.Visible = false;
			// 
			// FilterPanel
			// 
			this.FilterPanel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.FilterPanel.Location = new System.Drawing.Point(594, 95);
			this.FilterPanel.MaxLength = 128;
			this.FilterPanel.Multiline = true;
			this.FilterPanel.Name = StringDecryptor.Get(-1796224446);
			this.FilterPanel.OldValue = null;
			this.FilterPanel.ReadOnly = true;
			this.FilterPanel.Size = new System.Drawing.Size(179, 90);
			this.FilterPanel.TabIndex = 12;
			this.FilterPanel.TabStop = false;
			this.FilterPanel.TargetTranslatorTextBox = null;
			this.FilterPanel.Text = StringDecryptor.Get(-1796224400);
			this.FilterPanel.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.FilterPanel.Value = StringDecryptor.Get(-1796224400);
			this.FilterPanel.Visible = false;
			// 
			// OriginalInvoiceCode
			// 
			this.OriginalInvoiceCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.OriginalInvoiceCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.OriginalInvoiceCode.FieldName = "";
			this.OriginalInvoiceCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.OriginalInvoiceCode.Location = new System.Drawing.Point(381, 74);
			this.OriginalInvoiceCode.MaxLength = 32;
			this.OriginalInvoiceCode.Name = StringDecryptor.Get(-1796224338);
			this.OriginalInvoiceCode.OldValue = null;
			this.OriginalInvoiceCode.Size = new System.Drawing.Size(118, 20);
			this.OriginalInvoiceCode.TabIndex = 9;
			this.OriginalInvoiceCode.TableName = StringDecryptor.Get(-1796224351);
			this.OriginalInvoiceCode.TargetTranslatorTextBox = null;
			this.OriginalInvoiceCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.OriginalInvoiceCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.OriginalInvoiceCode.Value = resources.GetObject(StringDecryptor.Get(-1796224172));
			this.OriginalInvoiceCode.Visible = false;
			this.OriginalInvoiceCode.Validated += new System.EventHandler(this.OnOriginalInvoiceChanged);
			this.OriginalInvoiceCode.Enter += new System.EventHandler(this.SetOriginalInvoiceFilter);
			// 
			// subSearchLabel
			// 
			this.subSearchLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.subSearchLabel.Location = new System.Drawing.Point(235, 70);
			this.subSearchLabel.Name = StringDecryptor.Get(-1796224212);
			this.subSearchLabel.Size = new System.Drawing.Size(136, 28);
			this.subSearchLabel.TabIndex = 8;
			this.subSearchLabel.Text = StringDecryptor.Get(-1796224033);
			this.subSearchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.subSearchLabel.TextStringID = 1620;
			this.subSearchLabel.Visible = false;
			// 
			// subNoteLabel
			// 
			this.subNoteLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.subNoteLabel.Location = new System.Drawing.Point(508, 70);
			this.subNoteLabel.Name = StringDecryptor.Get(-1796224191);
			this.subNoteLabel.Size = new System.Drawing.Size(80, 28);
			this.subNoteLabel.TabIndex = 10;
			this.subNoteLabel.Text = StringDecryptor.Get(-1796224146);
			this.subNoteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.subNoteLabel.TextStringID = 2049;
			this.subNoteLabel.Visible = false;
			// 
			// InvoiceKind
			// 
			this.InvoiceKind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.InvoiceKind.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.InvoiceKind.InputMask = StringDecryptor.Get(-1796224239);
			this.InvoiceKind.Location = new System.Drawing.Point(594, 74);
			this.InvoiceKind.Name = StringDecryptor.Get(-1796224193);
			this.InvoiceKind.OldValue = null;
			this.InvoiceKind.Size = new System.Drawing.Size(23, 20);
			this.InvoiceKind.TabIndex = 11;
			this.InvoiceKind.TargetTranslatorTextBox = null;
			this.InvoiceKind.Text = StringDecryptor.Get(-1796291065);
			this.InvoiceKind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.InvoiceKind.Value = StringDecryptor.Get(-1796291065);
			this.InvoiceKind.Visible = false;
			this.InvoiceKind.Leave += new System.EventHandler(this.HideFilterPanel);
			this.InvoiceKind.Enter += new System.EventHandler(this.ShowFilterPanel);
			// 
			// FormCTGTGTEditor
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Controls.Add(this.FilterPanel);
			this.Controls.Add(this.OriginalInvoiceCode);
			this.Controls.Add(this.subNoteLabel);
			this.Controls.Add(this.InvoiceKind);
			this.Controls.Add(this.DetailPanel);
			this.Controls.Add(this.DeliveryNote);
			this.Controls.Add(this.DeliveryAddress);
			this.Controls.Add(this.ContractCode);
			this.Controls.Add(this.codeSearchLabel);
			this.Controls.Add(this.ProjectCode);
			this.Controls.Add(this.nameSearchLabel);
			this.Controls.Add(this.submitButton);
			this.Controls.Add(this.ReceiptStatus);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.DiscountType);
			this.Controls.Add(this.PaymentStatus);
			this.Controls.Add(this.serialCaptionLabel);
			this.Controls.Add(this.detailLabel);
			this.Controls.Add(this.voucherDateLabel);
			this.Controls.Add(this.txtSo_Seri0);
			this.Controls.Add(this.txtSo_Ct0);
			this.Controls.Add(this.DiscountAmount);
			this.Controls.Add(this.grossLabel);
			this.Controls.Add(this.DiscountRate);
			this.Controls.Add(this.serialLabel);
			this.Controls.Add(this.NetAmount);
			this.Controls.Add(this.netLabel);
			this.Controls.Add(this.OtherCost);
			this.Controls.Add(this.ShippingFee);
			this.Controls.Add(this.discountLabel);
			this.Controls.Add(this.totalLabel);
			this.Controls.Add(this.VatAmount);
			this.Controls.Add(this.DiscountValue);
			this.Controls.Add(this.unitPriceLabel);
			this.Controls.Add(this.taxLabel);
			this.Controls.Add(this.VatRate);
			this.Controls.Add(this.quantityLabel);
			this.Controls.Add(this.TotalAmount);
			this.Controls.Add(this.vatRateCaptionLabel);
			this.Controls.Add(this.txtNgay_Ct0);
			this.Controls.Add(this.paidLabel);
			this.Controls.Add(this.txtHan_Tt);
			this.Controls.Add(this.amountLabel);
			this.Controls.Add(this.CurrencyCode);
			this.Controls.Add(this.ExchangeRateNumeric);
			this.Controls.Add(this.CustomerTaxCode);
			this.Controls.Add(this.CustomerAddress);
			this.Controls.Add(this.CustomerName);
			this.Controls.Add(this.referenceLabel);
			this.Controls.Add(this.CustomerCode);
			this.Controls.Add(this.partnerSearchLabel);
			this.Controls.Add(this.issueDateLabel);
			this.Controls.Add(this.dueDateLabel);
			this.Controls.Add(this.ReferenceText);
			this.Controls.Add(this.ExtraInfoText);
			this.Controls.Add(this.AccountName);
			this.Controls.Add(this.ItemName);
			this.Controls.Add(this.SalesmanName);
			this.Controls.Add(this.WarehouseName);
			this.Controls.Add(this.buyerNameLabel);
			this.Controls.Add(this.buyerAddressLabel);
			this.Controls.Add(this.AccountCode);
			this.Controls.Add(this.ItemCode);
			this.Controls.Add(this.vatNoteLabel);
			this.Controls.Add(this.customerSearchLabel);
			this.Controls.Add(this.SalesmanCode);
			this.Controls.Add(this.vatRateLabel);
			this.Controls.Add(this.WarehouseCode);
			this.Controls.Add(this.taxSearchLabel);
			this.Controls.Add(this.detailGrid);
			this.Controls.Add(this.txtSo_Seri);
			this.Controls.Add(this.grdSubDetail);
			this.Controls.Add(this.subSearchLabel);
			this.Controls.Add(this.notesLabel);
			this.Name = StringDecryptor.Get(-1796218248);
			this.Controls.SetChildIndex(this.notesLabel, 0);
			this.Controls.SetChildIndex(this.subSearchLabel, 0);
			this.Controls.SetChildIndex(this.grdSubDetail, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.txtSo_Seri, 0);
			this.Controls.SetChildIndex(this.detailGrid, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.taxSearchLabel, 0);
			this.Controls.SetChildIndex(this.WarehouseCode, 0);
			this.Controls.SetChildIndex(this.vatRateLabel, 0);
			this.Controls.SetChildIndex(this.SalesmanCode, 0);
			this.Controls.SetChildIndex(this.customerSearchLabel, 0);
			this.Controls.SetChildIndex(this.vatNoteLabel, 0);
			this.Controls.SetChildIndex(this.ItemCode, 0);
			this.Controls.SetChildIndex(this.AccountCode, 0);
			this.Controls.SetChildIndex(this.buyerAddressLabel, 0);
			this.Controls.SetChildIndex(this.buyerNameLabel, 0);
			this.Controls.SetChildIndex(this.WarehouseName, 0);
			this.Controls.SetChildIndex(this.SalesmanName, 0);
			this.Controls.SetChildIndex(this.ItemName, 0);
			this.Controls.SetChildIndex(this.AccountName, 0);
			this.Controls.SetChildIndex(this.ExtraInfoText, 0);
			this.Controls.SetChildIndex(this.ReferenceText, 0);
			this.Controls.SetChildIndex(this.dueDateLabel, 0);
			this.Controls.SetChildIndex(this.issueDateLabel, 0);
			this.Controls.SetChildIndex(this.partnerSearchLabel, 0);
			this.Controls.SetChildIndex(this.CustomerCode, 0);
			this.Controls.SetChildIndex(this.referenceLabel, 0);
			this.Controls.SetChildIndex(this.CustomerName, 0);
			this.Controls.SetChildIndex(this.CustomerAddress, 0);
			this.Controls.SetChildIndex(this.CustomerTaxCode, 0);
			this.Controls.SetChildIndex(this.ExchangeRateNumeric, 0);
			this.Controls.SetChildIndex(this.CurrencyCode, 0);
			this.Controls.SetChildIndex(this.amountLabel, 0);
			this.Controls.SetChildIndex(this.txtHan_Tt, 0);
			this.Controls.SetChildIndex(this.paidLabel, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ct0, 0);
			this.Controls.SetChildIndex(this.vatRateCaptionLabel, 0);
			this.Controls.SetChildIndex(this.TotalAmount, 0);
			this.Controls.SetChildIndex(this.quantityLabel, 0);
			this.Controls.SetChildIndex(this.VatRate, 0);
			this.Controls.SetChildIndex(this.taxLabel, 0);
			this.Controls.SetChildIndex(this.unitPriceLabel, 0);
			this.Controls.SetChildIndex(this.DiscountValue, 0);
			this.Controls.SetChildIndex(this.VatAmount, 0);
			this.Controls.SetChildIndex(this.totalLabel, 0);
			this.Controls.SetChildIndex(this.discountLabel, 0);
			this.Controls.SetChildIndex(this.ShippingFee, 0);
			this.Controls.SetChildIndex(this.OtherCost, 0);
			this.Controls.SetChildIndex(this.netLabel, 0);
			this.Controls.SetChildIndex(this.NetAmount, 0);
			this.Controls.SetChildIndex(this.serialLabel, 0);
			this.Controls.SetChildIndex(this.DiscountRate, 0);
			this.Controls.SetChildIndex(this.grossLabel, 0);
			this.Controls.SetChildIndex(this.DiscountAmount, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct0, 0);
			this.Controls.SetChildIndex(this.txtSo_Seri0, 0);
			this.Controls.SetChildIndex(this.voucherDateLabel, 0);
			this.Controls.SetChildIndex(this.detailLabel, 0);
			this.Controls.SetChildIndex(this.serialCaptionLabel, 0);
			this.Controls.SetChildIndex(this.PaymentStatus, 0);
			this.Controls.SetChildIndex(this.DiscountType, 0);
			this.Controls.SetChildIndex(this.statusLabel, 0);
			this.Controls.SetChildIndex(this.ReceiptStatus, 0);
			this.Controls.SetChildIndex(this.submitButton, 0);
			this.Controls.SetChildIndex(this.nameSearchLabel, 0);
			this.Controls.SetChildIndex(this.ProjectCode, 0);
			this.Controls.SetChildIndex(this.codeSearchLabel, 0);
			this.Controls.SetChildIndex(this.ContractCode, 0);
			this.Controls.SetChildIndex(this.DeliveryAddress, 0);
			this.Controls.SetChildIndex(this.DeliveryNote, 0);
			this.Controls.SetChildIndex(this.DetailPanel, 0);
			this.Controls.SetChildIndex(this.InvoiceKind, 0);
			this.Controls.SetChildIndex(this.subNoteLabel, 0);
			this.Controls.SetChildIndex(this.OriginalInvoiceCode, 0);
			this.Controls.SetChildIndex(this.FilterPanel, 0);
			((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
