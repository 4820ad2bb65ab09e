using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTGTGTLister
    {
        #region Disposal

        // Clean up any resources being used
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Disposal

        // Required by the Visual Designer
        private System.ComponentModel.IContainer components;

        #region Overridden methods

        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new DataGridViewCellStyle();
            var dataGridViewCellStyle9 = new DataGridViewCellStyle();
            var dataGridViewCellStyle10 = new DataGridViewCellStyle();
            var dataGridViewCellStyle11 = new DataGridViewCellStyle();
            var dataGridViewCellStyle12 = new DataGridViewCellStyle();
            var dataGridViewCellStyle13 = new DataGridViewCellStyle();
            var dataGridViewCellStyle14 = new DataGridViewCellStyle();
            var dataGridViewCellStyle15 = new DataGridViewCellStyle();
            var dataGridViewCellStyle16 = new DataGridViewCellStyle();
            var dataGridViewCellStyle17 = new DataGridViewCellStyle();
            var dataGridViewCellStyle18 = new DataGridViewCellStyle();
            var dataGridViewCellStyle19 = new DataGridViewCellStyle();
            var dataGridViewCellStyle20 = new DataGridViewCellStyle();
            this.__sptControlls = new System.Windows.Forms.SplitContainer();
            this.__grdMasterGrid = new RALNOBEX.Controls.GridControl();
            this.__stsLock = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.__stsPost = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.__txcInvoiceOrder = new DataGridViewTextBoxColumn();
            this.__txcInvoiceCode = new DataGridViewTextBoxColumn();
            this.__txcCustomerCode = new DataGridViewTextBoxColumn();
            this.__txcCustomerName = new DataGridViewTextBoxColumn();
            this.__txcAddress = new DataGridViewTextBoxColumn();
            this.__ncolTotalOriginalAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__grdDetailGrid = new RALNOBEX.Controls.GridControl();
            this.__txcProductCode = new DataGridViewTextBoxColumn();
            this.__txcProductName = new DataGridViewTextBoxColumn();
            this.__txcIsGift = new DataGridViewTextBoxColumn();
            this.__spcInsurance = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__txcSerial = new DataGridViewTextBoxColumn();
            this.__txcDepartmentCode = new DataGridViewTextBoxColumn();
            this.__txcContractCode = new DataGridViewTextBoxColumn();
            this.__txcCategoryCode = new DataGridViewTextBoxColumn();
            this.__txcLotNumber = new DataGridViewTextBoxColumn();
            this.__coldRefDate1 = new DataGridViewTextBoxColumn();
            this.__spcPercentQuality = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__spcPercentDamp = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__spcPercentAlcohol = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__ncolQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__ncolManyQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__ncolOriginalPrice = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__ncolOriginalAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__spcImportTaxPercent = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__spcImportTaxAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__spcSpecialTaxPercent = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__spcSpecialTaxAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__spcPercentDiscount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__spcOriginalDiscountAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__ncolOriginalTotalAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__spcVATPercent2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__spcLocalVATAmount2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.__sptControlls.Panel1.SuspendLayout();
            this.__sptControlls.Panel2.SuspendLayout();
            this.__sptControlls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.__grdMasterGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.__grdDetailGrid).BeginInit();
            this.SuspendLayout();
            //
            // SplitContainer
            //
            this.__sptControlls.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.__sptControlls.IsSplitterFixed = true;
            this.__sptControlls.Location = new System.Drawing.Point(0, 24);
            this.__sptControlls.Name = "__sptControlls";
            this.__sptControlls.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // __sptControlls.Panel1
            //
            this.__sptControlls.Panel1.Controls.Add(this.__grdMasterGrid);
            //
            // __sptControlls.Panel2
            //
            this.__sptControlls.Panel2.Controls.Add(this.__grdDetailGrid);
            this.__sptControlls.Size = new System.Drawing.Size(1006, 639);
            this.__sptControlls.SplitterDistance = 300;
            this.__sptControlls.SplitterWidth = 1;
            this.__sptControlls.TabIndex = 13;
            //
            // __grdMasterGrid
            //
            this.__grdMasterGrid.AllowUserToAddRows = false;
            this.__grdMasterGrid.AllowUserToDeleteRows = false;
            this.__grdMasterGrid.CheckAutoSize = true;
            this.__grdMasterGrid.CheckColor = false;
            this.__grdMasterGrid.ColumnHeadersHeight = 46;
            this.__grdMasterGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.__grdMasterGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.__stsLock,
            this.__stsPost,
            this.__txcInvoiceOrder,
            this.__txcInvoiceCode,
            this.__txcCustomerCode,
            this.__txcCustomerName,
            this.__txcAddress,
            this.__ncolTotalOriginalAmount});
            this.__grdMasterGrid.Dock = DockStyle.Fill;
            this.__grdMasterGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.__grdMasterGrid.IsParentBrowser = false;
            this.__grdMasterGrid.Location = new System.Drawing.Point(0, 0);
            this.__grdMasterGrid.Name = "__grdMasterGrid";
            this.__grdMasterGrid.ReadOnly = true;
            this.__grdMasterGrid.Size = new System.Drawing.Size(1006, 300);
            this.__grdMasterGrid.TabIndex = 0;
            this.__grdMasterGrid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.SubmissionRowPostPaint);
            //
            // __stsLock
            //
            this.__stsLock.DataPropertyName = "Locked";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.__stsLock.DefaultCellStyle = dataGridViewCellStyle1;
            this.__stsLock.HeaderText = string.Empty;
            this.__stsLock.Name = "__stsLock";
            this.__stsLock.ReadOnly = true;
            this.__stsLock.Resizable = DataGridViewTriState.False;
            this.__stsLock.StatusField = 0;
            this.__stsLock.Width = 22;
            //
            // __stsPost
            //
            this.__stsPost.DataPropertyName = "Posted";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.__stsPost.DefaultCellStyle = dataGridViewCellStyle2;
            this.__stsPost.HeaderText = string.Empty;
            this.__stsPost.Name = "__stsPost";
            this.__stsPost.ReadOnly = true;
            this.__stsPost.Resizable = DataGridViewTriState.False;
            this.__stsPost.StatusField = 0;
            this.__stsPost.Width = 22;
            //
            // __txcInvoiceOrder
            //
            this.__txcInvoiceOrder.DataPropertyName = "Ma_Ct";
            this.__txcInvoiceOrder.HeaderText = "Mã chứng từ";
            this.__txcInvoiceOrder.Name = "__txcInvoiceOrder";
            this.__txcInvoiceOrder.ReadOnly = true;
            this.__txcInvoiceOrder.Resizable = DataGridViewTriState.False;
            this.__txcInvoiceOrder.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__txcInvoiceOrder.Width = 62;
            //
            // __txcInvoiceCode
            //
            this.__txcInvoiceCode.DataPropertyName = "So_Ctu";
            this.__txcInvoiceCode.HeaderText = "Số phiếu";
            this.__txcInvoiceCode.Name = "__txcInvoiceCode";
            this.__txcInvoiceCode.ReadOnly = true;
            this.__txcInvoiceCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__txcInvoiceCode.Width = 93;
            //
            // __txcCustomerCode
            //
            this.__txcCustomerCode.DataPropertyName = "Ma_Kh";
            this.__txcCustomerCode.HeaderText = "Mã khách hàng";
            this.__txcCustomerCode.Name = "__txcCustomerCode";
            this.__txcCustomerCode.ReadOnly = true;
            this.__txcCustomerCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__txcCustomerCode.Width = 230;
            //
            // __txcCustomerName
            //
            this.__txcCustomerName.DataPropertyName = "Ten_Kh";
            this.__txcCustomerName.HeaderText = "Tên khách hàng";
            this.__txcCustomerName.Name = "__txcCustomerName";
            this.__txcCustomerName.ReadOnly = true;
            this.__txcCustomerName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__txcCustomerName.Width = 228;
            //
            // __txcAddress
            //
            this.__txcAddress.DataPropertyName = "Dia_Chi";
            this.__txcAddress.HeaderText = "Địa chỉ";
            this.__txcAddress.Name = "__txcAddress";
            this.__txcAddress.ReadOnly = true;
            this.__txcAddress.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__txcAddress.Width = 199;
            //
            // __ncolTotalOriginalAmount
            //
            this.__ncolTotalOriginalAmount.DataPropertyName = "T_Tt_Nt";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__ncolTotalOriginalAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.__ncolTotalOriginalAmount.HeaderText = "Tiền hàng nguyên tệ";
            this.__ncolTotalOriginalAmount.Name = "__ncolTotalOriginalAmount";
            this.__ncolTotalOriginalAmount.ReadOnly = true;
            this.__ncolTotalOriginalAmount.Resizable = DataGridViewTriState.True;
            this.__ncolTotalOriginalAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__ncolTotalOriginalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.__ncolTotalOriginalAmount.Width = 107;
            //
            // __grdDetailGrid
            //
            this.__grdDetailGrid.AllowUserToAddRows = false;
            this.__grdDetailGrid.AllowUserToDeleteRows = false;
            this.__grdDetailGrid.CheckAutoSize = true;
            this.__grdDetailGrid.CheckColor = false;
            this.__grdDetailGrid.ColumnHeadersHeight = 82;
            this.__grdDetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.__grdDetailGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.__txcProductCode,
            this.__txcProductName,
            this.__txcIsGift,
            this.__spcInsurance,
            this.__txcSerial,
            this.__txcDepartmentCode,
            this.__txcContractCode,
            this.__txcCategoryCode,
            this.__txcLotNumber,
            this.__coldRefDate1,
            this.__spcPercentQuality,
            this.__spcPercentDamp,
            this.__spcPercentAlcohol,
            this.__ncolQuantity,
            this.__ncolManyQuantity,
            this.__ncolOriginalPrice,
            this.__ncolOriginalAmount,
            this.__spcImportTaxPercent,
            this.__spcImportTaxAmount,
            this.__spcSpecialTaxPercent,
            this.__spcSpecialTaxAmount,
            this.__spcPercentDiscount,
            this.__spcOriginalDiscountAmount,
            this.__ncolOriginalTotalAmount,
            this.__spcVATPercent2,
            this.__spcLocalVATAmount2});
            this.__grdDetailGrid.Dock = DockStyle.Fill;
            this.__grdDetailGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.__grdDetailGrid.IsParentBrowser = false;
            this.__grdDetailGrid.Location = new System.Drawing.Point(0, 0);
            this.__grdDetailGrid.Name = "__grdDetailGrid";
            this.__grdDetailGrid.Size = new System.Drawing.Size(1006, 338);
            this.__grdDetailGrid.TabIndex = 0;
            //
            // __txcProductCode
            //
            this.__txcProductCode.DataPropertyName = "Ma_Vt";
            this.__txcProductCode.HeaderText = "Mã vật tư";
            this.__txcProductCode.Name = "__txcProductCode";
            this.__txcProductCode.ReadOnly = true;
            this.__txcProductCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__txcProductCode.Width = 40;
            //
            // __txcProductName
            //
            this.__txcProductName.DataPropertyName = "Ten_Vt";
            this.__txcProductName.HeaderText = "Tên vật tư";
            this.__txcProductName.Name = "__txcProductName";
            this.__txcProductName.ReadOnly = true;
            this.__txcProductName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__txcProductName.Width = 134;
            //
            // __txcIsGift
            //
            this.__txcIsGift.DataPropertyName = "Muc_Thue";
            this.__txcIsGift.HeaderText = "TM?";
            this.__txcIsGift.Name = "__txcIsGift";
            this.__txcIsGift.ReadOnly = true;
            this.__txcIsGift.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__txcIsGift.Width = 20;
            //
            // __spcInsurance
            //
            this.__spcInsurance.DataPropertyName = "Bao_Hiem";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__spcInsurance.DefaultCellStyle = dataGridViewCellStyle4;
            this.__spcInsurance.HeaderText = "BH";
            this.__spcInsurance.Name = "__spcInsurance";
            this.__spcInsurance.ReadOnly = true;
            this.__spcInsurance.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__spcInsurance.Width = 19;
            this.__spcInsurance.ZeroIsValid = true;
            //
            // __txcSerial
            //
            this.__txcSerial.DataPropertyName = "So_Lo";
            this.__txcSerial.HeaderText = "Ký hiệu";
            this.__txcSerial.Name = "__txcSerial";
            this.__txcSerial.ReadOnly = true;
            this.__txcSerial.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__txcSerial.Width = 40;
            //
            // __txcDepartmentCode
            //
            this.__txcDepartmentCode.DataPropertyName = "Ma_Bp";
            this.__txcDepartmentCode.HeaderText = "Bộ phận";
            this.__txcDepartmentCode.Name = "__txcDepartmentCode";
            this.__txcDepartmentCode.ReadOnly = true;
            this.__txcDepartmentCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__txcDepartmentCode.Width = 40;
            //
            // __txcContractCode
            //
            this.__txcContractCode.DataPropertyName = "Ma_Sp";
            this.__txcContractCode.HeaderText = "HĐ";
            this.__txcContractCode.Name = "__txcContractCode";
            this.__txcContractCode.ReadOnly = true;
            this.__txcContractCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__txcContractCode.Width = 40;
            //
            // __txcCategoryCode
            //
            this.__txcCategoryCode.DataPropertyName = "Ma_Ku";
            this.__txcCategoryCode.HeaderText = "Khế ước";
            this.__txcCategoryCode.Name = "__txcCategoryCode";
            this.__txcCategoryCode.ReadOnly = true;
            this.__txcCategoryCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__txcCategoryCode.Width = 40;
            //
            // __txcLotNumber
            //
            this.__txcLotNumber.DataPropertyName = "Ma_Lo";
            this.__txcLotNumber.HeaderText = "Số lô (ngày sx)";
            this.__txcLotNumber.Name = "__txcLotNumber";
            this.__txcLotNumber.ReadOnly = true;
            this.__txcLotNumber.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__txcLotNumber.Width = 40;
            //
            // __coldRefDate1
            //
            this.__coldRefDate1.DataPropertyName = "Ngay_Ct";
            this.__coldRefDate1.HeaderText = "Ngày chuyển";
            this.__coldRefDate1.Name = "__coldRefDate1";
            this.__coldRefDate1.ReadOnly = true;
            this.__coldRefDate1.Resizable = DataGridViewTriState.False;
            this.__coldRefDate1.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__coldRefDate1.Width = 62;
            //
            // __spcPercentQuality
            //
            this.__spcPercentQuality.DataPropertyName = "Ty_Le_Bc";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__spcPercentQuality.DefaultCellStyle = dataGridViewCellStyle5;
            this.__spcPercentQuality.HeaderText = "%CL";
            this.__spcPercentQuality.Name = "__spcPercentQuality";
            this.__spcPercentQuality.ReadOnly = true;
            this.__spcPercentQuality.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__spcPercentQuality.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.__spcPercentQuality.Width = 19;
            //
            // __spcPercentDamp
            //
            this.__spcPercentDamp.DataPropertyName = "Do_Am";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__spcPercentDamp.DefaultCellStyle = dataGridViewCellStyle6;
            this.__spcPercentDamp.HeaderText = "%ĐA";
            this.__spcPercentDamp.Name = "__spcPercentDamp";
            this.__spcPercentDamp.ReadOnly = true;
            this.__spcPercentDamp.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__spcPercentDamp.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.__spcPercentDamp.Width = 19;
            //
            // __spcPercentAlcohol
            //
            this.__spcPercentAlcohol.DataPropertyName = "Do_Con";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__spcPercentAlcohol.DefaultCellStyle = dataGridViewCellStyle7;
            this.__spcPercentAlcohol.HeaderText = "%ĐC";
            this.__spcPercentAlcohol.Name = "__spcPercentAlcohol";
            this.__spcPercentAlcohol.ReadOnly = true;
            this.__spcPercentAlcohol.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__spcPercentAlcohol.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.__spcPercentAlcohol.Width = 19;
            //
            // __ncolQuantity
            //
            this.__ncolQuantity.DataPropertyName = "So_Luong";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__ncolQuantity.DefaultCellStyle = dataGridViewCellStyle8;
            this.__ncolQuantity.HeaderText = "Số lượng";
            this.__ncolQuantity.Name = "__ncolQuantity";
            this.__ncolQuantity.ReadOnly = true;
            this.__ncolQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__ncolQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.__ncolQuantity.Width = 36;
            //
            // __ncolManyQuantity
            //
            this.__ncolManyQuantity.DataPropertyName = "So_Luong";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__ncolManyQuantity.DefaultCellStyle = dataGridViewCellStyle9;
            this.__ncolManyQuantity.HeaderText = "SL2";
            this.__ncolManyQuantity.Name = "__ncolManyQuantity";
            this.__ncolManyQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__ncolManyQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.__ncolManyQuantity.Width = 36;
            this.__ncolManyQuantity.ZeroIsValid = true;
            //
            // __ncolOriginalPrice
            //
            this.__ncolOriginalPrice.DataPropertyName = "Gia_Nt";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__ncolOriginalPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.__ncolOriginalPrice.HeaderText = "Đơn giá NT";
            this.__ncolOriginalPrice.Name = "__ncolOriginalPrice";
            this.__ncolOriginalPrice.ReadOnly = true;
            this.__ncolOriginalPrice.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__ncolOriginalPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.__ncolOriginalPrice.Width = 40;
            //
            // __ncolOriginalAmount
            //
            this.__ncolOriginalAmount.DataPropertyName = "Tien_Nt";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__ncolOriginalAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.__ncolOriginalAmount.HeaderText = "Thành tiền NT";
            this.__ncolOriginalAmount.Name = "__ncolOriginalAmount";
            this.__ncolOriginalAmount.ReadOnly = true;
            this.__ncolOriginalAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__ncolOriginalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.__ncolOriginalAmount.Width = 43;
            //
            // __spcImportTaxPercent
            //
            this.__spcImportTaxPercent.DataPropertyName = "Thue_Suat";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__spcImportTaxPercent.DefaultCellStyle = dataGridViewCellStyle12;
            this.__spcImportTaxPercent.HeaderText = "%NK";
            this.__spcImportTaxPercent.Name = "__spcImportTaxPercent";
            this.__spcImportTaxPercent.ReadOnly = true;
            this.__spcImportTaxPercent.Resizable = DataGridViewTriState.True;
            this.__spcImportTaxPercent.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__spcImportTaxPercent.Width = 19;
            //
            // __spcImportTaxAmount
            //
            this.__spcImportTaxAmount.DataPropertyName = "Thue_Nk";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__spcImportTaxAmount.DefaultCellStyle = dataGridViewCellStyle13;
            this.__spcImportTaxAmount.HeaderText = "Thuế NK";
            this.__spcImportTaxAmount.Name = "__spcImportTaxAmount";
            this.__spcImportTaxAmount.ReadOnly = true;
            this.__spcImportTaxAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__spcImportTaxAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.__spcImportTaxAmount.Width = 40;
            //
            // __spcSpecialTaxPercent
            //
            this.__spcSpecialTaxPercent.DataPropertyName = "Thue_Suat2";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__spcSpecialTaxPercent.DefaultCellStyle = dataGridViewCellStyle14;
            this.__spcSpecialTaxPercent.HeaderText = "%TD";
            this.__spcSpecialTaxPercent.Name = "__spcSpecialTaxPercent";
            this.__spcSpecialTaxPercent.ReadOnly = true;
            this.__spcSpecialTaxPercent.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__spcSpecialTaxPercent.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.__spcSpecialTaxPercent.Width = 19;
            //
            // __spcSpecialTaxAmount
            //
            this.__spcSpecialTaxAmount.DataPropertyName = "Thue_Nk2";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__spcSpecialTaxAmount.DefaultCellStyle = dataGridViewCellStyle15;
            this.__spcSpecialTaxAmount.HeaderText = "Thuế TĐ";
            this.__spcSpecialTaxAmount.Name = "__spcSpecialTaxAmount";
            this.__spcSpecialTaxAmount.ReadOnly = true;
            this.__spcSpecialTaxAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__spcSpecialTaxAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.__spcSpecialTaxAmount.Width = 40;
            //
            // __spcPercentDiscount
            //
            this.__spcPercentDiscount.DataPropertyName = "Tl_Ck";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__spcPercentDiscount.DefaultCellStyle = dataGridViewCellStyle16;
            this.__spcPercentDiscount.HeaderText = "%CK";
            this.__spcPercentDiscount.Name = "__spcPercentDiscount";
            this.__spcPercentDiscount.ReadOnly = true;
            this.__spcPercentDiscount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__spcPercentDiscount.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.__spcPercentDiscount.Width = 19;
            //
            // __spcOriginalDiscountAmount
            //
            this.__spcOriginalDiscountAmount.DataPropertyName = "Chiet_Khau_Nt";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__spcOriginalDiscountAmount.DefaultCellStyle = dataGridViewCellStyle17;
            this.__spcOriginalDiscountAmount.HeaderText = "CK NT";
            this.__spcOriginalDiscountAmount.Name = "__spcOriginalDiscountAmount";
            this.__spcOriginalDiscountAmount.ReadOnly = true;
            this.__spcOriginalDiscountAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__spcOriginalDiscountAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.__spcOriginalDiscountAmount.Width = 40;
            //
            // __ncolOriginalTotalAmount
            //
            this.__ncolOriginalTotalAmount.DataPropertyName = "Tt_Nt";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__ncolOriginalTotalAmount.DefaultCellStyle = dataGridViewCellStyle18;
            this.__ncolOriginalTotalAmount.HeaderText = "Tổng TT NT";
            this.__ncolOriginalTotalAmount.Name = "__ncolOriginalTotalAmount";
            this.__ncolOriginalTotalAmount.ReadOnly = true;
            this.__ncolOriginalTotalAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__ncolOriginalTotalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.__ncolOriginalTotalAmount.Width = 40;
            //
            // __spcVATPercent2
            //
            this.__spcVATPercent2.DataPropertyName = "Thue_Suat_Gtgt2";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__spcVATPercent2.DefaultCellStyle = dataGridViewCellStyle19;
            this.__spcVATPercent2.HeaderText = "%VAT 2";
            this.__spcVATPercent2.Name = "__spcVATPercent2";
            this.__spcVATPercent2.ReadOnly = true;
            this.__spcVATPercent2.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__spcVATPercent2.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.__spcVATPercent2.Width = 19;
            //
            // __spcLocalVATAmount2
            //
            this.__spcLocalVATAmount2.DataPropertyName = "Thue_Gtgt2";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.__spcLocalVATAmount2.DefaultCellStyle = dataGridViewCellStyle20;
            this.__spcLocalVATAmount2.HeaderText = "VAT 2";
            this.__spcLocalVATAmount2.Name = "__spcLocalVATAmount2";
            this.__spcLocalVATAmount2.ReadOnly = true;
            this.__spcLocalVATAmount2.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.__spcLocalVATAmount2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.__spcLocalVATAmount2.Width = 40;
            //
            // FormCTGTGTLister
            //
            this.CheckAccountingInvoice = false;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.__sptControlls);
            this.Name = "FormCTGTGTLister";
            this.ShowPauseButton = false;
            this.ShowPaymentButton = false;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.__sptControlls, 0);
            this.__sptControlls.Panel1.ResumeLayout(false);
            this.__sptControlls.Panel2.ResumeLayout(false);
            this.__sptControlls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.__grdMasterGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.__grdDetailGrid).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Overridden methods

        #region Variables

        private SplitContainer __sptControlls;
        private GridControl __grdMasterGrid;
        private Controls.ChildGridControls.StatusColumn __stsLock;
        private Controls.ChildGridControls.StatusColumn __stsPost;
        private DataGridViewTextBoxColumn __txcInvoiceOrder;
        private DataGridViewTextBoxColumn __txcInvoiceCode;
        private DataGridViewTextBoxColumn __txcCustomerCode;
        private DataGridViewTextBoxColumn __txcCustomerName;
        private DataGridViewTextBoxColumn __txcAddress;
        private Controls.ChildGridControls.NumericColumn __ncolTotalOriginalAmount;
        private Controls.GridControl __grdDetailGrid;
        private DataGridViewTextBoxColumn __txcProductCode;
        private DataGridViewTextBoxColumn __txcProductName;
        private DataGridViewTextBoxColumn __txcIsGift;
        private Controls.ChildGridControls.NumericColumn __spcInsurance;
        private DataGridViewTextBoxColumn __txcSerial;
        private DataGridViewTextBoxColumn __txcDepartmentCode;
        private DataGridViewTextBoxColumn __txcContractCode;
        private DataGridViewTextBoxColumn __txcCategoryCode;
        private DataGridViewTextBoxColumn __txcLotNumber;
        private DataGridViewTextBoxColumn __coldRefDate1;
        private Controls.ChildGridControls.NumericColumn __spcPercentQuality;
        private Controls.ChildGridControls.NumericColumn __spcPercentDamp;
        private Controls.ChildGridControls.NumericColumn __spcPercentAlcohol;
        private Controls.ChildGridControls.NumericColumn __ncolQuantity;
        private Controls.ChildGridControls.NumericColumn __ncolManyQuantity;
        private Controls.ChildGridControls.NumericColumn __ncolOriginalPrice;
        private Controls.ChildGridControls.NumericColumn __ncolOriginalAmount;
        private Controls.ChildGridControls.NumericColumn __spcImportTaxPercent;
        private Controls.ChildGridControls.NumericColumn __spcImportTaxAmount;
        private Controls.ChildGridControls.NumericColumn __spcSpecialTaxPercent;
        private Controls.ChildGridControls.NumericColumn __spcSpecialTaxAmount;
        private Controls.ChildGridControls.NumericColumn __spcPercentDiscount;
        private Controls.ChildGridControls.NumericColumn __spcOriginalDiscountAmount;
        private Controls.ChildGridControls.NumericColumn __ncolOriginalTotalAmount;
        private Controls.ChildGridControls.NumericColumn __spcVATPercent2;
        private Controls.ChildGridControls.NumericColumn __spcLocalVATAmount2;

        #endregion Variables
    }
}
