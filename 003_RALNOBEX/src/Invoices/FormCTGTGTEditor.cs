/*
 * Sets up the editor form for one kind of invoice, declaring its header controls and two detail
 * grids (a main detail grid and a sub-detail grid) together with their columns. Every constructor
 * runs the same setup: it builds the controls, sets the column headers, the submit button caption
 * and the currency input mask, and attaches the cell event handlers on DetailGridBrowser and
 * DetailSubBrowser. Only the constructor that takes an invoice code and a master order reads data
 * through DataAccess and pushes it into the controls. Dispose releases the designer component
 * container before handing off to the base class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Invoices;
using Excel = Microsoft.Office.Interop.Excel;
using NorvaVel;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
	public partial class FormCTGTGTEditor : FormEditor
	{
		/// <summary>
		/// Designer container for non-visual components; Dispose releases it only when disposing is
		/// true and the field is non-null.
		/// </summary>
		private IContainer components;
		private TextControl ReferenceText;
		private TextControl ExtraInfoText;
		private TextControl ItemName;
		private TextControl WarehouseName;
		private LabelControl buyerNameLabel;
		private LabelControl buyerAddressLabel;
		private TextSearch ItemCode;
		private LabelControl customerSearchLabel;
		private TextSearch WarehouseCode;
		private LabelControl taxSearchLabel;
		private TextOption CurrencyCode;
		private TextNumeric ExchangeRateNumeric;
		private TextControl CustomerTaxCode;
		private TextControl CustomerAddress;
		private TextControl CustomerName;
		private LabelControl referenceLabel;
		private TextSearch CustomerCode;
		private LabelControl partnerSearchLabel;
		private LabelControl issueDateLabel;
		private LabelControl dueDateLabel;
		/// <summary>
		/// This and the other public controls (txtNgay_Ct0, txtSo_Ct0, txtSo_Seri0, txtSo_Seri,
		/// grdSubDetail) can be read and set by other classes, so renaming them can break code
		/// outside this form.
		/// </summary>
		public TextDate txtHan_Tt;
		private LabelControl amountLabel;
		private TextNumeric TotalAmount;
		private LabelControl vatRateCaptionLabel;
		private LabelControl vatRateLabel;
		private TextSearch SalesmanCode;
		private TextControl SalesmanName;
		private LabelControl vatNoteLabel;
		private TextSearch AccountCode;
		private TextControl AccountName;
		private LabelControl serialLabel;
		private TextNumeric DiscountRate;
		private LabelControl quantityLabel;
		private TextNumeric VatRate;
		private LabelControl unitPriceLabel;
		private TextNumeric VatAmount;
		private LabelControl discountLabel;
		private TextNumeric OtherCost;
		private LabelControl taxLabel;
		private TextNumeric DiscountValue;
		private LabelControl totalLabel;
		private TextNumeric ShippingFee;
		private LabelControl netLabel;
		private TextNumeric NetAmount;
		private LabelControl grossLabel;
		private TextNumeric DiscountAmount;
		private LabelControl paidLabel;
		public TextDate txtNgay_Ct0;
		private LabelControl voucherDateLabel;
		public TextControl txtSo_Ct0;
		private TextOption PaymentStatus;
		private LabelControl serialCaptionLabel;
		public TextControl txtSo_Seri0;
		private LabelControl detailLabel;
		private GridDetail detailGrid;
		public TextControl txtSo_Seri;
		private LabelControl notesLabel;
		private LabelControl statusLabel;
		private TextOption ReceiptStatus;
		public GridDetail grdSubDetail;
		private BtnControl submitButton;
		private TextOption DiscountType;
		private TextControl DeliveryNote;
		private TextControl DeliveryAddress;
		private TextSearch ContractCode;
		private LabelControl codeSearchLabel;
		private TextSearch ProjectCode;
		private LabelControl nameSearchLabel;
		private TextControl DetailPanel;
		private SearchColumn itemSearchColumn;
		private DataGridViewTextBoxColumn descriptionColumn;
		private OptionColumn unitOptionColumn;
		private NumericColumn quantityColumn;
		private SearchColumn warehouseColumn;
		private SearchColumn accountColumn;
		private SearchColumn costCenterColumn;
		private SearchColumn projectColumn;
		private SearchLotNumberColumn lotNumberColumn;
		private DateColumn expiryDateColumn;
		private NumericColumn priceColumn;
		private NumericColumn discountColumn;
		private NumericColumn vatColumn;
		private NumericColumn netColumn;
		private NumericColumn totalColumn;
		private NumericColumn costColumn;
		private NumericColumn weightColumn;
		private NumericColumn volumeColumn;
		private NumericColumn unitCountColumn;
		private NumericColumn packColumn;
		private NumericColumn stockColumn;
		private NumericColumn reserveColumn;
		private NumericColumn orderColumn;
		private NumericColumn receivedColumn;
		private NumericColumn returnedColumn;
		private NumericColumn balanceColumn;
		private TextControl FilterPanel;
		private TextSearch OriginalInvoiceCode;
		private LabelControl subSearchLabel;
		private LabelControl subNoteLabel;
		private TextOption InvoiceKind;
		private DataGridViewTextBoxColumn subDescriptionColumn;
		private OptionColumn subUnitColumn;
		private SearchColumn subWarehouseColumn;
		private SearchColumn subAccountColumn;
		private SearchColumn subCostCenterColumn;
		private SearchColumn subProjectColumn;
		private SearchColumn subItemColumn;
		private SearchColumn subLocationColumn;
		private SearchColumn subBatchColumn;
		private SearchColumn subSupplierColumn;
		private SearchColumn subCustomerColumn;
		private SearchColumn subContractColumn;
		private SearchColumn subDepartmentColumn;
		private SearchColumn subGroupColumn;
		private OptionColumn subTypeColumn;
		private NumericColumn subQuantityColumn;
		private NumericColumn subPriceColumn;
		private SearchColumn subTaxCodeColumn;
		private SearchColumn subTaxRateColumn;
		private int rowIndex;
		/// <summary>
		/// C# runs instance field initializers before the base constructor, so this object already
		/// exists when the third constructor body calls GetMasterDataRow and GetDetailDataSet.
		/// </summary>
		private CTGTGTDataAccess DataAccess = new CTGTGTDataAccess();

		/// <summary>
		/// Parameterless constructor, such as the designer uses: it does the shared setup only,
		/// sets no InvoiceCode, leaves ToolStripFunctions as the base class set it, and loads no
		/// data.
		/// </summary>
		public FormCTGTGTEditor()
		{
			// The control fields are used only after this call, and SetColumnHeaders runs after it
			// too, so the columns it labels already exist.
			this.InitializeComponent();
			this.SetColumnHeaders();
			// The caption joins text resource 387, the string StringDecryptor.Get returns, and the
			// default currency, so a caption of "Total" and currency "USD" gives "Total" + that
			// string + "USD"; the same line appears in all three constructors and must be edited
			// in each.
			this.submitButton.Text = EZInstance.GetTextString(387) + StringDecryptor.Get(-1796285374) + EZInstance.DefaultCurrency;
			this.CurrencyCode.InputMask = EZInstance.Currencies;
			// The account search box becomes the form's InputTypeTextBox here, after
			// InitializeComponent has created it.
			this.InputTypeTextBox = this.AccountCode;
			// The same five subscriptions are repeated in each constructor; no constructor chains
			// to another, so each handler is attached exactly once per form, and chaining them
			// while keeping these lines would make every handler fire twice.
			this.DetailGridBrowser.CellEnter += this.HandleDetailCellClick;
			this.DetailGridBrowser.CellEndEdit += this.DispatchDetailCellClick;
			this.DetailGridBrowser.CellValidating += this.ValidateDetailCell;
			// The sub-detail grid gets only CellEnter and CellEndEdit handlers and has no
			// CellValidating handler, unlike the main detail grid.
			this.DetailSubBrowser.CellEnter += this.UpdateSubCellReadOnly;
			this.DetailSubBrowser.CellEndEdit += this.OnQtyCellClick;
		}
		/// <summary>
		/// Builds the editor from an EZInvoiceLib: the same object is passed to the base
		/// constructor and supplies InvoiceCode, but no master or detail data is loaded here.
		/// </summary>
		public FormCTGTGTEditor(EZInvoiceLib po_EZInvoiceLib) : base(po_EZInvoiceLib)
		{
			this.InitializeComponent();
			this.SetColumnHeaders();
			this.submitButton.Text = EZInstance.GetTextString(387) + StringDecryptor.Get(-1796285374) + EZInstance.DefaultCurrency;
			this.InvoiceCode = po_EZInvoiceLib.InvoiceCode;
			this.CurrencyCode.InputMask = EZInstance.Currencies;
			this.InputTypeTextBox = this.AccountCode;
			this.DetailGridBrowser.CellEnter += this.HandleDetailCellClick;
			this.DetailGridBrowser.CellEndEdit += this.DispatchDetailCellClick;
			this.DetailGridBrowser.CellValidating += this.ValidateDetailCell;
			this.DetailSubBrowser.CellEnter += this.UpdateSubCellReadOnly;
			this.DetailSubBrowser.CellEndEdit += this.OnQtyCellClick;
			// Both constructors that take arguments clear ToolStripFunctions after setup; the
			// parameterless one does not.
			this.ToolStripFunctions = null;
		}
		/// <summary>
		/// Opens the editor for a saved voucher: the base constructor receives the invoice code and
		/// master order, and the body then loads that record into the controls.
		/// </summary>
		public FormCTGTGTEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder) : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
		{
			this.InitializeComponent();
			this.SetColumnHeaders();
			this.submitButton.Text = EZInstance.GetTextString(387) + StringDecryptor.Get(-1796285374) + EZInstance.DefaultCurrency;
			this.InvoiceCode = ps_InvoiceCode;
			this.CurrencyCode.InputMask = EZInstance.Currencies;
			this.InputTypeTextBox = this.AccountCode;
			this.DetailGridBrowser.CellEnter += this.HandleDetailCellClick;
			this.DetailGridBrowser.CellEndEdit += this.DispatchDetailCellClick;
			this.DetailGridBrowser.CellValidating += this.ValidateDetailCell;
			this.DetailSubBrowser.CellEnter += this.UpdateSubCellReadOnly;
			this.DetailSubBrowser.CellEndEdit += this.OnQtyCellClick;
			this.ToolStripFunctions = null;
			// Order matters here. SavedMasterOrder is read only after the base constructor has
			// run, and the master row and detail set must both be filled before
			// LoadMasterValues copies them into the controls.
			this.LocalMasterRow = this.DataAccess.GetMasterDataRow(this.SavedMasterOrder);
			this.LocalDetailDataSet = this.DataAccess.GetDetailDataSet(this.SavedMasterOrder);
			this.LoadMasterValues();
		}
		/// <summary>
		/// Standard designer dispose pattern: managed components are released only on an explicit
		/// Dispose, and base.Dispose runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
