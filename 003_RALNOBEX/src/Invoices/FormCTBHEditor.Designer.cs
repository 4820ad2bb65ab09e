using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTBHEditor : FormEditor
    {
        private System.ComponentModel.IContainer Components;

        private TextControl BilingualTextRight;
        private TextControl BilingualTextLeft;
        private TextControl ContractCodeText;
        private TextControl DepartmentCodeText;
        private LabelControl BilingualLabelRight;
        private LabelControl CustomerNameLabel;
        private TextSearch ContractSearch;
        private LabelControl AddressLabel;
        private LabelControl SecondaryAddressLabel;
        private TextSearch DepartmentSearch;
        private LabelControl CurrencyLabel;
        private TextOption CurrencyOption;
        private TextNumeric ExchangeRateNumeric;
        private TextControl AddressRightText;
        private TextControl AddressLeftText;
        private TextControl ObjectNameText;
        private LabelControl VatRateLabel;
        private TextSearch ItemSearch;
        private LabelControl lblIdSale_Channel_Ma;
        private LabelControl DescriptionLabel;
        private LabelControl DateLabel;
        private LabelControl SecondaryDateLabel;
        public TextDate txtHan_Tt;
        private LabelControl DueDateLabel;
        private TextNumeric AmountNumeric;
        private LabelControl AmountLabel;
        private LabelControl CategoryLabel;
        private TextSearch CategorySearch;
        private TextControl CategoryCodeText;
        private LabelControl UnitLabel;
        private TextSearch ItemCodeSearch;
        private TextControl ItemNameText;
        private LabelControl ItemNameLabel;
        private TextNumeric QuantityNumeric;
        private LabelControl QuantityLabel;
        private TextNumeric PriceNumeric;
        private LabelControl CostLabel;
        private TextNumeric AmountNumeric2;
        private LabelControl DiscountLabel;
        private TextNumeric DiscountAmountNumeric;
        private LabelControl PriceLabel;
        private TextNumeric PriceNumeric2;
        private LabelControl TotalLabel;
        private TextNumeric BalanceNumeric;
        private LabelControl BalanceLabel;
        private TextNumeric PaidNumeric;
        private LabelControl PaidLabel;
        private TextNumeric ItemCountNumeric;
        private LabelControl lblT_Tien_Nt2;
        public TextDate txtNgay_Ct0;
        private LabelControl DocumentNoLabel;
        public TextControl txtSo_Ct0;
        private TextOption DocumentTypeOption;
        private LabelControl DocumentTypeLabel;
        public TextControl txtSo_Seri0;
        private LabelControl SerialLabel;
        private GridDetail DetailGrid;
        public TextControl txtSo_Seri;
        private LabelControl ReferenceOrderLabel;
        private LabelControl CommissionLabel;
        private TextOption CommissionOption;
        public GridDetail grdSubDetail;
        private BtnControl ConvertCurrencyButton;
        private BtnControl SaveButton;
        private TextOption PriceOption;
        private TextControl SaleStaffText;
        private TextControl CodeText;
        private TextSearch CodeSearch;
        private LabelControl CodeLabel;
        private TextSearch DeliveryStaffSearch;
        private LabelControl DeliveryStaffLabel;
        private TextControl RemarkText;
        private SearchColumn ItemCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescriptionColumn;
        private OptionColumn UnitOptionColumn;
        private NumericColumn QuantityColumn;
        private SearchColumn AccountColumn;
        private SearchColumn WarehouseColumn;
        private SearchColumn ProjectColumn;
        private SearchColumn DepartmentColumn;
        private SearchLotNumberColumn LotNumberColumn;
        private DateColumn ExpiryDateColumn;
        private NumericColumn PriceColumn;
        private NumericColumn AmountColumn;
        private NumericColumn DiscountColumn;
        private NumericColumn DiscountAmountColumn;
        private NumericColumn TaxRateColumn;
        private NumericColumn TaxAmountColumn;
        private NumericColumn NetAmountColumn;
        private NumericColumn CostColumn;
        private NumericColumn StockQuantityColumn;
        private NumericColumn FreeQuantityColumn;
        private NumericColumn ReturnQuantityColumn;
        private NumericColumn WeightColumn;
        private NumericColumn VolumeColumn;
        private NumericColumn CommissionColumn;
        private NumericColumn RebateColumn;
        private NumericColumn AdjustmentColumn;
        private TextControl SubRemarkText;
        private TextSearch InvoiceSearch;
        private LabelControl PrintedLabel;
        private TextOption InvoiceTypeOption;
        private LabelControl PrintedNumberLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubDescriptionColumn;
        private OptionColumn SubUnitColumn;
        private SearchColumn SubAccountColumn;
        private SearchColumn SubWarehouseColumn;
        private SearchColumn SubProjectColumn;
        private SearchColumn SubDepartmentColumn;
        private SearchColumn SubLotColumn;
        private SearchColumn SubCostCenterColumn;
        private SearchColumn SubContractColumn;
        private SearchColumn SubOrderColumn;
        private SearchColumn SubTaxGroupColumn;
        private SearchColumn SubPartnerColumn;
        private SearchColumn SubEmployeeColumn;
        private SearchColumn SubBranchColumn;
        private OptionColumn SubStatusColumn;
        private NumericColumn SubQuantityColumn;
        private NumericColumn SubAmountColumn;
        private SearchColumn SubReferenceColumn;
        private SearchColumn SubNoteColumn;

        private int SelectedRowIndex;
        private NorvaVel.CTBHDataAccess DataAccess = new NorvaVel.CTBHDataAccess();

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (Components != null))
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FormCTBHEditor()
        {
            InitializeComponent();
            ApplyGridHeaders();

            ConvertCurrencyButton.Text = EZInstance.GetTextString(387) + StringDecryptor.Get(-1796285374) + EZInstance.DefaultCurrency;

            CurrencyOption.InputMask = EZInstance.Currencies;

            InputTypeTextBox = ItemCodeSearch;

            DetailGridBrowser.CellEnter += HandleDetailCellClick;
            DetailGridBrowser.CellEndEdit += OnGridCellClicked;
            DetailGridBrowser.CellValidating += ValidateDetailQuantity;

            DetailSubBrowser.CellEnter += UpdateCellReadOnlyState;
            DetailSubBrowser.CellEndEdit += HandleCostColumnClick;
        }

        public FormCTBHEditor(EZInvoiceLib po_EZInvoiceLib)
            : base(po_EZInvoiceLib)
        {
            InitializeComponent();
            ApplyGridHeaders();

            ConvertCurrencyButton.Text = EZInstance.GetTextString(387) + StringDecryptor.Get(-1796285374) + EZInstance.DefaultCurrency;
            InvoiceCode = po_EZInvoiceLib.InvoiceCode;

            CurrencyOption.InputMask = EZInstance.Currencies;

            InputTypeTextBox = ItemCodeSearch;

            DetailGridBrowser.CellEnter += HandleDetailCellClick;
            DetailGridBrowser.CellEndEdit += OnGridCellClicked;
            DetailGridBrowser.CellValidating += ValidateDetailQuantity;

            DetailSubBrowser.CellEnter += UpdateCellReadOnlyState;
            DetailSubBrowser.CellEndEdit += HandleCostColumnClick;

            BuildToolStripItems();
        }

        public FormCTBHEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();
            ApplyGridHeaders();

            ConvertCurrencyButton.Text = EZInstance.GetTextString(387) + StringDecryptor.Get(-1796285374) + EZInstance.DefaultCurrency;

            InvoiceCode = ps_InvoiceCode;

            CurrencyOption.InputMask = EZInstance.Currencies;

            InputTypeTextBox = ItemCodeSearch;

            DetailGridBrowser.CellEnter += HandleDetailCellClick;
            DetailGridBrowser.CellEndEdit += OnGridCellClicked;
            DetailGridBrowser.CellValidating += ValidateDetailQuantity;

            DetailSubBrowser.CellEnter += UpdateCellReadOnlyState;
            DetailSubBrowser.CellEndEdit += HandleCostColumnClick;

            BuildToolStripItems();
            LocalMasterRow = DataAccess.GetMasterDataRow(SavedMasterOrder);
            LocalDetailDataSet = DataAccess.GetDetailDataSet(SavedMasterOrder);
            LoadMasterValues();
        }
    }
}
