/*
 * InitializeComponent builds the header controls, the two read-only total boxes and grdDetail with
 * its twenty columns, binds each column to a detail field, and hooks the Validated and grid leave
 * events to the editor's handlers.
 */
namespace RALNOBEX.Invoices
{
    partial class FormCTNBEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, and only if it was created.
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTNBEditor));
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
            this.txtNguyen_Te = new RALNOBEX.Controls.TextNumeric();
            this.txtTong = new RALNOBEX.Controls.TextNumeric();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.colInvoiceType = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.colAccountDue = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colDepartmentCode = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colContractCode = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colItemCode = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemUnit = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.colInsuranceFee = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colWarehouseCode = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colLotNumber = new RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn();
            this.colDueDay = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.colPercentQuality = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colPercentWatering = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colPercentQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTotalQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSalePrice = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colDescription2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOriginalAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtDien_Giai_2 = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai_3 = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai_1 = new RALNOBEX.Controls.TextControl();
            this.lblKho = new RALNOBEX.Controls.TextControl();
            this.lblContract_Name = new RALNOBEX.Controls.TextControl();
            this.lblDepartment_Name = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai_2 = new RALNOBEX.Controls.LabelControl();
            this.lblTong_Cong = new RALNOBEX.Controls.LabelControl();
            this.txtEmployee_ID = new RALNOBEX.Controls.TextSearch();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.lblDien_Giai_3 = new RALNOBEX.Controls.LabelControl();
            this.lblDien_Giai_1 = new RALNOBEX.Controls.LabelControl();
            this.lblEmployee_ID = new RALNOBEX.Controls.LabelControl();
            this.txtContract = new RALNOBEX.Controls.TextSearch();
            this.lblContract = new RALNOBEX.Controls.LabelControl();
            this.txtDepartment = new RALNOBEX.Controls.TextSearch();
            this.lblDepartment = new RALNOBEX.Controls.LabelControl();
            this.txtExchange_Rate = new RALNOBEX.Controls.TextNumeric();
            this.lblExchange_Rate = new RALNOBEX.Controls.LabelControl();
            this.txtCurrency = new RALNOBEX.Controls.TextOption();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 20;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 21;
            // 
            // txtNguyen_Te
            // 
            this.txtNguyen_Te.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNguyen_Te.BackColor = System.Drawing.Color.White;
            this.txtNguyen_Te.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNguyen_Te.ForeColor = System.Drawing.Color.Black;
            this.txtNguyen_Te.Location = new System.Drawing.Point(813, 605);
            this.txtNguyen_Te.Name = "NT_TONG";
            this.txtNguyen_Te.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNguyen_Te.OldValue = null;
            this.txtNguyen_Te.ReadOnly = true;
            this.txtNguyen_Te.Size = new System.Drawing.Size(90, 20);
            this.txtNguyen_Te.TabIndex = 85;
            this.txtNguyen_Te.TabStop = false;
            this.txtNguyen_Te.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNguyen_Te.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtNguyen_Te.Value = ((object)(resources.GetObject("txtNguyen_Te.Value")));
            // 
            // txtTong
            // 
            this.txtTong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTong.BackColor = System.Drawing.Color.White;
            this.txtTong.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTong.ForeColor = System.Drawing.Color.Black;
            this.txtTong.Location = new System.Drawing.Point(904, 605);
            this.txtTong.Name = "TONG";
            this.txtTong.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong.OldValue = null;
            this.txtTong.ReadOnly = true;
            this.txtTong.Size = new System.Drawing.Size(90, 20);
            this.txtTong.TabIndex = 86;
            this.txtTong.TabStop = false;
            this.txtTong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtTong.Value = ((object)(resources.GetObject("txtTong.Value")));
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
            this.grdDetail.ColumnHeadersHeight = 46;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInvoiceType,
            this.colAccountDue,
            this.colDepartmentCode,
            this.colContractCode,
            this.colItemCode,
            this.colItemName,
            this.colItemUnit,
            this.colInsuranceFee,
            this.colWarehouseCode,
            this.colLotNumber,
            this.colDueDay,
            this.colPercentQuality,
            this.colPercentWatering,
            this.colPercentQuantity,
            this.colQuantity,
            this.colTotalQuantity,
            this.colSalePrice,
            this.colDescription2,
            this.colDescription3,
            this.colOriginalAmount});
            this.grdDetail.FirstColumnIndex = 1;
            this.grdDetail.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 260);
            this.grdDetail.Name = "grdList";
            this.grdDetail.Size = new System.Drawing.Size(1006, 338);
            this.grdDetail.TabIndex = 15;
            this.grdDetail.CellRightLeaved += new System.EventHandler(this.grdDetail_CellRightLeaved);
            this.grdDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdDetail_CellBottomLeftLeaved);
            // 
            // colInvoiceType
            // 
            this.colInvoiceType.DataPropertyName = "INVOICE_TYPE";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colInvoiceType.DefaultCellStyle = dataGridViewCellStyle1;
            this.colInvoiceType.DisabledForeColor = System.Drawing.Color.Blue;
            this.colInvoiceType.HeaderText = "Type";
            this.colInvoiceType.InputMask = "SSE";
            this.colInvoiceType.Name = "INVOICE_CODE";
            this.colInvoiceType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colInvoiceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colInvoiceType.UserTextLength = EZInstance.TextControlLength.None;
            this.colInvoiceType.Width = 35;
            // 
            // colAccountDue
            // 
            this.colAccountDue.DataPropertyName = "ACCOUNT_DUE";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAccountDue.DefaultCellStyle = dataGridViewCellStyle2;
            this.colAccountDue.DestinationFields = "ACCOUNTING_OBJECT_NAME";
            this.colAccountDue.DisabledForeColor = System.Drawing.Color.Blue;
            this.colAccountDue.EmptyIsValid = true;
            this.colAccountDue.FirstFilter = "TAPROOT/MiniBusiness";
            this.colAccountDue.HeaderText = "Tài khoản công nợ";
            this.colAccountDue.Name = "ACCOUNT_DUE";
            this.colAccountDue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colAccountDue.SourceFields = "ACCOUNTING_OBJECT_NAME";
            this.colAccountDue.TableName = "ACCOUNTING_OBJECT";
            this.colAccountDue.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.colAccountDue.Width = 20;
            // 
            // colDepartmentCode
            // 
            this.colDepartmentCode.DataPropertyName = "DEPARTMENT_CODE";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDepartmentCode.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDepartmentCode.DestinationFields = "DEPARTMENT_NAME";
            this.colDepartmentCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colDepartmentCode.EmptyIsValid = true;
            this.colDepartmentCode.HeaderText = "Bộ phận";
            this.colDepartmentCode.Name = "DEPARTMENT_CODE";
            this.colDepartmentCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDepartmentCode.SourceFields = "DEPARTMENT_NAME";
            this.colDepartmentCode.TableName = "DEPARTMENT";
            this.colDepartmentCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.colDepartmentCode.Width = 29;
            // 
            // colContractCode
            // 
            this.colContractCode.DataPropertyName = "CONTRACT_CODE";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colContractCode.DefaultCellStyle = dataGridViewCellStyle4;
            this.colContractCode.DestinationFields = "CONTRACT_NAME";
            this.colContractCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colContractCode.EmptyIsValid = true;
            this.colContractCode.HeaderText = "Hợp đồng";
            this.colContractCode.Name = "CONTRACT_CODE";
            this.colContractCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colContractCode.SourceFields = "CONTRACT_NAME";
            this.colContractCode.TableName = "CONTRACT";
            this.colContractCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.colContractCode.Width = 29;
            // 
            // colItemCode
            // 
            this.colItemCode.DataPropertyName = "ITEMCODE";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colItemCode.DefaultCellStyle = dataGridViewCellStyle5;
            this.colItemCode.DestinationFields = "ITEMNAME";
            this.colItemCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colItemCode.FirstFilter = "TAPROOT/Inventory/Where isnull(ISITEMGROUP,0)=0";
            this.colItemCode.HeaderText = "Mặt hàng";
            this.colItemCode.Name = "ITEMCODE";
            this.colItemCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colItemCode.SourceFields = "ITEMNAME";
            this.colItemCode.TableName = "INVENTORY_ITEM";
            this.colItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.colItemCode.Width = 29;
            // 
            // colItemName
            // 
            this.colItemName.DataPropertyName = "ITEMNAME";
            this.colItemName.HeaderText = "Diễn giải";
            this.colItemName.Name = "DESCRIPTION";
            this.colItemName.ReadOnly = true;
            this.colItemName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colItemName.Width = 96;
            // 
            // colItemUnit
            // 
            this.colItemUnit.DataPropertyName = "ITEMUNIT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colItemUnit.DefaultCellStyle = dataGridViewCellStyle6;
            this.colItemUnit.DisabledForeColor = System.Drawing.Color.Blue;
            this.colItemUnit.HeaderText = "ĐVT";
            this.colItemUnit.Name = "ITEMUNIT";
            this.colItemUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colItemUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colItemUnit.UserTextLength = EZInstance.TextControlLength.None;
            this.colItemUnit.Width = 16;
            // 
            // colInsuranceFee
            // 
            this.colInsuranceFee.AllowNegative = false;
            this.colInsuranceFee.DataPropertyName = "INSURANCE_FEE";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colInsuranceFee.DefaultCellStyle = dataGridViewCellStyle7;
            this.colInsuranceFee.HeaderText = "QĐ";
            this.colInsuranceFee.Name = "QUY_DOI";
            this.colInsuranceFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colInsuranceFee.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.colInsuranceFee.Width = 16;
            this.colInsuranceFee.ZeroIsValid = true;
            // 
            // colWarehouseCode
            // 
            this.colWarehouseCode.DataPropertyName = "WAREHOUSE_CODE";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colWarehouseCode.DefaultCellStyle = dataGridViewCellStyle8;
            this.colWarehouseCode.DestinationFields = "WAREHOUSE_NAME";
            this.colWarehouseCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colWarehouseCode.HeaderText = "Kho";
            this.colWarehouseCode.Name = "WAREHOUSE_CODE";
            this.colWarehouseCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colWarehouseCode.SourceFields = "WAREHOUSE_NAME";
            this.colWarehouseCode.TableName = "INVENTORY_WAREHOUSE";
            this.colWarehouseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.colWarehouseCode.Width = 29;
            // 
            // colLotNumber
            // 
            this.colLotNumber.DataPropertyName = "LOC_LOTNUM";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colLotNumber.DefaultCellStyle = dataGridViewCellStyle9;
            this.colLotNumber.DestinationFields = "LOC_NAME";
            this.colLotNumber.DisabledForeColor = System.Drawing.Color.Blue;
            this.colLotNumber.EmptyIsValid = true;
            this.colLotNumber.HeaderText = "Số lô";
            this.colLotNumber.LocalWorkArea = 1;
            this.colLotNumber.Name = "INPUT_LOCATION";
            this.colLotNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLotNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colLotNumber.SourceFields = "LOC_NAME";
            this.colLotNumber.Width = 29;
            // 
            // colDueDay
            // 
            this.colDueDay.DataPropertyName = "DUE_DAY";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDueDay.DefaultCellStyle = dataGridViewCellStyle10;
            this.colDueDay.HeaderText = "Ngày HH";
            this.colDueDay.Name = "DUE_DAY";
            this.colDueDay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDueDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDueDay.Width = 62;
            // 
            // colPercentQuality
            // 
            this.colPercentQuality.DataPropertyName = "PERCENT_QUALITY";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPercentQuality.DefaultCellStyle = dataGridViewCellStyle11;
            this.colPercentQuality.HeaderText = "% CL";
            this.colPercentQuality.Name = "PERCENT_QUALITY";
            this.colPercentQuality.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPercentQuality.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colPercentQuality.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colPercentQuality.Width = 17;
            // 
            // colPercentWatering
            // 
            this.colPercentWatering.DataPropertyName = "PERCENT_WATERING";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPercentWatering.DefaultCellStyle = dataGridViewCellStyle12;
            this.colPercentWatering.HeaderText = "% TT";
            this.colPercentWatering.Name = "PERCENT_WATERING";
            this.colPercentWatering.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPercentWatering.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colPercentWatering.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colPercentWatering.Width = 17;
            // 
            // colPercentQuantity
            // 
            this.colPercentQuantity.DataPropertyName = "PERCENT_QUANTITY";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPercentQuantity.DefaultCellStyle = dataGridViewCellStyle13;
            this.colPercentQuantity.FillWeight = 90F;
            this.colPercentQuantity.HeaderText = "% TP";
            this.colPercentQuantity.Name = "PERCENT_QUANTITY";
            this.colPercentQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPercentQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colPercentQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colPercentQuantity.Width = 17;
            // 
            // colQuantity
            // 
            this.colQuantity.DataPropertyName = "QUANTITY";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle14;
            this.colQuantity.FillWeight = 90F;
            this.colQuantity.HeaderText = "Số lượng (1)";
            this.colQuantity.Name = "QUANTITY";
            this.colQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colQuantity.Width = 40;
            this.colQuantity.ZeroIsValid = true;
            // 
            // colTotalQuantity
            // 
            this.colTotalQuantity.DataPropertyName = "QUANTITY";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTotalQuantity.DefaultCellStyle = dataGridViewCellStyle15;
            this.colTotalQuantity.HeaderText = "Tổng SL (1)";
            this.colTotalQuantity.Name = "TOTAL_QUANTITY_2";
            this.colTotalQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTotalQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colTotalQuantity.Width = 40;
            this.colTotalQuantity.ZeroIsValid = true;
            // 
            // colSalePrice
            // 
            this.colSalePrice.DataPropertyName = "SALE_PRICE2";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSalePrice.DefaultCellStyle = dataGridViewCellStyle16;
            this.colSalePrice.HeaderText = "Đơn giá bán";
            this.colSalePrice.Name = "SALE_PRICE2";
            this.colSalePrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSalePrice.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.colSalePrice.Width = 44;
            this.colSalePrice.ZeroIsValid = true;
            // 
            // colDescription2
            // 
            this.colDescription2.DataPropertyName = "TRAN_DESC_1";
            this.colDescription2.HeaderText = "Diễn giải 2";
            this.colDescription2.Name = "DESCRIPTION_2";
            this.colDescription2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDescription2.Width = 174;
            // 
            // colDescription3
            // 
            this.colDescription3.DataPropertyName = "TRAN_DESC_2";
            this.colDescription3.HeaderText = "TRAN_DESC_2";
            this.colDescription3.Name = "DESCRIPTION_3";
            this.colDescription3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDescription3.Width = 174;
            // 
            // colOriginalAmount
            // 
            this.colOriginalAmount.DataPropertyName = "ORIGINAL_AMOUNT";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colOriginalAmount.DefaultCellStyle = dataGridViewCellStyle17;
            this.colOriginalAmount.HeaderText = "Diễn giải";
            this.colOriginalAmount.Name = "ORIGINAL_AMOUNT";
            this.colOriginalAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colOriginalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colOriginalAmount.Width = 50;
            this.colOriginalAmount.ZeroIsValid = true;
            // 
            // txtDien_Giai_2
            // 
            this.txtDien_Giai_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_2.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai_2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDien_Giai_2.Location = new System.Drawing.Point(594, 234);
            this.txtDien_Giai_2.MaxLength = 254;
            this.txtDien_Giai_2.Name = "TRAN_DESC_2";
            this.txtDien_Giai_2.OldValue = null;
            this.txtDien_Giai_2.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai_2.TabIndex = 14;
            this.txtDien_Giai_2.TargetTranslatorTextBox = this.txtDien_Giai;
            this.txtDien_Giai_2.TranslatorReversed = true;
            this.txtDien_Giai_2.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai_2.Value = ((object)(resources.GetObject("txtDien_Giai_2.Value")));
            this.txtDien_Giai_2.Validated += new System.EventHandler(this.txtDien_Giai_2_Validated);
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(99, 234);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "TRAN_DESC_1";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai.TabIndex = 13;
            this.txtDien_Giai.TargetTranslatorTextBox = this.txtDien_Giai_2;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.Value = ((object)(resources.GetObject("txtDien_Giai.Value")));
            this.txtDien_Giai.Validated += new System.EventHandler(this.txtDien_Giai_Validated);
            // 
            // txtDien_Giai_3
            // 
            this.txtDien_Giai_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDien_Giai_3.Location = new System.Drawing.Point(594, 202);
            this.txtDien_Giai_3.MaxLength = 128;
            this.txtDien_Giai_3.Name = "DESCRIPTION_2";
            this.txtDien_Giai_3.OldValue = null;
            this.txtDien_Giai_3.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai_3.TabIndex = 12;
            this.txtDien_Giai_3.TargetTranslatorTextBox = null;
            this.txtDien_Giai_3.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai_3.Value = ((object)(resources.GetObject("txtDien_Giai_3.Value")));
            // 
            // txtDien_Giai_1
            // 
            this.txtDien_Giai_1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDien_Giai_1.Location = new System.Drawing.Point(99, 202);
            this.txtDien_Giai_1.MaxLength = 128;
            this.txtDien_Giai_1.Name = "DESCRIPTION";
            this.txtDien_Giai_1.OldValue = null;
            this.txtDien_Giai_1.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai_1.TabIndex = 11;
            this.txtDien_Giai_1.TargetTranslatorTextBox = null;
            this.txtDien_Giai_1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai_1.Value = ((object)(resources.GetObject("txtDien_Giai_1.Value")));
            // 
            // lblKho
            // 
            this.lblKho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKho.BackColor = System.Drawing.SystemColors.Control;
            this.lblKho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblKho.Enabled = false;
            this.lblKho.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblKho.ForeColor = System.Drawing.Color.Blue;
            this.lblKho.Location = new System.Drawing.Point(223, 173);
            this.lblKho.Name = "WAREHOUSE_NAME";
            this.lblKho.OldValue = null;
            this.lblKho.Size = new System.Drawing.Size(771, 13);
            this.lblKho.TabIndex = 72;
            this.lblKho.TargetTranslatorTextBox = null;
            this.lblKho.Value = ((object)(resources.GetObject("lblKho.Value")));
            // 
            // lblContract_Name
            // 
            this.lblContract_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblContract_Name.BackColor = System.Drawing.SystemColors.Control;
            this.lblContract_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblContract_Name.Enabled = false;
            this.lblContract_Name.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblContract_Name.ForeColor = System.Drawing.Color.Blue;
            this.lblContract_Name.Location = new System.Drawing.Point(223, 141);
            this.lblContract_Name.Name = "CONTRACT_NAME";
            this.lblContract_Name.OldValue = null;
            this.lblContract_Name.Size = new System.Drawing.Size(771, 13);
            this.lblContract_Name.TabIndex = 73;
            this.lblContract_Name.TargetTranslatorTextBox = null;
            this.lblContract_Name.Value = ((object)(resources.GetObject("lblContract_Name.Value")));
            // 
            // lblDepartment_Name
            // 
            this.lblDepartment_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDepartment_Name.BackColor = System.Drawing.SystemColors.Control;
            this.lblDepartment_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDepartment_Name.Enabled = false;
            this.lblDepartment_Name.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDepartment_Name.ForeColor = System.Drawing.Color.Blue;
            this.lblDepartment_Name.Location = new System.Drawing.Point(223, 109);
            this.lblDepartment_Name.Name = "DEPARTMENT_NAME";
            this.lblDepartment_Name.OldValue = null;
            this.lblDepartment_Name.Size = new System.Drawing.Size(771, 13);
            this.lblDepartment_Name.TabIndex = 74;
            this.lblDepartment_Name.TargetTranslatorTextBox = null;
            this.lblDepartment_Name.Value = ((object)(resources.GetObject("lblDepartment_Name.Value")));
            // 
            // lblDien_Giai_2
            // 
            this.lblDien_Giai_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDien_Giai_2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDien_Giai_2.Location = new System.Drawing.Point(508, 230);
            this.lblDien_Giai_2.Name = "TransParently";
            this.lblDien_Giai_2.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai_2.TabIndex = 65;
            this.lblDien_Giai_2.Text = "Nguyên tệ 2";
            this.lblDien_Giai_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDien_Giai_2.TextStringID = 286;
            // 
            // lblTong_Cong
            // 
            this.lblTong_Cong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTong_Cong.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTong_Cong.Location = new System.Drawing.Point(727, 601);
            this.lblTong_Cong.Name = "TRAN_TOTAL";
            this.lblTong_Cong.Size = new System.Drawing.Size(80, 28);
            this.lblTong_Cong.TabIndex = 61;
            this.lblTong_Cong.Text = "Tổng cộng";
            this.lblTong_Cong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTong_Cong.TextStringID = 21;
            // 
            // txtEmployee_ID
            // 
            this.txtEmployee_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmployee_ID.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtEmployee_ID.EmptyIsValid = true;
            this.txtEmployee_ID.FieldDisplay = "WAREHOUSE_NAME";
            this.txtEmployee_ID.FieldName = "";
            this.txtEmployee_ID.FirstFilter = "TAPROOT/Inventory/Where isnull(ISITEMGROUP,0)=0";
            this.txtEmployee_ID.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtEmployee_ID.Location = new System.Drawing.Point(99, 170);
            this.txtEmployee_ID.MaxLength = 32;
            this.txtEmployee_ID.Name = "EMPLOYEE_ID";
            this.txtEmployee_ID.OldValue = null;
            this.txtEmployee_ID.Size = new System.Drawing.Size(118, 20);
            this.txtEmployee_ID.TabIndex = 10;
            this.txtEmployee_ID.TableName = "EMPLOYEE";
            this.txtEmployee_ID.TargetTranslatorTextBox = null;
            this.txtEmployee_ID.TextDisplay = this.lblKho;
            this.txtEmployee_ID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtEmployee_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtEmployee_ID.Value = ((object)(resources.GetObject("txtEmployee_ID.Value")));
            this.txtEmployee_ID.Validated += new System.EventHandler(this.txtEmployee_ID_Validated);
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 230);
            this.lblDien_Giai.Name = "DESCRIPTION";
            this.lblDien_Giai.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai.TabIndex = 66;
            this.lblDien_Giai.Text = "Diễn giải";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 285;
            // 
            // lblDien_Giai_3
            // 
            this.lblDien_Giai_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDien_Giai_3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDien_Giai_3.Location = new System.Drawing.Point(508, 198);
            this.lblDien_Giai_3.Name = "DESCRIPTION_2_LAB";
            this.lblDien_Giai_3.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai_3.TabIndex = 70;
            this.lblDien_Giai_3.Text = "Diễn giải 3";
            this.lblDien_Giai_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDien_Giai_3.TextStringID = 327;
            // 
            // lblDien_Giai_1
            // 
            this.lblDien_Giai_1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDien_Giai_1.Location = new System.Drawing.Point(12, 198);
            this.lblDien_Giai_1.Name = "WAREHOUSE_CODE_LAB";
            this.lblDien_Giai_1.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai_1.TabIndex = 71;
            this.lblDien_Giai_1.Text = "Nhân viên";
            this.lblDien_Giai_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai_1.TextStringID = 326;
            // 
            // lblEmployee_ID
            // 
            this.lblEmployee_ID.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblEmployee_ID.Location = new System.Drawing.Point(12, 166);
            this.lblEmployee_ID.Name = "CONTRACT_CODE_LAB";
            this.lblEmployee_ID.Size = new System.Drawing.Size(80, 28);
            this.lblEmployee_ID.TabIndex = 69;
            this.lblEmployee_ID.Text = "Kho";
            this.lblEmployee_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmployee_ID.TextStringID = 325;
            // 
            // txtContract
            // 
            this.txtContract.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContract.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtContract.EmptyIsValid = true;
            this.txtContract.FieldDisplay = "CONTRACT_NAME";
            this.txtContract.FieldName = "";
            this.txtContract.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtContract.FoundIsValid = true;
            this.txtContract.Location = new System.Drawing.Point(99, 138);
            this.txtContract.MaxLength = 32;
            this.txtContract.Name = "CONTRACT_CODE";
            this.txtContract.OldValue = null;
            this.txtContract.Size = new System.Drawing.Size(118, 20);
            this.txtContract.TabIndex = 9;
            this.txtContract.TableName = "CONTRACT";
            this.txtContract.TargetTranslatorTextBox = null;
            this.txtContract.TextDisplay = this.lblContract_Name;
            this.txtContract.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtContract.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtContract.Value = ((object)(resources.GetObject("txtContract.Value")));
            this.txtContract.Validated += new System.EventHandler(this.txtContract_Validated);
            // 
            // lblContract
            // 
            this.lblContract.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblContract.Location = new System.Drawing.Point(12, 134);
            this.lblContract.Name = "CONTRACT_NAME";
            this.lblContract.Size = new System.Drawing.Size(80, 28);
            this.lblContract.TabIndex = 67;
            this.lblContract.Text = "Hợp đồng";
            this.lblContract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContract.TextStringID = 324;
            // 
            // txtDepartment
            // 
            this.txtDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDepartment.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDepartment.EmptyIsValid = true;
            this.txtDepartment.FieldDisplay = "DEPARTMENT_NAME";
            this.txtDepartment.FieldName = "";
            this.txtDepartment.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDepartment.FoundIsValid = true;
            this.txtDepartment.Location = new System.Drawing.Point(99, 106);
            this.txtDepartment.MaxLength = 32;
            this.txtDepartment.Name = "DEPARTMENT_CODE";
            this.txtDepartment.OldValue = null;
            this.txtDepartment.Size = new System.Drawing.Size(118, 20);
            this.txtDepartment.TabIndex = 8;
            this.txtDepartment.TableName = "DEPARTMENT";
            this.txtDepartment.TargetTranslatorTextBox = null;
            this.txtDepartment.TextDisplay = this.lblDepartment_Name;
            this.txtDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDepartment.Value = ((object)(resources.GetObject("txtDepartment.Value")));
            this.txtDepartment.Validated += new System.EventHandler(this.txtDepartment_Validated);
            // 
            // lblDepartment
            // 
            this.lblDepartment.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDepartment.Location = new System.Drawing.Point(12, 102);
            this.lblDepartment.Name = "DEPARTMENT_NAME";
            this.lblDepartment.Size = new System.Drawing.Size(80, 28);
            this.lblDepartment.TabIndex = 68;
            this.lblDepartment.Text = "Bộ phận";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDepartment.TextStringID = 323;
            // 
            // txtExchange_Rate
            // 
            this.txtExchange_Rate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExchange_Rate.BackColor = System.Drawing.Color.White;
            this.txtExchange_Rate.DisabledBackColor = System.Drawing.Color.Empty;
            this.txtExchange_Rate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtExchange_Rate.ForeColor = System.Drawing.Color.Black;
            this.txtExchange_Rate.Location = new System.Drawing.Point(936, 74);
            this.txtExchange_Rate.Name = "EXCHANGE_RATE_D";
            this.txtExchange_Rate.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtExchange_Rate.OldValue = null;
            this.txtExchange_Rate.Size = new System.Drawing.Size(58, 20);
            this.txtExchange_Rate.TabIndex = 7;
            this.txtExchange_Rate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExchange_Rate.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.txtExchange_Rate.Value = ((object)(resources.GetObject("txtExchange_Rate.Value")));
            this.txtExchange_Rate.Validated += new System.EventHandler(this.txtExchange_Rate_Validated);
            // 
            // lblExchange_Rate
            // 
            this.lblExchange_Rate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExchange_Rate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblExchange_Rate.Location = new System.Drawing.Point(823, 70);
            this.lblExchange_Rate.Name = "EXCHANGE_RATE_D_LAB";
            this.lblExchange_Rate.Size = new System.Drawing.Size(80, 28);
            this.lblExchange_Rate.TabIndex = 61;
            this.lblExchange_Rate.Text = "Tỷ giá DN";
            this.lblExchange_Rate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblExchange_Rate.TextStringID = 375;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrency.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtCurrency.InputMask = "SSS";
            this.txtCurrency.Location = new System.Drawing.Point(909, 74);
            this.txtCurrency.Name = "CURRENCY_CODE_D";
            this.txtCurrency.OldValue = null;
            this.txtCurrency.Size = new System.Drawing.Size(28, 20);
            this.txtCurrency.TabIndex = 6;
            this.txtCurrency.TargetTranslatorTextBox = null;
            this.txtCurrency.Text = "VND";
            this.txtCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurrency.Value = "VND";
            this.txtCurrency.Validated += new System.EventHandler(this.txtCurrency_Validated);
            // 
            // FormCTNBEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtCurrency);
            this.Controls.Add(this.txtNguyen_Te);
            this.Controls.Add(this.txtExchange_Rate);
            this.Controls.Add(this.txtTong);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.txtDien_Giai_2);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtDien_Giai_3);
            this.Controls.Add(this.txtDien_Giai_1);
            this.Controls.Add(this.lblKho);
            this.Controls.Add(this.lblContract_Name);
            this.Controls.Add(this.lblDepartment_Name);
            this.Controls.Add(this.lblDien_Giai_2);
            this.Controls.Add(this.lblExchange_Rate);
            this.Controls.Add(this.lblTong_Cong);
            this.Controls.Add(this.txtEmployee_ID);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.lblDien_Giai_3);
            this.Controls.Add(this.lblDien_Giai_1);
            this.Controls.Add(this.lblEmployee_ID);
            this.Controls.Add(this.txtContract);
            this.Controls.Add(this.lblContract);
            this.Controls.Add(this.txtDepartment);
            this.Controls.Add(this.lblDepartment);
            this.Name = "FormHangtraTT";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblDepartment, 0);
            this.Controls.SetChildIndex(this.txtDepartment, 0);
            this.Controls.SetChildIndex(this.lblContract, 0);
            this.Controls.SetChildIndex(this.txtContract, 0);
            this.Controls.SetChildIndex(this.lblEmployee_ID, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai_1, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai_3, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtEmployee_ID, 0);
            this.Controls.SetChildIndex(this.lblTong_Cong, 0);
            this.Controls.SetChildIndex(this.lblExchange_Rate, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai_2, 0);
            this.Controls.SetChildIndex(this.lblDepartment_Name, 0);
            this.Controls.SetChildIndex(this.lblContract_Name, 0);
            this.Controls.SetChildIndex(this.lblKho, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_1, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_3, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_2, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.txtTong, 0);
            this.Controls.SetChildIndex(this.txtExchange_Rate, 0);
            this.Controls.SetChildIndex(this.txtNguyen_Te, 0);
            this.Controls.SetChildIndex(this.txtCurrency, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Read-only; receives the ORIGINAL_AMOUNT sum from CalculateTotals.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txtNguyen_Te;
        /// <summary>
        /// Read-only; receives the second total from CalculateTotals.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txtTong;
        /// <summary>
        /// Public, unlike the other controls; ApplyLayout assigns it to
        /// DetailGridBrowser, which the editor uses for all row and cell access.
        /// </summary>
        public RALNOBEX.Controls.GridDetail grdDetail;
        /// <summary>
        /// txtDien_Giai and txtDien_Giai_2 name each other as TargetTranslatorTextBox, and
        /// TranslatorReversed is set on this one.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtDien_Giai_2;
        private RALNOBEX.Controls.TextControl txtDien_Giai;
        private RALNOBEX.Controls.TextControl txtDien_Giai_3;
        private RALNOBEX.Controls.TextControl txtDien_Giai_1;
        /// <summary>
        /// Shown through txtEmployee_ID.TextDisplay, so its value comes from that lookup's
        /// WAREHOUSE_NAME field.
        /// </summary>
        private RALNOBEX.Controls.TextControl lblKho;
        private RALNOBEX.Controls.TextControl lblContract_Name;
        private RALNOBEX.Controls.TextControl lblDepartment_Name;
        private RALNOBEX.Controls.LabelControl lblDien_Giai_2;
        private RALNOBEX.Controls.LabelControl lblTong_Cong;
        private RALNOBEX.Controls.TextSearch txtEmployee_ID;
        private RALNOBEX.Controls.LabelControl lblDien_Giai;
        private RALNOBEX.Controls.LabelControl lblDien_Giai_3;
        private RALNOBEX.Controls.LabelControl lblDien_Giai_1;
        private RALNOBEX.Controls.LabelControl lblEmployee_ID;
        private RALNOBEX.Controls.TextSearch txtContract;
        private RALNOBEX.Controls.LabelControl lblContract;
        private RALNOBEX.Controls.TextSearch txtDepartment;
        private RALNOBEX.Controls.LabelControl lblDepartment;
        private RALNOBEX.Controls.TextNumeric txtExchange_Rate;
        private RALNOBEX.Controls.LabelControl lblExchange_Rate;
        /// <summary>
        /// Its initial value is "VND"; the constructors replace only its mask.
        /// </summary>
        private RALNOBEX.Controls.TextOption txtCurrency;
        /// <summary>
        /// The columns below are declared in the order they are added to grdDetail, from index 0
        /// here to 19 for colOriginalAmount. Code elsewhere addresses them by that index.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.OptionColumn colInvoiceType;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colAccountDue;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colDepartmentCode;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colContractCode;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
        /// <summary>
        /// Index 6; its option list is set per item on cell entry.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.OptionColumn colItemUnit;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colInsuranceFee;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colWarehouseCode;
        private RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn colLotNumber;
        private RALNOBEX.Controls.ChildGridControls.DateColumn colDueDay;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colPercentQuality;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colPercentWatering;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colPercentQuantity;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colQuantity;
        /// <summary>
        /// Index 15; bound to QUANTITY in InitializeComponent and shown by ApplyLayout only in
        /// two-column mode.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTotalQuantity;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription3;
        /// <summary>
        /// Index 19; editing it triggers a mode 3 recalculation.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colOriginalAmount;
    }
}
