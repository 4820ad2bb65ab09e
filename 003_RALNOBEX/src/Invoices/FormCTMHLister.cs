/*
 * Lists invoices of one invoice code in two grids: an upper read-only grid of master rows and a
 * lower grid of the lines of the current invoice, split by a fixed splitter. The Tmp fields hold
 * the current filter. OnFilter edits them through FormCTMHFilter, and OnFillData passes them,
 * together with session values from EZInstance, to CTMHDataAccess.GetMasterTable. The delete, post
 * and lock handlers act on the selected master rows. Each first gets a status code from the data
 * layer through the CheckInvoice helpers, and refused rows are collected in NotDeleteTable for one
 * summary dialog. ApplyColumnVisibility hides columns by fixed index, so it depends on the column
 * order built in InitializeComponents.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

using RALNOBEX.Controls;
using ChildGridControls = RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
	/// <summary>
	/// Derives from FormLister and fills its hooks (fill, view, filter, add, edit, copy, delete,
	/// move, print, email, VAT, post, lock); each override sets this form's state first and then
	/// calls the base handler, except where a refusal or a cancel returns early.
	/// </summary>
	public class FormCTMHLister : FormLister
	{
		/// <summary>
		/// The one data-access object behind every master query, detail load, delete, move, post,
		/// lock and status check on this form; it is created with the form and never replaced.
		/// </summary>
		NorvaVel.CTMHDataAccess LocalDataAccess = new NorvaVel.CTMHDataAccess();
		
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;

        //***********************
        // Hien thi tren man hinh
        //***********************
        private object TmpNgay_Ct1         = System.DBNull.Value;
        private object TmpNgay_Ct2         = System.DBNull.Value;
        private object TmpSo_Ct1           = System.DBNull.Value;
        private object TmpSo_Ct2           = System.DBNull.Value;
		/// <summary>
		/// Unlike its neighbours, the currency filter starts as the string "VND" rather than
		/// DBNull, so the first GetMasterTable call already receives that value before any filter
		/// dialog has run.
		/// </summary>
		private object TmpMa_Tte           = "VND";
        private object TmpTk               = System.DBNull.Value;
        private object TmpTk_Du            = System.DBNull.Value;
        private object TmpTien1            = System.DBNull.Value;
        private object TmpTien2            = System.DBNull.Value;
        private object TmpMa_Km            = System.DBNull.Value;
        private object TmpMa_Bp            = System.DBNull.Value;
        private object TmpMa_Hd            = System.DBNull.Value;
        private object TmpMa_Dt            = System.DBNull.Value;
        private object TmpMa_Sp            = System.DBNull.Value;
        private object TmpMa_Nx            = System.DBNull.Value;
        private object TmpMa_Kho           = System.DBNull.Value;
        private object TmpMa_Vt            = System.DBNull.Value;
        private object TmpDien_Giai        = System.DBNull.Value;
        private object TmpGhi_Chu          = System.DBNull.Value;
        private object TmpMa_Loai1         = System.DBNull.Value;
        private object TmpMa_Loai2         = System.DBNull.Value;
        private object TmpMa_Loai3         = System.DBNull.Value;
        /// <summary>
        /// Read from EZInstance.FilterByUser once, when the form is built; after that only an
        /// accepted filter dialog changes it. It is passed to GetMasterTable as 1 or 0 next to
        /// EZInstance.UserName.
        /// </summary>
        private int TmpFilterByUser        = EZInstance.FilterByUser ? 1 : 0;
        /// <summary>
        /// TmpPosted and TmpLocked start at 3 and 2; the first load uses these values, and only an
        /// accepted filter dialog changes them.
        /// </summary>
        private int TmpPosted              = 3;
        private int TmpLocked              = 2;

        /// <summary>
        /// After construction MasterGridBrowser and DetailGridBrowser refer to these two grids, and
        /// every index-based column access in this class goes through those base properties.
        /// </summary>
        private GridControl gridHList;
        private GridControl gridDList;
        private ChildGridControls.StatusColumn statusInvoiceInternal;
        private ChildGridControls.StatusColumn statusInvoiceSent;
        private DataGridViewTextBoxColumn colInvoiceDate;
        private DataGridViewTextBoxColumn colInvoiceOrder;
        private DataGridViewTextBoxColumn colObjectCode;
        private DataGridViewTextBoxColumn colObjectName;
        private DataGridViewTextBoxColumn colTextCurrencyCode;
        private ChildGridControls.NumericColumn colExchangeRate;
        private DataGridViewTextBoxColumn colInventoryCode;
        private DataGridViewTextBoxColumn colDebitAccount;
        private DataGridViewTextBoxColumn colCreditAccount;
        private ChildGridControls.NumericColumn colDoubleQuantity;
        private DataGridViewTextBoxColumn colUnitCode;
        private DataGridViewTextBoxColumn colDepartmentCode1;
        private DataGridViewTextBoxColumn colContractCode;
        private DataGridViewTextBoxColumn colCategoryCode;
        private DataGridViewTextBoxColumn colProductCode;
        private DataGridViewTextBoxColumn colLotNumber;
        private DataGridViewTextBoxColumn colDeadLine;
        private ChildGridControls.NumericColumn colTaxPercent;
        private ChildGridControls.NumericColumn colImportTaxPercent;
        private ChildGridControls.NumericColumn colSpecialTaxPercent;
        private ChildGridControls.NumericColumn colPaymentPercent;
        private ChildGridControls.NumericColumn colDiscountPercent;
        private ChildGridControls.NumericColumn colCommissionPercent;
        private ChildGridControls.NumericColumn colExpensesPercent;
        private ChildGridControls.NumericColumn colVATPercent;
        private ChildGridControls.NumericColumn colTextDescription;
        private ChildGridControls.NumericColumn colForeignAmount;
        private ChildGridControls.NumericColumn colLocalAmount;

        /// <summary>
        /// Set to null at the start of each multi-row delete, post or lock, then built lazily by
        /// AddNotDeleteRow with one row per refused invoice. A non-empty table at the end of the
        /// loop triggers the FormNotDeletes summary, so it only ever lists failures from the
        /// current run.
        /// </summary>
        private DataTable NotDeleteTable;
        private ChildGridControls.NumericColumn colForeignAmount2;
        private ChildGridControls.NumericColumn colForeignBalance;
        private ChildGridControls.NumericColumn colDiscountForeignAmount;
        private ChildGridControls.NumericColumn colLocalAmount2;

        /// <summary>
        /// Builds the controls, replaces header texts with localized ones, and assigns both grids
        /// to the base before ApplyColumnVisibility, which reads columns through MasterGridBrowser
        /// and DetailGridBrowser and needs them set. The designer leaves StatusField 0 on both
        /// status columns; the constructor then sets 1 on the Posted column. InvoiceCode is not
        /// assigned here, so the code comparisons in ApplyColumnVisibility see whatever value the
        /// base holds.
        /// </summary>
        public FormCTMHLister()
        {
            InitializeComponents();
            InitializeData();
            MasterGridBrowser = gridHList;
            DetailGridBrowser = gridDList;
			((ChildGridControls.StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((ChildGridControls.StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;
            ApplyColumnVisibility();
        }

        /// <summary>
        /// Same steps as the parameterless constructor, but InvoiceCode is set before
        /// ApplyColumnVisibility runs. That order matters, because the checks against "7153" and
        /// "7157" there read InvoiceCode; setting it afterwards would leave the column layout
        /// decided by the old value.
        /// </summary>
        public FormCTMHLister(string ps_InvoiceCode)
        {
			InitializeComponents();
			InitializeData();
            InvoiceCode = ps_InvoiceCode;
			MasterGridBrowser = gridHList;        
            DetailGridBrowser = gridDList;
			((ChildGridControls.StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((ChildGridControls.StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;     
            ApplyColumnVisibility();
        }

        /// <summary>
        /// Opens on one given invoice: the base receives the invoice code and master invoice order.
        /// InitializeData is not called, so headers keep the texts set in InitializeComponents.
        /// OnViewDetail loads that invoice's master row and detail set before column visibility is
        /// applied.
        /// </summary>
        public FormCTMHLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder) : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
			InitializeComponents();
            MasterGridBrowser = gridHList;        
            DetailGridBrowser = gridDList;
			((ChildGridControls.StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((ChildGridControls.StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;

            OnViewDetail();
            ApplyColumnVisibility();
        }

		/// <summary>
		/// Disposes the designer component container only when called for managed disposal and only
		/// if it exists, then lets the base release the rest of the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

        /// <summary>
        /// Builds the split layout and both grids with their columns. Layout is suspended and both
        /// grids stay inside BeginInit and EndInit until the end, so sizes and columns are applied
        /// as one batch. The column order in the two AddRange calls fixes the indexes used by the
        /// constructors and ApplyColumnVisibility.
        /// </summary>
        private void InitializeComponents()
        {
			// Each status or numeric column gets its own style object; the only property set on
			// any of them is Alignment, centred for the status columns and right-aligned for the
			// numbers.
			DataGridViewCellStyle stateInvoiceInternal = new DataGridViewCellStyle();
			DataGridViewCellStyle stateInvoiceSent = new DataGridViewCellStyle();
			DataGridViewCellStyle colExchangeRate_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colDoubleQuantity_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colTaxPercent_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colImportTaxPercent_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colSpecialTaxPercent_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colPaymentPercent_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colDiscountPercent_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colCommissionPercent_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colExpensesPercent_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colLocalAmount2_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colVATPercent_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colTextDescription_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colForeignBalance_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colDiscountForeignAmount_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colForeignAmount2_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colForeignAmount_1 = new DataGridViewCellStyle();
			DataGridViewCellStyle colLocalAmount_1 = new DataGridViewCellStyle();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.gridHList = new RALNOBEX.Controls.GridControl();
			this.gridDList = new RALNOBEX.Controls.GridControl();
			this.statusInvoiceInternal = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
			this.statusInvoiceSent = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
			this.colInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colInvoiceOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colObjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colObjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTextCurrencyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colExchangeRate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colInventoryCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDebitAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCreditAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDoubleQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colUnitCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDepartmentCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colContractCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCategoryCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLotNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDeadLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTaxPercent = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colImportTaxPercent = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colSpecialTaxPercent = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colPaymentPercent = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colDiscountPercent = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colCommissionPercent = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colExpensesPercent = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colLocalAmount2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colVATPercent = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colTextDescription = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colForeignBalance = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colDiscountForeignAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colForeignAmount2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colForeignAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colLocalAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridHList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDList)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			// The splitter cannot be dragged; with SplitterDistance 300 and SplitterWidth 1 inside
			// a 639-pixel-high container, the lower panel gets 639 - 300 - 1 = 338 pixels, which
			// is the height given to gridDList.
			this.splitContainer1.IsSplitterFixed = true;
			// The container starts 24 pixels below the top of the client area, and anchoring on
			// all four sides lets it grow and shrink with the form.
			this.splitContainer1.Location = new System.Drawing.Point(0, 24);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.gridHList);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.gridDList);
			this.splitContainer1.Size = new System.Drawing.Size(1006, 639);
			this.splitContainer1.SplitterDistance = 300;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 13;
			// 
			// gridHList
			// 
			this.gridHList.AllowUserToAddRows = false;
			this.gridHList.AllowUserToDeleteRows = false;
			this.gridHList.CheckAutoSize = true;
			this.gridHList.CheckColor = false;
			this.gridHList.ColumnHeadersHeight = 46;
			this.gridHList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// Master column indexes: 0 statusInvoiceInternal (Locked), 1 statusInvoiceSent
			// (Posted), 2 colInvoiceDate, 3 colInvoiceOrder, 4 colObjectCode, 5 colObjectName, 6
			// colTextCurrencyCode, 7 colExchangeRate. The constructors cast indexes 0 and 1 to
			// StatusColumn, so both must stay status columns at the front.
			this.gridHList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusInvoiceInternal,
            this.statusInvoiceSent,
            this.colInvoiceDate,
            this.colInvoiceOrder,
            this.colObjectCode,
            this.colObjectName,
            this.colTextCurrencyCode,
            this.colExchangeRate});
			this.gridHList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridHList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.gridHList.IsParentBrowser = false;
			this.gridHList.Location = new System.Drawing.Point(0, 0);
			this.gridHList.Name = "gridHList";
			// ReadOnly on the whole master grid stops in-place edits there; changes to an invoice
			// go through the editor form opened by OnAdd, OnEdit or OnCopy.
			this.gridHList.ReadOnly = true;
			this.gridHList.Size = new System.Drawing.Size(1006, 300);
			this.gridHList.TabIndex = 0;
			// 
			// gridDList
			// 
			this.gridDList.AllowUserToAddRows = false;
			this.gridDList.AllowUserToDeleteRows = false;
			this.gridDList.CheckAutoSize = true;
			this.gridDList.CheckColor = false;
			this.gridDList.ColumnHeadersHeight = 68;
			this.gridDList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// Detail column indexes: 0 InventoryCode, 1 DebitAccount, 2 CreditAccount, 3
			// DoubleQuantity, 4 UnitCode, 5 DepartmentCode1, 6 ContractCode, 7 CategoryCode, 8
			// ProductCode, 9 LotNumber, 10 DeadLine, 11 TaxPercent, 12 ImportTaxPercent, 13
			// SpecialTaxPercent, 14 PaymentPercent, 15 DiscountPercent, 16 CommissionPercent, 17
			// ExpensesPercent, 18 LocalAmount2, 19 VATPercent, 20 TextDescription, 21
			// ForeignBalance, 22 DiscountForeignAmount, 23 ForeignAmount2, 24 ForeignAmount, 25
			// LocalAmount. Inserting or moving one shifts every later index.
			this.gridDList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInventoryCode,
            this.colDebitAccount,
            this.colCreditAccount,
            this.colDoubleQuantity,
            this.colUnitCode,
            this.colDepartmentCode1,
            this.colContractCode,
            this.colCategoryCode,
            this.colProductCode,
            this.colLotNumber,
            this.colDeadLine,
            this.colTaxPercent,
            this.colImportTaxPercent,
            this.colSpecialTaxPercent,
            this.colPaymentPercent,
            this.colDiscountPercent,
            this.colCommissionPercent,
            this.colExpensesPercent,
            this.colLocalAmount2,
            this.colVATPercent,
            this.colTextDescription,
            this.colForeignBalance,
            this.colDiscountForeignAmount,
            this.colForeignAmount2,
            this.colForeignAmount,
            this.colLocalAmount});
			this.gridDList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridDList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.gridDList.IsParentBrowser = false;
			this.gridDList.Location = new System.Drawing.Point(0, 0);
			this.gridDList.Name = "gridDList";
			this.gridDList.Size = new System.Drawing.Size(1006, 338);
			this.gridDList.TabIndex = 0;
			// 
			// statusInvoiceInternal
			// 
			this.statusInvoiceInternal.DataPropertyName = "Locked";
			stateInvoiceInternal.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.statusInvoiceInternal.DefaultCellStyle = stateInvoiceInternal;
			this.statusInvoiceInternal.HeaderText = "";
			this.statusInvoiceInternal.Name = "statusInvoiceInternal";
			this.statusInvoiceInternal.ReadOnly = true;
			this.statusInvoiceInternal.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.statusInvoiceInternal.StatusField = 0;
			this.statusInvoiceInternal.Width = 22;
			// 
			// statusInvoiceSent
			// 
			this.statusInvoiceSent.DataPropertyName = "Posted";
			stateInvoiceSent.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.statusInvoiceSent.DefaultCellStyle = stateInvoiceSent;
			this.statusInvoiceSent.HeaderText = "";
			this.statusInvoiceSent.Name = "statusInvoiceSent";
			this.statusInvoiceSent.ReadOnly = true;
			this.statusInvoiceSent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.statusInvoiceSent.StatusField = 0;
			this.statusInvoiceSent.Width = 22;
			// 
			// colInvoiceDate
			// 
			this.colInvoiceDate.DataPropertyName = "InvoiceDate";
			// This designer header is replaced by InitializeData in the first two constructors, so
			// only the constructor taking a master invoice order shows these designer texts; the
			// same holds for every header set in this method.
			this.colInvoiceDate.HeaderText = EZInstance.GetTextString(495) + "\r¿\nDate";
			this.colInvoiceDate.Name = "colInvoiceDate";
			this.colInvoiceDate.ReadOnly = true;
			this.colInvoiceDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colInvoiceDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colInvoiceDate.Width = 62;
			// 
			// colInvoiceOrder
			// 
			this.colInvoiceOrder.DataPropertyName = "InvoiceOrder";
			this.colInvoiceOrder.HeaderText = EZInstance.GetTextString(495) + "\r¿\nOrder";
			this.colInvoiceOrder.Name = "colInvoiceOrder";
			this.colInvoiceOrder.ReadOnly = true;
			this.colInvoiceOrder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colInvoiceOrder.Width = 93;
			// 
			// colObjectCode
			// 
			this.colObjectCode.DataPropertyName = "ObjectCode";
			this.colObjectCode.HeaderText = EZInstance.GetTextString(345) + "\r¿\nCode";
			this.colObjectCode.Name = "colObjectCode";
			this.colObjectCode.ReadOnly = true;
			this.colObjectCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colObjectCode.Width = 230;
			// 
			// colObjectName
			// 
			this.colObjectName.DataPropertyName = "ObjectName";
			this.colObjectName.HeaderText = EZInstance.GetTextString(345) + "\r¿\nDescription";
			this.colObjectName.Name = "colObjectName";
			this.colObjectName.ReadOnly = true;
			this.colObjectName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colObjectName.Width = 228;
			// 
			// colTextCurrencyCode
			// 
			this.colTextCurrencyCode.DataPropertyName = "TextCurrencyCode";
			this.colTextCurrencyCode.HeaderText = EZInstance.GetTextString(325);
			this.colTextCurrencyCode.Name = "colTextCurrencyCode";
			this.colTextCurrencyCode.ReadOnly = true;
			this.colTextCurrencyCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colTextCurrencyCode.Width = 199;
			// 
			// colExchangeRate
			// 
			this.colExchangeRate.DataPropertyName = "ExchangeRate";
			colExchangeRate_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colExchangeRate.DefaultCellStyle = colExchangeRate_1;
			this.colExchangeRate.HeaderText = EZInstance.GetTextString(291);
			this.colExchangeRate.Name = "colExchangeRate";
			this.colExchangeRate.ReadOnly = true;
			this.colExchangeRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colExchangeRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			// The exchange rate is shown with the foreign-amount number format rather than a price
			// or percent format.
			this.colExchangeRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.colExchangeRate.Width = 107;
			// 
			// colInventoryCode
			// 
			this.colInventoryCode.DataPropertyName = "InventoryCode";
			this.colInventoryCode.HeaderText = EZInstance.GetTextString(340) + "\r¿\nCode";
			this.colInventoryCode.Name = "colInventoryCode";
			this.colInventoryCode.ReadOnly = true;
			this.colInventoryCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colInventoryCode.Width = 36;
			// 
			// colDebitAccount
			// 
			this.colDebitAccount.DataPropertyName = "DebitAccount";
			this.colDebitAccount.HeaderText = EZInstance.GetTextString(340) + "\r¿\nDebit";
			this.colDebitAccount.Name = "colDebitAccount";
			this.colDebitAccount.ReadOnly = true;
			this.colDebitAccount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colDebitAccount.Width = 138;
			// 
			// colCreditAccount
			// 
			this.colCreditAccount.DataPropertyName = "CreditAccount";
			this.colCreditAccount.HeaderText = EZInstance.GetTextString(340) + "\r¿\nCredit";
			this.colCreditAccount.Name = "colCreditAccount";
			this.colCreditAccount.ReadOnly = true;
			this.colCreditAccount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colCreditAccount.Width = 23;
			// 
			// colDoubleQuantity
			// 
			this.colDoubleQuantity.DataPropertyName = "DoubleQuantity";
			colDoubleQuantity_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colDoubleQuantity.DefaultCellStyle = colDoubleQuantity_1;
			this.colDoubleQuantity.HeaderText = "¿Qty.\nS1";
			this.colDoubleQuantity.Name = "colDoubleQuantity";
			this.colDoubleQuantity.ReadOnly = true;
			this.colDoubleQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colDoubleQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			this.colDoubleQuantity.Width = 21;
			this.colDoubleQuantity.ZeroIsValid = true;
			// 
			// colUnitCode
			// 
			this.colUnitCode.DataPropertyName = "UnitCode";
			this.colUnitCode.HeaderText = "¿Uom.\nS1";
			this.colUnitCode.Name = "colUnitCode";
			this.colUnitCode.ReadOnly = true;
			this.colUnitCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colUnitCode.Width = 36;
			// 
			// colDepartmentCode1
			// 
			this.colDepartmentCode1.DataPropertyName = "DepartmentCode";
			this.colDepartmentCode1.HeaderText = EZInstance.GetTextString(323);
			this.colDepartmentCode1.Name = "colDepartmentCode1";
			this.colDepartmentCode1.ReadOnly = true;
			this.colDepartmentCode1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colDepartmentCode1.Width = 36;
			// 
			// colContractCode
			// 
			this.colContractCode.DataPropertyName = "ContractCode";
			this.colContractCode.HeaderText = EZInstance.GetTextString(324);
			this.colContractCode.Name = "colContractCode";
			this.colContractCode.ReadOnly = true;
			this.colContractCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colContractCode.Width = 36;
			// 
			// colCategoryCode
			// 
			this.colCategoryCode.DataPropertyName = "CategoryCode";
			this.colCategoryCode.HeaderText = EZInstance.GetTextString(363);
			this.colCategoryCode.Name = "colCategoryCode";
			this.colCategoryCode.ReadOnly = true;
			this.colCategoryCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colCategoryCode.Width = 36;
			// 
			// colProductCode
			// 
			this.colProductCode.DataPropertyName = "ProductCode";
			this.colProductCode.HeaderText = EZInstance.GetTextString(463);
			this.colProductCode.Name = "colProductCode";
			this.colProductCode.ReadOnly = true;
			this.colProductCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colProductCode.Width = 36;
			// 
			// colLotNumber
			// 
			this.colLotNumber.DataPropertyName = "LotNumber";
			this.colLotNumber.HeaderText = "Lot";
			this.colLotNumber.Name = "colLotNumber";
			this.colLotNumber.ReadOnly = true;
			this.colLotNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colLotNumber.Width = 36;
			// 
			// colDeadLine
			// 
			this.colDeadLine.DataPropertyName = "DeadLine";
			this.colDeadLine.HeaderText = "Deadline";
			this.colDeadLine.Name = "colDeadLine";
			this.colDeadLine.ReadOnly = true;
			this.colDeadLine.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDeadLine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colDeadLine.Width = 62;
			// 
			// colTaxPercent
			// 
			this.colTaxPercent.DataPropertyName = "TaxPercent";
			colTaxPercent_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colTaxPercent.DefaultCellStyle = colTaxPercent_1;
			this.colTaxPercent.HeaderText = "¿VAT\n%";
			this.colTaxPercent.Name = "colTaxPercent";
			this.colTaxPercent.ReadOnly = true;
			this.colTaxPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colTaxPercent.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colTaxPercent.Width = 19;
			// 
			// colImportTaxPercent
			// 
			this.colImportTaxPercent.DataPropertyName = "ImportTaxPercent";
			colImportTaxPercent_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colImportTaxPercent.DefaultCellStyle = colImportTaxPercent_1;
			this.colImportTaxPercent.HeaderText = "¿Import tax\n%";
			this.colImportTaxPercent.Name = "colImportTaxPercent";
			this.colImportTaxPercent.ReadOnly = true;
			this.colImportTaxPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colImportTaxPercent.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colImportTaxPercent.Width = 19;
			// 
			// colSpecialTaxPercent
			// 
			this.colSpecialTaxPercent.DataPropertyName = "SpecialTaxPercent";
			colSpecialTaxPercent_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colSpecialTaxPercent.DefaultCellStyle = colSpecialTaxPercent_1;
			this.colSpecialTaxPercent.HeaderText = "¿SP tax\n%";
			this.colSpecialTaxPercent.Name = "colSpecialTaxPercent";
			this.colSpecialTaxPercent.ReadOnly = true;
			this.colSpecialTaxPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colSpecialTaxPercent.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colSpecialTaxPercent.Width = 19;
			// 
			// colPaymentPercent
			// 
			this.colPaymentPercent.DataPropertyName = "PaymentPercent";
			colPaymentPercent_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colPaymentPercent.DefaultCellStyle = colPaymentPercent_1;
			this.colPaymentPercent.HeaderText = "¿BL\n%";
			this.colPaymentPercent.Name = "colPaymentPercent";
			this.colPaymentPercent.ReadOnly = true;
			this.colPaymentPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colPaymentPercent.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colPaymentPercent.Width = 36;
			// 
			// colDiscountPercent
			// 
			this.colDiscountPercent.DataPropertyName = "PaymentPercent";
			colDiscountPercent_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colDiscountPercent.DefaultCellStyle = colDiscountPercent_1;
			this.colDiscountPercent.HeaderText = "¿Dis\n%";
			this.colDiscountPercent.Name = "colDiscountPercent";
			this.colDiscountPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colDiscountPercent.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colDiscountPercent.Width = 36;
			this.colDiscountPercent.ZeroIsValid = true;
			// 
			// colCommissionPercent
			// 
			this.colCommissionPercent.DataPropertyName = "SalePrice0";
			colCommissionPercent_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colCommissionPercent.DefaultCellStyle = colCommissionPercent_1;
			this.colCommissionPercent.HeaderText = "¿Cm";
			this.colCommissionPercent.Name = "colCommissionPercent";
			this.colCommissionPercent.ReadOnly = true;
			this.colCommissionPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colCommissionPercent.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.colCommissionPercent.Width = 38;
			// 
			// colExpensesPercent
			// 
			this.colExpensesPercent.DataPropertyName = "ImportPrice";
			colExpensesPercent_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colExpensesPercent.DefaultCellStyle = colExpensesPercent_1;
			this.colExpensesPercent.HeaderText = EZInstance.GetTextString(483);
			this.colExpensesPercent.Name = "colExpensesPercent";
			this.colExpensesPercent.ReadOnly = true;
			this.colExpensesPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colExpensesPercent.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.colExpensesPercent.Width = 43;
			// 
			// colLocalAmount2
			// 
			this.colLocalAmount2.DataPropertyName = "SpecialTaxAmount";
			colLocalAmount2_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colLocalAmount2.DefaultCellStyle = colLocalAmount2_1;
			this.colLocalAmount2.HeaderText = "Import tax";
			this.colLocalAmount2.Name = "colLocalAmount2";
			this.colLocalAmount2.ReadOnly = true;
			this.colLocalAmount2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colLocalAmount2.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.colLocalAmount2.Width = 40;
			// 
			// colVATPercent
			// 
			this.colVATPercent.DataPropertyName = "DiscountPercent1";
			colVATPercent_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colVATPercent.DefaultCellStyle = colVATPercent_1;
			this.colVATPercent.HeaderText = "¿AVAT\n%";
			this.colVATPercent.Name = "colVATPercent";
			this.colVATPercent.ReadOnly = true;
			this.colVATPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colVATPercent.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colVATPercent.Width = 19;
			// 
			// colTextDescription
			// 
			this.colTextDescription.DataPropertyName = "ImportTaxAmount";
			colTextDescription_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colTextDescription.DefaultCellStyle = colTextDescription_1;
			this.colTextDescription.HeaderText = "¿ATax\nCV";
			this.colTextDescription.Name = "colTextDescription";
			this.colTextDescription.ReadOnly = true;
			this.colTextDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colTextDescription.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.colTextDescription.Width = 40;
			// 
			// colForeignBalance
			// 
			this.colForeignBalance.DataPropertyName = "DiscountPercent";
			colForeignBalance_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colForeignBalance.DefaultCellStyle = colForeignBalance_1;
			this.colForeignBalance.HeaderText = "Discount\n%";
			this.colForeignBalance.Name = "colForeignBalance";
			this.colForeignBalance.ReadOnly = true;
			this.colForeignBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colForeignBalance.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colForeignBalance.Width = 19;
			// 
			// colDiscountForeignAmount
			// 
			this.colDiscountForeignAmount.DataPropertyName = "DiscountForeignAmount";
			colDiscountForeignAmount_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colDiscountForeignAmount.DefaultCellStyle = colDiscountForeignAmount_1;
			this.colDiscountForeignAmount.HeaderText = "Discount\nAmount";
			this.colDiscountForeignAmount.Name = "colDiscountForeignAmount";
			this.colDiscountForeignAmount.ReadOnly = true;
			this.colDiscountForeignAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colDiscountForeignAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.colDiscountForeignAmount.Width = 40;
			// 
			// colForeignAmount2
			// 
			this.colForeignAmount2.DataPropertyName = "ExpensesAmount";
			colForeignAmount2_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colForeignAmount2.DefaultCellStyle = colForeignAmount2_1;
			this.colForeignAmount2.HeaderText = "Expenses";
			this.colForeignAmount2.Name = "colForeignAmount2";
			this.colForeignAmount2.ReadOnly = true;
			this.colForeignAmount2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colForeignAmount2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.colForeignAmount2.Width = 40;
			// 
			// colForeignAmount
			// 
			this.colForeignAmount.DataPropertyName = "VATPercent";
			colForeignAmount_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colForeignAmount.DefaultCellStyle = colForeignAmount_1;
			this.colForeignAmount.HeaderText = EZInstance.GetTextString(337);
			this.colForeignAmount.Name = "colForeignAmount";
			this.colForeignAmount.ReadOnly = true;
			this.colForeignAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colForeignAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colForeignAmount.Width = 19;
			// 
			// colLocalAmount
			// 
			this.colLocalAmount.DataPropertyName = "VATAmount";
			colLocalAmount_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colLocalAmount.DefaultCellStyle = colLocalAmount_1;
			this.colLocalAmount.HeaderText = EZInstance.GetTextString(335);
			this.colLocalAmount.Name = "colLocalAmount";
			this.colLocalAmount.ReadOnly = true;
			this.colLocalAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colLocalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.colLocalAmount.Width = 40;
			// 
			// FormCTMHLister
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Controls.Add(this.splitContainer1);
			this.Name = "FormCTMHLister";
			this.ShowMoveButton = true;
			// Hands the procedure name to the base through its StoredProcedure property; nothing
			// else in this class reads it.
			this.StoredProcedure = "CTMHListerP";
			// Both calls move a control to z-order index 0, so the split container, moved last,
			// ends in front and TextValidateLastControl sits just behind it.
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.splitContainer1, 0);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridHList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion

		#region private function 
		
        /// <summary>
        /// Replaces designer header texts with texts from EZInstance.GetTextString. Two-line
        /// headers join a first text, the same separator the designer headers use, and a second
        /// text, with false passed for the first part and true for the second. Only HeaderText
        /// changes, so bindings, formats and widths from InitializeComponents stay. The
        /// constructors call it right after InitializeComponents; called earlier, the column fields
        /// would still be null.
        /// </summary>
        private void InitializeData()
        {
			colInvoiceDate.HeaderText = EZInstance.GetTextString(495, false) + "\r¿\n" + EZInstance.GetTextString(284, true);
			colInvoiceOrder.HeaderText = EZInstance.GetTextString(495, false) + "\r¿\n" + EZInstance.GetTextString(270, true);
			colObjectCode.HeaderText = EZInstance.GetTextString(345, false) + "\r¿\n" + EZInstance.GetTextString(622, true);
			colObjectName.HeaderText = EZInstance.GetTextString(345, false) + "\r¿\n" + EZInstance.GetTextString(623, true);
			colTextCurrencyCode.HeaderText = EZInstance.GetTextString(325, true);
			colExchangeRate.HeaderText = EZInstance.GetTextString(291, true);
			colInventoryCode.HeaderText = EZInstance.GetTextString(340, false) + "\r¿\n" + EZInstance.GetTextString(644, true);
			colDebitAccount.HeaderText = EZInstance.GetTextString(340, false) + "\r¿\n" + EZInstance.GetTextString(1184, true);
			colCreditAccount.HeaderText = EZInstance.GetTextString(340, false) + "\r¿\n" + EZInstance.GetTextString(334, true);
			colUnitCode.HeaderText = EZInstance.GetTextString(365, true);
			colDepartmentCode1.HeaderText = EZInstance.GetTextString(323, true);
			colContractCode.HeaderText = EZInstance.GetTextString(324, true);
			colCategoryCode.HeaderText = EZInstance.GetTextString(363, true);
			colProductCode.HeaderText = EZInstance.GetTextString(463, true);
			colLotNumber.HeaderText = EZInstance.GetTextString(359, true);
			colDeadLine.HeaderText = EZInstance.GetTextString(360, true);
			colTaxPercent.HeaderText = EZInstance.GetTextString(366, true);
			colImportTaxPercent.HeaderText = EZInstance.GetTextString(367, true);
			colSpecialTaxPercent.HeaderText = EZInstance.GetTextString(368, true);
			colPaymentPercent.HeaderText = EZInstance.GetTextString(335, true);
			colCommissionPercent.HeaderText = EZInstance.GetTextString(336, true);
			colExpensesPercent.HeaderText = EZInstance.GetTextString(337, true);
			colLocalAmount2.HeaderText = EZInstance.GetTextString(483, true);
			colVATPercent.HeaderText = EZInstance.GetTextString(372, false) + "¿%";
			colTextDescription.HeaderText = EZInstance.GetTextString(372, false) + "\r¿\n" + EZInstance.GetTextString(337, true);
			colForeignBalance.HeaderText = EZInstance.GetTextString(481, false) + "¿%";
			colDiscountForeignAmount.HeaderText = EZInstance.GetTextString(481, false) + "\r¿\n" + EZInstance.GetTextString(337, true);
			colForeignAmount2.HeaderText = EZInstance.GetTextString(338, true);
			colForeignAmount.HeaderText = EZInstance.GetTextString(374, false) + "¿%";
			colLocalAmount.HeaderText = EZInstance.GetTextString(374, false) + "\r¿\n" + EZInstance.GetTextString(337, true);
			colDoubleQuantity.HeaderText = EZInstance.GetTextString(1698, true);
			colDiscountPercent.HeaderText = EZInstance.GetTextString(1799, true);

        }

        #region Database Access

		/// <summary>
		/// With CheckDrillDown false, queries master rows using Subsidiary, DaysFilter, every
		/// filter field, InvoiceCode, the user-filter flag and UserName. The arguments are
		/// positional, so their order must follow GetMasterTable's parameter list even where it
		/// differs from the field order above. base.OnFillData runs afterwards with
		/// LocalMasterTable set in either case.
		/// </summary>
		protected override void OnFillData()
        {
			if (CheckDrillDown == false)
			{
                LocalMasterTable = LocalDataAccess.GetMasterTable(EZInstance.Subsidiary,
						    EZInstance.DaysFilter,
                            TmpNgay_Ct1,
							TmpNgay_Ct2,
							TmpSo_Ct1,
							TmpSo_Ct2,
                            InvoiceCode, 
                            TmpMa_Tte, 
							TmpTk,
							TmpTk_Du,
							TmpMa_Dt,
                            TmpTien1,
							TmpTien2,
							TmpMa_Km,
							TmpMa_Bp,
							TmpMa_Hd,
							TmpMa_Sp,
							TmpMa_Nx,
							TmpMa_Kho,
							TmpMa_Vt,
							TmpDien_Giai,
							TmpMa_Loai1,
							TmpMa_Loai2,
							TmpMa_Loai3,
							TmpFilterByUser,
							EZInstance.UserName,
							TmpGhi_Chu,
							TmpPosted,
							TmpLocked);
            }
            else
            {
                // Needs LocalMasterRow to be set already; the table that row belongs to becomes
                // the master list, and no new query runs.
                LocalMasterTable = LocalMasterRow.Table;
            }

			base.OnFillData();
        }

		/// <summary>
		/// Reloads the master row and detail set from the data layer by MasterInvoiceOrder instead
		/// of reading them from the grid. The warning, print, email and VAT handlers later read
		/// LocalMasterRow, so they see the stored values.
		/// </summary>
		internal override void OnViewDetail()
        {
            // Both are fetched for MasterInvoiceOrder before base.OnViewDetail runs.
            LocalMasterRow = LocalDataAccess.GetMasterDataRow(MasterInvoiceOrder);
			LocalDetailDataSet = LocalDataAccess.GetDetailDataSet(MasterInvoiceOrder);

			base.OnViewDetail();
        }

		#endregion

		#region Warning Message
		
		/// <summary>
		/// Asks EZInvoiceParameters for an amount warning built from the loaded master row and
		/// LocalDetailTable, with DBNull in two positions, and passes the result through the ref
		/// string. If the helper leaves the message untouched, WarningMessage is set to an empty
		/// string.
		/// </summary>
		internal override void OnViewFormEditor()
        {
            string ls_Message = string.Empty;

            EZInvoiceParameters.MakeAmountWarningMessage(true,
					LocalMasterRow["Posted"],
					MasterInvoiceOrder,
					System.DBNull.Value,
					LocalMasterRow["InvoiceDate"], 
					System.DBNull.Value,
					LocalMasterRow["ObjectCode"],
					LocalDetailTable,
					ref ls_Message); 

			WarningMessage = ls_Message;
        }

		/// <summary>
		/// Expects a current detail row: CurrentRow is cast without a check, and its ContractCode,
		/// UnitCode and InventoryCode go into a quantity warning together with the master's Posted
		/// and InvoiceDate. As with the amount warning, the text reaches WarningMessage through the
		/// ref string.
		/// </summary>
		internal override void OnViewSubDetail()
        {
            DataRow loDataRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
			string ls_Message = string.Empty;
            EZInvoiceParameters.MakeQtyWarningMessage(true,
					LocalMasterRow["Posted"],
					MasterInvoiceOrder,
					DetailInvoiceOrder,
					LocalMasterRow["InvoiceDate"],
					EZInvoiceParameters.InvoiceType,
					loDataRow["ContractCode"],
					loDataRow["UnitCode"],
					loDataRow["InventoryCode"],
					System.DBNull.Value,
					LocalDetailTable,
					ref ls_Message); 

			WarningMessage = ls_Message;
        }

		#endregion

		#region Event

        /// <summary>
        /// Copies every stored filter value into a new FormCTMHFilter, so the dialog opens showing
        /// the current filter.
        /// </summary>
        protected override void OnFilter()
        {
            FormCTMHFilter loFormFilter = new FormCTMHFilter();
			loFormFilter.Ngay_Ct1 = TmpNgay_Ct1;
			loFormFilter.Ngay_Ct2 = TmpNgay_Ct2;
			loFormFilter.So_Ct1 = TmpSo_Ct1;
			loFormFilter.So_Ct2 = TmpSo_Ct2;
			loFormFilter.Tk = TmpTk;
			loFormFilter.Tk_Du = TmpTk_Du;
			loFormFilter.Tien1 = TmpTien1;
			loFormFilter.Tien2 = TmpTien2;
			loFormFilter.Ma_Tte = TmpMa_Tte;
			loFormFilter.Ma_Km = TmpMa_Km;
			loFormFilter.Ma_Bp = TmpMa_Bp;
			loFormFilter.Ma_Hd = TmpMa_Hd;
			loFormFilter.Ma_Dt = TmpMa_Dt;
			loFormFilter.Ma_Sp = TmpMa_Sp;
			loFormFilter.Ma_Nx = TmpMa_Nx;
			loFormFilter.Ma_Kho = TmpMa_Kho;
			loFormFilter.Ma_Vt = TmpMa_Vt;
			loFormFilter.Dien_Giai = TmpDien_Giai;
			loFormFilter.Ghi_Chu = TmpGhi_Chu;
			loFormFilter.Ma_Loai1 = TmpMa_Loai1;
			loFormFilter.Ma_Loai2 = TmpMa_Loai2;
			loFormFilter.Ma_Loai3 = TmpMa_Loai3;
			loFormFilter.FilterByUser = TmpFilterByUser;
            loFormFilter.Posted     = TmpPosted;
            loFormFilter.Locked     = TmpLocked;
            // The dialog is modal, so the values copied back below are read only after it closes.
            loFormFilter.ShowDialog();

            // On cancel the stored filter and the list stay as they were, and base.OnFilter is not
            // called; on accept every field is overwritten, including ones the user left
            // unchanged.
            if (loFormFilter.CheckAccepted)
            {
                TmpNgay_Ct1 = loFormFilter.Ngay_Ct1;
                TmpNgay_Ct2 = loFormFilter.Ngay_Ct2;
                TmpSo_Ct1 = loFormFilter.So_Ct1;
                TmpSo_Ct2 = loFormFilter.So_Ct2;
                TmpTk = loFormFilter.Tk;
                TmpTk_Du = loFormFilter.Tk_Du;
                TmpTien1 = loFormFilter.Tien1;
                TmpTien2 = loFormFilter.Tien2;
                TmpMa_Tte = loFormFilter.Ma_Tte;
                TmpMa_Km = loFormFilter.Ma_Km;
                TmpMa_Bp = loFormFilter.Ma_Bp;
                TmpMa_Hd = loFormFilter.Ma_Hd;
                TmpMa_Dt = loFormFilter.Ma_Dt;
                TmpMa_Sp = loFormFilter.Ma_Sp;
                TmpMa_Nx = loFormFilter.Ma_Nx;
                TmpMa_Kho = loFormFilter.Ma_Kho;
                TmpMa_Vt = loFormFilter.Ma_Vt;
                TmpDien_Giai = loFormFilter.Dien_Giai;
                TmpGhi_Chu = loFormFilter.Ghi_Chu;
                TmpMa_Loai1 = loFormFilter.Ma_Loai1;
                TmpMa_Loai2 = loFormFilter.Ma_Loai2;
                TmpMa_Loai3 = loFormFilter.Ma_Loai3;
                TmpFilterByUser = loFormFilter.FilterByUser;
                TmpPosted = loFormFilter.Posted;
                TmpLocked = loFormFilter.Locked;

                base.OnFilter();
            }
        }
        //*********************************************************//
        //*********************************************************//
		internal override void ApplyColumnVisibility()
		{
			if (EZInvoiceParameters.BilingualUsed == false)
			{
				// Master index 5 is colObjectName.
				MasterGridBrowser.Columns[5].Visible = false;
			}

			if (EZInvoiceParameters.AllowInsurance == false)
			{
				// Detail index 3 is colDoubleQuantity and index 4 is colUnitCode.
				DetailGridBrowser.Columns[3].Visible = false;
			}

			if (InvoiceCode == "7153")/* ctmh */
			{
				DetailGridBrowser.Columns[4].Visible = false;
			}

			// The department column shows only when AllowDepartmentControl is exactly 2; any other
			// value, such as 0, 1 or 3, hides it. The contract and category columns follow the
			// same rule with their own settings.
			if (EZInvoiceParameters.AllowDepartmentControl != 2)
			{
				DetailGridBrowser.Columns[5].Visible = false;
			}

			if (EZInvoiceParameters.AllowContractControl != 2)
			{
				DetailGridBrowser.Columns[6].Visible = false;
			}

			if (EZInvoiceParameters.AllowCategoryControl != 2)
			{
				DetailGridBrowser.Columns[7].Visible = false;
			}

			// The product column needs both AllowProductControl true and the code "7153"; for any
			// other code, such as "7157", it is hidden even with AllowProductControl on.
			if (EZInvoiceParameters.AllowProductControl == false || InvoiceCode != "7153")/* ctmh */
			{
				DetailGridBrowser.Columns[8].Visible = false;
			}

			if (EZInstance.LotNumberCtrl == false)
			{
				DetailGridBrowser.Columns[9].Visible = false;
			}

			if (EZInstance.DeadLineCtrl == false)
			{
				DetailGridBrowser.Columns[10].Visible = false;
			}

			// Indexes 11 to 13 are the tax, import-tax and special-tax percent columns; each is
			// hidden by its own EZInstance flag and always hidden for code "7157".
			if (EZInstance.QualityCtrl == false || InvoiceCode == "7157")/* kk */
			{
				DetailGridBrowser.Columns[11].Visible = false;
			}

			if (EZInstance.DampCtrl == false || InvoiceCode == "7157")/* kk */
			{
				DetailGridBrowser.Columns[12].Visible = false;
			}

			if (EZInstance.AlcoholCtrl == false || InvoiceCode == "7157")/* kk */
			{
				DetailGridBrowser.Columns[13].Visible = false;
			}
			
			// Index 14 is colPaymentPercent. With DoubleQuantityColumns true it binds
			// DoubleBalance instead of PaymentPercent, and index 15 is shown only in that case.
			DetailGridBrowser.Columns[14].DataPropertyName = EZInstance.DoubleQuantityColumns == true ? "DoubleBalance" : "PaymentPercent";
			DetailGridBrowser.Columns[15].Visible = EZInstance.DoubleQuantityColumns;

			// Runs after the two lines above, so for "7157" it overrides the visibility just
			// assigned to index 15.
			if (InvoiceCode == "7157")/* kk */
			{
				DetailGridBrowser.Columns[14].Visible = false;
				DetailGridBrowser.Columns[15].Visible = false;
				DetailGridBrowser.Columns[16].Visible = false;
			}

			// Index 18 is colLocalAmount2, bound to SpecialTaxAmount.
			if (EZInvoiceParameters.AllowImportTax == false)
			{
				DetailGridBrowser.Columns[18].Visible = false;
			}

			// Indexes 19 and 20 are colVATPercent (DiscountPercent1) and colTextDescription
			// (ImportTaxAmount).
			if (EZInvoiceParameters.AllowSpecialTax == false)
			{
				DetailGridBrowser.Columns[19].Visible = false;
				DetailGridBrowser.Columns[20].Visible = false;
			}

			// Indexes 21 and 22 are colForeignBalance (DiscountPercent) and
			// colDiscountForeignAmount.
			if (EZInvoiceParameters.AllowDiscountAndCommission == false)
			{
				DetailGridBrowser.Columns[21].Visible = false;
				DetailGridBrowser.Columns[22].Visible = false;
			}
			
			// Index 23 is colForeignAmount2, bound to ExpensesAmount.
			if (EZInvoiceParameters.AllowExpensesControl == false)
			{
				DetailGridBrowser.Columns[23].Visible = false;
			}

			// Indexes 24 and 25 are colForeignAmount (VATPercent) and colLocalAmount (VATAmount).
			if (EZInvoiceParameters.AllowMultiVAT == false)
			{
				DetailGridBrowser.Columns[24].Visible = false;
				DetailGridBrowser.Columns[25].Visible = false;
			}

            // Master index 7 is the exchange rate; detail indexes 16 to 25 cover the price, tax
            // amount, discount, expense and VAT columns, which repeats some hides above on purpose
            // for this one flag.
            if (EZInvoiceParameters.AllowViewPrice == false)
            {
                MasterGridBrowser.Columns[7].Visible = false;

                DetailGridBrowser.Columns[16].Visible = false;
                DetailGridBrowser.Columns[17].Visible = false;
                DetailGridBrowser.Columns[18].Visible = false;
                DetailGridBrowser.Columns[19].Visible = false;
                DetailGridBrowser.Columns[20].Visible = false;
                DetailGridBrowser.Columns[21].Visible = false;
                DetailGridBrowser.Columns[22].Visible = false;
                DetailGridBrowser.Columns[23].Visible = false;
                DetailGridBrowser.Columns[24].Visible = false;
                DetailGridBrowser.Columns[25].Visible = false;
            }

			base.ApplyColumnVisibility();
		}

        //*********************************************************//
        //*********************************************************//
		
        protected override void OnAdd()
        {
			// A new FormCTMHEditor is made on every add, edit and copy and handed to the base
			// through LocalFormEditor before the base handler runs, so no editor state carries
			// over between actions.
			LocalFormEditor = new FormCTMHEditor(EZInvoiceParameters);

			base.OnAdd();
        }

        protected override void OnEdit()
        {
			LocalFormEditor = new FormCTMHEditor(EZInvoiceParameters);

			base.OnEdit();
        }

        /// <summary>
        /// Asks for confirmation first, then deletes either the current row or each selected row
        /// after a status check.
        /// </summary>
        protected override void OnDelete()
        {
			if (MessageBox.Show(EZInstance.DeleMessage,
					EZInstance.SoftwareName,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) != DialogResult.Yes)
			{
				// Declining leaves before any check or delete, and base.OnDelete is not called.
				return;
			}

            // Zero or one selected row takes this branch, and it acts on CurrentRow rather than on
            // SelectedRows.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow loDataRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                
				// On refusal the single-row helper has already shown its own message, and the
				// method returns without base.OnDelete.
				if (CheckInvoiceStatus(loDataRow["InvoiceOrder"]) == false)
					return;
				
                // The stored invoice is deleted before its row leaves LocalMasterTable, so if
                // Delete throws, the grid row stays in place.
                LocalDataAccess.Delete(EZInstance.UserName, loDataRow["InvoiceOrder"]);

                LocalMasterTable.Rows.Remove(loDataRow);
            }
            else
            {
                // Reset so the summary lists only this run's refusals.
                NotDeleteTable = null;
				string error_message = null;
				int status_code = 0;

                // Each selected row is checked and deleted on its own; a refused row is recorded
                // and does not stop the rest.
                foreach (DataGridViewRow dRow in MasterGridBrowser.SelectedRows)
                {
                    DataRow row = ((DataRowView)dRow.DataBoundItem).Row;
                
				    if (CheckInvoiceStatus(row["InvoiceOrder"], ref error_message, ref status_code) == true)
                    {
					    LocalDataAccess.Delete(EZInstance.UserName, row["InvoiceOrder"]);

                        LocalMasterTable.Rows.Remove(row);
                    }
					else
					{
                        // The status message from CheckInvoiceStatus goes in as the error text of
                        // the summary row.
                        AddNotDeleteRow(row["InvoiceDate"], row["InvoiceOrder"], error_message);
					}
                }

                // Shown only when at least one row was refused. After it, base.OnDelete runs on
                // the multi-row path whatever the outcome.
                if (NotDeleteTable != null && NotDeleteTable.Rows.Count > 0)
                {
                    RALNOBEX.Controls.FormNotDeletes loNotDelete = new RALNOBEX.Controls.FormNotDeletes(EZInvoiceParameters.DeletedMessage(),
                    NotDeleteTable);
                    loNotDelete.ShowDialog();
                }
            }

			base.OnDelete();
        }

        protected override void OnCopy()
        {
			LocalFormEditor = new FormCTMHEditor(EZInvoiceParameters);

			base.OnCopy();
        }

        /// <summary>
        /// Moves invoices to another company chosen in FormMoveInvoices, either the selected rows
        /// or a date range.
        /// </summary>
        protected override void OnMove()
        {
			NorvaVel.CompanyDataAccess lo_CompanyDataAccess = new NorvaVel.CompanyDataAccess();
			DataTable lo_CompanyTable = lo_CompanyDataAccess.GetOtherCompanies(EZInstance.Subsidiary, EZInstance.UserName);

			// GetOtherCompanies returns the companies that can receive invoices; an empty table
			// means there is nowhere to move them.
			if (lo_CompanyTable.Rows.Count == 0)
			{
				MessageBox.Show(EZInstance.GetTextString(52),
						EZInstance.SoftwareName, 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Information);

				return; // Exit OnMove if not exist data company/
			}
			
			FormMoveInvoices loMoveInvoices = new FormMoveInvoices(lo_CompanyTable);
			loMoveInvoices.ShowDialog();
			
			// A cancelled dialog or a No answer to the second confirmation ends the method with
			// nothing moved.
			if (loMoveInvoices.CheckAccepted)
			{
				if (MessageBox.Show(EZInstance.GetTextString(53),
                            EZInstance.SoftwareName, 
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// With one or more selected rows, each is moved by its InvoiceOrder and no end
					// message is shown; the date-range branch runs only when no row is selected.
					if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count >= 1)
	            	{
						foreach (DataGridViewRow dRow in MasterGridBrowser.SelectedRows)
	               		{
	                   		DataRow loDataRow = ((DataRowView)dRow.DataBoundItem).Row;
		
	                   		LocalDataAccess.Move(EZInstance.Subsidiary,
							                                    loMoveInvoices.SubsidiaryCode,
							                                    InvoiceCode, 
							                                    loDataRow["InvoiceOrder"]);
						}
					}
					else
					{
						// The casts need the dialog's StartDate and EndDate to hold DateTime
						// values; they also become the session's working period before the range
						// move runs.
						EZInstance.StartWorkingDate = (DateTime)loMoveInvoices.StartDate;
						EZInstance.EndWorkingDate = (DateTime)loMoveInvoices.EndDate;
						LocalDataAccess.Move(EZInstance.Subsidiary, 
													loMoveInvoices.SubsidiaryCode, 
													InvoiceCode, 
													loMoveInvoices.StartDate,
													loMoveInvoices.EndDate);
						// Only the date-range path reports completion.
						MessageBox.Show(EZInstance.EndMessage,
							EZInstance.SoftwareName, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Information);
					}
				}
			}
        }

        /// <summary>
        /// Prints or previews either the loaded invoice or, in batch, every master row in view.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
			// One selected row, or a preview (pb_Printed false), prints the loaded LocalMasterRow
			// and LocalDetailTable with null printer settings. For example, three selected rows
			// with pb_Printed true take the batch branch instead.
			if ((MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1) || pb_Printed == false)
			{
				EZPrintLib.OnCTMHPrint(pb_Printed,
									null,
									EZInvoiceParameters,
									LocalMasterRow,
									LocalDetailTable);
			}
			else
			{
				PrintDialog loPrintForMultiSelect = new PrintDialog();
                loPrintForMultiSelect.UseEXDialog = true;
				if (loPrintForMultiSelect.ShowDialog() != DialogResult.OK)
				{
					// Cancelling the printer dialog returns without printing and without
					// base.OnPrint.
					return;
				} 
				
                PrinterSettings loPrintSetting = loPrintForMultiSelect.PrinterSettings;

				// These locals have the same names as the fields and hide them, so the batch loop
				// leaves the form's loaded invoice unchanged. Each row of the LocalMasterRows view
				// is fetched again by InvoiceOrder and printed with the chosen settings, using the
				// first table of its detail set.
				DataView dtView = LocalMasterRows;
				DataRow LocalMasterRow = null;
				DataSet LocalDetailDataSet = null;
                foreach (DataRowView drv in dtView)
                {
					LocalMasterRow = LocalDataAccess.GetMasterDataRow(drv.Row["InvoiceOrder"].ToString());
					LocalDetailDataSet = LocalDataAccess.GetDetailDataSet(drv.Row["InvoiceOrder"].ToString());
					EZPrintLib.OnCTMHPrint(pb_Printed,
									loPrintSetting,
									EZInvoiceParameters,
									LocalMasterRow,
									LocalDetailDataSet.Tables[0]);
                }
			}

			base.OnPrint (pb_Printed);
        }

		/// <summary>
		/// Opens the send-email dialog for the loaded invoice and, if accepted, attaches an export
		/// of it.
		/// </summary>
		protected override void OnSendEmail()
		{
			// The title text is the short date and the order joined by " - "; the DateTime cast
			// needs InvoiceDate to be set on LocalMasterRow.
			RALNOBEX.Controls.FormInvoiceSendEmail loFormSendEmail = new RALNOBEX.Controls.FormInvoiceSendEmail(EZInvoiceParameters,
						MasterInvoiceOrder,
						LocalMasterRow["ObjectCode"], 
						"" + ((DateTime)LocalMasterRow["InvoiceDate"]).ToShortDateString() + " - " + LocalMasterRow["InvoiceOrder"].ToString(),
						LocalMasterRow["ObjectName"].ToString());
			loFormSendEmail.ShowDialog();

			if (loFormSendEmail.Accepted)
			{
        		AttachedFile loEZMailAttachedFile = EZPrintLib.OnCTMHExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);

				// If the export returns null, nothing is attached and base.OnSendEmail is not
				// called.
				if (loEZMailAttachedFile != null)
				{
					EZInvoiceParameters.EZMailAttachedFiles.Add(loEZMailAttachedFile);
					base.OnSendEmail ();
				}
			}
		}

		/// <summary>
		/// Gathers accounts, amounts and object data for the loaded invoice and opens FormVATInput
		/// with them.
		/// </summary>
		protected override void OnDetailVAT()
		{
			string InvoiceType = "I";
			
			object fromAccount = string.Empty;
			object toAccount = string.Empty;
            decimal taxAmount = (decimal)0;
            decimal discountAliTaxAmount = (decimal)0;
            // discountAmount takes the master TaxAmount. This and the later decimal casts need
            // non-null decimal values, since unboxing DBNull throws.
            decimal discountAmount = (decimal)LocalMasterRow["TaxAmount"];
            object taxType = string.Empty;
            object bizClass = string.Empty;
            object bizType = string.Empty;


			// The direction comes from the first detail line's debit account, so at least one
			// detail row is needed. If that account's AccountKind is "C", debit becomes
			// fromAccount and the type is "I"; otherwise, including when no account row is found,
			// the accounts swap and the type is "C".
			DataRow loDataRow = NorvaVel.NorvaVel.SelectDataRow(false, "NorvaVel_SubsidiaryAccount", "AccountCode", LocalDetailTable.Rows[0]["DebitAccount"].ToString(), null);

			if (loDataRow != null && loDataRow["AccountKind"].ToString() == "C") // Check Credit
            {
                fromAccount = LocalDetailTable.Rows[0]["DebitAccount"];
                toAccount = LocalDetailTable.Rows[0]["CreditAccount"];
                InvoiceType = "I";
            }
            else
            {
                fromAccount = LocalDetailTable.Rows[0]["CreditAccount"];
                toAccount = LocalDetailTable.Rows[0]["DebitAccount"];
                InvoiceType = "C";
            }

            // With AllowMultiVAT off, the master totals are used: GrossAmount 2000 +
            // SpecialTaxAmount 100 + ImportTaxAmount 0 + CommisionAmount 0 - DiscountAmount2 50 -
            // SaleExpenses 25 gives taxAmount 2025.
            discountAliTaxAmount = (decimal)LocalMasterRow["DiscountAmount"];

            // Tinh toan lai so tien thue GTGT thuc dinh !!!

            if (EZInvoiceParameters.AllowMultiVAT)
            {
                // Tinh lai tax tung dong
                foreach (DataRow drow in LocalDetailTable.Rows)
                {
                    // RowState is tested first because reading a field of a deleted row throws;
                    // only lines whose InvoiceType is "C" are summed.
                    if (drow.RowState != DataRowState.Deleted && drow["InvoiceType"].ToString() == "C") // Check Credit
                    {
                        // Example line: ForeignAmount 1000, SpecialTaxAmount 50, ImportTaxAmount
                        // 20, CommisionAmount 10, DiscountAmount1 30 and DiscountAmount2 5 add
                        // 1000 + 50 + 20 + 10 - 30 - 5 = 1045 to taxAmount.
                        taxAmount = taxAmount + (decimal)drow["ForeignAmount"] + (decimal)drow["SpecialTaxAmount"] + (decimal)drow["ImportTaxAmount"] + (decimal)drow["CommisionAmount"] - (decimal)drow["DiscountAmount1"] - (decimal)drow["DiscountAmount2"];
                    }
                }
            }
            else
            {
                // Tinh tong
				taxAmount = (decimal)LocalMasterRow["GrossAmount"]
						+ (decimal)LocalMasterRow["SpecialTaxAmount"]
						+ (decimal)LocalMasterRow["ImportTaxAmount"]
						+ (decimal)LocalMasterRow["CommisionAmount"]
						- (decimal)LocalMasterRow["DiscountAmount2"]
						- (decimal)LocalMasterRow["SaleExpenses"];
            }
             
            DataRow loNxtRow = null;
            object LocalPostCode = string.Empty;
            // A DBNull ObjectCode converts to an empty string, so no lookup runs and
            // LocalPostCode, bizClass and bizType stay empty.
            if (string.IsNullOrEmpty(LocalMasterRow["ObjectCode"].ToString()) == false)
            {
                loNxtRow = NorvaVel.NorvaVel.SelectDataRow(false, "NorvaVel_ShippingMethod", "ObjectCode", LocalMasterRow["ObjectCode"].ToString(), null);
                LocalPostCode = LocalMasterRow["ObjectCode"];
                if (loNxtRow != null)
		        {
                    // bizType is taken from the matched row's TextCurrencyCode field.
                    bizClass = loNxtRow["BizClass"];
                    bizType = loNxtRow["TextCurrencyCode"];
	        	}
            }
            
			// Must use
			object shippingLocation = LocalMasterRow["ShippingLocation"].Equals(System.DBNull.Value) ? LocalMasterRow["InvoiceDate"] : LocalMasterRow["ShippingLocation"];
            // shippingLocation falls back to InvoiceDate when the master ShippingLocation is
            // DBNull; taxType is still the empty string when passed here.
            FormVATInput loFormVATInput = new FormVATInput(EZInvoiceParameters, 
                                                        MasterInvoiceOrder,
                                                        (int)LocalMasterRow["Posted"],
                                                        LocalMasterRow["InvoiceDate"],
                                                        LocalMasterRow["InvoiceOrder"],
                                                        shippingLocation,
                                                        LocalMasterRow["SerialNo"],
                                                        LocalMasterRow["ObjectCode"],
                                                        fromAccount,
                                                        toAccount,
                                                        InvoiceType,
                                                        LocalPostCode,
                                                        bizType,
                                                        bizClass, 
                                                        LocalMasterRow["ObjectName"],
                                                        taxAmount,
                                                        LocalMasterRow["InvoiceType"],
                                                        (decimal)LocalMasterRow["VATPercent"],
                                                        discountAliTaxAmount,
                                                        discountAmount,
                                                        taxType);

			loFormVATInput.VATToolbarButton = VATToolbarButton;
			// Shown modeless, so base.OnDetailVAT runs as soon as the form opens, not after it
			// closes.
			loFormVATInput.Show();

			base.OnDetailVAT ();
		}

		/// <summary>
		/// Posts or unposts the current row or each selected row, after a status check that also
		/// performs the post.
		/// </summary>
		protected override void OnPost(int pi_Posted)
		{
			if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow loDataRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                
                // Unlike delete, a refused single post does not return early, so base.OnPost still
                // runs. On success both the grid row and LocalMasterRow get the new value.
                if (CheckInvoicePost(loDataRow["InvoiceOrder"], pi_Posted) == true)
                {
					loDataRow["Posted"] = pi_Posted;
                    LocalMasterRow["Posted"] = pi_Posted;
                }
            }
            else
            {
                NotDeleteTable = null;
				string error_message = null;
				int status_code = 0;

                foreach (DataGridViewRow dRow in MasterGridBrowser.SelectedRows)
                {
                    DataRow row = ((DataRowView)dRow.DataBoundItem).Row;
                
				    if (CheckInvoicePost(row["InvoiceOrder"], pi_Posted, ref error_message, ref status_code) == true)
                    {
						row["Posted"] = pi_Posted;

                        // LocalMasterRow is updated only when it holds the same invoice, which
                        // keeps the loaded invoice in step with the grid.
                        if (LocalMasterRow["InvoiceOrder"].Equals(row["InvoiceOrder"]))
                        {
                            LocalMasterRow["Posted"] = pi_Posted;
                        }
                    }
					else
					{
                        AddNotDeleteRow(row["InvoiceDate"], row["InvoiceOrder"], error_message);
					}
                }

                if (NotDeleteTable != null && NotDeleteTable.Rows.Count > 0)
                {
                    // The summary uses the posted title for pi_Posted instead of the delete
                    // message.
                    RALNOBEX.Controls.FormNotDeletes loNotDelete = new RALNOBEX.Controls.FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted),
                    NotDeleteTable);
                    loNotDelete.ShowDialog();
                }
            }

			base.OnPost (pi_Posted);
		}

        /// <summary>
        /// Same pattern as OnPost, with a bool written to the Locked column. The multi-row path
        /// keeps no status code because CheckInvoiceLock returns none.
        /// </summary>
        protected override void OnLock(bool pb_Locked)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow loDataRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                
                if (CheckInvoiceLock(loDataRow["InvoiceOrder"], pb_Locked) == true)
                {
					loDataRow["Locked"]            = pb_Locked;
                    LocalMasterRow["Locked"]       = pb_Locked;
                }
            }
            else
            {
                NotDeleteTable = null;
				string error_message = null;

                foreach (DataGridViewRow dRow in MasterGridBrowser.SelectedRows)
                {
                    DataRow row = ((DataRowView)dRow.DataBoundItem).Row;
                
				    if (CheckInvoiceLock(row["InvoiceOrder"], pb_Locked, ref error_message) == true)
                    {
						row["Locked"] = pb_Locked;

                        if (LocalMasterRow["InvoiceOrder"].Equals(row["InvoiceOrder"]))
                        {
                            LocalMasterRow["Locked"] = pb_Locked;
                        }
                    }
					else
					{
                        AddNotDeleteRow(row["InvoiceDate"], row["InvoiceOrder"], error_message);
					}
                }

                if (NotDeleteTable != null && NotDeleteTable.Rows.Count > 0)
                {
                    RALNOBEX.Controls.FormNotDeletes loNotDelete = new RALNOBEX.Controls.FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked),
                    NotDeleteTable);
                    loNotDelete.ShowDialog();
                }
            }

			base.OnLock (pb_Locked);
        }

		#endregion

		#region Invoice Status

        /// <summary>
        /// Shows its own message on refusal: code 8 goes to ShowInvoiceUsed, and any other refusal
        /// to an error box. Multi-row callers use the ref overload instead, so one summary dialog
        /// replaces per-row message boxes.
        /// </summary>
        private bool CheckInvoiceStatus(object pv_InvoiceOrder)
		{
			string ls_Message = null;
			int li_StatusCode = 0;

			if (CheckInvoiceStatus(pv_InvoiceOrder, ref ls_Message, ref li_StatusCode) == false)
			{
				if (li_StatusCode == 8)
				{
					EZInvoiceParameters.ShowInvoiceUsed(pv_InvoiceOrder, ls_Message);
				}
				else
				{
	                MessageBox.Show(ls_Message, 
	                    EZInstance.SoftwareName, 
	                    MessageBoxButtons.OK, 
	                    MessageBoxIcon.Error);
					}
                return false;
			}

			return true;
        }
        
		/// <summary>
		/// Refuses codes 5 through 9 with the text from StatusMessage; any other code, such as 0, 4
		/// or a negative value, passes. It only checks, and the caller performs the delete.
		/// error_message is left untouched when the code passes.
		/// </summary>
		private bool CheckInvoiceStatus(object pv_InvoiceOrder, ref string error_message, ref int status_code)
		{
            status_code = LocalDataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, pv_InvoiceOrder);

            if (status_code == 9
                || status_code == 8
                || status_code == 7
                || status_code == 6
                || status_code == 5)
            {
                error_message = EZInvoiceParameters.StatusMessage(status_code);

                return false;
            }

            return true;
		}

        /// <summary>
        /// Shows an error box on refusal; unlike the status and post wrappers, it has no special
        /// handling for code 8.
        /// </summary>
        private bool CheckInvoiceLock(object pv_InvoiceOrder, bool LockTEMP)
		{
			string ls_Message = null;

			if (CheckInvoiceLock(pv_InvoiceOrder, LockTEMP, ref ls_Message) == false)
			{
	            MessageBox.Show(ls_Message, 
	                EZInstance.SoftwareName, 
	                MessageBoxButtons.OK, 
	                MessageBoxIcon.Error);
                return false;
			}

			return true;
        }
        
		/// <summary>
		/// More than a check: when the code passes, LocalDataAccess.Lock runs here, before true is
		/// returned. Code 7 is always refused. For example, code 5 with LockTEMP false passes and
		/// unlocks, while code 2 with LockTEMP false is refused.
		/// </summary>
		private bool CheckInvoiceLock(object pv_InvoiceOrder, bool LockTEMP, ref string error_message)
		{
            int li_StatusCode = 0;
            
            li_StatusCode = LocalDataAccess.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, pv_InvoiceOrder);

            if (li_StatusCode == 7
				|| (li_StatusCode == 5 && LockTEMP == true)		//status_code = 5: da Khoa, nhung Lock = True
                || (li_StatusCode == 2 && LockTEMP == false))	//status_code = 2: da Mo, nhung Lock = False        
            {
                error_message = EZInvoiceParameters.LockedMessage(li_StatusCode, LockTEMP);
                return false;
            }

			LocalDataAccess.Lock(EZInstance.UserName, pv_InvoiceOrder, LockTEMP);

            return true;
		}

		/// <summary>
		/// Same display rules as the single-row status check: code 8 goes to ShowInvoiceUsed, and
		/// any other refusal to an error box.
		/// </summary>
		private bool CheckInvoicePost(object pv_InvoiceOrder, int Posted)
		{
			string ls_Message = null;
			int li_StatusCode = 0;

			if (CheckInvoicePost(pv_InvoiceOrder, Posted, ref ls_Message, ref li_StatusCode) == false)
			{
				if (li_StatusCode == 8)
				{
					EZInvoiceParameters.ShowInvoiceUsed(pv_InvoiceOrder, ls_Message);
				}
				else
				{
    	            MessageBox.Show(ls_Message, 
	                    EZInstance.SoftwareName, 
	                    MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
				}
                return false;
			}

			return true;
        }
        
		/// <summary>
		/// Codes 9, 8 and 7 always refuse; 6, 3 and -1 refuse only for Posted 1, 2 and 0
		/// respectively. For example, code 6 with Posted 2 passes. A passing code leads straight to
		/// LocalDataAccess.Post here.
		/// </summary>
		private bool CheckInvoicePost(object pv_InvoiceOrder, int Posted, ref string error_message, ref int status_code)
		{
            status_code = LocalDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, pv_InvoiceOrder, Posted);

            if (status_code == 9
                || status_code == 8
                || status_code == 7
                || (status_code == 6 && Posted == 1)
                || (status_code == 3 && Posted == 2) 
                || (status_code == -1 && Posted == 0))
            {
                error_message = EZInvoiceParameters.PostedMessageKT(status_code, Posted);
                return false;
            }
			
            bool posted_status = LocalDataAccess.Post(EZInstance.UserName, pv_InvoiceOrder, Posted);

            // A false result from Post counts as a failure only when Posted is nonzero; for Posted
            // 0 the method still returns true. The message text depends on whether InvoiceType is
            // "M", and status_code keeps the value from the check.
            if (Posted != 0 && posted_status == false)
            {
	            if (EZInvoiceParameters.InvoiceType == "M")
				{
					error_message = EZInstance.GetTextString(2835);
				}
            	else
	            {
					error_message = EZInstance.GetTextString(1811);
				}
                return false;
            }

            return true;
		}

        /// <summary>
        /// Creates NotDeleteTable on first use with three columns and appends one row. The error
        /// text is stored under ObjectName, and the table is what FormNotDeletes receives.
        /// InvoiceDate is typed DateTime, so the value passed must convert to it.
        /// </summary>
        private void AddNotDeleteRow(object pv_InvoiceDate, object pv_InvoiceOrder, object pv_ErrorMessage)
        {
            if (NotDeleteTable == null)
            {
                NotDeleteTable = new DataTable();
                NotDeleteTable.Columns.Add("InvoiceDate", typeof(DateTime));
                NotDeleteTable.Columns.Add("InvoiceOrder", typeof(string));
                NotDeleteTable.Columns.Add("ObjectName", typeof(string));
            }

            DataRow drow = NotDeleteTable.NewRow();
            drow["InvoiceDate"] = pv_InvoiceDate;
            drow["InvoiceOrder"] = pv_InvoiceOrder;
            drow["ObjectName"] = pv_ErrorMessage;
            NotDeleteTable.Rows.Add(drow);
        }
		
		#endregion
		#endregion
	}
}
