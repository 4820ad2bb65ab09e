using RALNOBEX.Controls;
using EZInstance;
namespace RALNOBEX.Invoices {
    public partial class FormCTMHEditor : FormEditor {
        #region Nhóm các hàm của control
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RALNOBEX.Invoices.FormCTMHEditor));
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
            this.txtCustomerCode = new RALNOBEX.Controls.TextControl();
            this.txtCustomerName = new RALNOBEX.Controls.TextControl();
            this.txtPaymentMethodName = new RALNOBEX.Controls.TextControl();
            this.txtPaymentMethodCode = new RALNOBEX.Controls.TextControl();
            this.lblPaymentMethodName = new RALNOBEX.Controls.LabelControl();
            this.lblPaymentMethodCode = new RALNOBEX.Controls.LabelControl();
            this.txtRespos = new RALNOBEX.Controls.TextSearch();
            this.lblRespos = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerRespos = new RALNOBEX.Controls.TextSearch();
            this.lblCustomerRespos = new RALNOBEX.Controls.LabelControl();
            this.txtN_Ct = new RALNOBEX.Controls.TextOption();
            this.txtCurrencyRate = new RALNOBEX.Controls.TextNumeric();
            this.txtCurrencyName = new RALNOBEX.Controls.TextControl();
            this.txtCurrencyCode = new RALNOBEX.Controls.TextControl();
            this.txtExchange_Code = new RALNOBEX.Controls.TextControl();
            this.lblCurrencyRate = new RALNOBEX.Controls.LabelControl();
            this.txtExchange_Name = new RALNOBEX.Controls.TextSearch();
            this.lblCurrencyName = new RALNOBEX.Controls.LabelControl();
            this.lblCurrencyCode = new RALNOBEX.Controls.LabelControl();
            this.lblExchange_Code = new RALNOBEX.Controls.LabelControl();
            this.txtHan_Tt = new RALNOBEX.Controls.TextDate();
            this.lblSH_ThanhToan = new RALNOBEX.Controls.LabelControl();
            this.txtF_O_N0 = new RALNOBEX.Controls.TextNumeric();
            this.lblF_O_N0 = new RALNOBEX.Controls.LabelControl();
            this.lblTien_FIN_N = new RALNOBEX.Controls.LabelControl();
            this.txtItemCode = new RALNOBEX.Controls.TextSearch();
            this.txtItemName = new RALNOBEX.Controls.TextControl();
            this.lblItemCode = new RALNOBEX.Controls.LabelControl();
            this.txtItemName2 = new RALNOBEX.Controls.TextSearch();
            this.txtItemName2Display = new RALNOBEX.Controls.TextControl();
            this.lblTien_N = new RALNOBEX.Controls.LabelControl();
            this.txtTien_N = new RALNOBEX.Controls.TextNumeric();
            this.lblTien_FIN = new RALNOBEX.Controls.LabelControl();
            this.txtTien_FIN_N = new RALNOBEX.Controls.TextNumeric();
            this.lblTien_GG = new RALNOBEX.Controls.LabelControl();
            this.txtTien_GG_FIN_N = new RALNOBEX.Controls.TextNumeric();
            this.lblTien_Thue = new RALNOBEX.Controls.LabelControl();
            this.txtTien_Thue_FIN_N = new RALNOBEX.Controls.TextNumeric();
            this.lblTien_Von_N = new RALNOBEX.Controls.LabelControl();
            this.txtTien_Von_N = new RALNOBEX.Controls.TextNumeric();
            this.lblTien_GG_N = new RALNOBEX.Controls.LabelControl();
            this.txtTien_GG_N = new RALNOBEX.Controls.TextNumeric();
            this.lblTien_Thue_FIN_N = new RALNOBEX.Controls.LabelControl();
            this.txtTien_Thue_N = new RALNOBEX.Controls.TextNumeric();
            this.lblNgay_Ct0 = new RALNOBEX.Controls.LabelControl();
            this.txtCurrencyRate0 = new RALNOBEX.Controls.TextNumeric();
            this.lblOriginalDate = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct0 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct0 = new RALNOBEX.Controls.TextControl();
            this.txtM_Ngoai_Te = new RALNOBEX.Controls.TextOption();
            this.lblSo_Ct0 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Seri0 = new RALNOBEX.Controls.TextControl();
            this.lblSo_Seri0 = new RALNOBEX.Controls.LabelControl();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.MA_VT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.SubItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CK = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.LineNo = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Department = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_SP = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_HD = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_PB = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.WareHouseCode = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.LotNumber = new RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn();
            this.SO_LSX = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.MG_TS_N_SF = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.QuantityConversionFactor = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.UnitPrice = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.ItemQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.SL_OM_IV = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.ItemForeignPrice = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.ItemForeignAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.ItemLocalPrice = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.PriceCoefficient = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.ItemLocalAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.ItemDiscountRate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DiscountForeignAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DiscountLocalAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.VATRate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.VATForeignAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.grdSubDetail = new RALNOBEX.Controls.GridDetail();
            this.SubItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Warehouse1 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Shelf = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Row = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Level = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Column = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Other1 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Other2 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Other3 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.btnHideSubDetail = new RALNOBEX.Controls.BtnControl();
            this.btnShowSubDetail = new RALNOBEX.Controls.BtnControl();
            this.btnVATPostRules = new RALNOBEX.Controls.BtnControl();
            this.btnCashPostRules = new RALNOBEX.Controls.BtnControl();
            this.txtN_Ct0 = new RALNOBEX.Controls.TextOption();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 32;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 33;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 34;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            this.txtNgay_Ct.Validated += new System.EventHandler(this.txtNgay_Ct_Validated);
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerCode.ButtonTranslatorIsShowed = true;
            this.txtCustomerCode.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtCustomerCode.Location = new System.Drawing.Point(594, 234);
            this.txtCustomerCode.MaxLength = 254;
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.OldValue = null;
            this.txtCustomerCode.Size = new System.Drawing.Size(400, 20);
            this.txtCustomerCode.TabIndex = 11;
            this.txtCustomerCode.TargetTranslatorTextBox = this.txtCustomerName;
            this.txtCustomerCode.TranslatorReversed = true;
            this.txtCustomerCode.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtCustomerCode.Value = ((object)(resources.GetObject("txtCustomerCode.Value")));
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.ButtonTranslatorIsShowed = true;
            this.txtCustomerName.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtCustomerName.Location = new System.Drawing.Point(99, 234);
            this.txtCustomerName.MaxLength = 254;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.OldValue = null;
            this.txtCustomerName.Size = new System.Drawing.Size(400, 20);
            this.txtCustomerName.TabIndex = 10;
            this.txtCustomerName.TargetTranslatorTextBox = this.txtCustomerCode;
            this.txtCustomerName.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtCustomerName.Value = ((object)(resources.GetObject("txtCustomerName.Value")));
            // 
            // txtPaymentMethodName
            // 
            this.txtPaymentMethodName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPaymentMethodName.BackColor = System.Drawing.SystemColors.Control;
            this.txtPaymentMethodName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPaymentMethodName.Enabled = false;
            this.txtPaymentMethodName.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtPaymentMethodName.ForeColor = System.Drawing.Color.Blue;
            this.txtPaymentMethodName.Location = new System.Drawing.Point(223, 141);
            this.txtPaymentMethodName.Name = "txtPaymentMethodName";
            this.txtPaymentMethodName.OldValue = null;
            this.txtPaymentMethodName.Size = new System.Drawing.Size(771, 13);
            this.txtPaymentMethodName.TabIndex = 86;
            this.txtPaymentMethodName.TargetTranslatorTextBox = null;
            this.txtPaymentMethodName.Value = ((object)(resources.GetObject("txtPaymentMethodName.Value")));
            // 
            // txtPaymentMethodCode
            // 
            this.txtPaymentMethodCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPaymentMethodCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtPaymentMethodCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPaymentMethodCode.Enabled = false;
            this.txtPaymentMethodCode.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtPaymentMethodCode.ForeColor = System.Drawing.Color.Blue;
            this.txtPaymentMethodCode.Location = new System.Drawing.Point(223, 109);
            this.txtPaymentMethodCode.Name = "txtPaymentMethodCode";
            this.txtPaymentMethodCode.OldValue = null;
            this.txtPaymentMethodCode.Size = new System.Drawing.Size(771, 13);
            this.txtPaymentMethodCode.TabIndex = 87;
            this.txtPaymentMethodCode.TargetTranslatorTextBox = null;
            this.txtPaymentMethodCode.Value = ((object)(resources.GetObject("txtPaymentMethodCode.Value")));
            // 
            // lblPaymentMethodName
            // 
            this.lblPaymentMethodName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaymentMethodName.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblPaymentMethodName.Location = new System.Drawing.Point(508, 230);
            this.lblPaymentMethodName.Name = "lblPaymentMethodName";
            this.lblPaymentMethodName.Size = new System.Drawing.Size(80, 28);
            this.lblPaymentMethodName.TabIndex = 80;
            this.lblPaymentMethodName.Text = "Họ tên khách";
            this.lblPaymentMethodName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPaymentMethodName.TextStringID = ((int)(EZInstance.StringProvider.Guest));
            // 
            // lblPaymentMethodCode
            // 
            this.lblPaymentMethodCode.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblPaymentMethodCode.Location = new System.Drawing.Point(12, 230);
            this.lblPaymentMethodCode.Name = "lblPaymentMethodCode";
            this.lblPaymentMethodCode.Size = new System.Drawing.Size(80, 28);
            this.lblPaymentMethodCode.TabIndex = 81;
            this.lblPaymentMethodCode.Text = "Khách hàng";
            this.lblPaymentMethodCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPaymentMethodCode.TextStringID = ((int)(EZInstance.StringProvider.Customer));
            // 
            // txtRespos
            // 
            this.txtRespos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRespos.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtRespos.EmptyIsValid = true;
            this.txtRespos.FieldDisplay = "FieldName";
            this.txtRespos.FieldName = "";
            this.txtRespos.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtRespos.FoundIsValid = true;
            this.txtRespos.Location = new System.Drawing.Point(99, 138);
            this.txtRespos.MaxLength = 32;
            this.txtRespos.Name = "txtRespos";
            this.txtRespos.OldValue = null;
            this.txtRespos.Size = new System.Drawing.Size(118, 20);
            this.txtRespos.TabIndex = 6;
            this.txtRespos.TableName = "TA021";
            this.txtRespos.TargetTranslatorTextBox = null;
            this.txtRespos.TextDisplay = this.txtPaymentMethodName;
            this.txtRespos.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtRespos.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtRespos.Value = ((object)(resources.GetObject("txtRespos.Value")));
            this.txtRespos.Validated += new System.EventHandler(this.txtRespos_Validated);
            // 
            // lblRespos
            // 
            this.lblRespos.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblRespos.Location = new System.Drawing.Point(12, 134);
            this.lblRespos.Name = "lblRespos";
            this.lblRespos.Size = new System.Drawing.Size(80, 28);
            this.lblRespos.TabIndex = 82;
            this.lblRespos.Text = "MB toán";
            this.lblRespos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRespos.TextStringID = ((int)(EZInstance.StringProvider.PaymentMethod));
            // 
            // txtCustomerRespos
            // 
            this.txtCustomerRespos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomerRespos.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCustomerRespos.EmptyIsValid = true;
            this.txtCustomerRespos.FieldDisplay = "FieldName";
            this.txtCustomerRespos.FieldName = "";
            this.txtCustomerRespos.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtCustomerRespos.FoundIsValid = true;
            this.txtCustomerRespos.Location = new System.Drawing.Point(99, 106);
            this.txtCustomerRespos.MaxLength = 32;
            this.txtCustomerRespos.Name = "txtCustomerRespos";
            this.txtCustomerRespos.OldValue = null;
            this.txtCustomerRespos.Size = new System.Drawing.Size(118, 20);
            this.txtCustomerRespos.TabIndex = 5;
            this.txtCustomerRespos.TableName = "TA020";
            this.txtCustomerRespos.TargetTranslatorTextBox = null;
            this.txtCustomerRespos.TextDisplay = this.txtPaymentMethodCode;
            this.txtCustomerRespos.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCustomerRespos.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerRespos.Value = ((object)(resources.GetObject("txtCustomerRespos.Value")));
            this.txtCustomerRespos.Validated += new System.EventHandler(this.txtCustomerRespos_Validated);
            // 
            // lblCustomerRespos
            // 
            this.lblCustomerRespos.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblCustomerRespos.Location = new System.Drawing.Point(12, 102);
            this.lblCustomerRespos.Name = "lblCustomerRespos";
            this.lblCustomerRespos.Size = new System.Drawing.Size(80, 28);
            this.lblCustomerRespos.TabIndex = 83;
            this.lblCustomerRespos.Text = "NV bán hàng";
            this.lblCustomerRespos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustomerRespos.TextStringID = ((int)(EZInstance.StringProvider.EmployeeName));
            // 
            // txtN_Ct
            // 
            this.txtN_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtN_Ct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtN_Ct.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtN_Ct.InputMask = "CA";
            this.txtN_Ct.Location = new System.Drawing.Point(909, 74);
            this.txtN_Ct.Name = "txtN_Ct";
            this.txtN_Ct.OldValue = null;
            this.txtN_Ct.Size = new System.Drawing.Size(28, 20);
            this.txtN_Ct.TabIndex = 3;
            this.txtN_Ct.TargetTranslatorTextBox = null;
            this.txtN_Ct.Text = "CN";
            this.txtN_Ct.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtN_Ct.Value = "CN";
            this.txtN_Ct.Validated += new System.EventHandler(this.txtN_Ct_Validated);
            // 
            // txtCurrencyRate
            // 
            this.txtCurrencyRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyRate.BackColor = System.Drawing.Color.White;
            this.txtCurrencyRate.DisabledBackColor = System.Drawing.Color.Empty;
            this.txtCurrencyRate.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtCurrencyRate.ForeColor = System.Drawing.Color.Black;
            this.txtCurrencyRate.Location = new System.Drawing.Point(936, 74);
            this.txtCurrencyRate.Name = "txtCurrencyRate";
            this.txtCurrencyRate.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCurrencyRate.OldValue = null;
            this.txtCurrencyRate.Size = new System.Drawing.Size(58, 20);
            this.txtCurrencyRate.TabIndex = 4;
            this.txtCurrencyRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrencyRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.txtCurrencyRate.Value = ((object)(resources.GetObject("txtCurrencyRate.Value")));
            this.txtCurrencyRate.Validated += new System.EventHandler(this.txtCurrencyRate_Validated);
            // 
            // txtCurrencyName
            // 
            this.txtCurrencyName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyName.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtCurrencyName.Location = new System.Drawing.Point(594, 202);
            this.txtCurrencyName.MaxLength = 128;
            this.txtCurrencyName.Name = "txtCurrencyName";
            this.txtCurrencyName.OldValue = null;
            this.txtCurrencyName.Size = new System.Drawing.Size(400, 20);
            this.txtCurrencyName.TabIndex = 9;
            this.txtCurrencyName.TargetTranslatorTextBox = null;
            this.txtCurrencyName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCurrencyName.Value = ((object)(resources.GetObject("txtCurrencyName.Value")));
            // 
            // txtCurrencyCode
            // 
            this.txtCurrencyCode.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtCurrencyCode.Location = new System.Drawing.Point(99, 202);
            this.txtCurrencyCode.MaxLength = 128;
            this.txtCurrencyCode.Name = "txtCurrencyCode";
            this.txtCurrencyCode.OldValue = null;
            this.txtCurrencyCode.Size = new System.Drawing.Size(400, 20);
            this.txtCurrencyCode.TabIndex = 8;
            this.txtCurrencyCode.TargetTranslatorTextBox = null;
            this.txtCurrencyCode.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCurrencyCode.Value = ((object)(resources.GetObject("txtCurrencyCode.Value")));
            // 
            // txtExchange_Code
            // 
            this.txtExchange_Code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExchange_Code.BackColor = System.Drawing.SystemColors.Control;
            this.txtExchange_Code.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtExchange_Code.Enabled = false;
            this.txtExchange_Code.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtExchange_Code.ForeColor = System.Drawing.Color.Blue;
            this.txtExchange_Code.Location = new System.Drawing.Point(223, 173);
            this.txtExchange_Code.Name = "txtExchange_Code";
            this.txtExchange_Code.OldValue = null;
            this.txtExchange_Code.Size = new System.Drawing.Size(771, 13);
            this.txtExchange_Code.TabIndex = 97;
            this.txtExchange_Code.TargetTranslatorTextBox = null;
            this.txtExchange_Code.Value = ((object)(resources.GetObject("txtExchange_Code.Value")));
            // 
            // lblCurrencyRate
            // 
            this.lblCurrencyRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrencyRate.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblCurrencyRate.Location = new System.Drawing.Point(843, 70);
            this.lblCurrencyRate.Name = "lblCurrencyRate";
            this.lblCurrencyRate.Size = new System.Drawing.Size(60, 28);
            this.lblCurrencyRate.TabIndex = 93;
            this.lblCurrencyRate.Text = "Tỷ giá";
            this.lblCurrencyRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCurrencyRate.TextStringID = ((int)(EZInstance.StringProvider.ExchangeRate));
            // 
            // txtExchange_Name
            // 
            this.txtExchange_Name.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExchange_Name.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtExchange_Name.FieldDisplay = "FieldName";
            this.txtExchange_Name.FieldName = "";
            this.txtExchange_Name.FirstFilter = "Type = \'X\'";
            this.txtExchange_Name.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtExchange_Name.Location = new System.Drawing.Point(99, 170);
            this.txtExchange_Name.MaxLength = 32;
            this.txtExchange_Name.Name = "txtExchange_Name";
            this.txtExchange_Name.OldValue = null;
            this.txtExchange_Name.Size = new System.Drawing.Size(118, 20);
            this.txtExchange_Name.TabIndex = 7;
            this.txtExchange_Name.TableName = "TA007";
            this.txtExchange_Name.TargetTranslatorTextBox = null;
            this.txtExchange_Name.TextDisplay = this.txtExchange_Code;
            this.txtExchange_Name.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtExchange_Name.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtExchange_Name.Value = ((object)(resources.GetObject("txtExchange_Name.Value")));
            this.txtExchange_Name.Validated += new System.EventHandler(this.txtExchange_Name_Validated);
            this.txtExchange_Name.Enter += new System.EventHandler(this.txtExchange_Name_Enter);
            // 
            // lblCurrencyName
            // 
            this.lblCurrencyName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrencyName.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblCurrencyName.Location = new System.Drawing.Point(508, 198);
            this.lblCurrencyName.Name = "lblCurrencyName";
            this.lblCurrencyName.Size = new System.Drawing.Size(80, 28);
            this.lblCurrencyName.TabIndex = 95;
            this.lblCurrencyName.Text = "Diễn giải";
            this.lblCurrencyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCurrencyName.TextStringID = ((int)(EZInstance.StringProvider.Description));
            // 
            // lblCurrencyCode
            // 
            this.lblCurrencyCode.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblCurrencyCode.Location = new System.Drawing.Point(12, 198);
            this.lblCurrencyCode.Name = "lblCurrencyCode";
            this.lblCurrencyCode.Size = new System.Drawing.Size(80, 28);
            this.lblCurrencyCode.TabIndex = 96;
            this.lblCurrencyCode.Text = "Loại nào";
            this.lblCurrencyCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrencyCode.TextStringID = ((int)(EZInstance.StringProvider.ExchangeType));
            // 
            // lblExchange_Code
            // 
            this.lblExchange_Code.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblExchange_Code.Location = new System.Drawing.Point(12, 166);
            this.lblExchange_Code.Name = "lblExchange_Code";
            this.lblExchange_Code.Size = new System.Drawing.Size(80, 28);
            this.lblExchange_Code.TabIndex = 94;
            this.lblExchange_Code.Text = "Nguyên tệ";
            this.lblExchange_Code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExchange_Code.TextStringID = ((int)(EZInstance.StringProvider.OriginalCurrency));
            // 
            // txtHan_Tt
            // 
            this.txtHan_Tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtHan_Tt.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtHan_Tt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtHan_Tt.Location = new System.Drawing.Point(99, 541);
            this.txtHan_Tt.Mask = "00/00/0000";
            this.txtHan_Tt.Name = "txtHan_Tt";
            this.txtHan_Tt.OldValue = null;
            this.txtHan_Tt.Size = new System.Drawing.Size(79, 20);
            this.txtHan_Tt.TabIndex = 20;
            this.txtHan_Tt.Value = ((object)(resources.GetObject("txtHan_Tt.Value")));
            // 
            // lblSH_ThanhToan
            // 
            this.lblSH_ThanhToan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSH_ThanhToan.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblSH_ThanhToan.Location = new System.Drawing.Point(12, 537);
            this.lblSH_ThanhToan.Name = "lblSH_ThanhToan";
            this.lblSH_ThanhToan.Size = new System.Drawing.Size(80, 28);
            this.lblSH_ThanhToan.TabIndex = 99;
            this.lblSH_ThanhToan.Text = "Hạn toán";
            this.lblSH_ThanhToan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSH_ThanhToan.TextStringID = ((int)(EZInstance.StringProvider.PaymentDate));
            // 
            // txtF_O_N0
            // 
            this.txtF_O_N0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtF_O_N0.BackColor = System.Drawing.Color.White;
            this.txtF_O_N0.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtF_O_N0.ForeColor = System.Drawing.Color.Black;
            this.txtF_O_N0.Location = new System.Drawing.Point(886, 605);
            this.txtF_O_N0.Name = "txtF_O_N0";
            this.txtF_O_N0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtF_O_N0.OldValue = null;
            this.txtF_O_N0.ReadOnly = true;
            this.txtF_O_N0.Size = new System.Drawing.Size(108, 20);
            this.txtF_O_N0.TabIndex = 31;
            this.txtF_O_N0.TabStop = false;
            this.txtF_O_N0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtF_O_N0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtF_O_N0.Value = ((object)(resources.GetObject("txtF_O_N0.Value")));
            // 
            // lblF_O_N0
            // 
            this.lblF_O_N0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblF_O_N0.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblF_O_N0.Location = new System.Drawing.Point(720, 601);
            this.lblF_O_N0.Name = "lblF_O_N0";
            this.lblF_O_N0.Size = new System.Drawing.Size(160, 28);
            this.lblF_O_N0.TabIndex = 101;
            this.lblF_O_N0.Text = "Tổng số tiền";
            this.lblF_O_N0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblF_O_N0.TextStringID = ((int)(EZInstance.StringProvider.TotalAmount));
            // 
            // lblTien_FIN_N
            // 
            this.lblTien_FIN_N.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblTien_FIN_N.Location = new System.Drawing.Point(12, 262);
            this.lblTien_FIN_N.Name = "lblTien_FIN_N";
            this.lblTien_FIN_N.Size = new System.Drawing.Size(80, 28);
            this.lblTien_FIN_N.TabIndex = 83;
            this.lblTien_FIN_N.Text = "Mã hàng";
            this.lblTien_FIN_N.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTien_FIN_N.TextStringID = ((int)(EZInstance.StringProvider.ItemCode));
            // 
            // txtItemCode
            // 
            this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemCode.EmptyIsValid = true;
            this.txtItemCode.FieldDisplay = "FieldName";
            this.txtItemCode.FieldName = "";
            this.txtItemCode.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtItemCode.FoundIsValid = true;
            this.txtItemCode.Location = new System.Drawing.Point(99, 266);
            this.txtItemCode.MaxLength = 32;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.OldValue = null;
            this.txtItemCode.Size = new System.Drawing.Size(118, 20);
            this.txtItemCode.TabIndex = 12;
            this.txtItemCode.TableName = "TA002";
            this.txtItemCode.TargetTranslatorTextBox = null;
            this.txtItemCode.TextDisplay = this.txtItemName;
            this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemCode.Value = ((object)(resources.GetObject("txtItemCode.Value")));
            this.txtItemCode.Validated += new System.EventHandler(this.txtItemCode_Validated);
            // 
            // txtItemName
            // 
            this.txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName.Enabled = false;
            this.txtItemName.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtItemName.ForeColor = System.Drawing.Color.Blue;
            this.txtItemName.Location = new System.Drawing.Point(223, 269);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.OldValue = null;
            this.txtItemName.Size = new System.Drawing.Size(771, 13);
            this.txtItemName.TabIndex = 87;
            this.txtItemName.TargetTranslatorTextBox = null;
            this.txtItemName.Value = ((object)(resources.GetObject("txtItemName.Value")));
            // 
            // lblItemCode
            // 
            this.lblItemCode.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblItemCode.Location = new System.Drawing.Point(12, 294);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(80, 28);
            this.lblItemCode.TabIndex = 82;
            this.lblItemCode.Text = "Tên hàng";
            this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemCode.TextStringID = ((int)(EZInstance.StringProvider.ItemName));
            // 
            // txtItemName2
            // 
            this.txtItemName2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemName2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemName2.FieldDisplay = "FieldName";
            this.txtItemName2.FieldName = "";
            this.txtItemName2.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtItemName2.FoundIsValid = true;
            this.txtItemName2.Location = new System.Drawing.Point(99, 298);
            this.txtItemName2.MaxLength = 32;
            this.txtItemName2.Name = "txtItemName2";
            this.txtItemName2.OldValue = null;
            this.txtItemName2.Size = new System.Drawing.Size(118, 20);
            this.txtItemName2.TabIndex = 13;
            this.txtItemName2.TableName = "TA003";
            this.txtItemName2.TargetTranslatorTextBox = null;
            this.txtItemName2.TextDisplay = this.txtItemName2Display;
            this.txtItemName2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemName2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemName2.Value = ((object)(resources.GetObject("txtItemName2.Value")));
            this.txtItemName2.Validated += new System.EventHandler(this.txtItemName2_Validated);
            // 
            // txtItemName2Display
            // 
            this.txtItemName2Display.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName2Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemName2Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName2Display.Enabled = false;
            this.txtItemName2Display.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtItemName2Display.ForeColor = System.Drawing.Color.Blue;
            this.txtItemName2Display.Location = new System.Drawing.Point(223, 301);
            this.txtItemName2Display.Name = "txtItemName2Display";
            this.txtItemName2Display.OldValue = null;
            this.txtItemName2Display.Size = new System.Drawing.Size(771, 13);
            this.txtItemName2Display.TabIndex = 86;
            this.txtItemName2Display.TargetTranslatorTextBox = null;
            this.txtItemName2Display.Value = ((object)(resources.GetObject("txtItemName2Display.Value")));
            // 
            // lblTien_N
            // 
            this.lblTien_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTien_N.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblTien_N.Location = new System.Drawing.Point(12, 505);
            this.lblTien_N.Name = "lblTien_N";
            this.lblTien_N.Size = new System.Drawing.Size(47, 28);
            this.lblTien_N.TabIndex = 101;
            this.lblTien_N.Text = "Tiền CK";
            this.lblTien_N.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTien_N.TextStringID = ((int)(EZInstance.StringProvider.IKAmount));
            // 
            // txtTien_N
            // 
            this.txtTien_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTien_N.BackColor = System.Drawing.Color.White;
            this.txtTien_N.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtTien_N.ForeColor = System.Drawing.Color.Black;
            this.txtTien_N.Location = new System.Drawing.Point(99, 509);
            this.txtTien_N.Name = "txtTien_N";
            this.txtTien_N.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien_N.OldValue = null;
            this.txtTien_N.Size = new System.Drawing.Size(108, 20);
            this.txtTien_N.TabIndex = 17;
            this.txtTien_N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_N.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien_N.Value = ((object)(resources.GetObject("txtTien_N.Value")));
            // 
            // lblTien_FIN
            // 
            this.lblTien_FIN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTien_FIN.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblTien_FIN.Location = new System.Drawing.Point(720, 505);
            this.lblTien_FIN.Name = "lblTien_FIN";
            this.lblTien_FIN.Size = new System.Drawing.Size(160, 28);
            this.lblTien_FIN.TabIndex = 101;
            this.lblTien_FIN.Text = "Tiền hàng";
            this.lblTien_FIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTien_FIN.TextStringID = ((int)(EZInstance.StringProvider.ItemAmount));
            // 
            // txtTien_FIN_N
            // 
            this.txtTien_FIN_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTien_FIN_N.BackColor = System.Drawing.Color.White;
            this.txtTien_FIN_N.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtTien_FIN_N.ForeColor = System.Drawing.Color.Black;
            this.txtTien_FIN_N.Location = new System.Drawing.Point(886, 509);
            this.txtTien_FIN_N.Name = "txtTien_FIN";
            this.txtTien_FIN_N.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien_FIN_N.OldValue = null;
            this.txtTien_FIN_N.ReadOnly = true;
            this.txtTien_FIN_N.Size = new System.Drawing.Size(108, 20);
            this.txtTien_FIN_N.TabIndex = 19;
            this.txtTien_FIN_N.TabStop = false;
            this.txtTien_FIN_N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_FIN_N.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien_FIN_N.Value = ((object)(resources.GetObject("txtTien_FIN.Value")));
            // 
            // lblTien_GG
            // 
            this.lblTien_GG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTien_GG.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblTien_GG.Location = new System.Drawing.Point(720, 537);
            this.lblTien_GG.Name = "lblTien_GG";
            this.lblTien_GG.Size = new System.Drawing.Size(160, 28);
            this.lblTien_GG.TabIndex = 101;
            this.lblTien_GG.Text = "Tiền CK";
            this.lblTien_GG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTien_GG.TextStringID = ((int)(EZInstance.StringProvider.DiscountAmount));
            // 
            // txtTien_GG_FIN_N
            // 
            this.txtTien_GG_FIN_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTien_GG_FIN_N.BackColor = System.Drawing.Color.White;
            this.txtTien_GG_FIN_N.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtTien_GG_FIN_N.ForeColor = System.Drawing.Color.Black;
            this.txtTien_GG_FIN_N.Location = new System.Drawing.Point(886, 541);
            this.txtTien_GG_FIN_N.Name = "txtTien_GG_FIN_N";
            this.txtTien_GG_FIN_N.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien_GG_FIN_N.OldValue = null;
            this.txtTien_GG_FIN_N.ReadOnly = true;
            this.txtTien_GG_FIN_N.Size = new System.Drawing.Size(108, 20);
            this.txtTien_GG_FIN_N.TabIndex = 22;
            this.txtTien_GG_FIN_N.TabStop = false;
            this.txtTien_GG_FIN_N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_GG_FIN_N.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien_GG_FIN_N.Value = ((object)(resources.GetObject("txtTien_GG_FIN_N.Value")));
            // 
            // lblTien_Thue
            // 
            this.lblTien_Thue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTien_Thue.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblTien_Thue.Location = new System.Drawing.Point(720, 569);
            this.lblTien_Thue.Name = "lblTien_Thue";
            this.lblTien_Thue.Size = new System.Drawing.Size(160, 28);
            this.lblTien_Thue.TabIndex = 101;
            this.lblTien_Thue.Text = "Tiền thuế";
            this.lblTien_Thue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTien_Thue.TextStringID = ((int)(EZInstance.StringProvider.VATAmount));
            // 
            // txtTien_Thue_FIN_N
            // 
            this.txtTien_Thue_FIN_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTien_Thue_FIN_N.BackColor = System.Drawing.Color.White;
            this.txtTien_Thue_FIN_N.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtTien_Thue_FIN_N.ForeColor = System.Drawing.Color.Black;
            this.txtTien_Thue_FIN_N.Location = new System.Drawing.Point(886, 573);
            this.txtTien_Thue_FIN_N.Name = "txtTien_Thue_FIN_N";
            this.txtTien_Thue_FIN_N.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien_Thue_FIN_N.OldValue = null;
            this.txtTien_Thue_FIN_N.Size = new System.Drawing.Size(108, 20);
            this.txtTien_Thue_FIN_N.TabIndex = 27;
            this.txtTien_Thue_FIN_N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_Thue_FIN_N.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien_Thue_FIN_N.Value = ((object)(resources.GetObject("txtTien_Thue_FIN_N.Value")));
            this.txtTien_Thue_FIN_N.Validated += new System.EventHandler(this.txtTien_Thue_FIN_N_Validated);
            // 
            // lblTien_Von_N
            // 
            this.lblTien_Von_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblTien_Von_N.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblTien_Von_N.Location = new System.Drawing.Point(436, 505);
            this.lblTien_Von_N.Name = "lblTien_Von_N";
            this.lblTien_Von_N.Size = new System.Drawing.Size(110, 28);
            this.lblTien_Von_N.TabIndex = 101;
            this.lblTien_Von_N.Text = "Tiền vốn";
            this.lblTien_Von_N.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTien_Von_N.TextStringID = ((int)(EZInstance.StringProvider.CostAmount));
            // 
            // txtTien_Von_N
            // 
            this.txtTien_Von_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtTien_Von_N.BackColor = System.Drawing.Color.White;
            this.txtTien_Von_N.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtTien_Von_N.ForeColor = System.Drawing.Color.Black;
            this.txtTien_Von_N.Location = new System.Drawing.Point(552, 509);
            this.txtTien_Von_N.Name = "txtTien_Von_N";
            this.txtTien_Von_N.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien_Von_N.OldValue = null;
            this.txtTien_Von_N.ReadOnly = true;
            this.txtTien_Von_N.Size = new System.Drawing.Size(108, 20);
            this.txtTien_Von_N.TabIndex = 18;
            this.txtTien_Von_N.TabStop = false;
            this.txtTien_Von_N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_Von_N.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien_Von_N.Value = ((object)(resources.GetObject("txtTien_Von_N.Value")));
            // 
            // lblTien_GG_N
            // 
            this.lblTien_GG_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblTien_GG_N.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblTien_GG_N.Location = new System.Drawing.Point(436, 537);
            this.lblTien_GG_N.Name = "lblTien_GG_N";
            this.lblTien_GG_N.Size = new System.Drawing.Size(110, 28);
            this.lblTien_GG_N.TabIndex = 101;
            this.lblTien_GG_N.Text = "Tiền CK";
            this.lblTien_GG_N.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTien_GG_N.TextStringID = ((int)(EZInstance.StringProvider.IKForeignAmount));
            // 
            // txtTien_GG_N
            // 
            this.txtTien_GG_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtTien_GG_N.BackColor = System.Drawing.Color.White;
            this.txtTien_GG_N.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtTien_GG_N.ForeColor = System.Drawing.Color.Black;
            this.txtTien_GG_N.Location = new System.Drawing.Point(552, 541);
            this.txtTien_GG_N.Name = "txtTien_GG_N";
            this.txtTien_GG_N.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien_GG_N.OldValue = null;
            this.txtTien_GG_N.ReadOnly = true;
            this.txtTien_GG_N.Size = new System.Drawing.Size(108, 20);
            this.txtTien_GG_N.TabIndex = 21;
            this.txtTien_GG_N.TabStop = false;
            this.txtTien_GG_N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_GG_N.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien_GG_N.Value = ((object)(resources.GetObject("txtTien_GG_N.Value")));
            // 
            // lblTien_Thue_FIN_N
            // 
            this.lblTien_Thue_FIN_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblTien_Thue_FIN_N.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblTien_Thue_FIN_N.Location = new System.Drawing.Point(436, 569);
            this.lblTien_Thue_FIN_N.Name = "lblTien_Thue_FIN_N";
            this.lblTien_Thue_FIN_N.Size = new System.Drawing.Size(110, 28);
            this.lblTien_Thue_FIN_N.TabIndex = 101;
            this.lblTien_Thue_FIN_N.Text = "Tiền nộp";
            this.lblTien_Thue_FIN_N.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTien_Thue_FIN_N.TextStringID = ((int)(EZInstance.StringProvider.VATPaidAmount));
            // 
            // txtTien_Thue_N
            // 
            this.txtTien_Thue_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtTien_Thue_N.BackColor = System.Drawing.Color.White;
            this.txtTien_Thue_N.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtTien_Thue_N.ForeColor = System.Drawing.Color.Black;
            this.txtTien_Thue_N.Location = new System.Drawing.Point(552, 573);
            this.txtTien_Thue_N.Name = "txtTien_Thue_N";
            this.txtTien_Thue_N.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien_Thue_N.OldValue = null;
            this.txtTien_Thue_N.Size = new System.Drawing.Size(108, 20);
            this.txtTien_Thue_N.TabIndex = 26;
            this.txtTien_Thue_N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_Thue_N.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien_Thue_N.Value = ((object)(resources.GetObject("txtTien_Thue_N.Value")));
            this.txtTien_Thue_N.Validated += new System.EventHandler(this.txtTien_Thue_N_Validated);
            // 
            // lblNgay_Ct0
            // 
            this.lblNgay_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNgay_Ct0.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblNgay_Ct0.Location = new System.Drawing.Point(12, 569);
            this.lblNgay_Ct0.Name = "lblNgay_Ct0";
            this.lblNgay_Ct0.Size = new System.Drawing.Size(83, 28);
            this.lblNgay_Ct0.TabIndex = 101;
            this.lblNgay_Ct0.Text = "Ct gốc số";
            this.lblNgay_Ct0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct0.TextStringID = ((int)(EZInstance.StringProvider.OriginalDocumentNumber));
            // 
            // txtCurrencyRate0
            // 
            this.txtCurrencyRate0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCurrencyRate0.BackColor = System.Drawing.Color.White;
            this.txtCurrencyRate0.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtCurrencyRate0.ForeColor = System.Drawing.Color.Black;
            this.txtCurrencyRate0.Location = new System.Drawing.Point(123, 573);
            this.txtCurrencyRate0.Name = "txtCurrencyRate0";
            this.txtCurrencyRate0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCurrencyRate0.OldValue = null;
            this.txtCurrencyRate0.Size = new System.Drawing.Size(55, 20);
            this.txtCurrencyRate0.TabIndex = 24;
            this.txtCurrencyRate0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrencyRate0.Value = ((object)(resources.GetObject("txtCurrencyRate0.Value")));
            this.txtCurrencyRate0.Validated += new System.EventHandler(this.txtCurrencyRate0_Validated);
            // 
            // lblOriginalDate
            // 
            this.lblOriginalDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOriginalDate.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblOriginalDate.Location = new System.Drawing.Point(12, 601);
            this.lblOriginalDate.Name = "lblOriginalDate";
            this.lblOriginalDate.Size = new System.Drawing.Size(75, 28);
            this.lblOriginalDate.TabIndex = 99;
            this.lblOriginalDate.Text = "Ngày ct gốc";
            this.lblOriginalDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOriginalDate.TextStringID = ((int)(EZInstance.StringProvider.OriginalDocumentDate));
            // 
            // txtNgay_Ct0
            // 
            this.txtNgay_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNgay_Ct0.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtNgay_Ct0.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct0.Location = new System.Drawing.Point(99, 605);
            this.txtNgay_Ct0.Mask = "00/00/0000";
            this.txtNgay_Ct0.Name = "txtNgay_Ct0";
            this.txtNgay_Ct0.OldValue = null;
            this.txtNgay_Ct0.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ct0.TabIndex = 28;
            this.txtNgay_Ct0.Value = ((object)(resources.GetObject("txtNgay_Ct0.Value")));
            // 
            // lblNgay_Ct
            // 
            this.lblNgay_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNgay_Ct.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblNgay_Ct.Location = new System.Drawing.Point(232, 601);
            this.lblNgay_Ct.Name = "lblNgay_Ct";
            this.lblNgay_Ct.Size = new System.Drawing.Size(80, 28);
            this.lblNgay_Ct.TabIndex = 104;
            this.lblNgay_Ct.Text = "Ngày";
            this.lblNgay_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct.TextStringID = ((int)(EZInstance.StringProvider.Date));
            // 
            // txtSo_Ct0
            // 
            this.txtSo_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSo_Ct0.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtSo_Ct0.Location = new System.Drawing.Point(318, 605);
            this.txtSo_Ct0.Name = "txtVoucherNumber2";
            this.txtSo_Ct0.OldValue = null;
            this.txtSo_Ct0.Size = new System.Drawing.Size(90, 20);
            this.txtSo_Ct0.TabIndex = 29;
            this.txtSo_Ct0.TargetTranslatorTextBox = null;
            this.txtSo_Ct0.Value = ((object)(resources.GetObject("txtVoucherNumber2.Value")));
            // 
            // txtM_Ngoai_Te
            // 
            this.txtM_Ngoai_Te.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtM_Ngoai_Te.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtM_Ngoai_Te.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtM_Ngoai_Te.InputMask = "CA";
            this.txtM_Ngoai_Te.Location = new System.Drawing.Point(318, 573);
            this.txtM_Ngoai_Te.Name = "lblN_Ct0";
            this.txtM_Ngoai_Te.OldValue = null;
            this.txtM_Ngoai_Te.Size = new System.Drawing.Size(23, 20);
            this.txtM_Ngoai_Te.TabIndex = 25;
            this.txtM_Ngoai_Te.TargetTranslatorTextBox = null;
            this.txtM_Ngoai_Te.Text = "CN";
            this.txtM_Ngoai_Te.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtM_Ngoai_Te.Value = "CN";
            this.txtM_Ngoai_Te.Visible = false;
            // 
            // lblSo_Ct0
            // 
            this.lblSo_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSo_Ct0.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblSo_Ct0.Location = new System.Drawing.Point(232, 569);
            this.lblSo_Ct0.Name = "lblSo_Ct0";
            this.lblSo_Ct0.Size = new System.Drawing.Size(80, 28);
            this.lblSo_Ct0.TabIndex = 104;
            this.lblSo_Ct0.Text = "Số";
            this.lblSo_Ct0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Ct0.TextStringID = ((int)(EZInstance.StringProvider.Number));
            this.lblSo_Ct0.Visible = false;
            // 
            // txtSo_Seri0
            // 
            this.txtSo_Seri0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtSo_Seri0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Seri0.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtSo_Seri0.Location = new System.Drawing.Point(552, 605);
            this.txtSo_Seri0.Name = "txtVoucher_Series2";
            this.txtSo_Seri0.OldValue = null;
            this.txtSo_Seri0.Size = new System.Drawing.Size(108, 20);
            this.txtSo_Seri0.TabIndex = 30;
            this.txtSo_Seri0.TargetTranslatorTextBox = null;
            this.txtSo_Seri0.Value = ((object)(resources.GetObject("txtVoucher_Series2.Value")));
            // 
            // lblSo_Seri0
            // 
            this.lblSo_Seri0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblSo_Seri0.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblSo_Seri0.Location = new System.Drawing.Point(436, 601);
            this.lblSo_Seri0.Name = "lblSo_Seri0";
            this.lblSo_Seri0.Size = new System.Drawing.Size(110, 28);
            this.lblSo_Seri0.TabIndex = 104;
            this.lblSo_Seri0.Text = "Mẫu số";
            this.lblSo_Seri0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Seri0.TextStringID = ((int)(EZInstance.StringProvider.TypeNumber));
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeight = 68;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MA_VT,
            this.SubItem,
            this.CK,
            this.LineNo,
            this.Department,
            this.Ma_SP,
            this.Ma_HD,
            this.Ma_PB,
            this.WareHouseCode,
            this.LotNumber,
            this.SO_LSX,
            this.MG_TS_N_SF,
            this.QuantityConversionFactor,
            this.UnitPrice,
            this.ItemQuantity,
            this.SL_OM_IV,
            this.ItemForeignPrice,
            this.ItemForeignAmount,
            this.ItemLocalPrice,
            this.PriceCoefficient,
            this.ItemLocalAmount,
            this.ItemDiscountRate,
            this.DiscountForeignAmount,
            this.DiscountLocalAmount,
            this.VATRate,
            this.VATForeignAmount});
            this.grdDetail.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 326);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(1006, 176);
            this.grdDetail.TabIndex = 15;
            this.grdDetail.CellRightLeaved += new System.EventHandler(this.grdDetail_CellRightLeaved);
            this.grdDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdDetail_CellBottomLeftLeaved);
            // 
            // MA_VT
            // 
            this.MA_VT.DataPropertyName = "MA_VT";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MA_VT.DefaultCellStyle = dataGridViewCellStyle1;
            this.MA_VT.DestinationFields = "Ma_VT";
            this.MA_VT.DisabledForeColor = System.Drawing.Color.Blue;
            this.MA_VT.EmptyIsValid = true;
            this.MA_VT.FirstFilter = "Type = \'X\'";
            this.MA_VT.HeaderText = "Hàng hóa(F3)";
            this.MA_VT.Name = "MA_VT";
            this.MA_VT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MA_VT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MA_VT.SourceFields = "Ma_VT";
            this.MA_VT.TableName = "TA002";
            this.MA_VT.Width = 36;
            // 
            // SubItem
            // 
            this.SubItem.DataPropertyName = "SubItem";
            this.SubItem.HeaderText = "Tên hàng";
            this.SubItem.Name = "SubItem";
            this.SubItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SubItem.Width = 138;
            // 
            // CK
            // 
            this.CK.DataPropertyName = "CK";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CK.DefaultCellStyle = dataGridViewCellStyle2;
            this.CK.DisabledForeColor = System.Drawing.Color.Blue;
            this.CK.HeaderText = "Khuyến mại(F4)";
            this.CK.Name = "CK";
            this.CK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CK.UserTextLength = EZInstance.TextControlLength.None;
            this.CK.Width = 23;
            // 
            // LineNo
            // 
            this.LineNo.AllowNegative = false;
            this.LineNo.DataPropertyName = "LineNo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LineNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.LineNo.HeaderText = "STT(F5)";
            this.LineNo.Name = "LineNo";
            this.LineNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.LineNo.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.LineNo.Width = 21;
            this.LineNo.ZeroIsValid = true;
            // 
            // Department
            // 
            this.Department.DataPropertyName = "Department";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Department.DefaultCellStyle = dataGridViewCellStyle4;
            this.Department.DestinationFields = "Ma_Bp";
            this.Department.DisabledForeColor = System.Drawing.Color.Blue;
            this.Department.HeaderText = "Phòng ban";
            this.Department.Name = "Department";
            this.Department.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Department.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Department.SourceFields = "Ma_Bp";
            this.Department.TableName = "TA004";
            this.Department.Width = 36;
            // 
            // Ma_SP
            // 
            this.Ma_SP.DataPropertyName = "Ma_SP";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_SP.DefaultCellStyle = dataGridViewCellStyle5;
            this.Ma_SP.DestinationFields = "FieldName";
            this.Ma_SP.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_SP.EmptyIsValid = true;
            this.Ma_SP.HeaderText = "NV bán hàng";
            this.Ma_SP.Name = "Ma_SP";
            this.Ma_SP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_SP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_SP.SourceFields = "FieldName";
            this.Ma_SP.TableName = "TA020";
            this.Ma_SP.Width = 36;
            // 
            // Ma_HD
            // 
            this.Ma_HD.DataPropertyName = "Ma_HD";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_HD.DefaultCellStyle = dataGridViewCellStyle6;
            this.Ma_HD.DestinationFields = "FieldName";
            this.Ma_HD.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_HD.EmptyIsValid = true;
            this.Ma_HD.HeaderText = "MB toán";
            this.Ma_HD.Name = "Ma_HD";
            this.Ma_HD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_HD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_HD.SourceFields = "FieldName";
            this.Ma_HD.TableName = "TA021";
            this.Ma_HD.Width = 36;
            // 
            // Ma_PB
            // 
            this.Ma_PB.DataPropertyName = "Ma_PB";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_PB.DefaultCellStyle = dataGridViewCellStyle7;
            this.Ma_PB.DestinationFields = "FieldName";
            this.Ma_PB.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_PB.EmptyIsValid = true;
            this.Ma_PB.HeaderText = "Mã hàng";
            this.Ma_PB.Name = "Ma_PB";
            this.Ma_PB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_PB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_PB.SourceFields = "FieldName";
            this.Ma_PB.TableName = "TA002";
            this.Ma_PB.Width = 36;
            // 
            // WareHouseCode
            // 
            this.WareHouseCode.DataPropertyName = "WareHouseCode";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.WareHouseCode.DefaultCellStyle = dataGridViewCellStyle8;
            this.WareHouseCode.DestinationFields = "TENKHO";
            this.WareHouseCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.WareHouseCode.EmptyIsValid = true;
            this.WareHouseCode.HeaderText = "Kho";
            this.WareHouseCode.Name = "WareHouseCode";
            this.WareHouseCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.WareHouseCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.WareHouseCode.SourceFields = "TENKHO";
            this.WareHouseCode.TableName = "TA001";
            this.WareHouseCode.Width = 36;
            // 
            // LotNumber
            // 
            this.LotNumber.DataPropertyName = "LotNumber";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.LotNumber.DefaultCellStyle = dataGridViewCellStyle9;
            this.LotNumber.DestinationFields = "FieldName";
            this.LotNumber.DisabledForeColor = System.Drawing.Color.Blue;
            this.LotNumber.EmptyIsValid = true;
            this.LotNumber.HeaderText = "Mô tả";
            this.LotNumber.Name = "LotNumber";
            this.LotNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LotNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.LotNumber.SourceFields = "FieldName";
            this.LotNumber.Width = 36;
            // 
            // SO_LSX
            // 
            this.SO_LSX.DataPropertyName = "SO_LSX";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SO_LSX.DefaultCellStyle = dataGridViewCellStyle10;
            this.SO_LSX.HeaderText = "Hạn SD";
            this.SO_LSX.Name = "SO_LSX";
            this.SO_LSX.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SO_LSX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SO_LSX.Width = 62;
            // 
            // MG_TS_N_SF
            // 
            this.MG_TS_N_SF.DataPropertyName = "MG_TS_N_SF";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MG_TS_N_SF.DefaultCellStyle = dataGridViewCellStyle11;
            this.MG_TS_N_SF.HeaderText = "QĐ tính NL";
            this.MG_TS_N_SF.Name = "MG_TS_N_SF";
            this.MG_TS_N_SF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MG_TS_N_SF.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.MG_TS_N_SF.Width = 19;
            // 
            // QuantityConversionFactor
            // 
            this.QuantityConversionFactor.DataPropertyName = "QuantityConversionFactor";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.QuantityConversionFactor.DefaultCellStyle = dataGridViewCellStyle12;
            this.QuantityConversionFactor.HeaderText = "Hệ số qđổi";
            this.QuantityConversionFactor.Name = "QuantityConversionFactor";
            this.QuantityConversionFactor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.QuantityConversionFactor.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.QuantityConversionFactor.Width = 19;
            // 
            // UnitPrice
            // 
            this.UnitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle13;
            this.UnitPrice.HeaderText = "Điều chỉnh";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.UnitPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.UnitPrice.Width = 19;
            // 
            // ItemQuantity
            // 
            this.ItemQuantity.DataPropertyName = "ItemQuantity";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ItemQuantity.DefaultCellStyle = dataGridViewCellStyle14;
            this.ItemQuantity.HeaderText = "Số lượng";
            this.ItemQuantity.Name = "ItemQuantity";
            this.ItemQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ItemQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.ItemQuantity.Width = 36;
            this.ItemQuantity.ZeroIsValid = true;
            // 
            // SL_OM_IV
            // 
            this.SL_OM_IV.DataPropertyName = "ItemQuantity";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SL_OM_IV.DefaultCellStyle = dataGridViewCellStyle15;
            this.SL_OM_IV.HeaderText = "Nhập";
            this.SL_OM_IV.Name = "SL_OM_IV";
            this.SL_OM_IV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SL_OM_IV.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.SL_OM_IV.Width = 36;
            this.SL_OM_IV.ZeroIsValid = true;
            // 
            // ItemForeignPrice
            // 
            this.ItemForeignPrice.DataPropertyName = "ItemForeignPrice";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ItemForeignPrice.DefaultCellStyle = dataGridViewCellStyle16;
            this.ItemForeignPrice.HeaderText = "As";
            this.ItemForeignPrice.Name = "ItemForeignPrice";
            this.ItemForeignPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ItemForeignPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.ItemForeignPrice.Width = 38;
            this.ItemForeignPrice.ZeroIsValid = true;
            // 
            // ItemForeignAmount
            // 
            this.ItemForeignAmount.DataPropertyName = "ItemForeignAmount";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ItemForeignAmount.DefaultCellStyle = dataGridViewCellStyle17;
            this.ItemForeignAmount.HeaderText = "Ao";
            this.ItemForeignAmount.Name = "ItemForeignAmount";
            this.ItemForeignAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ItemForeignAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.ItemForeignAmount.Width = 43;
            this.ItemForeignAmount.ZeroIsValid = true;
            // 
            // ItemLocalPrice
            // 
            this.ItemLocalPrice.DataPropertyName = "ItemLocalPrice";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ItemLocalPrice.DefaultCellStyle = dataGridViewCellStyle18;
            this.ItemLocalPrice.HeaderText = "Il";
            this.ItemLocalPrice.Name = "ItemLocalPrice";
            this.ItemLocalPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ItemLocalPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.ItemLocalPrice.Width = 40;
            this.ItemLocalPrice.ZeroIsValid = true;
            // 
            // PriceCoefficient
            // 
            this.PriceCoefficient.DataPropertyName = "PriceCoefficient";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PriceCoefficient.DefaultCellStyle = dataGridViewCellStyle19;
            this.PriceCoefficient.HeaderText = "Giảm giá";
            this.PriceCoefficient.Name = "PriceCoefficient";
            this.PriceCoefficient.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PriceCoefficient.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.PriceCoefficient.Width = 19;
            this.PriceCoefficient.ZeroIsValid = true;
            // 
            // ItemLocalAmount
            // 
            this.ItemLocalAmount.DataPropertyName = "ItemLocalAmount";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ItemLocalAmount.DefaultCellStyle = dataGridViewCellStyle20;
            this.ItemLocalAmount.HeaderText = "Thành tiền";
            this.ItemLocalAmount.Name = "ItemLocalAmount";
            this.ItemLocalAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ItemLocalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.ItemLocalAmount.Width = 40;
            this.ItemLocalAmount.ZeroIsValid = true;
            // 
            // ItemDiscountRate
            // 
            this.ItemDiscountRate.DataPropertyName = "ItemDiscountRate";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ItemDiscountRate.DefaultCellStyle = dataGridViewCellStyle21;
            this.ItemDiscountRate.HeaderText = "Tỉ lệCK";
            this.ItemDiscountRate.Name = "ItemDiscountRate";
            this.ItemDiscountRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ItemDiscountRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.ItemDiscountRate.Width = 19;
            this.ItemDiscountRate.ZeroIsValid = true;
            // 
            // DiscountForeignAmount
            // 
            this.DiscountForeignAmount.DataPropertyName = "DiscountForeignAmount";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DiscountForeignAmount.DefaultCellStyle = dataGridViewCellStyle22;
            this.DiscountForeignAmount.HeaderText = "Tiền CK";
            this.DiscountForeignAmount.Name = "DiscountForeignAmount";
            this.DiscountForeignAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DiscountForeignAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.DiscountForeignAmount.Width = 40;
            this.DiscountForeignAmount.ZeroIsValid = true;
            // 
            // DiscountLocalAmount
            // 
            this.DiscountLocalAmount.DataPropertyName = "DiscountLocalAmount";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DiscountLocalAmount.DefaultCellStyle = dataGridViewCellStyle23;
            this.DiscountLocalAmount.HeaderText = "Tiền hàng";
            this.DiscountLocalAmount.Name = "DiscountLocalAmount";
            this.DiscountLocalAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DiscountLocalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.DiscountLocalAmount.Width = 40;
            this.DiscountLocalAmount.ZeroIsValid = true;
            // 
            // VATRate
            // 
            this.VATRate.DataPropertyName = "VATRate";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.VATRate.DefaultCellStyle = dataGridViewCellStyle24;
            this.VATRate.HeaderText = "Thuế suất";
            this.VATRate.Name = "VATRate";
            this.VATRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.VATRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.VATRate.Width = 19;
            this.VATRate.ZeroIsValid = true;
            // 
            // VATForeignAmount
            // 
            this.VATForeignAmount.DataPropertyName = "VATForeignAmount";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.VATForeignAmount.DefaultCellStyle = dataGridViewCellStyle25;
            this.VATForeignAmount.HeaderText = "Tiền thuế";
            this.VATForeignAmount.Name = "VATForeignAmount";
            this.VATForeignAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.VATForeignAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.VATForeignAmount.Width = 40;
            this.VATForeignAmount.ZeroIsValid = true;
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
            this.grdSubDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdSubDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SubItemName,
            this.Warehouse1,
            this.Shelf,
            this.Row,
            this.Level,
            this.Column,
            this.Other1,
            this.Other2,
            this.Other3});
            this.grdSubDetail.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.grdSubDetail.IsParentBrowser = false;
            this.grdSubDetail.Location = new System.Drawing.Point(0, 326);
            this.grdSubDetail.Name = "grdSubDetail";
            this.grdSubDetail.Size = new System.Drawing.Size(1006, 176);
            this.grdSubDetail.TabIndex = 16;
            this.grdSubDetail.Visible = false;
            this.grdSubDetail.CellRightLeaved += new System.EventHandler(this.grdSubDetail_CellRightLeaved);
            this.grdSubDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdSubDetail_CellBottomLeftLeaved);
            // 
            // SubItemName
            // 
            this.SubItemName.DataPropertyName = "SubItem";
            this.SubItemName.HeaderText = "Tên hàng";
            this.SubItemName.Name = "SubItem1";
            this.SubItemName.ReadOnly = true;
            this.SubItemName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SubItemName.Width = 227;
            // 
            // Warehouse1
            // 
            this.Warehouse1.DataPropertyName = "Warehouse1";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Warehouse1.DefaultCellStyle = dataGridViewCellStyle26;
            this.Warehouse1.DisabledForeColor = System.Drawing.Color.Blue;
            this.Warehouse1.FirstFilter = "DM_TINH =\'W\'";
            this.Warehouse1.HeaderText = "Vị trí kho";
            this.Warehouse1.Name = "Warehouse1";
            this.Warehouse1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Warehouse1.TableName = "TA026";
            this.Warehouse1.Width = 92;
            // 
            // Shelf
            // 
            this.Shelf.DataPropertyName = "Shelf";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Shelf.DefaultCellStyle = dataGridViewCellStyle27;
            this.Shelf.DisabledForeColor = System.Drawing.Color.Blue;
            this.Shelf.FirstFilter = "DM_TINH =\'W\'";
            this.Shelf.HeaderText = "Số kệ(NQL)";
            this.Shelf.Name = "Shelf";
            this.Shelf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Shelf.TableName = "TA026";
            this.Shelf.Width = 92;
            // 
            // Row
            // 
            this.Row.DataPropertyName = "Row";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Row.DefaultCellStyle = dataGridViewCellStyle28;
            this.Row.DisabledForeColor = System.Drawing.Color.Blue;
            this.Row.FirstFilter = "DM_TINH =\'W\'";
            this.Row.HeaderText = "Tầng(NQL)";
            this.Row.Name = "Row";
            this.Row.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Row.TableName = "TA026";
            this.Row.Width = 92;
            // 
            // Level
            // 
            this.Level.DataPropertyName = "Floor";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Level.DefaultCellStyle = dataGridViewCellStyle29;
            this.Level.DisabledForeColor = System.Drawing.Color.Blue;
            this.Level.FirstFilter = "DM_TINH =\'W\'";
            this.Level.HeaderText = "Tầm(NQL)";
            this.Level.Name = "Level";
            this.Level.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Level.TableName = "TA026";
            this.Level.Width = 92;
            // 
            // Column
            // 
            this.Column.DataPropertyName = "Box";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column.DefaultCellStyle = dataGridViewCellStyle30;
            this.Column.DisabledForeColor = System.Drawing.Color.Blue;
            this.Column.FirstFilter = "DM_TINH =\'W\'";
            this.Column.HeaderText = "Độ sâu(NQL)";
            this.Column.Name = "Column";
            this.Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Column.TableName = "TA026";
            this.Column.Width = 92;
            // 
            // Other1
            // 
            this.Other1.DataPropertyName = "Other1";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Other1.DefaultCellStyle = dataGridViewCellStyle31;
            this.Other1.DisabledForeColor = System.Drawing.Color.Blue;
            this.Other1.FirstFilter = "DM_TINH =\'W\'";
            this.Other1.HeaderText = "Nơi sản xuất";
            this.Other1.Name = "Other1";
            this.Other1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Other1.TableName = "TA026";
            this.Other1.Width = 92;
            // 
            // Other2
            // 
            this.Other2.DataPropertyName = "Other2";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Other2.DefaultCellStyle = dataGridViewCellStyle32;
            this.Other2.DisabledForeColor = System.Drawing.Color.Blue;
            this.Other2.FirstFilter = "DM_TINH =\'W\'";
            this.Other2.HeaderText = "Tấm NLọc";
            this.Other2.Name = "Other2";
            this.Other2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Other2.TableName = "TA026";
            this.Other2.Width = 92;
            // 
            // Other3
            // 
            this.Other3.DataPropertyName = "Other3";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Other3.DefaultCellStyle = dataGridViewCellStyle33;
            this.Other3.DisabledForeColor = System.Drawing.Color.Blue;
            this.Other3.FirstFilter = "DM_TINH =\'W\'";
            this.Other3.HeaderText = "Mẫu mã";
            this.Other3.Name = "Other3";
            this.Other3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Other3.TableName = "TA026";
            this.Other3.Width = 92;
            // 
            // btnHideSubDetail
            // 
            this.btnHideSubDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHideSubDetail.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.btnHideSubDetail.Location = new System.Drawing.Point(794, 297);
            this.btnHideSubDetail.Name = "btnHideSubDetail";
            this.btnHideSubDetail.Size = new System.Drawing.Size(200, 23);
            this.btnHideSubDetail.TabIndex = 14;
            this.btnHideSubDetail.Text = "Hiện thông tin kho hàng";
            this.btnHideSubDetail.TextStringID = ((int)(EZInstance.StringProvider.ShowStockDetails));
            this.btnHideSubDetail.UseVisualStyleBackColor = true;
            this.btnHideSubDetail.Visible = false;
            this.btnHideSubDetail.Click += new System.EventHandler(this.btnHideSubDetail_Click);
            // 
            // btnShowSubDetail
            // 
            this.btnShowSubDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowSubDetail.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.btnShowSubDetail.Location = new System.Drawing.Point(794, 297);
            this.btnShowSubDetail.Name = "btnShowSubDetail";
            this.btnShowSubDetail.Size = new System.Drawing.Size(200, 23);
            this.btnShowSubDetail.TabIndex = 14;
            this.btnShowSubDetail.TabStop = false;
            this.btnShowSubDetail.Text = "Hiện thông tin kho hàng";
            this.btnShowSubDetail.TextStringID = ((int)(EZInstance.StringProvider.ShowStockDetails));
            this.btnShowSubDetail.UseVisualStyleBackColor = true;
            this.btnShowSubDetail.Click += new System.EventHandler(this.btnShowSubDetail_Click);
            // 
            // btnVATPostRules
            // 
            this.btnVATPostRules.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVATPostRules.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.btnVATPostRules.Location = new System.Drawing.Point(594, 297);
            this.btnVATPostRules.Name = "btnVATPostRules";
            this.btnVATPostRules.Size = new System.Drawing.Size(200, 23);
            this.btnVATPostRules.TabIndex = 14;
            this.btnVATPostRules.TabStop = false;
            this.btnVATPostRules.Text = "Nhảy đến chứng từ thuế";
            this.btnVATPostRules.TextStringID = ((int)(EZInstance.StringProvider.GoToVAT));
            this.btnVATPostRules.UseVisualStyleBackColor = true;
            this.btnVATPostRules.Click += new System.EventHandler(this.btnVATPostRules_Click);
            // 
            // btnCashPostRules
            // 
            this.btnCashPostRules.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCashPostRules.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.btnCashPostRules.Location = new System.Drawing.Point(794, 665);
            this.btnCashPostRules.Name = "btnCashPostRules";
            this.btnCashPostRules.Size = new System.Drawing.Size(200, 23);
            this.btnCashPostRules.TabIndex = 14;
            this.btnCashPostRules.TabStop = false;
            this.btnCashPostRules.Text = "Nhảy đến chứng từ tiền liên quan";
            this.btnCashPostRules.UseVisualStyleBackColor = true;
            this.btnCashPostRules.Click += new System.EventHandler(this.btnCashPostRules_Click);
            // 
            // txtN_Ct0
            // 
            this.txtN_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtN_Ct0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtN_Ct0.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtN_Ct0.InputMask = "\\C\\A";
            this.txtN_Ct0.Location = new System.Drawing.Point(99, 573);
            this.txtN_Ct0.Name = "txtN_Ct0";
            this.txtN_Ct0.OldValue = null;
            this.txtN_Ct0.Size = new System.Drawing.Size(23, 20);
            this.txtN_Ct0.TabIndex = 23;
            this.txtN_Ct0.TargetTranslatorTextBox = null;
            this.txtN_Ct0.Text = "CN";
            this.txtN_Ct0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtN_Ct0.Value = "CN";
            // 
            // FormCTMHEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.btnVATPostRules);
            this.Controls.Add(this.txtN_Ct0);
            this.Controls.Add(this.txtM_Ngoai_Te);
            this.Controls.Add(this.lblSo_Ct0);
            this.Controls.Add(this.lblSo_Seri0);
            this.Controls.Add(this.lblNgay_Ct);
            this.Controls.Add(this.txtSo_Seri0);
            this.Controls.Add(this.txtSo_Ct0);
            this.Controls.Add(this.txtCurrencyRate0);
            this.Controls.Add(this.lblNgay_Ct0);
            this.Controls.Add(this.txtTien_N);
            this.Controls.Add(this.lblTien_N);
            this.Controls.Add(this.txtTien_Thue_N);
            this.Controls.Add(this.lblTien_Thue_FIN_N);
            this.Controls.Add(this.txtTien_Thue_FIN_N);
            this.Controls.Add(this.txtTien_GG_N);
            this.Controls.Add(this.lblTien_Thue);
            this.Controls.Add(this.lblTien_GG_N);
            this.Controls.Add(this.txtTien_GG_FIN_N);
            this.Controls.Add(this.txtTien_Von_N);
            this.Controls.Add(this.lblTien_GG);
            this.Controls.Add(this.lblTien_Von_N);
            this.Controls.Add(this.txtTien_FIN_N);
            this.Controls.Add(this.lblTien_FIN);
            this.Controls.Add(this.txtF_O_N0);
            this.Controls.Add(this.lblF_O_N0);
            this.Controls.Add(this.txtNgay_Ct0);
            this.Controls.Add(this.lblOriginalDate);
            this.Controls.Add(this.txtHan_Tt);
            this.Controls.Add(this.lblSH_ThanhToan);
            this.Controls.Add(this.txtN_Ct);
            this.Controls.Add(this.txtCurrencyRate);
            this.Controls.Add(this.txtCurrencyName);
            this.Controls.Add(this.txtCurrencyCode);
            this.Controls.Add(this.txtExchange_Code);
            this.Controls.Add(this.lblCurrencyRate);
            this.Controls.Add(this.txtExchange_Name);
            this.Controls.Add(this.lblCurrencyName);
            this.Controls.Add(this.lblCurrencyCode);
            this.Controls.Add(this.lblExchange_Code);
            this.Controls.Add(this.txtCustomerCode);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.txtPaymentMethodName);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.txtPaymentMethodCode);
            this.Controls.Add(this.lblPaymentMethodName);
            this.Controls.Add(this.lblPaymentMethodCode);
            this.Controls.Add(this.txtItemName2);
            this.Controls.Add(this.txtRespos);
            this.Controls.Add(this.lblItemCode);
            this.Controls.Add(this.lblRespos);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.lblTien_FIN_N);
            this.Controls.Add(this.txtCustomerRespos);
            this.Controls.Add(this.lblCustomerRespos);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.grdSubDetail);
            this.Controls.Add(this.btnCashPostRules);
            this.Controls.Add(this.btnShowSubDetail);
            this.Controls.Add(this.btnHideSubDetail);
            this.Controls.Add(this.txtItemName2Display);
            this.Name = "FormCTMHEditor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtItemName2Display, 0);
            this.Controls.SetChildIndex(this.btnHideSubDetail, 0);
            this.Controls.SetChildIndex(this.btnShowSubDetail, 0);
            this.Controls.SetChildIndex(this.btnCashPostRules, 0);
            this.Controls.SetChildIndex(this.grdSubDetail, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblCustomerRespos, 0);
            this.Controls.SetChildIndex(this.txtCustomerRespos, 0);
            this.Controls.SetChildIndex(this.lblTien_FIN_N, 0);
            this.Controls.SetChildIndex(this.txtItemCode, 0);
            this.Controls.SetChildIndex(this.lblRespos, 0);
            this.Controls.SetChildIndex(this.lblItemCode, 0);
            this.Controls.SetChildIndex(this.txtRespos, 0);
            this.Controls.SetChildIndex(this.txtItemName2, 0);
            this.Controls.SetChildIndex(this.lblPaymentMethodCode, 0);
            this.Controls.SetChildIndex(this.lblPaymentMethodName, 0);
            this.Controls.SetChildIndex(this.txtPaymentMethodCode, 0);
            this.Controls.SetChildIndex(this.txtItemName, 0);
            this.Controls.SetChildIndex(this.txtPaymentMethodName, 0);
            this.Controls.SetChildIndex(this.txtCustomerName, 0);
            this.Controls.SetChildIndex(this.txtCustomerCode, 0);
            this.Controls.SetChildIndex(this.lblExchange_Code, 0);
            this.Controls.SetChildIndex(this.lblCurrencyCode, 0);
            this.Controls.SetChildIndex(this.lblCurrencyName, 0);
            this.Controls.SetChildIndex(this.txtExchange_Name, 0);
            this.Controls.SetChildIndex(this.lblCurrencyRate, 0);
            this.Controls.SetChildIndex(this.txtExchange_Code, 0);
            this.Controls.SetChildIndex(this.txtCurrencyCode, 0);
            this.Controls.SetChildIndex(this.txtCurrencyName, 0);
            this.Controls.SetChildIndex(this.txtCurrencyRate, 0);
            this.Controls.SetChildIndex(this.txtN_Ct, 0);
            this.Controls.SetChildIndex(this.lblSH_ThanhToan, 0);
            this.Controls.SetChildIndex(this.txtHan_Tt, 0);
            this.Controls.SetChildIndex(this.lblOriginalDate, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct0, 0);
            this.Controls.SetChildIndex(this.lblF_O_N0, 0);
            this.Controls.SetChildIndex(this.txtF_O_N0, 0);
            this.Controls.SetChildIndex(this.lblTien_FIN, 0);
            this.Controls.SetChildIndex(this.txtTien_FIN_N, 0);
            this.Controls.SetChildIndex(this.lblTien_Von_N, 0);
            this.Controls.SetChildIndex(this.lblTien_GG, 0);
            this.Controls.SetChildIndex(this.txtTien_Von_N, 0);
            this.Controls.SetChildIndex(this.txtTien_GG_FIN_N, 0);
            this.Controls.SetChildIndex(this.lblTien_GG_N, 0);
            this.Controls.SetChildIndex(this.lblTien_Thue, 0);
            this.Controls.SetChildIndex(this.txtTien_GG_N, 0);
            this.Controls.SetChildIndex(this.txtTien_Thue_FIN_N, 0);
            this.Controls.SetChildIndex(this.lblTien_Thue_FIN_N, 0);
            this.Controls.SetChildIndex(this.txtTien_Thue_N, 0);
            this.Controls.SetChildIndex(this.lblTien_N, 0);
            this.Controls.SetChildIndex(this.txtTien_N, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct0, 0);
            this.Controls.SetChildIndex(this.txtCurrencyRate0, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct0, 0);
            this.Controls.SetChildIndex(this.txtSo_Seri0, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct, 0);
            this.Controls.SetChildIndex(this.lblSo_Seri0, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct0, 0);
            this.Controls.SetChildIndex(this.txtM_Ngoai_Te, 0);
            this.Controls.SetChildIndex(this.txtN_Ct0, 0);
            this.Controls.SetChildIndex(this.btnVATPostRules, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
