/*
 * Shows one stored sales invoice record read-only on a form derived from FormHistoryViewer, with
 * header fields, a footer of amounts and two stacked line grids. The constructor builds the
 * controls, then overwrites each grid column header with text from EZInstance.GetTextString.
 * ApplyColumnLayout hides header rows, footer fields and grid columns according to
 * EZInvoiceParameters and EZInstance settings. It then slides the remaining rows up or down and
 * resizes the grids by the gaps it freed. OnResize splits the free width between the paired
 * address and description boxes. LoadHistory copies named columns of LocalMasterRow into the
 * controls after the base load has run.
 */
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Every field and grid column is created ReadOnly or disabled. The class only lays out and
    /// fills controls; the record is chosen and LoadHistory and ApplyColumnLayout are called from
    /// the base form.
    /// </summary>
    public class FormCTBHViewer : FormHistoryViewer
    {
        private IContainer components;
        private TextControl txtDescrip2;
        private TextControl txtDescrip;
        private TextControl txtContractName;
        private TextControl txtDepartmentName;
        private LabelControl lblDescrip2;
        private LabelControl lblDescrip;
        /// <summary>
        /// Each TextSearch code box is linked through TextDisplay to the borderless blue name box
        /// beside it, and TableName names the lookup table. LoadHistory still writes the name box
        /// directly from the master row.
        /// </summary>
        private TextSearch txtContractCode;
        private LabelControl lblContractCode;
        private TextSearch txtDepartmentCode;
        private LabelControl lblDepartmentCode;
        private TextOption txtExchangeFlag;
        private TextNumeric txtExchangeRate;
        private TextControl txtAddress;
        private TextControl txtAddress0;
        private TextControl txtEmployeeName;
        private LabelControl lblExchangeRate;
        private TextSearch txtEmployeeCode;
        private LabelControl lblAddress;
        private LabelControl lblAddress0;
        private LabelControl lblEmployeeCode;
        /// <summary>
        /// The runtime Name of this box is "txtDuedate", and its initial value is read from the
        /// resource key "txtDuedate.Value", so lookups by Name must use that string. txtNgay_Ct0,
        /// txtSo_Ct0, txtSo_Seri0 and txtSo_Seri likewise carry Name values that differ from their
        /// field names.
        /// </summary>
        public TextDate txtHan_Tt;
        private LabelControl lblDuedate;
        private TextNumeric txtTotal0;
        private LabelControl lblTotal0;
        private LabelControl lblWarehouseCode;
        private TextSearch txtWarehouseCode;
        private TextControl txtWarehouseName;
        private LabelControl lblWarehouseManager;
        private TextSearch txtWarehouseManager;
        private TextControl txtWarehouseManagerName;
        private LabelControl lblRealVATAmount;
        private TextNumeric txtRealVATAmount;
        private LabelControl lblFinalAmount;
        private TextNumeric txtFinalAmount;
        private LabelControl lblPriceGroupCode;
        private TextNumeric txtPriceGroupCode;
        private LabelControl lblTotal;
        private TextNumeric txtTotal;
        private LabelControl lblRealVATRate;
        private TextNumeric txtRealVATRate;
        private LabelControl lblC_so;
        private TextNumeric txtC_so;
        private LabelControl lblAmount;
        private TextNumeric txtAmount;
        private LabelControl lblRealVATAccountCode;
        private TextNumeric txtRealVATAccountName;
        private LabelControl lblRealVATAtDate;
        public TextDate txtNgay_Ct0;
        private LabelControl lblRealVATNo;
        public TextControl txtSo_Ct0;
        private TextOption txtRealVATSign;
        private LabelControl lblRealVATSign;
        public TextControl txtSo_Seri0;
        private LabelControl lblRealVATAtDate0;
        /// <summary>
        /// The detail grid and grdSubDetail are created at the same location and size, and the sub
        /// grid starts hidden. ApplyColumnLayout shifts and resizes both by the same amounts, so
        /// either can take the same space.
        /// </summary>
        private GridDetail grdDetail;
        public TextControl txtSo_Seri;
        private LabelControl lblSeri;
        private LabelControl lblLoaiD_C;
        private TextOption txtLoaiD_C;
        public GridDetail grdSubDetail;
        private TextOption txtRealVATAccountCode;
        private TextControl txtACAccountName;
        private TextControl txtARAccountName;
        private TextSearch txtACAccountCode;
        private LabelControl lblAC;
        private TextSearch txtARAccountCode;
        private LabelControl lblAR;
        /// <summary>
        /// The detail grid columns are added in declaration order, giving indexes 0 to 25, and
        /// ApplyColumnLayout hides them by index. Inserting, removing or reordering a column here
        /// or in the AddRange call changes which column each setting hides; for example, index 13
        /// must stay clmQuantity and 14 clmQuantity2.
        /// </summary>
        private SearchColumn clmInventoryItem;
        private DataGridViewTextBoxColumn clmXName;
        private OptionColumn clmYName;
        private NumericColumn clmDescrip;
        private SearchColumn clmLotNo;
        private SearchColumn clmDepartment;
        private SearchColumn clmContract;
        private SearchColumn clmWarehouse;
        private DataGridViewTextBoxColumn clmInventoryUnit;
        private DateColumn clmProductionDate;
        private NumericColumn clmDiscRate;
        private NumericColumn clmFDiscRate;
        private NumericColumn clmFCDiscRate;
        private NumericColumn clmQuantity;
        private NumericColumn clmQuantity2;
        private NumericColumn clmFSalePrice;
        private NumericColumn clmFPriceAmount;
        private NumericColumn clmVATRate;
        private NumericColumn clmVATAmount;
        private NumericColumn clmVATRate2;
        private NumericColumn clmVATAmount2;
        private NumericColumn clmVATRate3;
        private NumericColumn clmVATAmount3;
        private NumericColumn clmCPBHValue;
        private NumericColumn clmCommissionRate;
        private NumericColumn clmCommissionAmount;
        private TextControl txtLabelDescription;
        private LabelControl lblLabelDescription;
        private TextOption txtLabelExist;
        private LabelControl lblLabelCode;
        private TextSearch txtLabelCode;
        /// <summary>
        /// The sub grid columns from here to clmSIntCol3 become indexes 0 to 18 in AddRange order.
        /// ApplyColumnLayout hides them by position, so their order must match.
        /// </summary>
        private DataGridViewTextBoxColumn clmSInventoryItem;
        private DataGridViewTextBoxColumn clmSStatus;
        private SearchColumn clmSDepartment;
        private SearchColumn clmSDispatch;
        private SearchColumn clmSForeignCurrency;
        private SearchColumn clmSProductionGroup;
        private SearchColumn clmSColor;
        private SearchColumn clmSMeasure;
        private SearchColumn clmSWarehouse;
        private SearchColumn clmSContract;
        private SearchColumn clmSAssembly;
        private SearchColumn clmSMargeMachine;
        private SearchColumn clmSAssemblyOut;
        private SearchColumn clmSWeightRate;
        private OptionColumn clmSReconciled;
        private NumericColumn clmSSalePrice;
        private NumericColumn clmSPriceAmount;
        private SearchColumn clmSInvoiceType;
        private SearchColumn clmSIntCol3;
        private CTBHDataAccess dataAccess = new CTBHDataAccess();
        /// <summary>
        /// InitializeComponent runs first, because the header texts below are written onto column
        /// objects it creates. The designer's literal HeaderText values are replaced by joining
        /// GetTextString pieces with "/". Rate columns get a "(%)" suffix instead, so each VAT,
        /// commission and sub-grid rate column reads as a percentage.
        /// </summary>
        public FormCTBHViewer()
        {
            this.InitializeComponent();
            this.clmInventoryItem.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(644, true);
            this.clmXName.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, true);
            this.clmYName.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(334, true);
            this.clmLotNo.HeaderText = EZInstance.GetTextString(365, true);
            this.clmDepartment.HeaderText = EZInstance.GetTextString(323, true);
            this.clmContract.HeaderText = EZInstance.GetTextString(324, true);
            this.clmWarehouse.HeaderText = EZInstance.GetTextString(363, true);
            this.clmInventoryUnit.HeaderText = EZInstance.GetTextString(359, true);
            this.clmProductionDate.HeaderText = EZInstance.GetTextString(360, true);
            this.clmDiscRate.HeaderText = EZInstance.GetTextString(366, true);
            this.clmFDiscRate.HeaderText = EZInstance.GetTextString(367, true);
            this.clmFCDiscRate.HeaderText = EZInstance.GetTextString(368, true);
            this.clmQuantity.HeaderText = EZInstance.GetTextString(335, true);
            this.clmFSalePrice.HeaderText = EZInstance.GetTextString(336, true);
            this.clmFPriceAmount.HeaderText = EZInstance.GetTextString(337, true);
            this.clmVATRate.HeaderText = EZInstance.GetTextString(380, false) + "(%)";
            this.clmVATAmount.HeaderText = EZInstance.GetTextString(380, false) + "/" + EZInstance.GetTextString(337, true);
            this.clmVATRate2.HeaderText = EZInstance.GetTextString(372, false) + "(%)";
            this.clmVATAmount2.HeaderText = EZInstance.GetTextString(372, false) + "/" + EZInstance.GetTextString(337, true);
            this.clmVATRate3.HeaderText = EZInstance.GetTextString(354, false) + "(%)";
            this.clmVATAmount3.HeaderText = EZInstance.GetTextString(354, false) + "/" + EZInstance.GetTextString(337, true);
            this.clmCPBHValue.HeaderText = EZInstance.GetTextString(338, true);
            this.clmCommissionRate.HeaderText = EZInstance.GetTextString(374, false) + "(%)";
            this.clmCommissionAmount.HeaderText = EZInstance.GetTextString(374, false) + "/" + EZInstance.GetTextString(337, true);
            this.clmSInventoryItem.HeaderText = EZInstance.GetTextString(333, true);
            this.clmSDepartment.HeaderText = EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(353, false) + "/" + EZInstance.GetTextString(638, true);
            this.clmSDispatch.HeaderText = EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(353, false) + "/" + EZInstance.GetTextString(639, true);
            this.clmSForeignCurrency.HeaderText = EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(374, false) + "/" + EZInstance.GetTextString(638, true);
            this.clmSProductionGroup.HeaderText = EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(374, false) + "/" + EZInstance.GetTextString(639, true);
            this.clmSColor.HeaderText = EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(380, false) + "/" + EZInstance.GetTextString(638, true);
            this.clmSMeasure.HeaderText = EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(380, false) + "/" + EZInstance.GetTextString(639, true);
            this.clmSWarehouse.HeaderText = EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(372, false) + "/" + EZInstance.GetTextString(638, true);
            this.clmSContract.HeaderText = EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(372, false) + "/" + EZInstance.GetTextString(639, true);
            this.clmSAssembly.HeaderText = EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(354, false) + "/" + EZInstance.GetTextString(638, true);
            this.clmSMargeMachine.HeaderText = EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(354, false) + "/" + EZInstance.GetTextString(639, true);
            this.clmSAssemblyOut.HeaderText = EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(338, false) + "/" + EZInstance.GetTextString(638, true);
            this.clmSWeightRate.HeaderText = EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(338, false) + "/" + EZInstance.GetTextString(639, true);
            this.clmSReconciled.HeaderText = EZInstance.GetTextString(403, false) + "(%)";
            this.clmSSalePrice.HeaderText = EZInstance.GetTextString(403, false) + "/" + EZInstance.GetTextString(336, true);
            this.clmSPriceAmount.HeaderText = EZInstance.GetTextString(403, false) + "/" + EZInstance.GetTextString(337, true);
            this.clmSInvoiceType.HeaderText = EZInstance.GetTextString(403, false) + "/" + EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(638, true);
            this.clmSIntCol3.HeaderText = EZInstance.GetTextString(403, false) + "/" + EZInstance.GetTextString(416, false) + "/" + EZInstance.GetTextString(639, true);
            this.clmDescrip.HeaderText = EZInstance.GetTextString(1698, true);
            this.clmQuantity2.HeaderText = EZInstance.GetTextString(1799, true);
            this.clmSStatus.HeaderText = EZInstance.GetTextString(2302, true);
        }
        /// <summary>
        /// Disposes the container only when called from Dispose() and not from a finalizer, then
        /// lets the base form release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds every control and both grids. It fixes their positions, tab order and read-only
        /// state, and loads initial values from resources by key through ComponentResourceManager.
        /// It also renumbers the tab order of inherited header controls. The grids are wrapped in
        /// BeginInit/EndInit and the form in SuspendLayout/ResumeLayout so that columns and layout
        /// are applied in one pass. The SetChildIndex(…, 0) calls run in sequence, and each one
        /// moves its control to the front, so the last one listed ends up topmost in the z-order.
        /// ApplyColumnLayout later computes row gaps from the Top values set here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormCTBHViewer));
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            this.txtDescrip2 = new TextControl();
            this.txtDescrip = new TextControl();
            this.txtContractName = new TextControl();
            this.txtDepartmentName = new TextControl();
            this.lblDescrip2 = new LabelControl();
            this.lblDescrip = new LabelControl();
            this.txtContractCode = new TextSearch();
            this.lblContractCode = new LabelControl();
            this.txtDepartmentCode = new TextSearch();
            this.lblDepartmentCode = new LabelControl();
            this.txtExchangeFlag = new TextOption();
            this.txtExchangeRate = new TextNumeric();
            this.txtAddress = new TextControl();
            this.txtAddress0 = new TextControl();
            this.txtEmployeeName = new TextControl();
            this.lblExchangeRate = new LabelControl();
            this.txtEmployeeCode = new TextSearch();
            this.lblAddress = new LabelControl();
            this.lblAddress0 = new LabelControl();
            this.lblEmployeeCode = new LabelControl();
            this.txtHan_Tt = new TextDate();
            this.lblDuedate = new LabelControl();
            this.txtTotal0 = new TextNumeric();
            this.lblTotal0 = new LabelControl();
            this.lblWarehouseCode = new LabelControl();
            this.txtWarehouseCode = new TextSearch();
            this.txtWarehouseName = new TextControl();
            this.lblWarehouseManager = new LabelControl();
            this.txtWarehouseManager = new TextSearch();
            this.txtWarehouseManagerName = new TextControl();
            this.lblRealVATAmount = new LabelControl();
            this.txtRealVATAmount = new TextNumeric();
            this.lblFinalAmount = new LabelControl();
            this.txtFinalAmount = new TextNumeric();
            this.lblPriceGroupCode = new LabelControl();
            this.txtPriceGroupCode = new TextNumeric();
            this.lblTotal = new LabelControl();
            this.txtTotal = new TextNumeric();
            this.lblRealVATRate = new LabelControl();
            this.txtRealVATRate = new TextNumeric();
            this.lblC_so = new LabelControl();
            this.txtC_so = new TextNumeric();
            this.lblAmount = new LabelControl();
            this.txtAmount = new TextNumeric();
            this.lblRealVATAccountCode = new LabelControl();
            this.txtRealVATAccountName = new TextNumeric();
            this.lblRealVATAtDate = new LabelControl();
            this.txtNgay_Ct0 = new TextDate();
            this.lblRealVATNo = new LabelControl();
            this.txtSo_Ct0 = new TextControl();
            this.txtRealVATSign = new TextOption();
            this.lblRealVATSign = new LabelControl();
            this.txtSo_Seri0 = new TextControl();
            this.lblRealVATAtDate0 = new LabelControl();
            this.grdDetail = new GridDetail();
            this.clmInventoryItem = new SearchColumn();
            this.clmXName = new DataGridViewTextBoxColumn();
            this.clmYName = new OptionColumn();
            this.clmDescrip = new NumericColumn();
            this.clmLotNo = new SearchColumn();
            this.clmDepartment = new SearchColumn();
            this.clmContract = new SearchColumn();
            this.clmWarehouse = new SearchColumn();
            this.clmInventoryUnit = new DataGridViewTextBoxColumn();
            this.clmProductionDate = new DateColumn();
            this.clmDiscRate = new NumericColumn();
            this.clmFDiscRate = new NumericColumn();
            this.clmFCDiscRate = new NumericColumn();
            this.clmQuantity = new NumericColumn();
            this.clmQuantity2 = new NumericColumn();
            this.clmFSalePrice = new NumericColumn();
            this.clmFPriceAmount = new NumericColumn();
            this.clmVATRate = new NumericColumn();
            this.clmVATAmount = new NumericColumn();
            this.clmVATRate2 = new NumericColumn();
            this.clmVATAmount2 = new NumericColumn();
            this.clmVATRate3 = new NumericColumn();
            this.clmVATAmount3 = new NumericColumn();
            this.clmCPBHValue = new NumericColumn();
            this.clmCommissionRate = new NumericColumn();
            this.clmCommissionAmount = new NumericColumn();
            this.txtSo_Seri = new TextControl();
            this.lblSeri = new LabelControl();
            this.lblLoaiD_C = new LabelControl();
            this.txtLoaiD_C = new TextOption();
            this.grdSubDetail = new GridDetail();
            this.txtRealVATAccountCode = new TextOption();
            this.txtACAccountName = new TextControl();
            this.txtARAccountName = new TextControl();
            this.txtACAccountCode = new TextSearch();
            this.lblAC = new LabelControl();
            this.txtARAccountCode = new TextSearch();
            this.lblAR = new LabelControl();
            this.txtLabelDescription = new TextControl();
            this.lblLabelDescription = new LabelControl();
            this.txtLabelExist = new TextOption();
            this.lblLabelCode = new LabelControl();
            this.txtLabelCode = new TextSearch();
            this.clmSInventoryItem = new DataGridViewTextBoxColumn();
            this.clmSStatus = new DataGridViewTextBoxColumn();
            this.clmSDepartment = new SearchColumn();
            this.clmSDispatch = new SearchColumn();
            this.clmSForeignCurrency = new SearchColumn();
            this.clmSProductionGroup = new SearchColumn();
            this.clmSColor = new SearchColumn();
            this.clmSMeasure = new SearchColumn();
            this.clmSWarehouse = new SearchColumn();
            this.clmSContract = new SearchColumn();
            this.clmSAssembly = new SearchColumn();
            this.clmSMargeMachine = new SearchColumn();
            this.clmSAssemblyOut = new SearchColumn();
            this.clmSWeightRate = new SearchColumn();
            this.clmSReconciled = new OptionColumn();
            this.clmSSalePrice = new NumericColumn();
            this.clmSPriceAmount = new NumericColumn();
            this.clmSInvoiceType = new SearchColumn();
            this.clmSIntCol3 = new SearchColumn();
            ((ISupportInitialize)this.grdDetail).BeginInit();
            ((ISupportInitialize)this.grdSubDetail).BeginInit();
            base.SuspendLayout();
            this.txtMa_Loai3.TabIndex = 76;
            this.txtMa_Loai2.TabIndex = 75;
            this.txtMa_Loai1.TabIndex = 74;
            this.txtNgay_Ct.TabIndex = 0;
            this.txtNgay_Ps.TabIndex = 0;
            this.txtSo_Ct.TabIndex = 1;
            this.txtDescrip2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.txtDescrip2.CheckTextSearched = false;
            this.txtDescrip2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtDescrip2.Location = new System.Drawing.Point(593, 274);
            this.txtDescrip2.MaxLength = 254;
            this.txtDescrip2.Name = "txtDescrip2";
            this.txtDescrip2.OldValue = null;
            this.txtDescrip2.ReadOnly = true;
            this.txtDescrip2.Size = new System.Drawing.Size(400, 20);
            this.txtDescrip2.TabIndex = 25;
            this.txtDescrip2.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDescrip2.Value = componentResourceManager.GetObject("txtDescrip2.Value");
            this.txtDescrip.CheckTextSearched = false;
            this.txtDescrip.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtDescrip.Location = new System.Drawing.Point(99, 274);
            this.txtDescrip.MaxLength = 254;
            this.txtDescrip.Name = "txtDescrip";
            this.txtDescrip.OldValue = null;
            this.txtDescrip.ReadOnly = true;
            this.txtDescrip.Size = new System.Drawing.Size(400, 20);
            this.txtDescrip.TabIndex = 24;
            this.txtDescrip.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDescrip.Value = componentResourceManager.GetObject("txtDescrip.Value");
            this.txtContractName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtContractName.BackColor = SystemColors.Control;
            this.txtContractName.BorderStyle = BorderStyle.None;
            this.txtContractName.CheckTextSearched = false;
            this.txtContractName.Enabled = false;
            this.txtContractName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtContractName.ForeColor = Color.Blue;
            this.txtContractName.Location = new System.Drawing.Point(223, 181);
            this.txtContractName.Name = "txtContractName";
            this.txtContractName.OldValue = null;
            this.txtContractName.Size = new System.Drawing.Size(771, 13);
            this.txtContractName.TabIndex = 86;
            this.txtContractName.Value = componentResourceManager.GetObject("txtContractName.Value");
            this.txtDepartmentName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtDepartmentName.BackColor = SystemColors.Control;
            this.txtDepartmentName.BorderStyle = BorderStyle.None;
            this.txtDepartmentName.CheckTextSearched = false;
            this.txtDepartmentName.Enabled = false;
            this.txtDepartmentName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtDepartmentName.ForeColor = Color.Blue;
            this.txtDepartmentName.Location = new System.Drawing.Point(222, 85);
            this.txtDepartmentName.Name = "txtDepartmentName";
            this.txtDepartmentName.OldValue = null;
            this.txtDepartmentName.Size = new System.Drawing.Size(771, 13);
            this.txtDepartmentName.TabIndex = 87;
            this.txtDepartmentName.Value = componentResourceManager.GetObject("txtDepartmentName.Value");
            this.lblDescrip2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.lblDescrip2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblDescrip2.Location = new System.Drawing.Point(507, 270);
            this.lblDescrip2.Name = "lblDescrip2";
            this.lblDescrip2.Size = new System.Drawing.Size(80, 28);
            this.lblDescrip2.TabIndex = 80;
            this.lblDescrip2.Text = "Diễn giải 2";
            this.lblDescrip2.TextAlign = ContentAlignment.MiddleRight;
            this.lblDescrip2.TextStringID = 286;
            this.lblDescrip.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblDescrip.Location = new System.Drawing.Point(12, 270);
            this.lblDescrip.Name = "lblDescrip";
            this.lblDescrip.Size = new System.Drawing.Size(80, 28);
            this.lblDescrip.TabIndex = 81;
            this.lblDescrip.Text = "Diễn giải";
            this.lblDescrip.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDescrip.TextStringID = 285;
            this.txtContractCode.CharacterCasing = CharacterCasing.Upper;
            this.txtContractCode.CheckTextSearched = false;
            this.txtContractCode.DisabledForeColor = Color.Empty;
            this.txtContractCode.EmptyIsValid = true;
            this.txtContractCode.FieldDisplay = "ten_hd_vv";
            this.txtContractCode.FieldName = "";
            this.txtContractCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtContractCode.FoundIsValid = true;
            this.txtContractCode.Location = new System.Drawing.Point(99, 178);
            this.txtContractCode.MaxLength = 32;
            this.txtContractCode.Name = "txtContractCode";
            this.txtContractCode.OldValue = null;
            this.txtContractCode.ReadOnly = true;
            this.txtContractCode.Size = new System.Drawing.Size(118, 20);
            this.txtContractCode.TabIndex = 20;
            this.txtContractCode.TableName = "HDVV";
            this.txtContractCode.TextDisplay = this.txtContractName;
            this.txtContractCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtContractCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtContractCode.Value = componentResourceManager.GetObject("txtContractCode.Value");
            this.lblContractCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblContractCode.Location = new System.Drawing.Point(12, 174);
            this.lblContractCode.Name = "lblContractCode";
            this.lblContractCode.Size = new System.Drawing.Size(80, 28);
            this.lblContractCode.TabIndex = 82;
            this.lblContractCode.Text = "Hợp đồng";
            this.lblContractCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblContractCode.TextStringID = 324;
            this.txtDepartmentCode.CharacterCasing = CharacterCasing.Upper;
            this.txtDepartmentCode.CheckTextSearched = false;
            this.txtDepartmentCode.DisabledForeColor = Color.Empty;
            this.txtDepartmentCode.EmptyIsValid = true;
            this.txtDepartmentCode.FieldDisplay = "ten_bp";
            this.txtDepartmentCode.FieldName = "";
            this.txtDepartmentCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtDepartmentCode.FoundIsValid = true;
            this.txtDepartmentCode.Location = new System.Drawing.Point(98, 82);
            this.txtDepartmentCode.MaxLength = 32;
            this.txtDepartmentCode.Name = "txtDepartmentCode";
            this.txtDepartmentCode.OldValue = null;
            this.txtDepartmentCode.ReadOnly = true;
            this.txtDepartmentCode.Size = new System.Drawing.Size(118, 20);
            this.txtDepartmentCode.TabIndex = 8;
            this.txtDepartmentCode.TableName = "CTBPHAN";
            this.txtDepartmentCode.TextDisplay = this.txtDepartmentName;
            this.txtDepartmentCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDepartmentCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDepartmentCode.Value = componentResourceManager.GetObject("txtDepartmentCode.Value");
            this.lblDepartmentCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblDepartmentCode.Location = new System.Drawing.Point(12, 78);
            this.lblDepartmentCode.Name = "lblDepartmentCode";
            this.lblDepartmentCode.Size = new System.Drawing.Size(80, 28);
            this.lblDepartmentCode.TabIndex = 83;
            this.lblDepartmentCode.Text = "Bộ phận";
            this.lblDepartmentCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDepartmentCode.TextStringID = 323;
            this.txtExchangeFlag.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.txtExchangeFlag.CharacterCasing = CharacterCasing.Upper;
            this.txtExchangeFlag.CheckTextSearched = false;
            this.txtExchangeFlag.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtExchangeFlag.InputMask = "L";
            this.txtExchangeFlag.Location = new System.Drawing.Point(909, 50);
            this.txtExchangeFlag.Name = "txtExchangeFlag";
            this.txtExchangeFlag.OldValue = null;
            this.txtExchangeFlag.ReadOnly = true;
            this.txtExchangeFlag.Size = new System.Drawing.Size(28, 20);
            this.txtExchangeFlag.TabIndex = 6;
            this.txtExchangeFlag.Text = "T";
            this.txtExchangeFlag.TextAlign = HorizontalAlignment.Center;
            this.txtExchangeFlag.Value = "T";
            this.txtExchangeRate.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.txtExchangeRate.BackColor = Color.White;
            this.txtExchangeRate.DisabledBackColor = Color.Empty;
            this.txtExchangeRate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtExchangeRate.ForeColor = Color.Black;
            this.txtExchangeRate.Location = new System.Drawing.Point(936, 50);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtExchangeRate.OldValue = null;
            this.txtExchangeRate.ReadOnly = true;
            this.txtExchangeRate.Size = new System.Drawing.Size(58, 20);
            this.txtExchangeRate.TabIndex = 7;
            this.txtExchangeRate.TextAlign = HorizontalAlignment.Right;
            this.txtExchangeRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.txtExchangeRate.Value = componentResourceManager.GetObject("txtExchangeRate.Value");
            this.txtAddress.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.txtAddress.CheckTextSearched = false;
            this.txtAddress.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtAddress.Location = new System.Drawing.Point(593, 242);
            this.txtAddress.MaxLength = 128;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.OldValue = null;
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(400, 20);
            this.txtAddress.TabIndex = 23;
            this.txtAddress.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtAddress.Value = componentResourceManager.GetObject("txtAddress.Value");
            this.txtAddress0.CheckTextSearched = false;
            this.txtAddress0.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtAddress0.Location = new System.Drawing.Point(99, 242);
            this.txtAddress0.MaxLength = 128;
            this.txtAddress0.Name = "txtAddress0";
            this.txtAddress0.OldValue = null;
            this.txtAddress0.ReadOnly = true;
            this.txtAddress0.Size = new System.Drawing.Size(400, 20);
            this.txtAddress0.TabIndex = 22;
            this.txtAddress0.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtAddress0.Value = componentResourceManager.GetObject("txtAddress0.Value");
            this.txtEmployeeName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtEmployeeName.BackColor = SystemColors.Control;
            this.txtEmployeeName.BorderStyle = BorderStyle.None;
            this.txtEmployeeName.CheckTextSearched = false;
            this.txtEmployeeName.Enabled = false;
            this.txtEmployeeName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtEmployeeName.ForeColor = Color.Blue;
            this.txtEmployeeName.Location = new System.Drawing.Point(223, 213);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.OldValue = null;
            this.txtEmployeeName.Size = new System.Drawing.Size(771, 13);
            this.txtEmployeeName.TabIndex = 97;
            this.txtEmployeeName.Value = componentResourceManager.GetObject("txtEmployeeName.Value");
            this.lblExchangeRate.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.lblExchangeRate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblExchangeRate.Location = new System.Drawing.Point(843, 46);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Size = new System.Drawing.Size(60, 28);
            this.lblExchangeRate.TabIndex = 93;
            this.lblExchangeRate.Text = "Tỉ giá";
            this.lblExchangeRate.TextAlign = ContentAlignment.MiddleRight;
            this.lblExchangeRate.TextStringID = 375;
            this.txtEmployeeCode.CharacterCasing = CharacterCasing.Upper;
            this.txtEmployeeCode.CheckTextSearched = false;
            this.txtEmployeeCode.DisabledForeColor = Color.Empty;
            this.txtEmployeeCode.FieldDisplay = "ten_nv";
            this.txtEmployeeCode.FieldName = "";
            this.txtEmployeeCode.FirstFilter = "ma_bp IN ({0})";
            this.txtEmployeeCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtEmployeeCode.Location = new System.Drawing.Point(99, 210);
            this.txtEmployeeCode.MaxLength = 32;
            this.txtEmployeeCode.Name = "txtEmployeeCode";
            this.txtEmployeeCode.OldValue = null;
            this.txtEmployeeCode.ReadOnly = true;
            this.txtEmployeeCode.Size = new System.Drawing.Size(118, 20);
            this.txtEmployeeCode.TabIndex = 21;
            this.txtEmployeeCode.TableName = "CTBNVIEN";
            this.txtEmployeeCode.TextDisplay = this.txtEmployeeName;
            this.txtEmployeeCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtEmployeeCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtEmployeeCode.Value = componentResourceManager.GetObject("txtEmployeeCode.Value");
            this.lblAddress.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.lblAddress.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblAddress.Location = new System.Drawing.Point(507, 238);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(80, 28);
            this.lblAddress.TabIndex = 95;
            this.lblAddress.Text = "Địa chỉ";
            this.lblAddress.TextAlign = ContentAlignment.MiddleRight;
            this.lblAddress.TextStringID = 327;
            this.lblAddress0.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblAddress0.Location = new System.Drawing.Point(12, 238);
            this.lblAddress0.Name = "lblAddress0";
            this.lblAddress0.Size = new System.Drawing.Size(80, 28);
            this.lblAddress0.TabIndex = 96;
            this.lblAddress0.Text = "Người NH";
            this.lblAddress0.TextAlign = ContentAlignment.MiddleLeft;
            this.lblAddress0.TextStringID = 326;
            this.lblEmployeeCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblEmployeeCode.Location = new System.Drawing.Point(12, 206);
            this.lblEmployeeCode.Name = "lblEmployeeCode";
            this.lblEmployeeCode.Size = new System.Drawing.Size(80, 28);
            this.lblEmployeeCode.TabIndex = 94;
            this.lblEmployeeCode.Text = "Người BH";
            this.lblEmployeeCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblEmployeeCode.TextStringID = 325;
            this.txtHan_Tt.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.txtHan_Tt.Enabled = false;
            this.txtHan_Tt.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtHan_Tt.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtHan_Tt.Location = new System.Drawing.Point(99, 565);
            this.txtHan_Tt.Mask = "";
            this.txtHan_Tt.Name = "txtDuedate";
            this.txtHan_Tt.OldValue = null;
            this.txtHan_Tt.Size = new System.Drawing.Size(79, 20);
            this.txtHan_Tt.TabIndex = 53;
            this.txtHan_Tt.Value = componentResourceManager.GetObject("txtDuedate.Value");
            this.lblDuedate.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.lblDuedate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblDuedate.Location = new System.Drawing.Point(12, 561);
            this.lblDuedate.Name = "lblDuedate";
            this.lblDuedate.Size = new System.Drawing.Size(84, 28);
            this.lblDuedate.TabIndex = 99;
            this.lblDuedate.Text = "Hạn thanh toán";
            this.lblDuedate.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDuedate.TextStringID = 378;
            this.txtTotal0.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.txtTotal0.BackColor = Color.White;
            this.txtTotal0.Enabled = false;
            this.txtTotal0.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtTotal0.ForeColor = Color.Black;
            this.txtTotal0.Location = new System.Drawing.Point(886, 629);
            this.txtTotal0.Name = "txtTotal0";
            this.txtTotal0.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTotal0.OldValue = null;
            this.txtTotal0.Size = new System.Drawing.Size(108, 20);
            this.txtTotal0.TabIndex = 73;
            this.txtTotal0.TextAlign = HorizontalAlignment.Right;
            this.txtTotal0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTotal0.Value = componentResourceManager.GetObject("txtTotal0.Value");
            this.lblTotal0.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.lblTotal0.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblTotal0.Location = new System.Drawing.Point(720, 625);
            this.lblTotal0.Name = "lblTotal0";
            this.lblTotal0.Size = new System.Drawing.Size(160, 28);
            this.lblTotal0.TabIndex = 101;
            this.lblTotal0.Text = "Cộng tiền hàng";
            this.lblTotal0.TextAlign = ContentAlignment.MiddleRight;
            this.lblTotal0.TextStringID = 291;
            this.lblWarehouseCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblWarehouseCode.Location = new System.Drawing.Point(12, 302);
            this.lblWarehouseCode.Name = "lblWarehouseCode";
            this.lblWarehouseCode.Size = new System.Drawing.Size(80, 28);
            this.lblWarehouseCode.TabIndex = 83;
            this.lblWarehouseCode.Text = "Kho";
            this.lblWarehouseCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblWarehouseCode.TextStringID = 363;
            this.txtWarehouseCode.CharacterCasing = CharacterCasing.Upper;
            this.txtWarehouseCode.CheckTextSearched = false;
            this.txtWarehouseCode.DisabledForeColor = Color.Empty;
            this.txtWarehouseCode.EmptyIsValid = true;
            this.txtWarehouseCode.FieldDisplay = "ten_vt";
            this.txtWarehouseCode.FieldName = "";
            this.txtWarehouseCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtWarehouseCode.FoundIsValid = true;
            this.txtWarehouseCode.Location = new System.Drawing.Point(98, 306);
            this.txtWarehouseCode.MaxLength = 32;
            this.txtWarehouseCode.Name = "txtWarehouseCode";
            this.txtWarehouseCode.OldValue = null;
            this.txtWarehouseCode.ReadOnly = true;
            this.txtWarehouseCode.Size = new System.Drawing.Size(118, 20);
            this.txtWarehouseCode.TabIndex = 26;
            this.txtWarehouseCode.TableName = "Kho";
            this.txtWarehouseCode.TextDisplay = this.txtWarehouseName;
            this.txtWarehouseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtWarehouseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtWarehouseCode.Value = componentResourceManager.GetObject("txtWarehouseCode.Value");
            this.txtWarehouseName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtWarehouseName.BackColor = SystemColors.Control;
            this.txtWarehouseName.BorderStyle = BorderStyle.None;
            this.txtWarehouseName.CheckTextSearched = false;
            this.txtWarehouseName.Enabled = false;
            this.txtWarehouseName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtWarehouseName.ForeColor = Color.Blue;
            this.txtWarehouseName.Location = new System.Drawing.Point(222, 309);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.OldValue = null;
            this.txtWarehouseName.Size = new System.Drawing.Size(771, 13);
            this.txtWarehouseName.TabIndex = 87;
            this.txtWarehouseName.Value = componentResourceManager.GetObject("txtWarehouseName.Value");
            this.lblWarehouseManager.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblWarehouseManager.Location = new System.Drawing.Point(12, 334);
            this.lblWarehouseManager.Name = "lblAccountCode";
            this.lblWarehouseManager.Size = new System.Drawing.Size(80, 28);
            this.lblWarehouseManager.TabIndex = 82;
            this.lblWarehouseManager.Text = "Thủ kho";
            this.lblWarehouseManager.TextAlign = ContentAlignment.MiddleLeft;
            this.lblWarehouseManager.TextStringID = 364;
            this.txtWarehouseManager.CharacterCasing = CharacterCasing.Upper;
            this.txtWarehouseManager.CheckTextSearched = false;
            this.txtWarehouseManager.DisabledForeColor = Color.Empty;
            this.txtWarehouseManager.FieldDisplay = "ten_nk";
            this.txtWarehouseManager.FieldName = "";
            this.txtWarehouseManager.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtWarehouseManager.FoundIsValid = true;
            this.txtWarehouseManager.Location = new System.Drawing.Point(99, 338);
            this.txtWarehouseManager.MaxLength = 32;
            this.txtWarehouseManager.Name = "txtWarehouseManager";
            this.txtWarehouseManager.OldValue = null;
            this.txtWarehouseManager.ReadOnly = true;
            this.txtWarehouseManager.Size = new System.Drawing.Size(118, 20);
            this.txtWarehouseManager.TabIndex = 27;
            this.txtWarehouseManager.TableName = "CTBNVIEN";
            this.txtWarehouseManager.TextDisplay = this.txtWarehouseManagerName;
            this.txtWarehouseManager.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtWarehouseManager.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtWarehouseManager.Value = componentResourceManager.GetObject("txtWarehouseManager.Value");
            this.txtWarehouseManagerName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtWarehouseManagerName.BackColor = SystemColors.Control;
            this.txtWarehouseManagerName.BorderStyle = BorderStyle.None;
            this.txtWarehouseManagerName.CheckTextSearched = false;
            this.txtWarehouseManagerName.Enabled = false;
            this.txtWarehouseManagerName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtWarehouseManagerName.ForeColor = Color.Blue;
            this.txtWarehouseManagerName.Location = new System.Drawing.Point(223, 341);
            this.txtWarehouseManagerName.Name = "txtWarehouseManagerName";
            this.txtWarehouseManagerName.OldValue = null;
            this.txtWarehouseManagerName.Size = new System.Drawing.Size(771, 13);
            this.txtWarehouseManagerName.TabIndex = 86;
            this.txtWarehouseManagerName.Value = componentResourceManager.GetObject("txtWarehouseManagerName.Value");
            this.lblRealVATAmount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.lblRealVATAmount.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblRealVATAmount.Location = new System.Drawing.Point(12, 529);
            this.lblRealVATAmount.Name = "lblRealVATAmount";
            this.lblRealVATAmount.Size = new System.Drawing.Size(84, 28);
            this.lblRealVATAmount.TabIndex = 101;
            this.lblRealVATAmount.Text = "Tiền thuế";
            this.lblRealVATAmount.TextAlign = ContentAlignment.MiddleLeft;
            this.lblRealVATAmount.TextStringID = 377;
            this.txtRealVATAmount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.txtRealVATAmount.BackColor = Color.White;
            this.txtRealVATAmount.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtRealVATAmount.ForeColor = Color.Black;
            this.txtRealVATAmount.Location = new System.Drawing.Point(98, 533);
            this.txtRealVATAmount.Name = "txtRealVATAmount";
            this.txtRealVATAmount.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtRealVATAmount.OldValue = null;
            this.txtRealVATAmount.ReadOnly = true;
            this.txtRealVATAmount.Size = new System.Drawing.Size(108, 20);
            this.txtRealVATAmount.TabIndex = 50;
            this.txtRealVATAmount.TextAlign = HorizontalAlignment.Right;
            this.txtRealVATAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtRealVATAmount.Value = componentResourceManager.GetObject("txtRealVATAmount.Value");
            this.lblFinalAmount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.lblFinalAmount.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblFinalAmount.Location = new System.Drawing.Point(720, 529);
            this.lblFinalAmount.Name = "lblFinalAmount";
            this.lblFinalAmount.Size = new System.Drawing.Size(160, 28);
            this.lblFinalAmount.TabIndex = 101;
            this.lblFinalAmount.Text = "Tổng cộng";
            this.lblFinalAmount.TextAlign = ContentAlignment.MiddleRight;
            this.lblFinalAmount.TextStringID = 338;
            this.txtFinalAmount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.txtFinalAmount.BackColor = Color.White;
            this.txtFinalAmount.Enabled = false;
            this.txtFinalAmount.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtFinalAmount.ForeColor = Color.Black;
            this.txtFinalAmount.Location = new System.Drawing.Point(885, 533);
            this.txtFinalAmount.Name = "txtFinalAmount";
            this.txtFinalAmount.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtFinalAmount.OldValue = null;
            this.txtFinalAmount.Size = new System.Drawing.Size(108, 20);
            this.txtFinalAmount.TabIndex = 52;
            this.txtFinalAmount.TextAlign = HorizontalAlignment.Right;
            this.txtFinalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtFinalAmount.Value = componentResourceManager.GetObject("txtFinalAmount.Value");
            this.lblPriceGroupCode.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.lblPriceGroupCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblPriceGroupCode.Location = new System.Drawing.Point(720, 561);
            this.lblPriceGroupCode.Name = "lblPriceGroupCode";
            this.lblPriceGroupCode.Size = new System.Drawing.Size(160, 28);
            this.lblPriceGroupCode.TabIndex = 101;
            this.lblPriceGroupCode.Text = "Nhóm giá";
            this.lblPriceGroupCode.TextAlign = ContentAlignment.MiddleRight;
            this.lblPriceGroupCode.TextStringID = 381;
            this.txtPriceGroupCode.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.txtPriceGroupCode.BackColor = Color.White;
            this.txtPriceGroupCode.Enabled = false;
            this.txtPriceGroupCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtPriceGroupCode.ForeColor = Color.Black;
            this.txtPriceGroupCode.Location = new System.Drawing.Point(885, 565);
            this.txtPriceGroupCode.Name = "txtPriceGroupCode";
            this.txtPriceGroupCode.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPriceGroupCode.OldValue = null;
            this.txtPriceGroupCode.Size = new System.Drawing.Size(108, 20);
            this.txtPriceGroupCode.TabIndex = 60;
            this.txtPriceGroupCode.TextAlign = HorizontalAlignment.Right;
            this.txtPriceGroupCode.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtPriceGroupCode.Value = componentResourceManager.GetObject("txtPriceGroupCode.Value");
            this.lblTotal.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.lblTotal.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblTotal.Location = new System.Drawing.Point(720, 593);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(160, 28);
            this.lblTotal.TabIndex = 101;
            this.lblTotal.Text = "Tổng tiền(nhóm)";
            this.lblTotal.TextAlign = ContentAlignment.MiddleRight;
            this.lblTotal.TextStringID = 354;
            this.txtTotal.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.txtTotal.BackColor = Color.White;
            this.txtTotal.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtTotal.ForeColor = Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(886, 597);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTotal.OldValue = null;
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(108, 20);
            this.txtTotal.TabIndex = 65;
            this.txtTotal.TextAlign = HorizontalAlignment.Right;
            this.txtTotal.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTotal.Value = componentResourceManager.GetObject("txtTotal.Value");
            this.lblRealVATRate.Anchor = AnchorStyles.Bottom;
            this.lblRealVATRate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblRealVATRate.Location = new System.Drawing.Point(436, 529);
            this.lblRealVATRate.Name = "lblRealVATRate";
            this.lblRealVATRate.Size = new System.Drawing.Size(110, 28);
            this.lblRealVATRate.TabIndex = 101;
            this.lblRealVATRate.Text = "Thuế suất";
            this.lblRealVATRate.TextAlign = ContentAlignment.MiddleRight;
            this.lblRealVATRate.TextStringID = 353;
            this.txtRealVATRate.Anchor = AnchorStyles.Bottom;
            this.txtRealVATRate.BackColor = Color.White;
            this.txtRealVATRate.Enabled = false;
            this.txtRealVATRate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtRealVATRate.ForeColor = Color.Black;
            this.txtRealVATRate.Location = new System.Drawing.Point(551, 533);
            this.txtRealVATRate.Name = "txtRealVATRate";
            this.txtRealVATRate.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtRealVATRate.OldValue = null;
            this.txtRealVATRate.Size = new System.Drawing.Size(108, 20);
            this.txtRealVATRate.TabIndex = 51;
            this.txtRealVATRate.TextAlign = HorizontalAlignment.Right;
            this.txtRealVATRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtRealVATRate.Value = componentResourceManager.GetObject("txtRealVATRate.Value");
            this.lblC_so.Anchor = AnchorStyles.Bottom;
            this.lblC_so.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblC_so.Location = new System.Drawing.Point(436, 561);
            this.lblC_so.Name = "lblC_so";
            this.lblC_so.Size = new System.Drawing.Size(110, 28);
            this.lblC_so.TabIndex = 101;
            this.lblC_so.Text = "Số đối trừ";
            this.lblC_so.TextAlign = ContentAlignment.MiddleRight;
            this.lblC_so.TextStringID = 380;
            this.txtC_so.Anchor = AnchorStyles.Bottom;
            this.txtC_so.BackColor = Color.White;
            this.txtC_so.Enabled = false;
            this.txtC_so.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtC_so.ForeColor = Color.Black;
            this.txtC_so.Location = new System.Drawing.Point(552, 565);
            this.txtC_so.Name = "txtC_so";
            this.txtC_so.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtC_so.OldValue = null;
            this.txtC_so.Size = new System.Drawing.Size(108, 20);
            this.txtC_so.TabIndex = 55;
            this.txtC_so.TextAlign = HorizontalAlignment.Right;
            this.txtC_so.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtC_so.Value = componentResourceManager.GetObject("txtC_so.Value");
            this.lblAmount.Anchor = AnchorStyles.Bottom;
            this.lblAmount.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblAmount.Location = new System.Drawing.Point(436, 593);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(110, 28);
            this.lblAmount.TabIndex = 101;
            this.lblAmount.Text = "Tiền hàng";
            this.lblAmount.TextAlign = ContentAlignment.MiddleRight;
            this.lblAmount.TextStringID = 374;
            this.txtAmount.Anchor = AnchorStyles.Bottom;
            this.txtAmount.BackColor = Color.White;
            this.txtAmount.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtAmount.ForeColor = Color.Black;
            this.txtAmount.Location = new System.Drawing.Point(552, 597);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtAmount.OldValue = null;
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(108, 20);
            this.txtAmount.TabIndex = 64;
            this.txtAmount.TextAlign = HorizontalAlignment.Right;
            this.txtAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtAmount.Value = componentResourceManager.GetObject("txtAmount.Value");
            this.lblRealVATAccountCode.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.lblRealVATAccountCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblRealVATAccountCode.Location = new System.Drawing.Point(12, 593);
            this.lblRealVATAccountCode.Name = "lblRealVATAccountCode";
            this.lblRealVATAccountCode.Size = new System.Drawing.Size(84, 28);
            this.lblRealVATAccountCode.TabIndex = 101;
            this.lblRealVATAccountCode.Text = "Tài khoản thuế";
            this.lblRealVATAccountCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblRealVATAccountCode.TextStringID = 382;
            this.txtRealVATAccountName.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.txtRealVATAccountName.BackColor = Color.White;
            this.txtRealVATAccountName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtRealVATAccountName.ForeColor = Color.Black;
            this.txtRealVATAccountName.Location = new System.Drawing.Point(122, 597);
            this.txtRealVATAccountName.Name = "txtRealVATAccountName";
            this.txtRealVATAccountName.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtRealVATAccountName.OldValue = null;
            this.txtRealVATAccountName.ReadOnly = true;
            this.txtRealVATAccountName.Size = new System.Drawing.Size(56, 20);
            this.txtRealVATAccountName.TabIndex = 62;
            this.txtRealVATAccountName.TextAlign = HorizontalAlignment.Right;
            this.txtRealVATAccountName.Value = componentResourceManager.GetObject("txtRealVATAccountName.Value");
            this.lblRealVATAtDate.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.lblRealVATAtDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblRealVATAtDate.Location = new System.Drawing.Point(12, 625);
            this.lblRealVATAtDate.Name = "lblRealVATAtDate";
            this.lblRealVATAtDate.Size = new System.Drawing.Size(84, 28);
            this.lblRealVATAtDate.TabIndex = 99;
            this.lblRealVATAtDate.Text = "Ngày hóa đơn";
            this.lblRealVATAtDate.TextAlign = ContentAlignment.MiddleLeft;
            this.lblRealVATAtDate.TextStringID = 385;
            this.txtNgay_Ct0.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.txtNgay_Ct0.Enabled = false;
            this.txtNgay_Ct0.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtNgay_Ct0.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtNgay_Ct0.Location = new System.Drawing.Point(99, 629);
            this.txtNgay_Ct0.Mask = "";
            this.txtNgay_Ct0.Name = "txtRealVATAtDate";
            this.txtNgay_Ct0.OldValue = null;
            this.txtNgay_Ct0.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ct0.TabIndex = 70;
            this.txtNgay_Ct0.Value = componentResourceManager.GetObject("txtRealVATAtDate.Value");
            this.lblRealVATNo.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.lblRealVATNo.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblRealVATNo.Location = new System.Drawing.Point(232, 625);
            this.lblRealVATNo.Name = "lblRealVATNo";
            this.lblRealVATNo.Size = new System.Drawing.Size(80, 28);
            this.lblRealVATNo.TabIndex = 104;
            this.lblRealVATNo.Text = "Số Hóa đơn";
            this.lblRealVATNo.TextAlign = ContentAlignment.MiddleRight;
            this.lblRealVATNo.TextStringID = 386;
            this.txtSo_Ct0.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.txtSo_Ct0.CheckTextSearched = false;
            this.txtSo_Ct0.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtSo_Ct0.Location = new System.Drawing.Point(318, 629);
            this.txtSo_Ct0.Name = "txtRealVATNo";
            this.txtSo_Ct0.OldValue = null;
            this.txtSo_Ct0.ReadOnly = true;
            this.txtSo_Ct0.Size = new System.Drawing.Size(90, 20);
            this.txtSo_Ct0.TabIndex = 71;
            this.txtSo_Ct0.Value = componentResourceManager.GetObject("txtRealVATNo.Value");
            this.txtRealVATSign.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.txtRealVATSign.CharacterCasing = CharacterCasing.Upper;
            this.txtRealVATSign.CheckTextSearched = false;
            this.txtRealVATSign.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtRealVATSign.InputMask = "L";
            this.txtRealVATSign.Location = new System.Drawing.Point(318, 597);
            this.txtRealVATSign.Name = "txtRealVATSign";
            this.txtRealVATSign.OldValue = null;
            this.txtRealVATSign.ReadOnly = true;
            this.txtRealVATSign.Size = new System.Drawing.Size(23, 20);
            this.txtRealVATSign.TabIndex = 63;
            this.txtRealVATSign.Text = "A";
            this.txtRealVATSign.TextAlign = HorizontalAlignment.Center;
            this.txtRealVATSign.Value = "A";
            this.lblRealVATSign.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.lblRealVATSign.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblRealVATSign.Location = new System.Drawing.Point(232, 593);
            this.lblRealVATSign.Name = "lblRealVATSign";
            this.lblRealVATSign.Size = new System.Drawing.Size(80, 28);
            this.lblRealVATSign.TabIndex = 104;
            this.lblRealVATSign.Text = "Kí hiệu Hóa đơn";
            this.lblRealVATSign.TextAlign = ContentAlignment.MiddleRight;
            this.lblRealVATSign.TextStringID = 383;
            this.txtSo_Seri0.Anchor = AnchorStyles.Bottom;
            this.txtSo_Seri0.CharacterCasing = CharacterCasing.Upper;
            this.txtSo_Seri0.CheckTextSearched = false;
            this.txtSo_Seri0.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtSo_Seri0.Location = new System.Drawing.Point(552, 629);
            this.txtSo_Seri0.Name = "txtRealVATSign2";
            this.txtSo_Seri0.OldValue = null;
            this.txtSo_Seri0.ReadOnly = true;
            this.txtSo_Seri0.Size = new System.Drawing.Size(108, 20);
            this.txtSo_Seri0.TabIndex = 72;
            this.txtSo_Seri0.Value = componentResourceManager.GetObject("txtRealVATSign2.Value");
            this.lblRealVATAtDate0.Anchor = AnchorStyles.Bottom;
            this.lblRealVATAtDate0.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblRealVATAtDate0.Location = new System.Drawing.Point(436, 625);
            this.lblRealVATAtDate0.Name = "lblRealVATAtDate0";
            this.lblRealVATAtDate0.Size = new System.Drawing.Size(110, 28);
            this.lblRealVATAtDate0.TabIndex = 104;
            this.lblRealVATAtDate0.Text = "Ngày đối trừ";
            this.lblRealVATAtDate0.TextAlign = ContentAlignment.MiddleRight;
            this.lblRealVATAtDate0.TextStringID = 362;
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeight = 82;
            this.grdDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new DataGridViewColumn[]
            {
                this.clmInventoryItem,
                this.clmXName,
                this.clmYName,
                this.clmDescrip,
                this.clmLotNo,
                this.clmDepartment,
                this.clmContract,
                this.clmWarehouse,
                this.clmInventoryUnit,
                this.clmProductionDate,
                this.clmDiscRate,
                this.clmFDiscRate,
                this.clmFCDiscRate,
                this.clmQuantity,
                this.clmQuantity2,
                this.clmFSalePrice,
                this.clmFPriceAmount,
                this.clmVATRate,
                this.clmVATAmount,
                this.clmVATRate2,
                this.clmVATAmount2,
                this.clmVATRate3,
                this.clmVATAmount3,
                this.clmCPBHValue,
                this.clmCommissionRate,
                this.clmCommissionAmount
            });
            this.grdDetail.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 365);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(1006, 161);
            this.grdDetail.TabIndex = 40;
            this.clmInventoryItem.DataPropertyName = "ma_vt";
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmInventoryItem.DefaultCellStyle = dataGridViewCellStyle;
            this.clmInventoryItem.DestinationFields = "ma_vt";
            this.clmInventoryItem.DisabledForeColor = Color.Blue;
            this.clmInventoryItem.EmptyIsValid = true;
            this.clmInventoryItem.HeaderText = "Mã VT";
            this.clmInventoryItem.Name = "clmInventoryItem";
            this.clmInventoryItem.ReadOnly = true;
            this.clmInventoryItem.Resizable = DataGridViewTriState.True;
            this.clmInventoryItem.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmInventoryItem.SourceFields = "ma_vt";
            this.clmInventoryItem.TableName = "VT";
            this.clmInventoryItem.Width = 40;
            this.clmXName.DataPropertyName = "ten_vt";
            this.clmXName.HeaderText = "Tên Vật tư";
            this.clmXName.Name = "clmXName";
            this.clmXName.ReadOnly = true;
            this.clmXName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmXName.Width = 134;
            this.clmYName.DataPropertyName = "ten_vt2";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmYName.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmYName.DisabledForeColor = Color.Blue;
            this.clmYName.HeaderText = "Tên Vt nx";
            this.clmYName.Name = "clmYName";
            this.clmYName.ReadOnly = true;
            this.clmYName.Resizable = DataGridViewTriState.True;
            this.clmYName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmYName.UserTextLength = EZInstance.TextControlLength.None;
            this.clmYName.Width = 20;
            this.clmDescrip.DataPropertyName = "ghi_chu";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmDescrip.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmDescrip.HeaderText = "Ghi chú";
            this.clmDescrip.Name = "clmDescrip";
            this.clmDescrip.ReadOnly = true;
            this.clmDescrip.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmDescrip.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.clmDescrip.Width = 19;
            this.clmDescrip.ZeroIsValid = true;
            this.clmLotNo.DataPropertyName = "ma_lo";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmLotNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmLotNo.DestinationFields = "ma_qs";
            this.clmLotNo.DisabledForeColor = Color.Blue;
            this.clmLotNo.EmptyIsValid = true;
            this.clmLotNo.HeaderText = "Lô";
            this.clmLotNo.Name = "clmLotNo";
            this.clmLotNo.ReadOnly = true;
            this.clmLotNo.Resizable = DataGridViewTriState.True;
            this.clmLotNo.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmLotNo.SourceFields = "ma_qs";
            this.clmLotNo.TableName = "QINS";
            this.clmLotNo.Width = 40;
            this.clmDepartment.DataPropertyName = "ma_bp";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmDepartment.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmDepartment.DestinationFields = "ten_bp";
            this.clmDepartment.DisabledForeColor = Color.Blue;
            this.clmDepartment.EmptyIsValid = true;
            this.clmDepartment.HeaderText = "Bộ phận";
            this.clmDepartment.Name = "clmWarehouse";
            this.clmDepartment.ReadOnly = true;
            this.clmDepartment.Resizable = DataGridViewTriState.True;
            this.clmDepartment.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmDepartment.SourceFields = "ten_bp";
            this.clmDepartment.TableName = "CTBPHAN";
            this.clmDepartment.Width = 40;
            this.clmContract.DataPropertyName = "ma_hd_vv";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmContract.DefaultCellStyle = dataGridViewCellStyle6;
            this.clmContract.DestinationFields = "ten_hd_vv";
            this.clmContract.DisabledForeColor = Color.Blue;
            this.clmContract.EmptyIsValid = true;
            this.clmContract.HeaderText = "Hợp đồng";
            this.clmContract.Name = "clmContract";
            this.clmContract.ReadOnly = true;
            this.clmContract.Resizable = DataGridViewTriState.True;
            this.clmContract.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmContract.SourceFields = "ten_hd_vv";
            this.clmContract.TableName = "HDVV";
            this.clmContract.Width = 40;
            this.clmWarehouse.DataPropertyName = "ma_kho";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmWarehouse.DefaultCellStyle = dataGridViewCellStyle7;
            this.clmWarehouse.DestinationFields = "ten_vt";
            this.clmWarehouse.DisabledForeColor = Color.Blue;
            this.clmWarehouse.EmptyIsValid = true;
            this.clmWarehouse.HeaderText = "Kho";
            this.clmWarehouse.Name = "clmPromotionConditionCode";
            this.clmWarehouse.ReadOnly = true;
            this.clmWarehouse.Resizable = DataGridViewTriState.True;
            this.clmWarehouse.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmWarehouse.SourceFields = "ten_vt";
            this.clmWarehouse.TableName = "Kho";
            this.clmWarehouse.Width = 40;
            this.clmInventoryUnit.DataPropertyName = "dvt";
            this.clmInventoryUnit.HeaderText = "ĐVT";
            this.clmInventoryUnit.Name = "clmInventoryUnit";
            this.clmInventoryUnit.ReadOnly = true;
            this.clmInventoryUnit.Resizable = DataGridViewTriState.True;
            this.clmInventoryUnit.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmInventoryUnit.Width = 40;
            this.clmProductionDate.DataPropertyName = "ngay_ct";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmProductionDate.DefaultCellStyle = dataGridViewCellStyle8;
            this.clmProductionDate.HeaderText = "Ngày SX";
            this.clmProductionDate.Name = "clmProductionDate";
            this.clmProductionDate.ReadOnly = true;
            this.clmProductionDate.Resizable = DataGridViewTriState.False;
            this.clmProductionDate.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmProductionDate.Width = 62;
            this.clmDiscRate.DataPropertyName = "tl1";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmDiscRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.clmDiscRate.HeaderText = "TL CK";
            this.clmDiscRate.Name = "clmDiscRate";
            this.clmDiscRate.ReadOnly = true;
            this.clmDiscRate.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmDiscRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.clmDiscRate.Width = 19;
            this.clmFDiscRate.DataPropertyName = "tl1_nt";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmFDiscRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.clmFDiscRate.HeaderText = "TL CK NT";
            this.clmFDiscRate.Name = "clmFDiscRate";
            this.clmFDiscRate.ReadOnly = true;
            this.clmFDiscRate.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmFDiscRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.clmFDiscRate.Width = 19;
            this.clmFCDiscRate.DataPropertyName = "ck1_nt";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmFCDiscRate.DefaultCellStyle = dataGridViewCellStyle11;
            this.clmFCDiscRate.HeaderText = "TL CK NN";
            this.clmFCDiscRate.Name = "clmFCDiscRate";
            this.clmFCDiscRate.ReadOnly = true;
            this.clmFCDiscRate.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmFCDiscRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.clmFCDiscRate.Width = 19;
            this.clmQuantity.DataPropertyName = "so_luong";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmQuantity.DefaultCellStyle = dataGridViewCellStyle12;
            this.clmQuantity.HeaderText = "SL";
            this.clmQuantity.Name = "clmQuantity";
            this.clmQuantity.ReadOnly = true;
            this.clmQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmQuantity.Width = 36;
            this.clmQuantity.ZeroIsValid = true;
            this.clmQuantity2.DataPropertyName = "so_luong";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmQuantity2.DefaultCellStyle = dataGridViewCellStyle13;
            this.clmQuantity2.HeaderText = "SL 2";
            this.clmQuantity2.Name = "clmQuantity2";
            this.clmQuantity2.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmQuantity2.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmQuantity2.Width = 36;
            this.clmQuantity2.ZeroIsValid = true;
            this.clmFSalePrice.DataPropertyName = "gia_nt2";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmFSalePrice.DefaultCellStyle = dataGridViewCellStyle14;
            this.clmFSalePrice.HeaderText = "Giá bán NT";
            this.clmFSalePrice.Name = "clmFSalePrice";
            this.clmFSalePrice.ReadOnly = true;
            this.clmFSalePrice.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmFSalePrice.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.clmFSalePrice.Width = 40;
            this.clmFSalePrice.ZeroIsValid = true;
            this.clmFPriceAmount.DataPropertyName = "tien_nt2";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmFPriceAmount.DefaultCellStyle = dataGridViewCellStyle15;
            this.clmFPriceAmount.HeaderText = "Tiền bán NT";
            this.clmFPriceAmount.Name = "clmFPriceAmount";
            this.clmFPriceAmount.ReadOnly = true;
            this.clmFPriceAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmFPriceAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.clmFPriceAmount.Width = 43;
            this.clmFPriceAmount.ZeroIsValid = true;
            this.clmVATRate.DataPropertyName = "thue_suat";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmVATRate.DefaultCellStyle = dataGridViewCellStyle16;
            this.clmVATRate.HeaderText = "Thuế suất";
            this.clmVATRate.Name = "clmVATRate";
            this.clmVATRate.ReadOnly = true;
            this.clmVATRate.Resizable = DataGridViewTriState.True;
            this.clmVATRate.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmVATRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.clmVATRate.Width = 19;
            this.clmVATRate.ZeroIsValid = true;
            this.clmVATAmount.DataPropertyName = "tien_thue";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmVATAmount.DefaultCellStyle = dataGridViewCellStyle17;
            this.clmVATAmount.HeaderText = "Tiền thuế";
            this.clmVATAmount.Name = "clmVATAmount";
            this.clmVATAmount.ReadOnly = true;
            this.clmVATAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmVATAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.clmVATAmount.Width = 40;
            this.clmVATAmount.ZeroIsValid = true;
            this.clmVATRate2.DataPropertyName = "thue_suat2";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmVATRate2.DefaultCellStyle = dataGridViewCellStyle18;
            this.clmVATRate2.HeaderText = "Thuế suất NK";
            this.clmVATRate2.Name = "clmVATRate2";
            this.clmVATRate2.ReadOnly = true;
            this.clmVATRate2.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmVATRate2.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.clmVATRate2.Width = 19;
            this.clmVATRate2.ZeroIsValid = true;
            this.clmVATAmount2.DataPropertyName = "tien_thue2";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmVATAmount2.DefaultCellStyle = dataGridViewCellStyle19;
            this.clmVATAmount2.HeaderText = "Tiền thuế NK";
            this.clmVATAmount2.Name = "clmVATAmount2";
            this.clmVATAmount2.ReadOnly = true;
            this.clmVATAmount2.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmVATAmount2.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.clmVATAmount2.Width = 40;
            this.clmVATAmount2.ZeroIsValid = true;
            this.clmVATRate3.DataPropertyName = "thue_suat3";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmVATRate3.DefaultCellStyle = dataGridViewCellStyle20;
            this.clmVATRate3.HeaderText = "Thuế suất TĐB";
            this.clmVATRate3.Name = "clmVATRate3";
            this.clmVATRate3.ReadOnly = true;
            this.clmVATRate3.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmVATRate3.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.clmVATRate3.Width = 19;
            this.clmVATRate3.ZeroIsValid = true;
            this.clmVATAmount3.DataPropertyName = "tien_thue3";
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmVATAmount3.DefaultCellStyle = dataGridViewCellStyle21;
            this.clmVATAmount3.HeaderText = "Tiền thuế TĐB";
            this.clmVATAmount3.Name = "clmVATAmount3";
            this.clmVATAmount3.ReadOnly = true;
            this.clmVATAmount3.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmVATAmount3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.clmVATAmount3.Width = 40;
            this.clmVATAmount3.ZeroIsValid = true;
            this.clmCPBHValue.DataPropertyName = "tk_cpbh";
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmCPBHValue.DefaultCellStyle = dataGridViewCellStyle22;
            this.clmCPBHValue.HeaderText = "Tổng cộng";
            this.clmCPBHValue.Name = "clmCPBHValue";
            this.clmCPBHValue.ReadOnly = true;
            this.clmCPBHValue.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmCPBHValue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.clmCPBHValue.Width = 40;
            this.clmCPBHValue.ZeroIsValid = true;
            this.clmCommissionRate.DataPropertyName = "tk2";
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmCommissionRate.DefaultCellStyle = dataGridViewCellStyle23;
            this.clmCommissionRate.HeaderText = "TL HH";
            this.clmCommissionRate.Name = "clmCommissionRate";
            this.clmCommissionRate.ReadOnly = true;
            this.clmCommissionRate.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmCommissionRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.clmCommissionRate.Width = 19;
            this.clmCommissionRate.ZeroIsValid = true;
            this.clmCommissionAmount.DataPropertyName = "tk2_nt";
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmCommissionAmount.DefaultCellStyle = dataGridViewCellStyle24;
            this.clmCommissionAmount.HeaderText = "Tiền HH";
            this.clmCommissionAmount.Name = "clmCommissionAmount";
            this.clmCommissionAmount.ReadOnly = true;
            this.clmCommissionAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmCommissionAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.clmCommissionAmount.Width = 40;
            this.clmCommissionAmount.ZeroIsValid = true;
            this.txtSo_Seri.CharacterCasing = CharacterCasing.Upper;
            this.txtSo_Seri.CheckTextSearched = false;
            this.txtSo_Seri.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtSo_Seri.Location = new System.Drawing.Point(593, 50);
            this.txtSo_Seri.Name = "txtSeri";
            this.txtSo_Seri.OldValue = null;
            this.txtSo_Seri.ReadOnly = true;
            this.txtSo_Seri.Size = new System.Drawing.Size(118, 20);
            this.txtSo_Seri.TabIndex = 5;
            this.txtSo_Seri.Value = componentResourceManager.GetObject("txtSeri.Value");
            this.txtSo_Seri.Visible = false;
            this.lblSeri.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblSeri.Location = new System.Drawing.Point(501, 46);
            this.lblSeri.Name = "lblSeri";
            this.lblSeri.Size = new System.Drawing.Size(86, 28);
            this.lblSeri.TabIndex = 104;
            this.lblSeri.Text = "Ngày đối trừ";
            this.lblSeri.TextAlign = ContentAlignment.MiddleRight;
            this.lblSeri.TextStringID = 362;
            this.lblSeri.Visible = false;
            this.lblLoaiD_C.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.lblLoaiD_C.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblLoaiD_C.Location = new System.Drawing.Point(232, 561);
            this.lblLoaiD_C.Name = "lblLoaiD_C";
            this.lblLoaiD_C.Size = new System.Drawing.Size(80, 28);
            this.lblLoaiD_C.TabIndex = 104;
            this.lblLoaiD_C.Text = "Ký sổ";
            this.lblLoaiD_C.TextAlign = ContentAlignment.MiddleRight;
            this.lblLoaiD_C.TextStringID = 379;
            this.txtLoaiD_C.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.txtLoaiD_C.CharacterCasing = CharacterCasing.Upper;
            this.txtLoaiD_C.CheckTextSearched = false;
            this.txtLoaiD_C.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtLoaiD_C.InputMask = "DPT";
            this.txtLoaiD_C.Location = new System.Drawing.Point(318, 565);
            this.txtLoaiD_C.Name = "txtnotrad";
            this.txtLoaiD_C.OldValue = null;
            this.txtLoaiD_C.ReadOnly = true;
            this.txtLoaiD_C.Size = new System.Drawing.Size(23, 20);
            this.txtLoaiD_C.TabIndex = 54;
            this.txtLoaiD_C.Text = ".";
            this.txtLoaiD_C.TextAlign = HorizontalAlignment.Center;
            this.txtLoaiD_C.Value = ".";
            this.grdSubDetail.AllowUserToAddRows = false;
            this.grdSubDetail.AllowUserToDeleteRows = false;
            this.grdSubDetail.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.grdSubDetail.CheckAutoSize = true;
            this.grdSubDetail.CheckColor = false;
            this.grdSubDetail.ColumnHeadersHeight = 46;
            this.grdSubDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdSubDetail.Columns.AddRange(new DataGridViewColumn[]
            {
                this.clmSInventoryItem,
                this.clmSStatus,
                this.clmSDepartment,
                this.clmSDispatch,
                this.clmSForeignCurrency,
                this.clmSProductionGroup,
                this.clmSColor,
                this.clmSMeasure,
                this.clmSWarehouse,
                this.clmSContract,
                this.clmSAssembly,
                this.clmSMargeMachine,
                this.clmSAssemblyOut,
                this.clmSWeightRate,
                this.clmSReconciled,
                this.clmSSalePrice,
                this.clmSPriceAmount,
                this.clmSInvoiceType,
                this.clmSIntCol3
            });
            this.grdSubDetail.FirstColumnIndex = -1;
            this.grdSubDetail.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.grdSubDetail.IsParentBrowser = false;
            this.grdSubDetail.Location = new System.Drawing.Point(0, 365);
            this.grdSubDetail.Name = "grdSubDetail";
            this.grdSubDetail.Size = new System.Drawing.Size(1006, 161);
            this.grdSubDetail.TabIndex = 45;
            this.grdSubDetail.Visible = false;
            this.txtRealVATAccountCode.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.txtRealVATAccountCode.CharacterCasing = CharacterCasing.Upper;
            this.txtRealVATAccountCode.CheckTextSearched = false;
            this.txtRealVATAccountCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtRealVATAccountCode.InputMask = "<!U>";
            this.txtRealVATAccountCode.Location = new System.Drawing.Point(98, 597);
            this.txtRealVATAccountCode.Name = "txtRealVATAccountCode";
            this.txtRealVATAccountCode.OldValue = null;
            this.txtRealVATAccountCode.ReadOnly = true;
            this.txtRealVATAccountCode.Size = new System.Drawing.Size(23, 20);
            this.txtRealVATAccountCode.TabIndex = 61;
            this.txtRealVATAccountCode.Text = "       ";
            this.txtRealVATAccountCode.TextAlign = HorizontalAlignment.Center;
            this.txtRealVATAccountCode.Value = "       ";
            this.txtACAccountName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtACAccountName.BackColor = SystemColors.Control;
            this.txtACAccountName.BorderStyle = BorderStyle.None;
            this.txtACAccountName.CheckTextSearched = false;
            this.txtACAccountName.Enabled = false;
            this.txtACAccountName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtACAccountName.ForeColor = Color.Blue;
            this.txtACAccountName.Location = new System.Drawing.Point(223, 118);
            this.txtACAccountName.Name = "txtACAccountName";
            this.txtACAccountName.OldValue = null;
            this.txtACAccountName.Size = new System.Drawing.Size(771, 13);
            this.txtACAccountName.TabIndex = 117;
            this.txtACAccountName.Value = componentResourceManager.GetObject("txtACAccountName.Value");
            this.txtARAccountName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtARAccountName.BackColor = SystemColors.Control;
            this.txtARAccountName.BorderStyle = BorderStyle.None;
            this.txtARAccountName.CheckTextSearched = false;
            this.txtARAccountName.Enabled = false;
            this.txtARAccountName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtARAccountName.ForeColor = Color.Blue;
            this.txtARAccountName.Location = new System.Drawing.Point(223, 150);
            this.txtARAccountName.Name = "txtARAccountName";
            this.txtARAccountName.OldValue = null;
            this.txtARAccountName.Size = new System.Drawing.Size(771, 13);
            this.txtARAccountName.TabIndex = 118;
            this.txtARAccountName.Value = componentResourceManager.GetObject("txtARAccountName.Value");
            this.txtACAccountCode.CharacterCasing = CharacterCasing.Upper;
            this.txtACAccountCode.CheckTextSearched = false;
            this.txtACAccountCode.DisabledForeColor = Color.Empty;
            this.txtACAccountCode.EmptyIsValid = true;
            this.txtACAccountCode.FieldDisplay = "ten_tk";
            this.txtACAccountCode.FieldName = "";
            this.txtACAccountCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtACAccountCode.FoundIsValid = true;
            this.txtACAccountCode.Location = new System.Drawing.Point(99, 114);
            this.txtACAccountCode.MaxLength = 32;
            this.txtACAccountCode.Name = "txtACAccountCode";
            this.txtACAccountCode.OldValue = null;
            this.txtACAccountCode.ReadOnly = true;
            this.txtACAccountCode.Size = new System.Drawing.Size(118, 20);
            this.txtACAccountCode.TabIndex = 9;
            this.txtACAccountCode.TableName = "ALL_TK";
            this.txtACAccountCode.TextDisplay = this.txtACAccountName;
            this.txtACAccountCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtACAccountCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtACAccountCode.Value = componentResourceManager.GetObject("txtACAccountCode.Value");
            this.lblAC.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblAC.Location = new System.Drawing.Point(12, 110);
            this.lblAC.Name = "lblAC";
            this.lblAC.Size = new System.Drawing.Size(87, 28);
            this.lblAC.TabIndex = 115;
            this.lblAC.Text = "TK đối ứng";
            this.lblAC.TextAlign = ContentAlignment.MiddleLeft;
            this.lblAC.TextStringID = 2079;
            this.txtARAccountCode.CharacterCasing = CharacterCasing.Upper;
            this.txtARAccountCode.CheckTextSearched = false;
            this.txtARAccountCode.DisabledForeColor = Color.Empty;
            this.txtARAccountCode.EmptyIsValid = true;
            this.txtARAccountCode.FieldDisplay = "ten_tk";
            this.txtARAccountCode.FieldName = "";
            this.txtARAccountCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtARAccountCode.FoundIsValid = true;
            this.txtARAccountCode.Location = new System.Drawing.Point(99, 146);
            this.txtARAccountCode.MaxLength = 32;
            this.txtARAccountCode.Name = "txtARAccountCode";
            this.txtARAccountCode.OldValue = null;
            this.txtARAccountCode.ReadOnly = true;
            this.txtARAccountCode.Size = new System.Drawing.Size(118, 20);
            this.txtARAccountCode.TabIndex = 10;
            this.txtARAccountCode.TableName = "ALL_TK";
            this.txtARAccountCode.TextDisplay = this.txtARAccountName;
            this.txtARAccountCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtARAccountCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtARAccountCode.Value = componentResourceManager.GetObject("txtARAccountCode.Value");
            this.lblAR.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblAR.Location = new System.Drawing.Point(12, 142);
            this.lblAR.Name = "lblAR";
            this.lblAR.Size = new System.Drawing.Size(87, 28);
            this.lblAR.TabIndex = 116;
            this.lblAR.Text = "TK phải thu";
            this.lblAR.TextAlign = ContentAlignment.MiddleLeft;
            this.lblAR.TextStringID = 2080;
            this.txtLabelDescription.CheckTextSearched = false;
            this.txtLabelDescription.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtLabelDescription.Location = new System.Drawing.Point(593, 71);
            this.txtLabelDescription.MaxLength = 128;
            this.txtLabelDescription.Multiline = true;
            this.txtLabelDescription.Name = "txtLabelDescripton";
            this.txtLabelDescription.OldValue = null;
            this.txtLabelDescription.ReadOnly = true;
            this.txtLabelDescription.Size = new System.Drawing.Size(179, 90);
            this.txtLabelDescription.TabIndex = 124;
            this.txtLabelDescription.TabStop = false;
            this.txtLabelDescription.Text = "Trần Minh Châu";
            this.txtLabelDescription.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtLabelDescription.Value = "Trần Minh Châu";
            this.txtLabelDescription.Visible = false;
            this.lblLabelDescription.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblLabelDescription.Location = new System.Drawing.Point(507, 46);
            this.lblLabelDescription.Name = "lblLabelDescripton";
            this.lblLabelDescription.Size = new System.Drawing.Size(80, 28);
            this.lblLabelDescription.TabIndex = 126;
            this.lblLabelDescription.Text = "Mặt hàng";
            this.lblLabelDescription.TextAlign = ContentAlignment.MiddleRight;
            this.lblLabelDescription.TextStringID = 2049;
            this.lblLabelDescription.Visible = false;
            this.txtLabelExist.CharacterCasing = CharacterCasing.Upper;
            this.txtLabelExist.CheckTextSearched = false;
            this.txtLabelExist.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtLabelExist.InputMask = "LLL";
            this.txtLabelExist.Location = new System.Drawing.Point(593, 50);
            this.txtLabelExist.Name = "txtLabelExist";
            this.txtLabelExist.OldValue = null;
            this.txtLabelExist.ReadOnly = true;
            this.txtLabelExist.Size = new System.Drawing.Size(23, 20);
            this.txtLabelExist.TabIndex = 3;
            this.txtLabelExist.Text = ".";
            this.txtLabelExist.TextAlign = HorizontalAlignment.Center;
            this.txtLabelExist.Value = ".";
            this.txtLabelExist.Visible = false;
            this.lblLabelCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblLabelCode.Location = new System.Drawing.Point(235, 46);
            this.lblLabelCode.Name = "lblLabelCode";
            this.lblLabelCode.Size = new System.Drawing.Size(136, 28);
            this.lblLabelCode.TabIndex = 125;
            this.lblLabelCode.Text = "Mã hóa đơn";
            this.lblLabelCode.TextAlign = ContentAlignment.MiddleRight;
            this.lblLabelCode.TextStringID = 1620;
            this.txtLabelCode.CharacterCasing = CharacterCasing.Upper;
            this.txtLabelCode.CheckTextSearched = false;
            this.txtLabelCode.DisabledForeColor = Color.Empty;
            this.txtLabelCode.FieldName = "";
            this.txtLabelCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtLabelCode.Location = new System.Drawing.Point(381, 50);
            this.txtLabelCode.MaxLength = 32;
            this.txtLabelCode.Name = "txtLabelCode";
            this.txtLabelCode.OldValue = null;
            this.txtLabelCode.ReadOnly = true;
            this.txtLabelCode.Size = new System.Drawing.Size(118, 20);
            this.txtLabelCode.TabIndex = 2;
            this.txtLabelCode.TableName = "LBMAPHD";
            this.txtLabelCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtLabelCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtLabelCode.Value = componentResourceManager.GetObject("txtLabelCode.Value");
            this.clmSInventoryItem.DataPropertyName = "ten_vt";
            this.clmSInventoryItem.HeaderText = "Mã vật tư";
            this.clmSInventoryItem.Name = "clmSInventoryItem";
            this.clmSInventoryItem.ReadOnly = true;
            this.clmSInventoryItem.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSInventoryItem.Width = 195;
            this.clmSStatus.DataPropertyName = "status";
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.clmSStatus.DefaultCellStyle = dataGridViewCellStyle25;
            this.clmSStatus.HeaderText = "Trạng thái";
            this.clmSStatus.Name = "clmSStatus";
            this.clmSStatus.ReadOnly = true;
            this.clmSStatus.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSStatus.Width = 20;
            this.clmSDepartment.DataPropertyName = "ma_bp";
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSDepartment.DefaultCellStyle = dataGridViewCellStyle26;
            this.clmSDepartment.DisabledForeColor = Color.Blue;
            this.clmSDepartment.FirstFilter = "ma_bp IN ({0})";
            this.clmSDepartment.HeaderText = "Bộ phận/Phòng";
            this.clmSDepartment.Name = "clmSDepartment";
            this.clmSDepartment.ReadOnly = true;
            this.clmSDepartment.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSDepartment.TableName = "DMBP";
            this.clmSDepartment.Width = 42;
            this.clmSDispatch.DataPropertyName = "ma_bpht";
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSDispatch.DefaultCellStyle = dataGridViewCellStyle27;
            this.clmSDispatch.DisabledForeColor = Color.Blue;
            this.clmSDispatch.FirstFilter = "ma_bp IN ({0})";
            this.clmSDispatch.HeaderText = "Bộ phận/Xưởng";
            this.clmSDispatch.Name = "clmSDispatch";
            this.clmSDispatch.ReadOnly = true;
            this.clmSDispatch.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSDispatch.TableName = "DMBP";
            this.clmSDispatch.Width = 42;
            this.clmSForeignCurrency.DataPropertyName = "ma_nt";
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSForeignCurrency.DefaultCellStyle = dataGridViewCellStyle28;
            this.clmSForeignCurrency.DisabledForeColor = Color.Blue;
            this.clmSForeignCurrency.FirstFilter = "ma_bp IN ({0})";
            this.clmSForeignCurrency.HeaderText = "Ngoại tệ";
            this.clmSForeignCurrency.Name = "clmSForeignCurrency";
            this.clmSForeignCurrency.ReadOnly = true;
            this.clmSForeignCurrency.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSForeignCurrency.TableName = "DMBP";
            this.clmSForeignCurrency.Width = 42;
            this.clmSProductionGroup.DataPropertyName = "ten_lsx";
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSProductionGroup.DefaultCellStyle = dataGridViewCellStyle29;
            this.clmSProductionGroup.DisabledForeColor = Color.Blue;
            this.clmSProductionGroup.FirstFilter = "ma_bp IN ({0})";
            this.clmSProductionGroup.HeaderText = "Loại sản xuất";
            this.clmSProductionGroup.Name = "clmSProductionGroup";
            this.clmSProductionGroup.ReadOnly = true;
            this.clmSProductionGroup.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSProductionGroup.TableName = "DMBP";
            this.clmSProductionGroup.Width = 42;
            this.clmSColor.DataPropertyName = "ten_mau";
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSColor.DefaultCellStyle = dataGridViewCellStyle30;
            this.clmSColor.DisabledForeColor = Color.Blue;
            this.clmSColor.FirstFilter = "ma_bp IN ({0})";
            this.clmSColor.HeaderText = "Màu";
            this.clmSColor.Name = "clmSColor";
            this.clmSColor.ReadOnly = true;
            this.clmSColor.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSColor.TableName = "DMBP";
            this.clmSColor.Width = 42;
            this.clmSMeasure.DataPropertyName = "ten_co";
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSMeasure.DefaultCellStyle = dataGridViewCellStyle31;
            this.clmSMeasure.DisabledForeColor = Color.Blue;
            this.clmSMeasure.FirstFilter = "ma_bp IN ({0})";
            this.clmSMeasure.HeaderText = "Cỡ";
            this.clmSMeasure.Name = "clmSMeasure";
            this.clmSMeasure.ReadOnly = true;
            this.clmSMeasure.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSMeasure.TableName = "DMBP";
            this.clmSMeasure.Width = 42;
            this.clmSWarehouse.DataPropertyName = "ma_kho";
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSWarehouse.DefaultCellStyle = dataGridViewCellStyle32;
            this.clmSWarehouse.DisabledForeColor = Color.Blue;
            this.clmSWarehouse.FirstFilter = "ma_bp IN ({0})";
            this.clmSWarehouse.HeaderText = "Kho";
            this.clmSWarehouse.Name = "clmSWarehouse";
            this.clmSWarehouse.ReadOnly = true;
            this.clmSWarehouse.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSWarehouse.TableName = "DMBP";
            this.clmSWarehouse.Width = 42;
            this.clmSContract.DataPropertyName = "ten_hd_vv";
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSContract.DefaultCellStyle = dataGridViewCellStyle33;
            this.clmSContract.DisabledForeColor = Color.Blue;
            this.clmSContract.FirstFilter = "ma_bp IN ({0})";
            this.clmSContract.HeaderText = "Khế ước";
            this.clmSContract.Name = "clmSContract";
            this.clmSContract.ReadOnly = true;
            this.clmSContract.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSContract.TableName = "DMBP";
            this.clmSContract.Width = 42;
            this.clmSAssembly.DataPropertyName = "ten_qui?";
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSAssembly.DefaultCellStyle = dataGridViewCellStyle34;
            this.clmSAssembly.DisabledForeColor = Color.Blue;
            this.clmSAssembly.FirstFilter = "ma_bp IN ({0})";
            this.clmSAssembly.HeaderText = "Qui cách";
            this.clmSAssembly.Name = "clmSAssembly";
            this.clmSAssembly.ReadOnly = true;
            this.clmSAssembly.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSAssembly.TableName = "DMBP";
            this.clmSAssembly.Width = 42;
            this.clmSMargeMachine.DataPropertyName = "fk1";
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSMargeMachine.DefaultCellStyle = dataGridViewCellStyle35;
            this.clmSMargeMachine.DisabledForeColor = Color.Blue;
            this.clmSMargeMachine.FirstFilter = "ma_bp IN ({0})";
            this.clmSMargeMachine.HeaderText = "Cấp dầu";
            this.clmSMargeMachine.Name = "clmSMargeMachine";
            this.clmSMargeMachine.ReadOnly = true;
            this.clmSMargeMachine.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSMargeMachine.TableName = "DMBP";
            this.clmSMargeMachine.Width = 42;
            this.clmSAssemblyOut.DataPropertyName = "ten_qsx";
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSAssemblyOut.DefaultCellStyle = dataGridViewCellStyle36;
            this.clmSAssemblyOut.DisabledForeColor = Color.Blue;
            this.clmSAssemblyOut.FirstFilter = "ma_bp IN ({0})";
            this.clmSAssemblyOut.HeaderText = "Qui/Xuất";
            this.clmSAssemblyOut.Name = "clmSAssemblyOut";
            this.clmSAssemblyOut.ReadOnly = true;
            this.clmSAssemblyOut.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSAssemblyOut.TableName = "DMBP";
            this.clmSAssemblyOut.Width = 42;
            this.clmSWeightRate.DataPropertyName = "fk2";
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSWeightRate.DefaultCellStyle = dataGridViewCellStyle37;
            this.clmSWeightRate.DisabledForeColor = Color.Blue;
            this.clmSWeightRate.FirstFilter = "ma_bp IN ({0})";
            this.clmSWeightRate.HeaderText = "%Th.Lượng";
            this.clmSWeightRate.Name = "clmSWeightRate";
            this.clmSWeightRate.ReadOnly = true;
            this.clmSWeightRate.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSWeightRate.TableName = "DMBP";
            this.clmSWeightRate.Width = 42;
            this.clmSReconciled.DataPropertyName = "status";
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSReconciled.DefaultCellStyle = dataGridViewCellStyle38;
            this.clmSReconciled.DisabledForeColor = Color.Blue;
            this.clmSReconciled.HeaderText = "";
            this.clmSReconciled.InputMask = "<!U>";
            this.clmSReconciled.Name = "clmSReconciled";
            this.clmSReconciled.ReadOnly = true;
            this.clmSReconciled.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSReconciled.UserTextLength = EZInstance.TextControlLength.None;
            this.clmSReconciled.Width = 20;
            this.clmSSalePrice.DataPropertyName = "gia_nt";
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmSSalePrice.DefaultCellStyle = dataGridViewCellStyle39;
            this.clmSSalePrice.HeaderText = "Giá bán ĐP";
            this.clmSSalePrice.Name = "clmSSalePrice";
            this.clmSSalePrice.ReadOnly = true;
            this.clmSSalePrice.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSSalePrice.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.clmSSalePrice.Width = 70;
            this.clmSSalePrice.ZeroIsValid = true;
            this.clmSPriceAmount.DataPropertyName = "tien_nt";
            dataGridViewCellStyle40.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmSPriceAmount.DefaultCellStyle = dataGridViewCellStyle40;
            this.clmSPriceAmount.HeaderText = "Tiền bán ĐP";
            this.clmSPriceAmount.Name = "clmSPriceAmount";
            this.clmSPriceAmount.ReadOnly = true;
            this.clmSPriceAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSPriceAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.clmSPriceAmount.Width = 70;
            this.clmSPriceAmount.ZeroIsValid = true;
            this.clmSInvoiceType.DataPropertyName = "status2";
            dataGridViewCellStyle41.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSInvoiceType.DefaultCellStyle = dataGridViewCellStyle41;
            this.clmSInvoiceType.DisabledForeColor = Color.Blue;
            this.clmSInvoiceType.FirstFilter = "ma_bp IN ({0})";
            this.clmSInvoiceType.HeaderText = "Nghiệp vụ";
            this.clmSInvoiceType.Name = "clmSInvoiceType";
            this.clmSInvoiceType.ReadOnly = true;
            this.clmSInvoiceType.Resizable = DataGridViewTriState.True;
            this.clmSInvoiceType.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSInvoiceType.TableName = "DMBP";
            this.clmSInvoiceType.Width = 42;
            this.clmSIntCol3.DataPropertyName = "status3";
            dataGridViewCellStyle42.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.clmSIntCol3.DefaultCellStyle = dataGridViewCellStyle42;
            this.clmSIntCol3.DisabledForeColor = Color.Blue;
            this.clmSIntCol3.FirstFilter = "ma_bp IN ({0})";
            this.clmSIntCol3.HeaderText = "Doanh số";
            this.clmSIntCol3.Name = "clmSIntCol3";
            this.clmSIntCol3.ReadOnly = true;
            this.clmSIntCol3.Resizable = DataGridViewTriState.True;
            this.clmSIntCol3.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.clmSIntCol3.TableName = "DMBP";
            this.clmSIntCol3.Width = 42;
            base.ClientSize = new System.Drawing.Size(1006, 688);
            base.Controls.Add(this.txtLabelDescription);
            base.Controls.Add(this.lblLabelDescription);
            base.Controls.Add(this.txtLabelExist);
            base.Controls.Add(this.lblLabelCode);
            base.Controls.Add(this.txtLabelCode);
            base.Controls.Add(this.txtACAccountName);
            base.Controls.Add(this.txtARAccountName);
            base.Controls.Add(this.txtACAccountCode);
            base.Controls.Add(this.lblAC);
            base.Controls.Add(this.txtARAccountCode);
            base.Controls.Add(this.lblAR);
            base.Controls.Add(this.txtLoaiD_C);
            base.Controls.Add(this.lblLoaiD_C);
            base.Controls.Add(this.txtRealVATAccountCode);
            base.Controls.Add(this.txtRealVATSign);
            base.Controls.Add(this.lblRealVATSign);
            base.Controls.Add(this.lblRealVATAtDate0);
            base.Controls.Add(this.lblRealVATNo);
            base.Controls.Add(this.txtSo_Seri0);
            base.Controls.Add(this.txtSo_Ct0);
            base.Controls.Add(this.txtRealVATAccountName);
            base.Controls.Add(this.lblRealVATAccountCode);
            base.Controls.Add(this.txtRealVATAmount);
            base.Controls.Add(this.lblRealVATAmount);
            base.Controls.Add(this.txtAmount);
            base.Controls.Add(this.lblAmount);
            base.Controls.Add(this.txtTotal);
            base.Controls.Add(this.txtC_so);
            base.Controls.Add(this.lblTotal);
            base.Controls.Add(this.lblC_so);
            base.Controls.Add(this.txtPriceGroupCode);
            base.Controls.Add(this.txtRealVATRate);
            base.Controls.Add(this.lblPriceGroupCode);
            base.Controls.Add(this.lblRealVATRate);
            base.Controls.Add(this.txtFinalAmount);
            base.Controls.Add(this.lblFinalAmount);
            base.Controls.Add(this.txtTotal0);
            base.Controls.Add(this.lblTotal0);
            base.Controls.Add(this.txtNgay_Ct0);
            base.Controls.Add(this.lblRealVATAtDate);
            base.Controls.Add(this.txtHan_Tt);
            base.Controls.Add(this.lblDuedate);
            base.Controls.Add(this.txtExchangeFlag);
            base.Controls.Add(this.txtExchangeRate);
            base.Controls.Add(this.txtAddress);
            base.Controls.Add(this.txtAddress0);
            base.Controls.Add(this.txtEmployeeName);
            base.Controls.Add(this.lblExchangeRate);
            base.Controls.Add(this.txtEmployeeCode);
            base.Controls.Add(this.lblAddress);
            base.Controls.Add(this.lblAddress0);
            base.Controls.Add(this.lblEmployeeCode);
            base.Controls.Add(this.txtDescrip2);
            base.Controls.Add(this.txtDescrip);
            base.Controls.Add(this.txtWarehouseManagerName);
            base.Controls.Add(this.txtContractName);
            base.Controls.Add(this.txtWarehouseName);
            base.Controls.Add(this.txtDepartmentName);
            base.Controls.Add(this.lblDescrip2);
            base.Controls.Add(this.lblDescrip);
            base.Controls.Add(this.txtWarehouseManager);
            base.Controls.Add(this.txtContractCode);
            base.Controls.Add(this.lblWarehouseManager);
            base.Controls.Add(this.lblContractCode);
            base.Controls.Add(this.txtWarehouseCode);
            base.Controls.Add(this.lblWarehouseCode);
            base.Controls.Add(this.txtDepartmentCode);
            base.Controls.Add(this.lblDepartmentCode);
            base.Controls.Add(this.grdDetail);
            base.Controls.Add(this.grdSubDetail);
            base.Controls.Add(this.lblSeri);
            base.Controls.Add(this.txtSo_Seri);
            base.Name = "FormCTBHViewer";
            base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            base.Controls.SetChildIndex(this.txtSo_Seri, 0);
            base.Controls.SetChildIndex(this.lblSeri, 0);
            base.Controls.SetChildIndex(this.grdSubDetail, 0);
            base.Controls.SetChildIndex(this.grdDetail, 0);
            base.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            base.Controls.SetChildIndex(this.txtSo_Ct, 0);
            base.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            base.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            base.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            base.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            base.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            base.Controls.SetChildIndex(this.lblDepartmentCode, 0);
            base.Controls.SetChildIndex(this.txtDepartmentCode, 0);
            base.Controls.SetChildIndex(this.lblWarehouseCode, 0);
            base.Controls.SetChildIndex(this.txtWarehouseCode, 0);
            base.Controls.SetChildIndex(this.lblContractCode, 0);
            base.Controls.SetChildIndex(this.lblWarehouseManager, 0);
            base.Controls.SetChildIndex(this.txtContractCode, 0);
            base.Controls.SetChildIndex(this.txtWarehouseManager, 0);
            base.Controls.SetChildIndex(this.lblDescrip, 0);
            base.Controls.SetChildIndex(this.lblDescrip2, 0);
            base.Controls.SetChildIndex(this.txtDepartmentName, 0);
            base.Controls.SetChildIndex(this.txtWarehouseName, 0);
            base.Controls.SetChildIndex(this.txtContractName, 0);
            base.Controls.SetChildIndex(this.txtWarehouseManagerName, 0);
            base.Controls.SetChildIndex(this.txtDescrip, 0);
            base.Controls.SetChildIndex(this.txtDescrip2, 0);
            base.Controls.SetChildIndex(this.lblEmployeeCode, 0);
            base.Controls.SetChildIndex(this.lblAddress0, 0);
            base.Controls.SetChildIndex(this.lblAddress, 0);
            base.Controls.SetChildIndex(this.txtEmployeeCode, 0);
            base.Controls.SetChildIndex(this.lblExchangeRate, 0);
            base.Controls.SetChildIndex(this.txtEmployeeName, 0);
            base.Controls.SetChildIndex(this.txtAddress0, 0);
            base.Controls.SetChildIndex(this.txtAddress, 0);
            base.Controls.SetChildIndex(this.txtExchangeRate, 0);
            base.Controls.SetChildIndex(this.txtExchangeFlag, 0);
            base.Controls.SetChildIndex(this.lblDuedate, 0);
            base.Controls.SetChildIndex(this.txtHan_Tt, 0);
            base.Controls.SetChildIndex(this.lblRealVATAtDate, 0);
            base.Controls.SetChildIndex(this.txtNgay_Ct0, 0);
            base.Controls.SetChildIndex(this.lblTotal0, 0);
            base.Controls.SetChildIndex(this.txtTotal0, 0);
            base.Controls.SetChildIndex(this.lblFinalAmount, 0);
            base.Controls.SetChildIndex(this.txtFinalAmount, 0);
            base.Controls.SetChildIndex(this.lblRealVATRate, 0);
            base.Controls.SetChildIndex(this.lblPriceGroupCode, 0);
            base.Controls.SetChildIndex(this.txtRealVATRate, 0);
            base.Controls.SetChildIndex(this.txtPriceGroupCode, 0);
            base.Controls.SetChildIndex(this.lblC_so, 0);
            base.Controls.SetChildIndex(this.lblTotal, 0);
            base.Controls.SetChildIndex(this.txtC_so, 0);
            base.Controls.SetChildIndex(this.txtTotal, 0);
            base.Controls.SetChildIndex(this.lblAmount, 0);
            base.Controls.SetChildIndex(this.txtAmount, 0);
            base.Controls.SetChildIndex(this.lblRealVATAmount, 0);
            base.Controls.SetChildIndex(this.txtRealVATAmount, 0);
            base.Controls.SetChildIndex(this.lblRealVATAccountCode, 0);
            base.Controls.SetChildIndex(this.txtRealVATAccountName, 0);
            base.Controls.SetChildIndex(this.txtSo_Ct0, 0);
            base.Controls.SetChildIndex(this.txtSo_Seri0, 0);
            base.Controls.SetChildIndex(this.lblRealVATNo, 0);
            base.Controls.SetChildIndex(this.lblRealVATAtDate0, 0);
            base.Controls.SetChildIndex(this.lblRealVATSign, 0);
            base.Controls.SetChildIndex(this.txtRealVATSign, 0);
            base.Controls.SetChildIndex(this.txtRealVATAccountCode, 0);
            base.Controls.SetChildIndex(this.lblLoaiD_C, 0);
            base.Controls.SetChildIndex(this.txtLoaiD_C, 0);
            base.Controls.SetChildIndex(this.lblAR, 0);
            base.Controls.SetChildIndex(this.txtARAccountCode, 0);
            base.Controls.SetChildIndex(this.lblAC, 0);
            base.Controls.SetChildIndex(this.txtACAccountCode, 0);
            base.Controls.SetChildIndex(this.txtARAccountName, 0);
            base.Controls.SetChildIndex(this.txtACAccountName, 0);
            base.Controls.SetChildIndex(this.txtLabelCode, 0);
            base.Controls.SetChildIndex(this.lblLabelCode, 0);
            base.Controls.SetChildIndex(this.txtLabelExist, 0);
            base.Controls.SetChildIndex(this.lblLabelDescription, 0);
            base.Controls.SetChildIndex(this.txtLabelDescription, 0);
            ((ISupportInitialize)this.grdDetail).EndInit();
            ((ISupportInitialize)this.grdSubDetail).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        /// <summary>
        /// Runs once per display setup and moves controls relative to their current Top. It
        /// therefore expects the positions set by InitializeComponent; a second call would shift
        /// the rows again.
        /// </summary>
        internal override void ApplyColumnLayout()
        {
            // These assignments must come first, because the column hiding below goes through
            // DetailGridBrowser and DetailSubBrowser.
            base.DetailGridBrowser = this.grdDetail;
            base.DetailSubBrowser = this.grdSubDetail;
            // Running total of the vertical space freed by hidden header rows. Each row below the
            // first hidden one moves up by the total collected so far.
            int num = 0;
            // The invoice-code label and box show only when EZInstance.InvoiceTypePrinted is
            // nonzero and the invoice type is "A". The same test is repeated for
            // lblLabelDescription and txtLabelExist.
            this.lblLabelCode.Visible = (EZInstance.InvoiceTypePrinted != 0 && this.EZInvoiceParameters.InvoiceType == "A");
            this.txtLabelCode.Visible = (EZInstance.InvoiceTypePrinted != 0 && this.EZInvoiceParameters.InvoiceType == "A");
            this.lblLabelDescription.Visible = (EZInstance.InvoiceTypePrinted != 0 && this.EZInvoiceParameters.InvoiceType == "A");
            this.txtLabelExist.Visible = (EZInstance.InvoiceTypePrinted != 0 && this.EZInvoiceParameters.InvoiceType == "A");
            // Only the value 1 shows the department row in the header. The gap added is the
            // distance to the next row down, 114 − 82 = 32 pixels with the designer positions.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                num += this.txtACAccountCode.Top - this.txtDepartmentCode.Top;
                this.lblDepartmentCode.Visible = false;
                this.txtDepartmentCode.Visible = false;
                this.txtDepartmentName.Visible = false;
            }
            // The tk account row (lblAC) is governed by AllowSaleStaffControl. When it stays
            // visible it moves up by whatever the rows above have freed. When hidden, it adds its
            // own gap of 146 − 114 = 32.
            if (EZInvoiceParameters.AllowSaleStaffControl != 1)
            {
                num += this.txtARAccountCode.Top - this.txtACAccountCode.Top;
                this.lblAC.Visible = false;
                this.txtACAccountCode.Visible = false;
                this.txtACAccountName.Visible = false;
            }
            else if (num != 0)
            {
                this.lblAC.Top = this.lblAC.Top - num;
                this.txtACAccountCode.Top = this.txtACAccountCode.Top - num;
                this.txtACAccountName.Top = this.txtACAccountName.Top - num;
            }
            // The tk_du row (lblAR) follows AllowDeliveryStaffControl in the same way, with a gap
            // of 178 − 146 = 32.
            if (EZInvoiceParameters.AllowDeliveryStaffControl != 1)
            {
                num += this.txtContractCode.Top - this.txtARAccountCode.Top;
                this.lblAR.Visible = false;
                this.txtARAccountCode.Visible = false;
                this.txtARAccountName.Visible = false;
            }
            else if (num != 0)
            {
                this.lblAR.Top = this.lblAR.Top - num;
                this.txtARAccountCode.Top = this.txtARAccountCode.Top - num;
                this.txtARAccountName.Top = this.txtARAccountName.Top - num;
            }
            // The contract row adds 210 − 178 = 32 when hidden. If, say, the department and
            // contract rows are both hidden, num reaches 64 here.
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                num += this.txtEmployeeCode.Top - this.txtContractCode.Top;
                this.lblContractCode.Visible = false;
                this.txtContractCode.Visible = false;
                this.txtContractName.Visible = false;
            }
            else if (num != 0)
            {
                this.lblContractCode.Top = this.lblContractCode.Top - num;
                this.txtContractCode.Top = this.txtContractCode.Top - num;
                this.txtContractName.Top = this.txtContractName.Top - num;
            }
            // The employee, address and description rows are always shown, so they move up by the
            // whole total. With num = 64, the employee box goes from Top 210 to 146.
            if (num != 0)
            {
                this.lblEmployeeCode.Top = this.lblEmployeeCode.Top - num;
                this.txtEmployeeCode.Top = this.txtEmployeeCode.Top - num;
                this.txtEmployeeName.Top = this.txtEmployeeName.Top - num;
                this.lblAddress0.Top = this.lblAddress0.Top - num;
                this.txtAddress0.Top = this.txtAddress0.Top - num;
                this.lblAddress.Top = this.lblAddress.Top - num;
                this.txtAddress.Top = this.txtAddress.Top - num;
                this.lblDescrip.Top = this.lblDescrip.Top - num;
                this.txtDescrip.Top = this.txtDescrip.Top - num;
                this.lblDescrip2.Top = this.lblDescrip2.Top - num;
                this.txtDescrip2.Top = this.txtDescrip2.Top - num;
            }
            // The warehouse row either adds its gap of 338 − 306 = 32 or moves up. The else branch
            // subtracts num even when it is 0, which leaves the row in place.
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                num += this.txtWarehouseManager.Top - this.txtWarehouseCode.Top;
                this.lblWarehouseCode.Visible = false;
                this.txtWarehouseCode.Visible = false;
                this.txtWarehouseName.Visible = false;
            }
            else
            {
                this.lblWarehouseCode.Top = this.lblWarehouseCode.Top - num;
                this.txtWarehouseCode.Top = this.txtWarehouseCode.Top - num;
                this.txtWarehouseName.Top = this.txtWarehouseName.Top - num;
            }
            // Both grids move up by num and grow by the same amount, so their bottom edge stays
            // put. With num = 64: Top 365 becomes 301 and Height 161 becomes 225, so the bottom
            // stays at 526.
            if (num != 0)
            {
                this.lblWarehouseManager.Top = this.lblWarehouseManager.Top - num;
                this.txtWarehouseManager.Top = this.txtWarehouseManager.Top - num;
                this.txtWarehouseManagerName.Top = this.txtWarehouseManagerName.Top - num;
                this.grdDetail.Top = this.grdDetail.Top - num;
                this.grdDetail.Height = this.grdDetail.Height + num;
                this.grdSubDetail.Top = this.grdSubDetail.Top - num;
                this.grdSubDetail.Height = this.grdSubDetail.Height + num;
            }
            // Without a second language, the second description is hidden. The first one is
            // widened to the second one's right edge, 593 + 400 − 99 = 894 pixels, and anchored
            // left and right so it keeps stretching on resize.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                this.lblDescrip2.Visible = false;
                this.txtDescrip2.Visible = false;
                this.txtDescrip.Width = this.txtDescrip2.Left + this.txtDescrip2.Width - this.txtDescrip.Left;
                this.txtDescrip.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            }
            if (!EZInvoiceParameters.AllowInsurance)
            {
                // Grid columns are hidden by position. Index 3 is clmDescrip, bound to "ghi_chu".
                this.DetailGridBrowser.Columns[3].Visible = false;
            }
            // The department, contract and category settings use 1 for the header row and 2 for
            // the grid column. A value of 1 shows the header field and hides the column, 2 does
            // the reverse, and any other value hides both.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                this.DetailGridBrowser.Columns[5].Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                this.DetailGridBrowser.Columns[6].Visible = false;
            }
            if (EZInvoiceParameters.AllowCategoryControl != 2)
            {
                this.DetailGridBrowser.Columns[7].Visible = false;
            }
            // Indexes 8 to 12 are each tied to one global EZInstance flag; a flag that is false
            // hides its column.
            if (!EZInstance.LotNumberCtrl)
            {
                this.DetailGridBrowser.Columns[8].Visible = false;
            }
            if (!EZInstance.DeadLineCtrl)
            {
                this.DetailGridBrowser.Columns[9].Visible = false;
            }
            if (!EZInstance.QualityCtrl)
            {
                this.DetailGridBrowser.Columns[10].Visible = false;
            }
            if (!EZInstance.DampCtrl)
            {
                this.DetailGridBrowser.Columns[11].Visible = false;
            }
            if (!EZInstance.AlcoholCtrl)
            {
                this.DetailGridBrowser.Columns[12].Visible = false;
            }
            // With two quantity columns, index 13 binds to "so_luong1" and index 14 is shown;
            // otherwise index 13 binds to "so_luong" and index 14 is hidden. This sets the binding
            // at layout time and overrides the designer value.
            this.DetailGridBrowser.Columns[13].DataPropertyName = (EZInstance.DoubleQuantityColumns ? "so_luong1" : "so_luong");
            this.DetailGridBrowser.Columns[14].Visible = EZInstance.DoubleQuantityColumns;
            // Each tax or charge setting hides a pair of detail columns together with the matching
            // sub-grid columns. Here those are detail 17–18 and sub 6–7.
            if (!EZInvoiceParameters.AllowImportTax)
            {
                this.DetailGridBrowser.Columns[17].Visible = false;
                this.DetailGridBrowser.Columns[18].Visible = false;
                this.DetailSubBrowser.Columns[6].Visible = false;
                this.DetailSubBrowser.Columns[7].Visible = false;
            }
            if (!EZInvoiceParameters.AllowSpecialTax)
            {
                this.DetailGridBrowser.Columns[19].Visible = false;
                this.DetailGridBrowser.Columns[20].Visible = false;
                this.DetailSubBrowser.Columns[8].Visible = false;
                this.DetailSubBrowser.Columns[9].Visible = false;
            }
            // Turning off discount and commission also hides the txtLoaiD_C field and its label in
            // the footer.
            if (!EZInvoiceParameters.AllowDiscountAndCommission)
            {
                this.DetailGridBrowser.Columns[21].Visible = false;
                this.DetailGridBrowser.Columns[22].Visible = false;
                this.DetailSubBrowser.Columns[10].Visible = false;
                this.DetailSubBrowser.Columns[11].Visible = false;
                this.lblLoaiD_C.Visible = false;
                this.txtLoaiD_C.Visible = false;
            }
            // The expenses setting hides one detail column but two sub-grid columns.
            if (!EZInvoiceParameters.AllowExpensesControl)
            {
                this.DetailGridBrowser.Columns[23].Visible = false;
                this.DetailSubBrowser.Columns[12].Visible = false;
                this.DetailSubBrowser.Columns[13].Visible = false;
            }
            if (!EZInvoiceParameters.AllowMultiVAT)
            {
                this.DetailGridBrowser.Columns[24].Visible = false;
                this.DetailGridBrowser.Columns[25].Visible = false;
            }
            // num is reassigned here, not added to, because the header shifts above have already
            // been applied. The footer block moves by the distance from txtNgay_Ct0 to the
            // inherited txtMa_Loai1 and the grids grow by the same amount. When txtMa_Loai1 lies
            // below, the footer drops into the space those free fields would otherwise use.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                num = this.txtMa_Loai1.Top - this.txtNgay_Ct0.Top;
                this.lblRealVATAmount.Top = this.lblRealVATAmount.Top + num;
                this.txtRealVATAmount.Top = this.txtRealVATAmount.Top + num;
                this.lblRealVATRate.Top = this.lblRealVATRate.Top + num;
                this.txtRealVATRate.Top = this.txtRealVATRate.Top + num;
                this.lblFinalAmount.Top = this.lblFinalAmount.Top + num;
                this.txtFinalAmount.Top = this.txtFinalAmount.Top + num;
                this.lblDuedate.Top = this.lblDuedate.Top + num;
                this.txtHan_Tt.Top = this.txtHan_Tt.Top + num;
                this.lblLoaiD_C.Top = this.lblLoaiD_C.Top + num;
                this.txtLoaiD_C.Top = this.txtLoaiD_C.Top + num;
                this.lblC_so.Top = this.lblC_so.Top + num;
                this.txtC_so.Top = this.txtC_so.Top + num;
                this.lblPriceGroupCode.Top = this.lblPriceGroupCode.Top + num;
                this.txtPriceGroupCode.Top = this.txtPriceGroupCode.Top + num;
                this.lblRealVATAccountCode.Top = this.lblRealVATAccountCode.Top + num;
                this.txtRealVATAccountCode.Top = this.txtRealVATAccountCode.Top + num;
                this.txtRealVATAccountName.Top = this.txtRealVATAccountName.Top + num;
                this.lblRealVATSign.Top = this.lblRealVATSign.Top + num;
                this.txtRealVATSign.Top = this.txtRealVATSign.Top + num;
                this.lblAmount.Top = this.lblAmount.Top + num;
                this.txtAmount.Top = this.txtAmount.Top + num;
                this.lblTotal.Top = this.lblTotal.Top + num;
                this.txtTotal.Top = this.txtTotal.Top + num;
                this.lblRealVATAtDate.Top = this.lblRealVATAtDate.Top + num;
                this.txtNgay_Ct0.Top = this.txtNgay_Ct0.Top + num;
                this.lblRealVATNo.Top = this.lblRealVATNo.Top + num;
                this.txtSo_Ct0.Top = this.txtSo_Ct0.Top + num;
                this.lblRealVATAtDate0.Top = this.lblRealVATAtDate0.Top + num;
                this.txtSo_Seri0.Top = this.txtSo_Seri0.Top + num;
                this.lblTotal0.Top = this.lblTotal0.Top + num;
                this.txtTotal0.Top = this.txtTotal0.Top + num;
                this.grdDetail.Height = this.grdDetail.Height + num;
                this.grdSubDetail.Height = this.grdSubDetail.Height + num;
            }
            // For users whose UserType is 0, the last five sub-grid columns (14 to 18) stay
            // visible only if CheckUserRights grants the right checked here. Other user types keep
            // them.
            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, "RMACCAPS", 276L, 1))
            {
                this.DetailSubBrowser.Columns[14].Visible = false;
                this.DetailSubBrowser.Columns[15].Visible = false;
                this.DetailSubBrowser.Columns[16].Visible = false;
                this.DetailSubBrowser.Columns[17].Visible = false;
                this.DetailSubBrowser.Columns[18].Visible = false;
            }
            // Without price viewing, every detail column from 15 to 25 and sub columns 14 to 16
            // are hidden, along with the whole footer money block. The invoice date, number and
            // serial boxes and lblRealVATNo stay visible.
            if (!EZInvoiceParameters.AllowViewPrice)
            {
                this.DetailGridBrowser.Columns[15].Visible = false;
                this.DetailGridBrowser.Columns[16].Visible = false;
                this.DetailGridBrowser.Columns[17].Visible = false;
                this.DetailGridBrowser.Columns[18].Visible = false;
                this.DetailGridBrowser.Columns[19].Visible = false;
                this.DetailGridBrowser.Columns[20].Visible = false;
                this.DetailGridBrowser.Columns[21].Visible = false;
                this.DetailGridBrowser.Columns[22].Visible = false;
                this.DetailGridBrowser.Columns[23].Visible = false;
                this.DetailGridBrowser.Columns[24].Visible = false;
                this.DetailGridBrowser.Columns[25].Visible = false;
                this.DetailSubBrowser.Columns[14].Visible = false;
                this.DetailSubBrowser.Columns[15].Visible = false;
                this.DetailSubBrowser.Columns[16].Visible = false;
                this.lblRealVATAmount.Visible = false;
                this.txtRealVATAmount.Visible = false;
                this.lblRealVATRate.Visible = false;
                this.txtRealVATRate.Visible = false;
                this.lblFinalAmount.Visible = false;
                this.txtFinalAmount.Visible = false;
                this.lblDuedate.Visible = false;
                this.txtHan_Tt.Visible = false;
                this.lblLoaiD_C.Visible = false;
                this.txtLoaiD_C.Visible = false;
                this.lblC_so.Visible = false;
                this.txtC_so.Visible = false;
                this.lblPriceGroupCode.Visible = false;
                this.txtPriceGroupCode.Visible = false;
                this.lblRealVATAccountCode.Visible = false;
                this.txtRealVATAccountCode.Visible = false;
                this.txtRealVATAccountName.Visible = false;
                this.lblRealVATSign.Visible = false;
                this.txtRealVATSign.Visible = false;
                this.lblAmount.Visible = false;
                this.txtAmount.Visible = false;
                this.lblTotal.Visible = false;
                this.txtTotal.Visible = false;
                this.lblTotal0.Visible = false;
                this.txtTotal0.Visible = false;
                // Both grids take the detail grid's height plus the freed footer space,
                // txtNgay_Ct0.Top − txtRealVATAmount.Top. Both boxes move together in the
                // FreeFields shift, so that difference stays 629 − 533 = 96. Example: 161 + 96 =
                // 257.
                base.DetailGridBrowser.Height = (base.DetailSubBrowser.Height = base.DetailGridBrowser.Height + this.txtNgay_Ct0.Top - this.txtRealVATAmount.Top);
            }
            // The base layout runs last, after every column's visibility has been decided here.
            base.ApplyColumnLayout();
        }
        protected override void OnResize(System.EventArgs e)
        {
            // Runs the base resize before widening the boxes, then fits the address pair and, in
            // bilingual mode, the description pair to the new client width.
            base.OnResize(e);
            // Resize can be raised before InitializeComponent has created the controls, so this
            // skips the work until txtAddress0 exists.
            if (this.txtAddress0 != null)
            {
                // 203 pixels go to the fixed left margin, the right margin and the 92-pixel gap
                // that holds the second label. The rest is split in two. At width 1006, num = 803,
                // so txtAddress0 is 401 wide, txtAddress starts at 99 + 401 + 92 = 592 with width
                // 402, and lblAddress sits at 592 − 80 − 6 = 506.
                int num = this.ClientSize.Width - 203;
                this.txtAddress0.Width = num / 2;
                this.txtAddress.Left = this.txtAddress0.Left + this.txtAddress0.Width + 92;
                this.txtAddress.Width = num - this.txtAddress0.Width;
                this.lblAddress.Left = this.txtAddress.Left - this.lblAddress.Width - 6;
                // The parameters may not be set on early resizes, so null is checked first. Only
                // in bilingual mode do the descriptions mirror the address columns; otherwise
                // txtDescrip relies on the anchor set in ApplyColumnLayout.
                if (this.EZInvoiceParameters != null && this.EZInvoiceParameters.BilingualUsed)
                {
                    this.txtDescrip.Width = this.txtAddress0.Width;
                    this.txtDescrip2.Left = this.txtAddress.Left;
                    this.txtDescrip2.Width = this.txtAddress.Width;
                    this.lblDescrip2.Left = this.txtDescrip2.Left - this.lblDescrip2.Width - 6;
                }
            }
        }
        internal override void LoadHistory()
        {
            // The base load runs first, then each control gets the raw value of a named column of
            // LocalMasterRow. Every column name used below must exist in that row.
            base.LoadHistory();
            this.txtSo_Seri.Value = this.LocalMasterRow["so_seri"];
            this.txtExchangeFlag.Value = this.LocalMasterRow["status"];
            this.txtExchangeRate.Value = this.LocalMasterRow["tien_nt0"];
            this.txtLabelCode.Value = this.LocalMasterRow["a_status"];
            this.txtLabelExist.Value = this.LocalMasterRow["status_a"];
            this.txtDepartmentCode.Value = this.LocalMasterRow["ma_bp"];
            this.txtDepartmentName.Value = this.LocalMasterRow["ten_bp"];
            this.txtACAccountCode.Value = this.LocalMasterRow["tk"];
            this.txtACAccountName.Value = this.LocalMasterRow["ten_tk"];
            this.txtARAccountCode.Value = this.LocalMasterRow["tk_du"];
            this.txtARAccountName.Value = this.LocalMasterRow["ten_tk_du"];
            this.txtContractCode.Value = this.LocalMasterRow["ma_hd_vv"];
            this.txtContractName.Value = this.LocalMasterRow["ten_hd_vv"];
            this.txtEmployeeCode.Value = this.LocalMasterRow["ma_nvien"];
            this.txtEmployeeName.Value = this.LocalMasterRow["ten_nv"];
            this.txtAddress0.Value = this.LocalMasterRow["ten_kh"];
            this.txtAddress.Value = this.LocalMasterRow["dia_chi"];
            this.txtDescrip.Value = this.LocalMasterRow["dien_giaii"];
            this.txtDescrip2.Value = this.LocalMasterRow["dien_giaii2"];
            this.txtWarehouseCode.Value = this.LocalMasterRow["ma_kho"];
            this.txtWarehouseName.Value = this.LocalMasterRow["ten_vt"];
            this.txtWarehouseManager.Value = this.LocalMasterRow["ma_nk"];
            this.txtWarehouseManagerName.Value = this.LocalMasterRow["ten_nk"];
            this.txtRealVATAmount.Value = this.LocalMasterRow["thue_nt"];
            this.txtRealVATRate.Value = this.LocalMasterRow["thue_suat"];
            this.txtFinalAmount.Value = this.LocalMasterRow["tong_tt_nt"];
            this.txtHan_Tt.Value = this.LocalMasterRow["han_tt"];
            this.txtC_so.Value = this.LocalMasterRow["c_so"];
            this.txtPriceGroupCode.Value = this.LocalMasterRow["ma_gia"];
            this.txtRealVATAccountCode.Value = this.LocalMasterRow["ma_thue"];
            this.txtRealVATAccountName.Value = this.LocalMasterRow["tk2"];
            this.txtRealVATSign.Value = this.LocalMasterRow["status_1"];
            // The only derived value is the net goods amount, tien_nt2 minus tien_ck_nt. For
            // example, 1,000,000 − 50,000 = 950,000. Both values are unboxed as decimal, so a null
            // database value or a column of another numeric type throws here instead of showing
            // blank.
            this.txtAmount.Value = (decimal)this.LocalMasterRow["tien_nt2"] - (decimal)this.LocalMasterRow["tien_ck_nt"];
            this.txtTotal.Value = this.LocalMasterRow["tong_tien"];
            this.txtNgay_Ct0.Value = this.LocalMasterRow["ngay_ct"];
            this.txtSo_Ct0.Value = this.LocalMasterRow["so_ct"];
            // The footer serial box is filled from the "sign" column, while txtSo_Seri above is
            // filled from "so_seri".
            this.txtSo_Seri0.Value = this.LocalMasterRow["sign"];
            this.txtTotal0.Value = this.LocalMasterRow["thue_nt2"];
        }
    }
}
