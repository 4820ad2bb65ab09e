using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;

namespace RALNOBEX.Invoices
{
	/// <summary>
	/// Derives from FormLister. Members used here but not declared here, such as MasterGridBrowser,
	/// DetailGridBrowser, LocalMasterTable, LocalMasterRow, LocalDetailTable, MasterInvoiceOrder,
	/// LocalMasterRows and LocalFormEditor, come from that base. This class fills those members and
	/// overrides the base's action hooks; most overrides do their own work and then call the base
	/// hook.
	/// </summary>
	public class FormCTBHLister : FormLister
	{
		/// <summary>
		/// A filter value passed to GetMasterTable and round-tripped through
		/// FormCTBHFilter.InvoicePosted. It changes only when the filter dialog is accepted.
		/// </summary>
		private int invoicePosted = 0;

		/// <summary>
		/// Per-batch list of vouchers that a multi-row action could not process. Delete, post, lock
		/// and sign set it to null before their loop, AddUndoAction creates it on the first
		/// failure, and the caller shows it in FormNotDeletes if it has rows. The reset is what
		/// keeps one batch from showing an earlier batch's failures.
		/// </summary>
		private DataTable undoActionsList;

		/// <summary>
		/// Released in Dispose. Nothing in this class assigns it, so it stays null.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Holds parentGrid in the top panel and childGrid in the bottom panel. The splitter is
		/// fixed, 300 pixels from the top and 1 pixel wide.
		/// </summary>
		private SplitContainer splitContainer;

		/// <summary>
		/// Master grid, published as MasterGridBrowser by every constructor. The constructors,
		/// ApplyColumnVisibility and the row painter address its columns by position, so the order
		/// of the AddRange call in InitializeComponent must not change.
		/// </summary>
		private GridControl parentGrid;

		/// <summary>
		/// Detail grid, published as DetailGridBrowser. ApplyColumnVisibility addresses its 26
		/// columns by index 0 to 25, in the order given to AddRange in InitializeComponent.
		/// </summary>
		private GridControl childGrid;

		/// <summary>
		/// Master column 0, bound to the Locked field. The constructors set its StatusField to 0.
		/// </summary>
		private StatusColumn posted;

		/// <summary>
		/// Master column 1, bound to Invoice_Status. The constructors set its StatusField to 1,
		/// replacing the designer's 0.
		/// </summary>
		private StatusColumn locked;

		/// <summary>
		/// Master column 2, bound to Ngay_Ct. The Electronic_Result marks drawn by
		/// parentGrid_RowPostPaint start at this column's left edge.
		/// </summary>
		private DataGridViewTextBoxColumn statement;

		/// <summary>
		/// Master column 3, bound to So_Ct. The Electronic_Result marks end at this column's right
		/// edge.
		/// </summary>
		private DataGridViewTextBoxColumn description;

		/// <summary>
		/// Master column 4, bound to Customer_Supplier.
		/// </summary>
		private DataGridViewTextBoxColumn debitAccount;

		/// <summary>
		/// Master column 5, also bound to Customer_Supplier. ApplyColumnVisibility hides it when
		/// BilingualUsed is off.
		/// </summary>
		private DataGridViewTextBoxColumn creditAccount;

		/// <summary>
		/// Master column 6, bound to Tax_Rate.
		/// </summary>
		private DataGridViewTextBoxColumn note;

		/// <summary>
		/// Master column 7, bound to Amount2 with the foreign-amount format. It is hidden when
		/// AllowViewPrice is off.
		/// </summary>
		private NumericColumn amount2;

		/// <summary>
		/// Detail column 0, bound to Quantity.
		/// </summary>
		private DataGridViewTextBoxColumn attachment;

		/// <summary>
		/// Detail column 1, bound to Description.
		/// </summary>
		private DataGridViewTextBoxColumn link;

		/// <summary>
		/// Detail column 2, bound to P_Type.
		/// </summary>
		private DataGridViewTextBoxColumn vatCode;

		/// <summary>
		/// Detail column 3, bound to Webtax_Amount, with ZeroIsValid set. It is hidden when
		/// AllowInsurance is off.
		/// </summary>
		private NumericColumn webtax_amount2;

		/// <summary>
		/// Detail column 4, bound to Warehouse_Code.
		/// </summary>
		private DataGridViewTextBoxColumn vatAccount;

		/// <summary>
		/// Detail column 5, bound to P_TyGia. It is shown only when AllowDepartmentControl equals
		/// 2.
		/// </summary>
		private DataGridViewTextBoxColumn exchange_rate;

		/// <summary>
		/// Detail column 6, bound to Item_Code. It is shown only when AllowContractControl equals
		/// 2.
		/// </summary>
		private DataGridViewTextBoxColumn quantity2;

		/// <summary>
		/// Detail column 7, bound to Quantity. It is shown only when AllowCategoryControl equals 2.
		/// </summary>
		private DataGridViewTextBoxColumn price2;

		/// <summary>
		/// Detail column 8, bound to NU_Quantity. It is hidden unless EZInstance.LotNumberCtrl is
		/// set.
		/// </summary>
		private DataGridViewTextBoxColumn cost;

		/// <summary>
		/// Detail column 9, bound to NU_Amount2. It is hidden unless DeadLineCtrl is set.
		/// </summary>
		private DataGridViewTextBoxColumn cost2;

		/// <summary>
		/// Detail column 10, bound to DG_NTe with the percent format. It is hidden unless
		/// QualityCtrl is set.
		/// </summary>
		private NumericColumn import_tax_rate;

		/// <summary>
		/// Detail column 11, bound to Exchange_Rate with the percent format. It is hidden unless
		/// DampCtrl is set.
		/// </summary>
		private NumericColumn special_tax_rate;

		/// <summary>
		/// Detail column 12, bound to NU_Exchange. It is hidden unless AlcoholCtrl is set.
		/// </summary>
		private NumericColumn commission_rate;

		/// <summary>
		/// Detail column 13. The designer binds it to Natural_Quantity, and ApplyColumnVisibility
		/// rebinds it to Quantity when DoubleQuantityColumns is set.
		/// </summary>
		private NumericColumn quantity;

		/// <summary>
		/// Detail column 14, bound to Natural_Quantity. It is the only detail column not marked
		/// ReadOnly, and it is visible exactly when DoubleQuantityColumns is set.
		/// </summary>
		private NumericColumn total_amount2;

		/// <summary>
		/// Detail column 15, bound to Opening_Credit_Qty. It is hidden without AllowViewPrice.
		/// </summary>
		private NumericColumn price;

		/// <summary>
		/// Detail column 16, bound to Original_Amount2. It is hidden without AllowViewPrice.
		/// </summary>
		private NumericColumn amount;

		/// <summary>
		/// Detail column 17, bound to P_Declared. It is hidden when AllowImportTax or
		/// AllowViewPrice is off.
		/// </summary>
		private NumericColumn import_tax;

		/// <summary>
		/// Detail column 18, bound to P_HDongDuocNhapBoiThanhPhan. It is hidden when AllowImportTax
		/// or AllowViewPrice is off.
		/// </summary>
		private NumericColumn special_tax;

		/// <summary>
		/// Detail column 19, bound to P_Fine. It is hidden when AllowSpecialTax or AllowViewPrice
		/// is off.
		/// </summary>
		private NumericColumn discount_rate;

		/// <summary>
		/// Detail column 20, bound to P_FormHDong. It is hidden when AllowSpecialTax or
		/// AllowViewPrice is off.
		/// </summary>
		private NumericColumn discount_amount;

		/// <summary>
		/// Detail column 21, bound to Commission_Amount. It is hidden when
		/// AllowDiscountAndCommission or AllowViewPrice is off.
		/// </summary>
		private NumericColumn commission_percent;

		/// <summary>
		/// Detail column 22, bound to P_FormEntrusted. It is hidden when AllowDiscountAndCommission
		/// or AllowViewPrice is off.
		/// </summary>
		private NumericColumn commission_amount;

		/// <summary>
		/// Detail column 23, bound to Remark. It is hidden when AllowExpensesControl or
		/// AllowViewPrice is off.
		/// </summary>
		private NumericColumn total_amount;

		/// <summary>
		/// Detail column 24, bound to Amount. It is hidden when AllowMultiVAT or AllowViewPrice is
		/// off.
		/// </summary>
		private NumericColumn tax_rate;

		/// <summary>
		/// Detail column 25, bound to Tax_Amount. It is hidden when AllowMultiVAT or AllowViewPrice
		/// is off.
		/// </summary>
		private NumericColumn tax_amount;

		/// <summary>
		/// One data-access object per form, used for every load, delete, post, lock, move, status
		/// check and supervisor query in this class.
		/// </summary>
		private CTBHDataAccess ctbhDataAccess = new CTBHDataAccess();

		/// <summary>
		/// Filter criteria kept between reloads. Each starts as DBNull.Value, OnFillData passes it
		/// to GetMasterTable by position, and it is replaced only when FormCTBHFilter is accepted
		/// in OnFilter.
		/// </summary>
		private object from_date = DBNull.Value;

		private object to_date = DBNull.Value;

		private object from_invoice = DBNull.Value;

		private object to_invoice = DBNull.Value;

		/// <summary>
		/// Starts at 0 rather than DBNull.Value. It reaches GetMasterTable unchanged and is shown
		/// in the dialog as Ma_Tte.
		/// </summary>
		private object currency = 0;

		/// <summary>
		/// Account and contra account, exchanged with the dialog as Tk and Tk_Du.
		/// </summary>
		private object filterAccount = DBNull.Value;

		private object filterContraAccount = DBNull.Value;

		/// <summary>
		/// Sent to the dialog as Ma_Dt, but passed to GetMasterTable after filterContraAccount,
		/// before the amount range.
		/// </summary>
		private object objectCode = DBNull.Value;

		/// <summary>
		/// Lower and upper amount bounds, exchanged with the dialog as Tien1 and Tien2.
		/// </summary>
		private object fromAmount = DBNull.Value;

		private object toAmount = DBNull.Value;

		private object campaignCode = DBNull.Value;

		private object departmentCode = DBNull.Value;

		private object saleStaffCode = DBNull.Value;

		private object deliveryStaffCode = DBNull.Value;

		private object transactionCode = DBNull.Value;

		private object documentCode = DBNull.Value;

		private object warehouseCode = DBNull.Value;

		private object inventoryCode = DBNull.Value;

		/// <summary>
		/// Exchanged with the dialog as Dien_Giai. In the GetMasterTable call it sits right before
		/// the three category filters.
		/// </summary>
		private object description2 = DBNull.Value;

		/// <summary>
		/// Exchanged with the dialog as Ghi_Chu. In the GetMasterTable call it comes after
		/// EZInstance.UserName, not next to description2.
		/// </summary>
		private object note2 = DBNull.Value;

		/// <summary>
		/// The three category filters travel in order 1, 2, 3 to both the dialog (Ma_Loai1 to
		/// Ma_Loai3) and GetMasterTable.
		/// </summary>
		private object filterCategory1 = DBNull.Value;

		private object filterCategory2 = DBNull.Value;

		private object filterCategory3 = DBNull.Value;

		/// <summary>
		/// 1 when EZInstance.FilterByUser is set when the form is built, otherwise 0. After that it
		/// changes only through the filter dialog.
		/// </summary>
		private int filterByUser = (EZInstance.FilterByUser ? 1 : 0);

		/// <summary>
		/// Starts at 3 and goes to GetMasterTable and to the dialog's Posted property. Only
		/// OnFilter replaces it.
		/// </summary>
		private int posted2 = 3;

		/// <summary>
		/// Starts at 2 and goes to GetMasterTable and to the dialog's Locked property. Only
		/// OnFilter replaces it.
		/// </summary>
		private int locked2 = 2;

		/// <summary>
		/// Opens the full list. Headers are localized, both grids are handed to the base, the
		/// status columns get distinct StatusField values, and columns are hidden last.
		/// </summary>
		public FormCTBHLister()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because it overwrites HeaderText on the column
			// objects that method creates.
			SetGridColumnHeader();
			MasterGridBrowser = parentGrid;
			// The detail grid is published before ApplyColumnVisibility, which reads
			// DetailGridBrowser rather than childGrid.
			DetailGridBrowser = childGrid;
			(MasterGridBrowser.Columns[0] as StatusColumn).StatusField = 0;
			(MasterGridBrowser.Columns[1] as StatusColumn).StatusField = 1;
			// Runs after both grids are published; with either browser unset, its index lookups
			// would have no grid to work on.
			ApplyColumnVisibility();
		}

		/// <summary>
		/// Same setup as the default constructor, but it first stores ps_InvoiceCode in
		/// base.InvoiceCode. That value later reaches GetMasterTable and ctbhDataAccess.Move.
		/// </summary>
		public FormCTBHLister(string ps_InvoiceCode)
		{
			InitializeComponent();
			SetGridColumnHeader();
			// Set after the headers and before the grids are published; no step in this
			// constructor reads it.
			base.InvoiceCode = ps_InvoiceCode;
			MasterGridBrowser = parentGrid;
			DetailGridBrowser = childGrid;
			(MasterGridBrowser.Columns[0] as StatusColumn).StatusField = 0;
			(MasterGridBrowser.Columns[1] as StatusColumn).StatusField = 1;
			ApplyColumnVisibility();
		}

		/// <summary>
		/// Opens one voucher directly, as ReferenceMenuItem_Click does. The base constructor
		/// receives the invoice code and the master invoice order, and OnViewDetail loads that
		/// voucher at once. SetGridColumnHeader is not called here, so the headers stay as
		/// InitializeComponent wrote them.
		/// </summary>
		public FormCTBHLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
			: base(ps_InvoiceCode, ps_MasterInvoiceOrder)
		{
			InitializeComponent();
			MasterGridBrowser = parentGrid;
			DetailGridBrowser = childGrid;
			(MasterGridBrowser.Columns[0] as StatusColumn).StatusField = 0;
			(MasterGridBrowser.Columns[1] as StatusColumn).StatusField = 1;
			// Runs before ApplyColumnVisibility. It needs base.MasterInvoiceOrder, which the base
			// constructor has already received.
			OnViewDetail();
			ApplyColumnVisibility();
		}

		/// <summary>
		/// Builds the reference menu of related documents for one voucher and hands it to
		/// base.ToolStripFunctions. Each item's Name encodes what ReferenceMenuItem_Click needs in
		/// order to open that document.
		/// </summary>
		private void LoadReferenceMenu(object invoiceOrder)
		{
			// Each returned row must have Ngay_Ct as a DateTime, because the loop below casts it
			// directly.
			DataTable dataTable = ctbhDataAccess.ReferenceTableGet(invoiceOrder);
			// With no reference rows the menu is set to null, so items from an earlier voucher do
			// not remain.
			if (dataTable == null || dataTable.Rows.Count == 0)
			{
				base.ToolStripFunctions = null;
				return;
			}
			int num = 0;
			// Twice the row count is an upper bound, since at most one separator follows each
			// item; Array.Resize trims the unused slots afterwards.
			ToolStripItem[] array = new ToolStripItem[dataTable.Rows.Count * 2];
			ToolStripMenuItem toolStripMenuItem;
			foreach (DataRow row in dataTable.Rows)
			{
				object[] obj = new object[5];
				DateTime dateTime = (DateTime)row["Ngay_Ct"];
				// The label starts with the date as two-digit day, two-digit month and four-digit
				// year, followed by So_Ct and Invoice_Serial, separated by " - ".
				obj[0] = dateTime.ToString("dd/MM/yyyy");
				obj[1] = " - ";
				obj[2] = row["So_Ct"];
				obj[3] = " - ";
				obj[4] = row["Invoice_Serial"];
				toolStripMenuItem = new ToolStripMenuItem(string.Concat(obj));
				// The Name is the 10-character prefix, then Document_Code, Branches_Code and
				// Invoice_Order joined by underscores. The click handler reads it back by fixed
				// character positions.
				toolStripMenuItem.Name = "Muaxuatgtg" + row["Document_Code"] + "_" + row["Branches_Code"] + "_" + row["Invoice_Order"];
				toolStripMenuItem.AutoSize = true;
				toolStripMenuItem.Click += ReferenceMenuItem_Click;
				array[num] = toolStripMenuItem;
				num++;
				// num counts separators as well as items, so groups after the first hold three
				// items. Example with 8 rows: items go to slots 0-3, a separator to 4, items to
				// 5-7, a separator to 8, items to 9-11, and num ends at 12.
				if (num % 4 == 0)
				{
					array[num] = new ToolStripSeparator();
					num++;
				}
			}
			// Trims the array to the slots actually used. When the row count triggers a separator
			// right after the last item, the menu ends with a separator.
			Array.Resize(ref array, num);
			base.ToolStripFunctions = array;
		}

		/// <summary>
		/// Opens the document behind a clicked reference item. Character 10 of the Name is the
		/// first character of Document_Code; characters 12-15 become the new form's invoice code
		/// and characters 17-36 its master invoice order. These offsets hold only when
		/// Document_Code has one character, Branches_Code four, and Invoice_Order at least twenty.
		/// A shorter Name makes Substring throw ArgumentOutOfRangeException.
		/// </summary>
		private void ReferenceMenuItem_Click(object sender, EventArgs e)
		{
			// A document code whose first character equals EZInstance.CharTransaction() opens a
			// FormCTGTGTLister; any other code opens another FormCTBHLister.
			if ((sender as ToolStripMenuItem).Name.Substring(10, 1) == EZInstance.CharTransaction())
			{
				FormCTGTGTLister formCTGTGTLister = new FormCTGTGTLister((sender as ToolStripMenuItem).Name.Substring(12, 4), (sender as ToolStripMenuItem).Name.Substring(17, 20));
				// Shown modelessly, so this lister stays usable while the referenced document is
				// open.
				formCTGTGTLister.Show();
			}
			else
			{
				FormCTBHLister formCTBHLister = new FormCTBHLister((sender as ToolStripMenuItem).Name.Substring(12, 4), (sender as ToolStripMenuItem).Name.Substring(17, 20));
				formCTBHLister.Show();
			}
		}

		/// <summary>
		/// Replaces the designer header texts with texts from EZInstance.GetTextString. Most
		/// headers join two texts with a carriage return to form two lines, which fit the 46- and
		/// 82-pixel header heights set in InitializeComponent. Only the first two constructors call
		/// it.
		/// </summary>
		private void SetGridColumnHeader()
		{
			statement.HeaderText = EZInstance.GetTextString(495) + '\r' + EZInstance.GetTextString(284, true);
			description.HeaderText = EZInstance.GetTextString(495) + '\r' + EZInstance.GetTextString(270, true);
			debitAccount.HeaderText = EZInstance.GetTextString(345) + '\r' + EZInstance.GetTextString(622, true);
			creditAccount.HeaderText = EZInstance.GetTextString(345) + '\r' + EZInstance.GetTextString(623, true);
			note.HeaderText = EZInstance.GetTextString(325, true);
			amount2.HeaderText = EZInstance.GetTextString(291, true);
			attachment.HeaderText = EZInstance.GetTextString(340) + '\r' + EZInstance.GetTextString(644, true);
			link.HeaderText = EZInstance.GetTextString(340) + '\r' + EZInstance.GetTextString(1184, true);
			vatCode.HeaderText = EZInstance.GetTextString(340) + '\r' + EZInstance.GetTextString(334, true);
			vatAccount.HeaderText = EZInstance.GetTextString(365, true);
			exchange_rate.HeaderText = EZInstance.GetTextString(323, true);
			quantity2.HeaderText = EZInstance.GetTextString(324, true);
			price2.HeaderText = EZInstance.GetTextString(363, true);
			cost.HeaderText = EZInstance.GetTextString(359, true);
			cost2.HeaderText = EZInstance.GetTextString(360, true);
			import_tax_rate.HeaderText = EZInstance.GetTextString(366, true);
			special_tax_rate.HeaderText = EZInstance.GetTextString(367, true);
			commission_rate.HeaderText = EZInstance.GetTextString(368, true);
			quantity.HeaderText = EZInstance.GetTextString(335, true);
			price.HeaderText = EZInstance.GetTextString(336, true);
			amount.HeaderText = EZInstance.GetTextString(337, true);
			// Rate columns use a literal "%" as their second header line instead of a looked-up
			// text.
			import_tax.HeaderText = EZInstance.GetTextString(380) + "\r%";
			special_tax.HeaderText = EZInstance.GetTextString(380) + '\r' + EZInstance.GetTextString(337, true);
			discount_rate.HeaderText = EZInstance.GetTextString(372) + "\r%";
			discount_amount.HeaderText = EZInstance.GetTextString(372) + '\r' + EZInstance.GetTextString(337, true);
			commission_percent.HeaderText = EZInstance.GetTextString(354) + "\r%";
			commission_amount.HeaderText = EZInstance.GetTextString(354) + '\r' + EZInstance.GetTextString(337, true);
			total_amount.HeaderText = EZInstance.GetTextString(338, true);
			tax_rate.HeaderText = EZInstance.GetTextString(374) + "\r%";
			tax_amount.HeaderText = EZInstance.GetTextString(374) + '\r' + EZInstance.GetTextString(337, true);
			// The two remaining detail columns get single-line headers from their own text ids.
			webtax_amount2.HeaderText = EZInstance.GetTextString(1698, true);
			total_amount2.HeaderText = EZInstance.GetTextString(1799, true);
		}

		/// <summary>
		/// Supplies LocalMasterTable before the base fill runs. Normally it queries the store with
		/// every filter field; in drill-down mode it reuses the table that already holds
		/// LocalMasterRow.
		/// </summary>
		protected override void OnFillData()
		{
			if (!base.CheckDrillDown)
			{
				// Every filter is typed object, so a swapped argument would still compile. The
				// order must match GetMasterTable's parameter list exactly. Note that note2 sits
				// after EZInstance.UserName, and invoicePosted, posted2 and locked2 come last.
				DataTable masterTable = ctbhDataAccess.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter, from_date, to_date, from_invoice, to_invoice, base.InvoiceCode, currency, filterAccount, filterContraAccount, objectCode, fromAmount, toAmount, campaignCode, departmentCode, saleStaffCode, deliveryStaffCode, transactionCode, documentCode, warehouseCode, inventoryCode, description2, filterCategory1, filterCategory2, filterCategory3, filterByUser, EZInstance.UserName, note2, invoicePosted, posted2, locked2);
				LocalMasterTable = masterTable;
			}
			else
			{
				// In drill-down mode the store is not queried again, so the list shows exactly the
				// rows of LocalMasterRow's own table.
				LocalMasterTable = LocalMasterRow.Table;
			}
			// Runs only after LocalMasterTable has been replaced, whichever branch supplied it.
			base.OnFillData();
		}

		/// <summary>
		/// Loads the voucher named by base.MasterInvoiceOrder into LocalMasterRow and
		/// LocalDetailDataSet. With electronic invoicing on, it also rebuilds the reference menu.
		/// </summary>
		internal override void OnViewDetail()
		{
			// InvoiceTypePrinted 0 means no reference menu is built, and ToolStripFunctions is
			// left as it was.
			if (EZInstance.InvoiceTypePrinted != 0)
			{
				LoadReferenceMenu(base.MasterInvoiceOrder);
			}
			// The master row and detail set must be in place before base.OnViewDetail runs.
			base.LocalMasterRow = ctbhDataAccess.GetMasterDataRow(base.MasterInvoiceOrder);
			base.LocalDetailDataSet = ctbhDataAccess.GetDetailDataSet(base.MasterInvoiceOrder);
			base.OnViewDetail();
		}

		/// <summary>
		/// Builds the amount warning for the loaded voucher from its Invoice_Status, Ngay_Ct,
		/// Tax_Code and Exchange_Rate, the last passed as text, together with the whole detail
		/// table. It stores the result in base.WarningMessage.
		/// </summary>
		internal override void OnViewFormEditor()
		{
			string warningMessage = string.Empty;
			EZInvoiceParameters.MakeAmountWarningMessage(true, base.LocalMasterRow["Invoice_Status"], base.MasterInvoiceOrder, DBNull.Value, base.LocalMasterRow["Ngay_Ct"], DBNull.Value, base.LocalMasterRow["Tax_Code"], base.LocalMasterRow["Exchange_Rate"].ToString(), base.LocalDetailTable, ref warningMessage);
			base.WarningMessage = warningMessage;
		}

		/// <summary>
		/// Builds the quantity warning for the current detail line. DetailGridBrowser must have a
		/// current row bound through a DataRowView, because its DataBoundItem is cast directly.
		/// </summary>
		internal override void OnViewSubDetail()
		{
			DataRow dataRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
			string warningMessage = string.Empty;
			// The line's Item_Code, Warehouse_Code and Quantity are checked together with the
			// voucher's status, date and DetailInvoiceOrder, against the whole detail table.
			EZInvoiceParameters.MakeQtyWarningMessage(true, base.LocalMasterRow["Invoice_Status"], base.MasterInvoiceOrder, base.DetailInvoiceOrder, base.LocalMasterRow["Ngay_Ct"], EZInvoiceParameters.InvoiceType, dataRow["Item_Code"], dataRow["Warehouse_Code"], dataRow["Quantity"], DBNull.Value, base.LocalDetailTable, ref warningMessage);
			base.WarningMessage = warningMessage;
		}

		/// <summary>
		/// Edits the filter criteria in a modal dialog. Only an accepted dialog changes the fields
		/// and reaches base.OnFilter.
		/// </summary>
		protected override void OnFilter()
		{
			// Every criterion is copied into the new dialog so it opens showing the current
			// filter.
			FormCTBHFilter formCTBHFilter = new FormCTBHFilter();
			formCTBHFilter.Ngay_Ct1 = from_date;
			formCTBHFilter.Ngay_Ct2 = to_date;
			formCTBHFilter.So_Ct1 = from_invoice;
			formCTBHFilter.So_Ct2 = to_invoice;
			formCTBHFilter.Tk = filterAccount;
			formCTBHFilter.Tk_Du = filterContraAccount;
			formCTBHFilter.Tien1 = fromAmount;
			formCTBHFilter.Tien2 = toAmount;
			formCTBHFilter.Ma_Tte = currency;
			formCTBHFilter.Ma_Km = campaignCode;
			formCTBHFilter.Ma_Bp = departmentCode;
			formCTBHFilter.Ma_NVBH = saleStaffCode;
			formCTBHFilter.Ma_NVGH = deliveryStaffCode;
			formCTBHFilter.Ma_Hd = transactionCode;
			formCTBHFilter.Ma_Dt = objectCode;
			formCTBHFilter.Ma_Nx = documentCode;
			formCTBHFilter.Ma_Kho = warehouseCode;
			formCTBHFilter.Ma_Vt = inventoryCode;
			formCTBHFilter.Dien_Giai = description2;
			formCTBHFilter.Ghi_Chu = note2;
			formCTBHFilter.Ma_Loai1 = filterCategory1;
			formCTBHFilter.Ma_Loai2 = filterCategory2;
			formCTBHFilter.Ma_Loai3 = filterCategory3;
			formCTBHFilter.FilterByUser = filterByUser;
			formCTBHFilter.InvoicePosted = invoicePosted;
			formCTBHFilter.Posted = posted2;
			formCTBHFilter.Locked = locked2;
			// True only for InvoiceTypePrinted 2 or higher, so a value of 1 counts as not
			// electronic here, unlike the non-zero tests elsewhere in this class.
			formCTBHFilter.IsEInvoice = (EZInstance.InvoiceTypePrinted >= 2);
			formCTBHFilter.ShowDialog();
			// On cancel the fields keep their old values and base.OnFilter is not called.
			if (formCTBHFilter.CheckAccepted)
			{
				from_date = formCTBHFilter.Ngay_Ct1;
				to_date = formCTBHFilter.Ngay_Ct2;
				from_invoice = formCTBHFilter.So_Ct1;
				to_invoice = formCTBHFilter.So_Ct2;
				filterAccount = formCTBHFilter.Tk;
				filterContraAccount = formCTBHFilter.Tk_Du;
				fromAmount = formCTBHFilter.Tien1;
				toAmount = formCTBHFilter.Tien2;
				currency = formCTBHFilter.Ma_Tte;
				campaignCode = formCTBHFilter.Ma_Km;
				departmentCode = formCTBHFilter.Ma_Bp;
				saleStaffCode = formCTBHFilter.Ma_NVBH;
				deliveryStaffCode = formCTBHFilter.Ma_NVGH;
				transactionCode = formCTBHFilter.Ma_Hd;
				objectCode = formCTBHFilter.Ma_Dt;
				documentCode = formCTBHFilter.Ma_Nx;
				warehouseCode = formCTBHFilter.Ma_Kho;
				inventoryCode = formCTBHFilter.Ma_Vt;
				description2 = formCTBHFilter.Dien_Giai;
				note2 = formCTBHFilter.Ghi_Chu;
				filterCategory1 = formCTBHFilter.Ma_Loai1;
				filterCategory2 = formCTBHFilter.Ma_Loai2;
				filterCategory3 = formCTBHFilter.Ma_Loai3;
				filterByUser = formCTBHFilter.FilterByUser;
				invoicePosted = formCTBHFilter.InvoicePosted;
				posted2 = formCTBHFilter.Posted;
				locked2 = formCTBHFilter.Locked;
				// Called only after every criterion has been copied back, so anything the base
				// does afterwards sees the new values.
				base.OnFilter();
			}
		}

		/// <summary>
		/// Hides columns by position according to feature switches in EZInvoiceParameters and
		/// EZInstance. It only ever sets Visible to false, except for detail column 14, which is
		/// set both ways. A column hidden by an earlier call therefore stays hidden even if a later
		/// call finds its feature on.
		/// </summary>
		internal override void ApplyColumnVisibility()
		{
			if (!EZInvoiceParameters.BilingualUsed)
			{
				// Master column 5 is creditAccount, the second column bound to Customer_Supplier.
				MasterGridBrowser.Columns[5].Visible = false;
			}
			if (!EZInvoiceParameters.AllowInsurance)
			{
				DetailGridBrowser.Columns[3].Visible = false;
			}
			// These three switches keep their column only when they equal exactly 2; any other
			// value hides it.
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
			// The five product-attribute switches map one-to-one onto detail columns 8 to 12.
			if (!EZInstance.LotNumberCtrl)
			{
				DetailGridBrowser.Columns[8].Visible = false;
			}
			if (!EZInstance.DeadLineCtrl)
			{
				DetailGridBrowser.Columns[9].Visible = false;
			}
			if (!EZInstance.QualityCtrl)
			{
				DetailGridBrowser.Columns[10].Visible = false;
			}
			if (!EZInstance.DampCtrl)
			{
				DetailGridBrowser.Columns[11].Visible = false;
			}
			if (!EZInstance.AlcoholCtrl)
			{
				DetailGridBrowser.Columns[12].Visible = false;
			}
			// Column 13 reads Quantity when two quantity columns are used and Natural_Quantity
			// otherwise. Column 14, already bound to Natural_Quantity, is shown only in the
			// two-column case, so with the switch on the grid shows Quantity and Natural_Quantity
			// side by side.
			DetailGridBrowser.Columns[13].DataPropertyName = (EZInstance.DoubleQuantityColumns ? "Quantity" : "Natural_Quantity");
			DetailGridBrowser.Columns[14].Visible = EZInstance.DoubleQuantityColumns;
			// Each tax, discount, expense and multi-VAT switch hides a fixed pair or single column
			// in the range 17 to 25.
			if (!EZInvoiceParameters.AllowImportTax)
			{
				DetailGridBrowser.Columns[17].Visible = false;
				DetailGridBrowser.Columns[18].Visible = false;
			}
			if (!EZInvoiceParameters.AllowSpecialTax)
			{
				DetailGridBrowser.Columns[19].Visible = false;
				DetailGridBrowser.Columns[20].Visible = false;
			}
			if (!EZInvoiceParameters.AllowDiscountAndCommission)
			{
				DetailGridBrowser.Columns[21].Visible = false;
				DetailGridBrowser.Columns[22].Visible = false;
			}
			if (!EZInvoiceParameters.AllowExpensesControl)
			{
				DetailGridBrowser.Columns[23].Visible = false;
			}
			if (!EZInvoiceParameters.AllowMultiVAT)
			{
				DetailGridBrowser.Columns[24].Visible = false;
				DetailGridBrowser.Columns[25].Visible = false;
			}
			// Without AllowViewPrice every amount column goes: master column 7 and detail columns
			// 15 to 25. This covers all the columns hidden by the switches above as well.
			if (!EZInvoiceParameters.AllowViewPrice)
			{
				MasterGridBrowser.Columns[7].Visible = false;
				DetailGridBrowser.Columns[15].Visible = false;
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
			// Runs after the local rules, so the base sees this class's visibility choices.
			base.ApplyColumnVisibility();
		}

		/// <summary>
		/// Each add, edit and copy builds a fresh FormCTBHEditor from the current
		/// EZInvoiceParameters. It is assigned before the base call, so the base never sees an
		/// editor left over from an earlier action.
		/// </summary>
		protected override void OnAdd()
		{
			LocalFormEditor = new FormCTBHEditor(EZInvoiceParameters);
			base.OnAdd();
		}

		protected override void OnEdit()
		{
			LocalFormEditor = new FormCTBHEditor(EZInvoiceParameters);
			base.OnEdit();
		}

		/// <summary>
		/// Deletes the selected vouchers after confirmation. Each one must first pass
		/// CanDeleteInvoice; the store row is deleted, and then the DataRow is removed from
		/// LocalMasterTable.
		/// </summary>
		protected override void OnDelete()
		{
			// With electronic invoicing on and the CANCELLED invoice type, deletion is refused
			// with text 1621 before any confirmation.
			if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "CANCELLED")
			{
				MessageBox.Show(EZInstance.GetTextString(1621), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// Anything but Yes ends the method without calling base.OnDelete.
			if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			// Zero or one selected row takes the single path on CurrentRow, which must exist
			// because its DataBoundItem is cast.
			if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
			{
				DataRow dataRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
				// The one-argument overload has already shown its message, so a blocked voucher
				// just ends the method here, again without base.OnDelete.
				if (!CanDeleteInvoice(dataRow["Invoice_Order"]))
				{
					return;
				}
				// The store delete comes first, and the local row is removed only after it
				// returns, so the grid drops a voucher only once the delete call has completed.
				ctbhDataAccess.Delete(EZInstance.UserName, dataRow["Invoice_Order"]);
				LocalMasterTable.Rows.Remove(dataRow);
			}
			else
			{
				// Starts this batch with an empty failure list.
				undoActionsList = null;
				string message = null;
				int status = 0;
				foreach (DataGridViewRow selectedRow in MasterGridBrowser.SelectedRows)
				{
					DataRow dataRow2 = ((DataRowView)selectedRow.DataBoundItem).Row;
					// One message and status variable serve every row; CanDeleteInvoice rewrites
					// status each time, and rewrites message only for a blocked row.
					if (CanDeleteInvoice(dataRow2["Invoice_Order"], ref message, ref status))
					{
						ctbhDataAccess.Delete(EZInstance.UserName, dataRow2["Invoice_Order"]);
						LocalMasterTable.Rows.Remove(dataRow2);
					}
					else
					{
						// A blocked voucher stays in the grid and is listed with its date, number
						// and reason.
						AddUndoAction(dataRow2["Ngay_Ct"], dataRow2["So_Ct"], message);
					}
				}
				if (undoActionsList != null && undoActionsList.Rows.Count > 0)
				{
					// The summary is shown only if at least one voucher was blocked, titled with
					// EZInvoiceParameters.DeletedMessage().
					FormNotDeletes formNotDeletes = new FormNotDeletes(EZInvoiceParameters.DeletedMessage(), undoActionsList);
					formNotDeletes.ShowDialog();
				}
			}
			// Reached after either path, but not after the CANCELLED refusal, a No answer, or a
			// block in the single path.
			base.OnDelete();
		}

		protected override void OnCopy()
		{
			LocalFormEditor = new FormCTBHEditor(EZInvoiceParameters);
			base.OnCopy();
		}

		/// <summary>
		/// Moves vouchers to another company chosen in FormMoveInvoices. Either the selected rows
		/// are moved one by one, or, with nothing selected, a whole date range is moved.
		/// base.OnMove is never called.
		/// </summary>
		protected override void OnMove()
		{
			CompanyDataAccess companyDataAccess = new CompanyDataAccess();
			DataTable otherCompanies = companyDataAccess.GetOtherCompanies(EZInstance.Subsidiary, EZInstance.UserName);
			// With no other company available, text 52 is shown and nothing moves.
			if (otherCompanies.Rows.Count == 0)
			{
				MessageBox.Show(EZInstance.GetTextString(52), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			FormMoveInvoices formMoveInvoices = new FormMoveInvoices(otherCompanies);
			formMoveInvoices.ShowDialog();
			// Both the dialog and a second Yes/No confirmation (text 53) must be accepted;
			// otherwise nothing happens.
			if (formMoveInvoices.CheckAccepted && MessageBox.Show(EZInstance.GetTextString(53), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// With any row selected, each selected voucher is moved by its Invoice_Order. This
				// path shows no completion message and leaves the rows in the local table.
				if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count >= 1)
				{
					foreach (DataGridViewRow selectedRow in MasterGridBrowser.SelectedRows)
					{
						DataRow dataRow = ((DataRowView)selectedRow.DataBoundItem).Row;
						ctbhDataAccess.Move(EZInstance.Subsidiary, formMoveInvoices.SubsidiaryCode, base.InvoiceCode, dataRow["Invoice_Order"]);
					}
				}
				else
				{
					// With nothing selected, the dialog's StartDate and EndDate must be DateTime
					// values. They are written to the application-wide EZInstance working dates
					// before the range move runs.
					EZInstance.StartWorkingDate = (DateTime)formMoveInvoices.StartDate;
					EZInstance.EndWorkingDate = (DateTime)formMoveInvoices.EndDate;
					ctbhDataAccess.Move(EZInstance.Subsidiary, formMoveInvoices.SubsidiaryCode, base.InvoiceCode, formMoveInvoices.StartDate, formMoveInvoices.EndDate);
					// Only the date-range path ends with EZInstance.EndMessage.
					MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Prints or previews vouchers. Preview, or printing with at most one row selected, goes
		/// straight to EZPrintLib for the loaded voucher. Printing several rows asks for a printer
		/// once and prints each voucher in LocalMasterRows.
		/// </summary>
		protected override void OnPrint(bool pb_Printed)
		{
			if ((MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1) || !pb_Printed)
			{
				// Null printer settings are passed here. The same call serves preview and
				// single-voucher printing, selected by pb_Printed.
				EZPrintLib.OnCTBHPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
			}
			else
			{
				PrintDialog printDialog = new PrintDialog();
				printDialog.UseEXDialog = true;
				if (printDialog.ShowDialog() != DialogResult.OK)
				{
					// Cancelling the printer dialog ends the method without base.OnPrint.
					return;
				}
				PrinterSettings printerSettings = printDialog.PrinterSettings;
				DataView localMasterRows = LocalMasterRows;
				DataRow dataRow = null;
				DataSet dataSet = null;
				foreach (DataRowView item in localMasterRows)
				{
					// Each voucher's master row and detail set are read again from the store by
					// Invoice_Order, so the batch does not depend on which voucher is loaded in
					// LocalMasterRow.
					dataRow = ctbhDataAccess.GetMasterDataRow(item.Row["Invoice_Order"].ToString());
					dataSet = ctbhDataAccess.GetDetailDataSet(item.Row["Invoice_Order"].ToString());
					// Only the first table of each detail set is printed, always with the settings
					// chosen once above.
					EZPrintLib.OnCTBHPrint(pb_Printed, printerSettings, EZInvoiceParameters, dataRow, dataSet.Tables[0]);
				}
			}
			base.OnPrint(pb_Printed);
		}

		/// <summary>
		/// Opens the e-mail dialog for the loaded voucher. The subject is a fixed prefix, then
		/// Ngay_Ct as a short date, then So_Ct; the tax code and Customer_Supplier also go to the
		/// dialog. Ngay_Ct must hold a DateTime for the cast.
		/// </summary>
		protected override void OnSendEmail()
		{
			FormInvoiceSendEmail formInvoiceSendEmail = new FormInvoiceSendEmail(EZInvoiceParameters, base.MasterInvoiceOrder, base.LocalMasterRow["Tax_Code"], "HÓA ĐƠN GTGT - BH Số " + ((DateTime)base.LocalMasterRow["Ngay_Ct"]).ToShortDateString() + " - " + base.LocalMasterRow["So_Ct"].ToString(), base.LocalMasterRow["Customer_Supplier"].ToString());
			formInvoiceSendEmail.ShowDialog();
			if (formInvoiceSendEmail.Accepted)
			{
				// The export uses the plain detail table, without the discount and notice lines
				// that OnRedInvoiceEmail appends.
				AttachedFile attachedFile = EZPrintLib.OnCTBHExport(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable);
				// A null export attaches nothing and skips base.OnSendEmail, so no mail step
				// follows.
				if (attachedFile != null)
				{
					EZInvoiceParameters.EZMailAttachedFiles.Add(attachedFile);
					base.OnSendEmail();
				}
			}
		}

		/// <summary>
		/// Works out the VAT side, the tax amount and the tax-rate data for the loaded voucher and
		/// opens FormVATInput modelessly. The detail table must have at least one row, because the
		/// first row's accounts decide the VAT account.
		/// </summary>
		protected override void OnDetailVAT()
		{
			string vATType = "YES";
			object vATAccount = string.Empty;
			object vATName = string.Empty;
			decimal num = 0m;
			decimal num2 = 0m;
			// Amount2 must be stored as decimal; unboxing DBNull or any other type into decimal
			// throws InvalidCastException.
			decimal originalAmount = (decimal)base.LocalMasterRow["Amount2"];
			object taxCode = string.Empty;
			object taxCategoryCode = string.Empty;
			object taxName = string.Empty;
			// The first detail line's Debit_Account is looked up as a Vat_Code in VAT_Master.
			DataRow dataRow = NorvaVel.NorvaVel.SelectDataRow(false, "VAT_Master", "Vat_Code", base.LocalDetailTable.Rows[0]["Debit_Account"].ToString(), null);
			// A match typed YES makes the debit account the VAT account, with the credit account
			// as its counterpart, and the type becomes OUT. No match, or another type, uses the
			// credit account instead and keeps the type YES.
			if (dataRow != null && dataRow["Vat_Type"].ToString() == "YES")
			{
				vATAccount = base.LocalDetailTable.Rows[0]["Debit_Account"];
				vATName = base.LocalDetailTable.Rows[0]["Credit_Account"];
				vATType = "OUT";
			}
			else
			{
				vATAccount = base.LocalDetailTable.Rows[0]["Credit_Account"];
				vATName = base.LocalDetailTable.Rows[0]["Debit_Account"];
				vATType = "YES";
			}
			// Total_Amount must also be decimal. It is passed to the form together with
			// originalAmount and the tax amount computed below.
			num2 = (decimal)base.LocalMasterRow["Total_Amount"];
			// With multi-VAT, the tax amount is summed from detail lines whose Account_Type is
			// YES; otherwise it is taken from the master totals.
			if (EZInvoiceParameters.AllowMultiVAT)
			{
				foreach (DataRow row in base.LocalDetailTable.Rows)
				{
					// Deleted rows are skipped because reading fields of a deleted DataRow throws
					// DeletedRowInaccessibleException.
					if (row.RowState != DataRowState.Deleted && row["Account_Type"].ToString() == "YES")
					{
						// Each qualifying line adds Total_Amount plus Webtax_Amount minus
						// Discount_Amount minus Commission_Amount. Example: 100 + 5 − 10 − 2 adds
						// 93.
						num = num + (decimal)row["Total_Amount"] + (decimal)row["Webtax_Amount"] - (decimal)row["Discount_Amount"] - (decimal)row["Commission_Amount"];
					}
				}
			}
			else
			{
				// The same formula applied to the master's Tax_Amount2, Webtax_Amount2,
				// Discount_Amount2 and Commission_Amount2.
				num = (decimal)base.LocalMasterRow["Tax_Amount2"] + (decimal)base.LocalMasterRow["Webtax_Amount2"] - (decimal)base.LocalMasterRow["Discount_Amount2"] - (decimal)base.LocalMasterRow["Commission_Amount2"];
			}
			// Without a tax code, taxCode, taxCategoryCode and taxName stay empty strings.
			if (!string.IsNullOrEmpty(base.LocalMasterRow["Tax_Code"].ToString()))
			{
				// taxCode is copied even when Vat_Rate has no match; the category and rate then
				// stay empty strings.
				DataRow dataRow2 = NorvaVel.NorvaVel.SelectDataRow(false, "Vat_Rate", "Tax_Code", base.LocalMasterRow["Tax_Code"].ToString(), null);
				taxCode = base.LocalMasterRow["Tax_Code"];
				if (dataRow2 != null)
				{
					taxCategoryCode = dataRow2["Tax_Category_Code"];
					taxName = dataRow2["Tax_Rate"];
				}
			}
			object invoiceDate = base.LocalMasterRow["Ngay_Ct"].Equals(DBNull.Value) ? base.LocalMasterRow["Ngay_Ct"] : base.LocalMasterRow["Ngay_Ct"];
			object invoiceNumber = string.IsNullOrEmpty(base.LocalMasterRow["So_Ct"].ToString()) ? base.LocalMasterRow["So_Ct"] : base.LocalMasterRow["So_Ct"];
			// Invoice_Serial is used when its text is non-empty; Original_Tax_Rate only when the
			// serial is empty.
			object taxRate = string.IsNullOrEmpty(base.LocalMasterRow["Invoice_Serial"].ToString()) ? base.LocalMasterRow["Original_Tax_Rate"] : base.LocalMasterRow["Invoice_Serial"];
			// Invoice_Status must be a boxed int and Amount a decimal, because both are cast
			// directly.
			FormVATInput formVATInput = new FormVATInput(EZInvoiceParameters, base.MasterInvoiceOrder, (int)base.LocalMasterRow["Invoice_Status"], base.LocalMasterRow["Ngay_Ct"], base.LocalMasterRow["So_Ct"], invoiceDate, invoiceNumber, taxRate, vATAccount, vATName, vATType, taxCode, taxName, taxCategoryCode, base.LocalMasterRow["Customer_Supplier"], num, base.LocalMasterRow["Account_Type"], (decimal)base.LocalMasterRow["Amount"], num2, originalAmount, string.Empty);
			// The form receives this lister's VAT toolbar button.
			formVATInput.VATToolbarButton = VATToolbarButton;
			formVATInput.Show();
			// The form is modeless, so the base hook runs at once, without waiting for the user.
			base.OnDetailVAT();
		}

		/// <summary>
		/// Posts or unposts vouchers with pi_Posted as the target value. With electronic invoicing
		/// on and the CANCELLED invoice type, it instead runs the cancellation dialog for the
		/// loaded voucher. Otherwise it works on the current row or on each selected row.
		/// </summary>
		protected override void OnPost(int pi_Posted)
		{
			// In this branch the grid selection is ignored; only base.MasterInvoiceOrder is
			// handled.
			if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "CANCELLED")
			{
				int status = -1;
				// status starts at -1 and is filled by reference from GetInvoiceStatus, alongside
				// the returned invoice status.
				int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status);
				// A non-zero status with an invoice status above 2 is refused with text 2344. With
				// status 0 any invoice status goes on.
				if (status != 0 && invoiceStatus > 2)
				{
					MessageBox.Show(EZInstance.GetTextString(2344), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// The current grid row is captured here; its Invoice_Order is what PostInvoice
				// receives below.
				DataRow dataRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
				// If SetReportParameters fails nothing is changed, but base.OnPost still runs.
				if (EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
				{
					// The dialog starts from the current additional-reference date, description,
					// note and file and the invoice status read above.
					FormCTGTGTDeleteInvoice formCTGTGTDeleteInvoice = new FormCTGTGTDeleteInvoice(EZInvoiceParameters.AdditionalReferenceDate, EZInvoiceParameters.AdditionalReferenceDesc, EZInvoiceParameters.AdditionalReferenceNote, EZInvoiceParameters.AdditionalReferenceFile, invoiceStatus);
					formCTGTGTDeleteInvoice.ShowDialog();
					if (!formCTGTGTDeleteInvoice.CheckAccepted)
					{
						return;
					}
					// Posting is needed only for a non-zero status. With status 0 the flow
					// continues without calling PostInvoice.
					if (status != 0 && !PostInvoice(dataRow["Invoice_Order"], pi_Posted))
					{
						return;
					}
					// InvoiceTypePrinted 1 records the cancellation locally with no outside call.
					if (EZInstance.InvoiceTypePrinted == 1)
					{
						EZInvoiceParameters.MasterInvoicePosted = 0;
						EZInvoiceParameters.AdditionalReferenceDate = formCTGTGTDeleteInvoice.AdditionalReferenceDate;
						EZInvoiceParameters.AdditionalReferenceDesc = formCTGTGTDeleteInvoice.AdditionalReferenceDesc;
						EZInvoiceParameters.AdditionalReferenceNote = formCTGTGTDeleteInvoice.AdditionalReferenceNote;
						EZInvoiceParameters.AdditionalReferenceFile = formCTGTGTDeleteInvoice.AdditionalReferenceFile;
						// Saves invoice status 0 with the reference data. Then 0 is mirrored into
						// the loaded master row and the grid row, Electronic_Status becomes 11,
						// and 11 is stored through Xml_Save with no XML.
						EZInvoiceParameters.EZInvoiceMethod.SaveInvoiceStatus(EZInvoiceParameters.TransactionType, EZInstance.UserName, base.MasterInvoiceOrder, 0, EZInvoiceParameters.AdditionalReferenceDate, EZInvoiceParameters.AdditionalReferenceDesc, EZInvoiceParameters.AdditionalReferenceNote, EZInvoiceParameters.AdditionalReferenceFile);
						base.LocalMasterRow["Invoice_Status"] = 0;
						((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 0;
						((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 11;
						EZInvoiceParameters.EZInvoiceMethod.Xml_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, base.MasterInvoiceOrder, 11, null, null);
					}
					else if (EZInstance.InvoiceTypePrinted != 0)
					{
						// Other non-zero InvoiceTypePrinted values copy the same reference data,
						// but write status 0 and Electronic_Status 8 only if
						// TCTInvoice.RedInvoiceComplete succeeds.
						EZInvoiceParameters.MasterInvoicePosted = 0;
						EZInvoiceParameters.AdditionalReferenceDate = formCTGTGTDeleteInvoice.AdditionalReferenceDate;
						EZInvoiceParameters.AdditionalReferenceDesc = formCTGTGTDeleteInvoice.AdditionalReferenceDesc;
						EZInvoiceParameters.AdditionalReferenceNote = formCTGTGTDeleteInvoice.AdditionalReferenceNote;
						EZInvoiceParameters.AdditionalReferenceFile = formCTGTGTDeleteInvoice.AdditionalReferenceFile;
						if (TCTInvoice.RedInvoiceComplete(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable))
						{
							EZInvoiceParameters.EZInvoiceMethod.SaveInvoiceStatus(EZInvoiceParameters.TransactionType, EZInstance.UserName, base.MasterInvoiceOrder, 0, EZInvoiceParameters.AdditionalReferenceDate, EZInvoiceParameters.AdditionalReferenceDesc, EZInvoiceParameters.AdditionalReferenceNote, EZInvoiceParameters.AdditionalReferenceFile);
							base.LocalMasterRow["Invoice_Status"] = 0;
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 0;
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 8;
						}
					}
					// Both rows then get Invoice_Status = pi_Posted whichever branch ran above, so
					// only Electronic_Status keeps the branch's own value.
					dataRow["Invoice_Status"] = pi_Posted;
					base.LocalMasterRow["Invoice_Status"] = pi_Posted;
				}
			}
			else if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
			{
				// The single path needs a current row. PostInvoice shows its own message when it
				// fails, so only success reaches the row updates.
				DataRow dataRow2 = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
				if (PostInvoice(dataRow2["Invoice_Order"], pi_Posted))
				{
					dataRow2["Invoice_Status"] = pi_Posted;
					base.LocalMasterRow["Invoice_Status"] = pi_Posted;
				}
			}
			else
			{
				undoActionsList = null;
				string message = null;
				int status2 = 0;
				foreach (DataGridViewRow selectedRow in MasterGridBrowser.SelectedRows)
				{
					DataRow dataRow3 = ((DataRowView)selectedRow.DataBoundItem).Row;
					// message and status2 are shared across rows and rewritten by each PostInvoice
					// call.
					if (PostInvoice(dataRow3["Invoice_Order"], pi_Posted, ref message, ref status2))
					{
						dataRow3["Invoice_Status"] = pi_Posted;
						// The loaded master row is updated only when it is the same voucher as the
						// grid row, compared by Invoice_Order.
						if (base.LocalMasterRow["Invoice_Order"].Equals(dataRow3["Invoice_Order"]))
						{
							base.LocalMasterRow["Invoice_Status"] = pi_Posted;
						}
					}
					else
					{
						AddUndoAction(dataRow3["Ngay_Ct"], dataRow3["So_Ct"], message);
					}
				}
				if (undoActionsList != null && undoActionsList.Rows.Count > 0)
				{
					// The summary title depends on the target value, through
					// PostedTitle(pi_Posted).
					FormNotDeletes formNotDeletes = new FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted), undoActionsList);
					formNotDeletes.ShowDialog();
				}
			}
			// Reached on every path except the early refusal and the dialog cancellation in the
			// CANCELLED branch.
			base.OnPost(pi_Posted);
		}

		/// <summary>
		/// Locks or unlocks vouchers, following the same single-row and batch pattern as OnPost.
		/// LockInvoice both checks and writes, so the rows change only after the store lock has
		/// been written.
		/// </summary>
		protected override void OnLock(bool pb_Locked)
		{
			if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
			{
				DataRow dataRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
				if (LockInvoice(dataRow["Invoice_Order"], pb_Locked))
				{
					// Locked is stored as a bool in the grid row and in the loaded master row.
					dataRow["Locked"] = pb_Locked;
					base.LocalMasterRow["Locked"] = pb_Locked;
				}
			}
			else
			{
				undoActionsList = null;
				string message = null;
				foreach (DataGridViewRow selectedRow in MasterGridBrowser.SelectedRows)
				{
					DataRow dataRow2 = ((DataRowView)selectedRow.DataBoundItem).Row;
					// The three-argument overload returns its reason through message instead of
					// showing it, so the batch shows all reasons together.
					if (LockInvoice(dataRow2["Invoice_Order"], pb_Locked, ref message))
					{
						dataRow2["Locked"] = pb_Locked;
						// As in OnPost, LocalMasterRow follows only when it is the same voucher.
						if (base.LocalMasterRow["Invoice_Order"].Equals(dataRow2["Invoice_Order"]))
						{
							base.LocalMasterRow["Locked"] = pb_Locked;
						}
					}
					else
					{
						AddUndoAction(dataRow2["Ngay_Ct"], dataRow2["So_Ct"], message);
					}
				}
				if (undoActionsList != null && undoActionsList.Rows.Count > 0)
				{
					// The summary title depends on the direction, through LockedTitle(pb_Locked).
					FormNotDeletes formNotDeletes = new FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked), undoActionsList);
					formNotDeletes.ShowDialog();
				}
			}
			base.OnLock(pb_Locked);
		}

		/// <summary>
		/// The base check runs first, and a false from it stops before any call here. With
		/// electronic invoicing on, TCTInvoice.RedInvoiceComplete is then tried for the loaded
		/// voucher; only its success marks the current grid row with Electronic_Status 6 and
		/// returns true. With InvoiceTypePrinted 0 the result is always false.
		/// </summary>
		protected override bool OnRedInvoiceComplete()
		{
			if (!base.OnRedInvoiceComplete())
			{
				return false;
			}
			if (EZInstance.InvoiceTypePrinted != 0 && TCTInvoice.RedInvoiceComplete(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable))
			{
				((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 6;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Signs stored invoice XML with the user's certificate and saves the signed document. The
		/// single path stops with a message at the first problem. The batch path skips ineligible
		/// vouchers silently and lists signing failures.
		/// </summary>
		protected override void OnRedInvoiceSign()
		{
			// Nothing can be signed without EZInstance.UserCertificate; text 2306 is shown.
			if (EZInstance.UserCertificate == null)
			{
				MessageBox.Show(EZInstance.GetTextString(2306), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
			{
				DataRow dataRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
				int status = -1;
				// Status is read for the current grid row's Invoice_Order.
				int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, dataRow["Invoice_Order"], ref status);
				// Invoice statuses 4 and 10 get their own message, text 2307.
				if (invoiceStatus == 4 || invoiceStatus == 10)
				{
					MessageBox.Show(EZInstance.GetTextString(2307), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// Anything outside 4 to 10 gets text 2308, so only 5 to 9 go on.
				if (invoiceStatus < 4 || invoiceStatus > 10)
				{
					MessageBox.Show(EZInstance.GetTextString(2308), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// This narrows 5 to 9 by status. Status 0 allows 8 and 9, status 2 allows 5 and 6,
				// and any other status keeps 5 to 9. Example: status 0 with invoice status 7 gets
				// text 2309.
				if ((status == 2 && invoiceStatus > 6) || (status == 0 && invoiceStatus < 8))
				{
					MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// The XML comes from XMLGTGT keyed by base.MasterInvoiceOrder, reading Xml_Initial
				// for status 0 and Xml_Cancel otherwise.
				XmlDocument xmlDocumentFromDb = NorvaVel.NorvaVel.GetXmlDocumentFromDb("XMLGTGT", "Invoice_Order", base.MasterInvoiceOrder, (status == 0) ? "Xml_Initial" : "Xml_Cancel");
				if (xmlDocumentFromDb != null && !string.IsNullOrEmpty(xmlDocumentFromDb.InnerXml.ToString()))
				{
					// RedInvoiceSign returns null on failure, which is reported with text 2310.
					xmlDocumentFromDb = TCTInvoice.RedInvoiceSign(xmlDocumentFromDb);
					if (xmlDocumentFromDb != null)
					{
						// The signed document is saved with electronic status 9 for status 0 and 5
						// otherwise, and the grid row gets the same value.
						EZInvoiceParameters.EZInvoiceMethod.Xml_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, base.MasterInvoiceOrder, (status == 0) ? 9 : 5, xmlDocumentFromDb, null);
						dataRow["Electronic_Status"] = ((status == 0) ? 9 : 5);
					}
					else
					{
						MessageBox.Show(EZInstance.GetTextString(2310), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
				}
				else
				{
					// A missing or empty stored document is reported with text 2311 and nothing is
					// signed.
					MessageBox.Show(EZInstance.GetTextString(2311), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}
			else
			{
				// Starts this batch with an empty failure list.
				undoActionsList = null;
				foreach (DataGridViewRow selectedRow in MasterGridBrowser.SelectedRows)
				{
					DataRow dataRow2 = ((DataRowView)selectedRow.DataBoundItem).Row;
					int status2 = -1;
					int invoiceStatus2 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, dataRow2["Invoice_Order"], ref status2);
					// The same eligibility rules as the single path, combined into one test.
					// Vouchers that fail it are skipped without being listed.
					if (invoiceStatus2 < 5 || invoiceStatus2 > 9 || (status2 == 2 && invoiceStatus2 > 6) || (status2 == 0 && invoiceStatus2 < 8))
					{
						continue;
					}
					// In the batch each voucher's XML is fetched by its own Invoice_Order.
					XmlDocument xmlDocumentFromDb2 = NorvaVel.NorvaVel.GetXmlDocumentFromDb("XMLGTGT", "Invoice_Order", dataRow2["Invoice_Order"], (status2 == 0) ? "Xml_Initial" : "Xml_Cancel");
					if (xmlDocumentFromDb2 != null && !string.IsNullOrEmpty(xmlDocumentFromDb2.InnerXml.ToString()))
					{
						xmlDocumentFromDb2 = TCTInvoice.RedInvoiceSign(xmlDocumentFromDb2);
						if (xmlDocumentFromDb2 != null)
						{
							EZInvoiceParameters.EZInvoiceMethod.Xml_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, dataRow2["Invoice_Order"], (status2 == 0) ? 9 : 5, xmlDocumentFromDb2, null);
							dataRow2["Electronic_Status"] = ((status2 == 0) ? 9 : 5);
						}
						else
						{
							// A failed signature is listed with text 2310, and the loop continues
							// with the next voucher.
							AddUndoAction(dataRow2["Ngay_Ct"], dataRow2["So_Ct"], EZInstance.GetTextString(2310));
						}
					}
					else
					{
						AddUndoAction(dataRow2["Ngay_Ct"], dataRow2["So_Ct"], EZInstance.GetTextString(2311));
					}
				}
				// If anything failed, the list is shown and the method returns without the
				// completion message and without base.OnRedInvoiceSign.
				if (undoActionsList != null && undoActionsList.Rows.Count > 0)
				{
					FormNotDeletes formNotDeletes = new FormNotDeletes(EZInstance.GetTextString(1984), undoActionsList);
					formNotDeletes.ShowDialog();
					return;
				}
			}
			// Reached after a successful single signature or a batch without listed failures,
			// including a batch where every voucher was skipped.
			MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			base.OnRedInvoiceSign();
		}

		/// <summary>
		/// Sends vouchers to an electronic-invoice service when InvoiceTypePrinted is 3, chosen by
		/// EZInstance.TVANCode. When it is 1, the result is only recorded locally; any other value
		/// hands LocalMasterRows to TCTInvoice.RedInvoiceVerify. Each service branch works on the
		/// loaded voucher or on each row of LocalMasterRows: it checks status, calls
		/// SetReportParameters, then cancels, replaces, adjusts or publishes according to
		/// MasterInvoicePosted and InvoiceAdjustmentType.
		/// </summary>
		protected override void OnRedInvoiceVerify()
		{
			if (EZInstance.InvoiceTypePrinted == 3)
			{
				// Token signing (InvoiceTokenOrHsm 0) needs a user certificate unless TVANCode
				// passes a substring test against the comma list, so any part of that list also
				// passes.
				if (EZInstance.InvoiceTokenOrHsm == 0 && !"BKCA,CYBER,INVIVO".Contains(EZInstance.TVANCode) && EZInstance.UserCertificate == null)
				{
					MessageBox.Show(EZInstance.GetTextString(2306), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				if (EZInstance.TVANCode == "LANDABEX")
				{
					// Zero or one selected row works on the loaded voucher, through
					// base.MasterInvoiceOrder, LocalMasterRow and LocalDetailTable. Several rows
					// take the loop further down.
					if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
					{
						int status = -1;
						int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status);
						// Invoice statuses outside 4 to 10 are refused with text 2342; unlike
						// OnRedInvoiceSign, 4 and 10 pass here.
						if (invoiceStatus < 4 || invoiceStatus > 10)
						{
							MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						// Status 0 needs invoice status 8 or more, and status 2 needs 6 or less.
						// Example: status 2 with invoice status 4 passes both checks.
						if ((status == 2 && invoiceStatus > 6) || (status == 0 && invoiceStatus < 8))
						{
							MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						// Must succeed before MasterInvoicePosted and InvoiceAdjustmentType are
						// read from EZInvoiceParameters below. A false result ends the method
						// silently.
						if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
						{
							return;
						}
						// Carries the service's error text. An empty message at the end counts as
						// success and shows EndMessage, whatever the call returned.
						string message = string.Empty;
						// MasterInvoicePosted 0 selects cancellation. The cast needs the property
						// to hold a boxed int.
						if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
						{
							// The cancel call takes a list of invoice numbers, here just the
							// loaded voucher's So_Ct.
							List<string> list = new List<string>();
							list.Add(base.LocalMasterRow["So_Ct"].ToString());
							if (LANDABEXBusiness.CancelInv(EZInvoiceParameters, base.MasterInvoiceOrder, EZInvoiceParameters.RedInvoiceForm.ToString(), base.LocalMasterRow["Invoice_Serial"].ToString(), list, out message))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 11;
							}
						}
						else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
						{
							// A replacement is refused when CheckInvoicePost reports 8 for the
							// original invoice (OriginalInvoiceKey with posted 0); the text then
							// comes from PostedMessage(8, 0).
							if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
							{
								message = EZInvoiceParameters.PostedMessage(8, 0);
							}
							else
							{
								LANDABEXInvoice landaBexInvoice7 = new LANDABEXInvoice(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable);
								// On success both statuses become 1, and the original invoice is
								// cancelled locally through CancelRedInvoice.
								if (LANDABEXBusiness.ReplateInv(EZInvoiceParameters, EZInvoiceParameters.OriginalInvoiceForm.ToString(), EZInvoiceParameters.OriginalInvoiceSeries.ToString(), EZInvoiceParameters.OriginalInvoiceNumber.ToString(), landaBexInvoice7, out message))
								{
									((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
									((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
									EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
								}
							}
						}
						else if ("ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
						{
							LANDABEXInvoice landaBexInvoice8 = new LANDABEXInvoice(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable);
							// The type argument is 2 for ADJUST and INCREASE and 3 for DECREASE,
							// because only the first two occur in the shorter list.
							if (LANDABEXBusiness.Adjust(EZInvoiceParameters, EZInvoiceParameters.OriginalInvoiceForm.ToString(), EZInvoiceParameters.OriginalInvoiceSeries.ToString(), EZInvoiceParameters.OriginalInvoiceNumber.ToString(), ("ADJUST,INCREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()) ? 2 : 3), landaBexInvoice8, out message))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
							}
						}
						else
						{
							// Any other adjustment type publishes the voucher as a one-item list,
							// using the form and serial from EZInvoiceParameters and the master
							// row.
							LANDABEXInvoice landaBexInvoice9 = new LANDABEXInvoice(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable);
							List<LANDABEXInvoice> list2 = new List<LANDABEXInvoice>();
							list2.Add(landaBexInvoice9);
							if (LANDABEXBusiness.Publish(EZInvoiceParameters, EZInvoiceParameters.RedInvoiceForm.ToString(), base.LocalMasterRow["Invoice_Serial"].ToString(), list2, out message))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
							}
						}
						// Success and failure are told apart by the message text alone.
						if (string.IsNullOrEmpty(message))
						{
							MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						// Several rows: each row of LocalMasterRows goes through the same steps. A
						// failed check, a false SetReportParameters or a non-empty message returns
						// at once, which leaves later rows unprocessed and skips
						// RefreshInvoiceStatus and base.OnRedInvoiceVerify.
						string errorMessage2 = string.Empty;
						DataView localMasterRows = LocalMasterRows;
						DataRow row = null;
						DataSet set = null;
						foreach (DataRowView item in localMasterRows)
						{
							int status2 = -1;
							int invoiceStatus2 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, item.Row["Invoice_Order"], ref status2);
							if (invoiceStatus2 < 4 || invoiceStatus2 > 10)
							{
								MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if ((status2 == 2 && invoiceStatus2 > 6) || (status2 == 0 && invoiceStatus2 < 8))
							{
								MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, item.Row["Invoice_Order"], true))
							{
								return;
							}
							// Each voucher's master row and detail set are read again, so the
							// service receives that voucher's data rather than the loaded one.
							row = ctbhDataAccess.GetMasterDataRow(item.Row["Invoice_Order"].ToString());
							set = ctbhDataAccess.GetDetailDataSet(item.Row["Invoice_Order"].ToString());
							if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
							{
								List<string> list3 = new List<string>();
								list3.Add(base.LocalMasterRow["So_Ct"].ToString());
								if (LANDABEXBusiness.CancelInv(EZInvoiceParameters, item.Row["Invoice_Order"].ToString(), EZInvoiceParameters.RedInvoiceForm.ToString(), item.Row["Invoice_Serial"].ToString(), list3, out errorMessage2))
								{
									// The row returned by MasterDataGridViewRow for this voucher's
									// Invoice_Order is updated, not the current grid row.
									MasterDataGridViewRow(item.Row["Invoice_Order"])["Electronic_Status"] = 11;
								}
							}
							else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
							{
								// The same original-invoice post check as in the single path,
								// reading OriginalInvoiceKey as loaded for this voucher.
								if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
								{
									errorMessage2 = EZInvoiceParameters.PostedMessage(8, 0);
								}
								else
								{
									LANDABEXInvoice landaBexInvoice4 = new LANDABEXInvoice(EZInvoiceParameters, row, set.Tables[0]);
									if (LANDABEXBusiness.ReplateInv(EZInvoiceParameters, EZInvoiceParameters.OriginalInvoiceForm.ToString(), EZInvoiceParameters.OriginalInvoiceSeries.ToString(), EZInvoiceParameters.OriginalInvoiceNumber.ToString(), landaBexInvoice4, out errorMessage2))
									{
										MasterDataGridViewRow(item.Row["Invoice_Order"])["Invoice_Status"] = 1;
										MasterDataGridViewRow(item.Row["Invoice_Order"])["Electronic_Status"] = 1;
										EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
									}
								}
							}
							else if ("ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
							{
								LANDABEXInvoice landaBexInvoice5 = new LANDABEXInvoice(EZInvoiceParameters, row, set.Tables[0]);
								// The same 2-or-3 type code as in the single path.
								if (LANDABEXBusiness.Adjust(EZInvoiceParameters, EZInvoiceParameters.OriginalInvoiceForm.ToString(), EZInvoiceParameters.OriginalInvoiceSeries.ToString(), EZInvoiceParameters.OriginalInvoiceNumber.ToString(), ("ADJUST,INCREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()) ? 2 : 3), landaBexInvoice5, out errorMessage2))
								{
									MasterDataGridViewRow(item.Row["Invoice_Order"])["Invoice_Status"] = 1;
									MasterDataGridViewRow(item.Row["Invoice_Order"])["Electronic_Status"] = 1;
								}
							}
							else
							{
								LANDABEXInvoice landaBexInvoice6 = new LANDABEXInvoice(EZInvoiceParameters, row, set.Tables[0]);
								List<LANDABEXInvoice> list4 = new List<LANDABEXInvoice>();
								list4.Add(landaBexInvoice6);
								if (LANDABEXBusiness.Publish(EZInvoiceParameters, EZInvoiceParameters.RedInvoiceForm.ToString(), item.Row["Invoice_Serial"].ToString(), list4, out errorMessage2))
								{
									MasterDataGridViewRow(item.Row["Invoice_Order"])["Invoice_Status"] = 1;
									MasterDataGridViewRow(item.Row["Invoice_Order"])["Electronic_Status"] = 1;
								}
							}
							// The first error stops the whole batch with that message.
							if (!string.IsNullOrEmpty(errorMessage2))
							{
								MessageBox.Show(errorMessage2, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
						// Reached only when every row completed without a message.
						MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (EZInstance.TVANCode == "VNPT")
				{
					// This branch picks the call by EZInstance.InvoiceTokenOrHsm: 1 uses the HSM
					// class and 0 the token class. With any other value no call is made, lotNumber
					// stays empty and success is reported.
					if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
					{
						int status3 = -1;
						int invoiceStatus3 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status3);
						if (invoiceStatus3 < 4 || invoiceStatus3 > 10)
						{
							MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if ((status3 == 2 && invoiceStatus3 > 6) || (status3 == 0 && invoiceStatus3 < 8))
						{
							MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
						{
							return;
						}
						// The out value named lotNumber doubles as the result text; any non-empty
						// value is shown as an error.
						string lotNumber = string.Empty;
						if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
						{
							// Cancelling through HSM needs only the invoice order; the token path
							// needs the full master row and detail table.
							if ((EZInstance.InvoiceTokenOrHsm == 1 && VNPTInvoiceHSM.CancelInvoice(EZInvoiceParameters, base.MasterInvoiceOrder, out lotNumber)) || (EZInstance.InvoiceTokenOrHsm == 0 && VNPTInvoice.CancelInvoiceWithToken(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out lotNumber)))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 11;
							}
						}
						else if ("REPLACE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
						{
							// Replacement is picked by a substring test against the word REPLACE,
							// and this branch does not run the original-invoice post check first.
							// The token path uses one call for both replacement and adjustment.
							if ((EZInstance.InvoiceTokenOrHsm == 1 && VNPTInvoiceHSM.ReplaceInvoice(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out lotNumber)) || (EZInstance.InvoiceTokenOrHsm == 0 && VNPTInvoice.AdjustReplaceInvWithToken(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out lotNumber)))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
								// After a successful replacement the original invoice is cancelled
								// locally, as in the other branches.
								EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
							}
						}
						else if ("ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
						{
							// Adjustment passes no 2-or-3 type code here; each call receives the
							// full voucher data.
							if ((EZInstance.InvoiceTokenOrHsm == 1 && VNPTInvoiceHSM.AdjustInvoice(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out lotNumber)) || (EZInstance.InvoiceTokenOrHsm == 0 && VNPTInvoice.AdjustReplaceInvWithToken(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out lotNumber)))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
							}
						}
						else if ((EZInstance.InvoiceTokenOrHsm == 1 && VNPTInvoiceHSM.PublishInv(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out lotNumber)) || (EZInstance.InvoiceTokenOrHsm == 0 && VNPTInvoice.PublishInvWithToken(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out lotNumber)))
						{
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
						}
						// Both empty-text outcomes show the completion message, including the case
						// where no call was made.
						if (string.IsNullOrEmpty(lotNumber))
						{
							MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							MessageBox.Show(lotNumber, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						// Batch version of this branch, with the same return-on-first-error rule.
						string message2 = string.Empty;
						DataView localMasterRows2 = LocalMasterRows;
						DataRow row2 = null;
						DataSet set2 = null;
						foreach (DataRowView item2 in localMasterRows2)
						{
							int status4 = -1;
							int invoiceStatus4 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, item2.Row["Invoice_Order"], ref status4);
							if (invoiceStatus4 < 4 || invoiceStatus4 > 10)
							{
								MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if ((status4 == 2 && invoiceStatus4 > 6) || (status4 == 0 && invoiceStatus4 < 8))
							{
								MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, item2.Row["Invoice_Order"], true))
							{
								return;
							}
							row2 = ctbhDataAccess.GetMasterDataRow(item2.Row["Invoice_Order"].ToString());
							set2 = ctbhDataAccess.GetDetailDataSet(item2.Row["Invoice_Order"].ToString());
							if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
							{
								// As in the single path, HSM cancellation receives only this
								// voucher's Invoice_Order as text.
								if ((EZInstance.InvoiceTokenOrHsm == 1 && VNPTInvoiceHSM.CancelInvoice(EZInvoiceParameters, row2["Invoice_Order"].ToString(), out message2)) || (EZInstance.InvoiceTokenOrHsm == 0 && VNPTInvoice.CancelInvoiceWithToken(EZInvoiceParameters, row2, set2.Tables[0], out message2)))
								{
									MasterDataGridViewRow(item2.Row["Invoice_Order"])["Electronic_Status"] = 11;
								}
							}
							else if ("REPLACE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
							{
								// Rows updated through MasterDataGridViewRow, and the original
								// invoice cancelled locally, as above.
								if ((EZInstance.InvoiceTokenOrHsm == 1 && VNPTInvoiceHSM.ReplaceInvoice(EZInvoiceParameters, row2, set2.Tables[0], out message2)) || (EZInstance.InvoiceTokenOrHsm == 0 && VNPTInvoice.AdjustReplaceInvWithToken(EZInvoiceParameters, row2, set2.Tables[0], out message2)))
								{
									MasterDataGridViewRow(item2.Row["Invoice_Order"])["Invoice_Status"] = 1;
									MasterDataGridViewRow(item2.Row["Invoice_Order"])["Electronic_Status"] = 1;
									EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
								}
							}
							else if ("ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
							{
								if ((EZInstance.InvoiceTokenOrHsm == 1 && VNPTInvoiceHSM.AdjustInvoice(EZInvoiceParameters, row2, set2.Tables[0], out message2)) || (EZInstance.InvoiceTokenOrHsm == 0 && VNPTInvoice.AdjustReplaceInvWithToken(EZInvoiceParameters, row2, set2.Tables[0], out message2)))
								{
									MasterDataGridViewRow(item2.Row["Invoice_Order"])["Invoice_Status"] = 1;
									MasterDataGridViewRow(item2.Row["Invoice_Order"])["Electronic_Status"] = 1;
								}
							}
							else if ((EZInstance.InvoiceTokenOrHsm == 1 && VNPTInvoiceHSM.PublishInv(EZInvoiceParameters, row2, set2.Tables[0], out message2)) || (EZInstance.InvoiceTokenOrHsm == 0 && VNPTInvoice.PublishInvWithToken(EZInvoiceParameters, row2, set2.Tables[0], out message2)))
							{
								MasterDataGridViewRow(item2.Row["Invoice_Order"])["Invoice_Status"] = 1;
								MasterDataGridViewRow(item2.Row["Invoice_Order"])["Electronic_Status"] = 1;
							}
							// The first error text ends the batch.
							if (!string.IsNullOrEmpty(message2))
							{
								MessageBox.Show(message2, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
						MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (EZInstance.TVANCode == "BKCA")
				{
					// In this branch the REPLACE type makes no call at all: the != test skips it,
					// errorMessage3 stays empty and success is reported.
					if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
					{
						int status5 = -1;
						int invoiceStatus5 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status5);
						if (invoiceStatus5 < 4 || invoiceStatus5 > 10)
						{
							MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if ((status5 == 2 && invoiceStatus5 > 6) || (status5 == 0 && invoiceStatus5 < 8))
						{
							MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
						{
							return;
						}
						string errorMessage3 = string.Empty;
						if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
						{
							// Cancellation passes the master row and the detail table; on success
							// only Electronic_Status changes, to 11.
							if (MBusiness.CancelInv(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage3))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 11;
							}
						}
						else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() != "REPLACE")
						{
							// Adjustment types call Adjust without a type code; every other
							// non-REPLACE type publishes.
							if ("ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
							{
								if (MBusiness.Adjust(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage3))
								{
									((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
									((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
								}
							}
							else if (MBusiness.Publish(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage3))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
							}
						}
						// An empty text means success, including the REPLACE case where nothing
						// was sent.
						if (string.IsNullOrEmpty(errorMessage3))
						{
							MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							MessageBox.Show(errorMessage3, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						// Batch version; REPLACE vouchers are again passed over without a call.
						string message3 = string.Empty;
						DataView localMasterRows3 = LocalMasterRows;
						DataRow row3 = null;
						DataSet set3 = null;
						foreach (DataRowView item3 in localMasterRows3)
						{
							int status6 = -1;
							int invoiceStatus6 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, item3.Row["Invoice_Order"], ref status6);
							if (invoiceStatus6 < 4 || invoiceStatus6 > 10)
							{
								MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if ((status6 == 2 && invoiceStatus6 > 6) || (status6 == 0 && invoiceStatus6 < 8))
							{
								MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, item3.Row["Invoice_Order"], true))
							{
								return;
							}
							row3 = ctbhDataAccess.GetMasterDataRow(item3.Row["Invoice_Order"].ToString());
							set3 = ctbhDataAccess.GetDetailDataSet(item3.Row["Invoice_Order"].ToString());
							if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
							{
								if (MBusiness.CancelInv(EZInvoiceParameters, row3, set3.Tables[0], out message3))
								{
									MasterDataGridViewRow(item3.Row["Invoice_Order"])["Electronic_Status"] = 11;
								}
							}
							else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() != "REPLACE")
							{
								if ("ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
								{
									if (MBusiness.Adjust(EZInvoiceParameters, row3, set3.Tables[0], out message3))
									{
										MasterDataGridViewRow(item3.Row["Invoice_Order"])["Invoice_Status"] = 1;
										MasterDataGridViewRow(item3.Row["Invoice_Order"])["Electronic_Status"] = 1;
									}
								}
								else if (MBusiness.Publish(EZInvoiceParameters, row3, set3.Tables[0], out message3))
								{
									MasterDataGridViewRow(item3.Row["Invoice_Order"])["Invoice_Status"] = 1;
									MasterDataGridViewRow(item3.Row["Invoice_Order"])["Electronic_Status"] = 1;
								}
							}
							// The first error text ends the batch.
							if (!string.IsNullOrEmpty(message3))
							{
								MessageBox.Show(message3, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
						MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (EZInstance.TVANCode == "INVIVO")
				{
					// In this branch the four cases call their own Cancel, Replace, Adjust and
					// Publish, each with the master row and detail table.
					if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
					{
						int status9 = -1;
						int invoiceStatus9 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status9);
						if (invoiceStatus9 < 4 || invoiceStatus9 > 10)
						{
							MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if ((status9 == 2 && invoiceStatus9 > 6) || (status9 == 0 && invoiceStatus9 < 8))
						{
							MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
						{
							return;
						}
						string errorMessage5 = string.Empty;
						if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
						{
							// On successful cancellation only Electronic_Status changes, to 11.
							if (VNIBusiness.Cancel(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage5))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 11;
							}
						}
						else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
						{
							// Replacement first checks that the original invoice does not report 8
							// from CheckInvoicePost.
							if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
							{
								errorMessage5 = EZInvoiceParameters.PostedMessage(8, 0);
							}
							else if (VNIBusiness.Replace(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage5))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
								EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
							}
						}
						else if ("ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
						{
							// Adjustment passes no type code; the call works out the direction
							// itself from the parameters.
							if (VNIBusiness.Adjust(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage5))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
							}
						}
						else if (VNIBusiness.Publish(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage5))
						{
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
						}
						// The message text alone decides between the completion and error boxes.
						if (string.IsNullOrEmpty(errorMessage5))
						{
							MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							MessageBox.Show(errorMessage5, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						// Batch version, with the same return-on-first-error rule.
						string message5 = string.Empty;
						DataView localMasterRows5 = LocalMasterRows;
						DataRow row5 = null;
						DataSet set5 = null;
						foreach (DataRowView item5 in localMasterRows5)
						{
							int status10 = -1;
							int invoiceStatus10 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, item5.Row["Invoice_Order"], ref status10);
							if (invoiceStatus10 < 4 || invoiceStatus10 > 10)
							{
								MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if ((status10 == 2 && invoiceStatus10 > 6) || (status10 == 0 && invoiceStatus10 < 8))
							{
								MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, item5.Row["Invoice_Order"], true))
							{
								return;
							}
							// Master row and detail set are read again per voucher before any
							// call.
							row5 = ctbhDataAccess.GetMasterDataRow(item5.Row["Invoice_Order"].ToString());
							set5 = ctbhDataAccess.GetDetailDataSet(item5.Row["Invoice_Order"].ToString());
							if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
							{
								if (VNIBusiness.Cancel(EZInvoiceParameters, row5, set5.Tables[0], out message5))
								{
									MasterDataGridViewRow(item5.Row["Invoice_Order"])["Electronic_Status"] = 11;
								}
							}
							else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
							{
								if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
								{
									message5 = EZInvoiceParameters.PostedMessage(8, 0);
								}
								else if (VNIBusiness.Replace(EZInvoiceParameters, row5, set5.Tables[0], out message5))
								{
									MasterDataGridViewRow(item5.Row["Invoice_Order"])["Invoice_Status"] = 1;
									MasterDataGridViewRow(item5.Row["Invoice_Order"])["Electronic_Status"] = 1;
									EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
								}
							}
							else if ("ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
							{
								if (VNIBusiness.Adjust(EZInvoiceParameters, row5, set5.Tables[0], out message5))
								{
									MasterDataGridViewRow(item5.Row["Invoice_Order"])["Invoice_Status"] = 1;
									MasterDataGridViewRow(item5.Row["Invoice_Order"])["Electronic_Status"] = 1;
								}
							}
							else if (VNIBusiness.Publish(EZInvoiceParameters, row5, set5.Tables[0], out message5))
							{
								MasterDataGridViewRow(item5.Row["Invoice_Order"])["Invoice_Status"] = 1;
								MasterDataGridViewRow(item5.Row["Invoice_Order"])["Electronic_Status"] = 1;
							}
							// The first error text ends the batch.
							if (!string.IsNullOrEmpty(message5))
							{
								MessageBox.Show(message5, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
						MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (EZInstance.TVANCode == "CYBER")
				{
					// In this branch the voucher is wrapped in an invoice object before each call,
					// and its InvoiceId is set: InvoiceCertifiedId for cancellation,
					// OriginalCertifiedId for replacement and adjustment, and none for publishing.
					if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
					{
						int status7 = -1;
						int invoiceStatus7 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status7);
						if (invoiceStatus7 < 4 || invoiceStatus7 > 10)
						{
							MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if ((status7 == 2 && invoiceStatus7 > 6) || (status7 == 0 && invoiceStatus7 < 8))
						{
							MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
						{
							return;
						}
						string errorMessage4 = string.Empty;
						if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
						{
							// Cancellation sends the certified id of this voucher itself.
							NEWInvoice nEWInvoice10 = new NEWInvoice(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable);
							nEWInvoice10.InvoiceId = EZInvoiceParameters.InvoiceCertifiedId.ToString();
							if (NEWBusiness.Cancel(EZInvoiceParameters, nEWInvoice10, out errorMessage4))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 11;
							}
						}
						else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
						{
							// The original-invoice post check guards replacement as in the other
							// branches.
							if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
							{
								errorMessage4 = EZInvoiceParameters.PostedMessage(8, 0);
							}
							else
							{
								NEWInvoice nEWInvoice11 = new NEWInvoice(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable);
								// Replacement identifies the invoice it replaces through
								// OriginalCertifiedId.
								nEWInvoice11.InvoiceId = EZInvoiceParameters.OriginalCertifiedId.ToString();
								if (NEWBusiness.Replace(EZInvoiceParameters, nEWInvoice11, out errorMessage4))
								{
									((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
									((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
									EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
								}
							}
						}
						else if ("ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
						{
							NEWInvoice nEWInvoice12 = new NEWInvoice(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable);
							// InvType is 2 for ADJUST and INCREASE and 3 for DECREASE.
							nEWInvoice12.InvType = ("ADJUST,INCREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()) ? 2 : 3);
							nEWInvoice12.InvoiceId = EZInvoiceParameters.OriginalCertifiedId.ToString();
							if (NEWBusiness.Adjust(EZInvoiceParameters, nEWInvoice12, out errorMessage4))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
							}
						}
						else
						{
							// Plain publishing leaves InvoiceId unset.
							NEWInvoice nEWInvoice13 = new NEWInvoice(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable);
							if (NEWBusiness.Publish(EZInvoiceParameters, nEWInvoice13, out errorMessage4))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
							}
						}
						// The message text alone decides between the completion and error boxes.
						if (string.IsNullOrEmpty(errorMessage4))
						{
							MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							MessageBox.Show(errorMessage4, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						// Batch version; each voucher gets its own invoice object built from its
						// freshly read rows.
						string message4 = string.Empty;
						DataView localMasterRows4 = LocalMasterRows;
						DataRow row4 = null;
						DataSet set4 = null;
						foreach (DataRowView item4 in localMasterRows4)
						{
							int status8 = -1;
							int invoiceStatus8 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, item4.Row["Invoice_Order"], ref status8);
							if (invoiceStatus8 < 4 || invoiceStatus8 > 10)
							{
								MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if ((status8 == 2 && invoiceStatus8 > 6) || (status8 == 0 && invoiceStatus8 < 8))
							{
								MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, item4.Row["Invoice_Order"], true))
							{
								return;
							}
							row4 = ctbhDataAccess.GetMasterDataRow(item4.Row["Invoice_Order"].ToString());
							set4 = ctbhDataAccess.GetDetailDataSet(item4.Row["Invoice_Order"].ToString());
							if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
							{
								NEWInvoice nEWInvoice15 = new NEWInvoice(EZInvoiceParameters, row4, set4.Tables[0]);
								// InvoiceCertifiedId is read from EZInvoiceParameters as
								// SetReportParameters left it for this voucher.
								nEWInvoice15.InvoiceId = EZInvoiceParameters.InvoiceCertifiedId.ToString();
								if (NEWBusiness.Cancel(EZInvoiceParameters, nEWInvoice15, out message4))
								{
									MasterDataGridViewRow(item4.Row["Invoice_Order"])["Electronic_Status"] = 11;
								}
							}
							else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
							{
								if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
								{
									message4 = EZInvoiceParameters.PostedMessage(8, 0);
								}
								else
								{
									NEWInvoice nEWInvoice16 = new NEWInvoice(EZInvoiceParameters, row4, set4.Tables[0]);
									nEWInvoice16.InvoiceId = EZInvoiceParameters.OriginalCertifiedId.ToString();
									if (NEWBusiness.Replace(EZInvoiceParameters, nEWInvoice16, out message4))
									{
										MasterDataGridViewRow(item4.Row["Invoice_Order"])["Invoice_Status"] = 1;
										MasterDataGridViewRow(item4.Row["Invoice_Order"])["Electronic_Status"] = 1;
										EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
									}
								}
							}
							else if ("ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
							{
								NEWInvoice nEWInvoice17 = new NEWInvoice(EZInvoiceParameters, row4, set4.Tables[0]);
								nEWInvoice17.InvType = ("ADJUST,INCREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()) ? 2 : 3);
								nEWInvoice17.InvoiceId = EZInvoiceParameters.OriginalCertifiedId.ToString();
								if (NEWBusiness.Adjust(EZInvoiceParameters, nEWInvoice17, out message4))
								{
									MasterDataGridViewRow(item4.Row["Invoice_Order"])["Invoice_Status"] = 1;
									MasterDataGridViewRow(item4.Row["Invoice_Order"])["Electronic_Status"] = 1;
								}
							}
							else
							{
								NEWInvoice nEWInvoice18 = new NEWInvoice(EZInvoiceParameters, row4, set4.Tables[0]);
								if (NEWBusiness.Publish(EZInvoiceParameters, nEWInvoice18, out message4))
								{
									MasterDataGridViewRow(item4.Row["Invoice_Order"])["Invoice_Status"] = 1;
									MasterDataGridViewRow(item4.Row["Invoice_Order"])["Electronic_Status"] = 1;
								}
							}
							// The first error text ends the batch.
							if (!string.IsNullOrEmpty(message4))
							{
								MessageBox.Show(message4, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
						MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (EZInstance.TVANCode == "SIV")
				{
					// This branch has no separate adjust call. REPLACE publishes after the
					// original-invoice post check and then cancels the original locally, and every
					// other posted type, adjustments included, is simply published.
					if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
					{
						int status13 = -1;
						int invoiceStatus13 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status13);
						if (invoiceStatus13 < 4 || invoiceStatus13 > 10)
						{
							MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if ((status13 == 2 && invoiceStatus13 > 6) || (status13 == 0 && invoiceStatus13 < 8))
						{
							MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
						{
							return;
						}
						string errorMessage7 = string.Empty;
						if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
						{
							// Cancellation passes only the master row.
							if (CyberBusiness.Cancel(EZInvoiceParameters, base.LocalMasterRow, out errorMessage7))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 11;
							}
						}
						else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
						{
							// The original-invoice post check guards the replacement path.
							if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
							{
								errorMessage7 = EZInvoiceParameters.PostedMessage(8, 0);
							}
							else if (CyberBusiness.Publish(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage7))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
								EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
							}
						}
						else if (CyberBusiness.Publish(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage7))
						{
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
						}
						// The message text alone decides between the completion and error boxes.
						if (string.IsNullOrEmpty(errorMessage7))
						{
							MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							MessageBox.Show(errorMessage7, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						// Batch version of this branch, with the same return-on-first-error rule.
						string message7 = string.Empty;
						DataView localMasterRows7 = LocalMasterRows;
						DataRow row7 = null;
						DataSet set7 = null;
						foreach (DataRowView item7 in localMasterRows7)
						{
							int status14 = -1;
							int invoiceStatus14 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, item7.Row["Invoice_Order"], ref status14);
							if (invoiceStatus14 < 4 || invoiceStatus14 > 10)
							{
								MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if ((status14 == 2 && invoiceStatus14 > 6) || (status14 == 0 && invoiceStatus14 < 8))
							{
								MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, item7.Row["Invoice_Order"], true))
							{
								return;
							}
							row7 = ctbhDataAccess.GetMasterDataRow(item7.Row["Invoice_Order"].ToString());
							set7 = ctbhDataAccess.GetDetailDataSet(item7.Row["Invoice_Order"].ToString());
							if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
							{
								if (CyberBusiness.Cancel(EZInvoiceParameters, row7, out message7))
								{
									MasterDataGridViewRow(item7.Row["Invoice_Order"])["Electronic_Status"] = 11;
								}
							}
							else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
							{
								if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
								{
									message7 = EZInvoiceParameters.PostedMessage(8, 0);
								}
								else if (CyberBusiness.Publish(EZInvoiceParameters, row7, set7.Tables[0], out message7))
								{
									MasterDataGridViewRow(item7.Row["Invoice_Order"])["Invoice_Status"] = 1;
									MasterDataGridViewRow(item7.Row["Invoice_Order"])["Electronic_Status"] = 1;
									EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
								}
							}
							else if (CyberBusiness.Publish(EZInvoiceParameters, row7, set7.Tables[0], out message7))
							{
								MasterDataGridViewRow(item7.Row["Invoice_Order"])["Invoice_Status"] = 1;
								MasterDataGridViewRow(item7.Row["Invoice_Order"])["Electronic_Status"] = 1;
							}
							// The first error text ends the batch.
							if (!string.IsNullOrEmpty(message7))
							{
								MessageBox.Show(message7, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
						MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (EZInstance.TVANCode == "ESOFT")
				{
					// Same shape as the previous branch, with this service's class: cancellation
					// passes the master row, REPLACE publishes after the original check and then
					// cancels the original locally, and everything else publishes.
					if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
					{
						int status15 = -1;
						int invoiceStatus15 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status15);
						if (invoiceStatus15 < 4 || invoiceStatus15 > 10)
						{
							MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if ((status15 == 2 && invoiceStatus15 > 6) || (status15 == 0 && invoiceStatus15 < 8))
						{
							MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
						{
							return;
						}
						string errorMessage8 = string.Empty;
						if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
						{
							// On successful cancellation only Electronic_Status changes, to 11.
							if (BSECUS.BkavBusiness.Cancel(EZInvoiceParameters, base.LocalMasterRow, out errorMessage8))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 11;
							}
						}
						else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
						{
							// The original-invoice post check guards the replacement path.
							if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
							{
								errorMessage8 = EZInvoiceParameters.PostedMessage(8, 0);
							}
							else if (BSECUS.BkavBusiness.Publish(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage8))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
								EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
							}
						}
						else if (BSECUS.BkavBusiness.Publish(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage8))
						{
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
						}
						// The message text alone decides between the completion and error boxes.
						if (string.IsNullOrEmpty(errorMessage8))
						{
							MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							MessageBox.Show(errorMessage8, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						// Batch version, returning on the first error.
						string message8 = string.Empty;
						DataView localMasterRows8 = LocalMasterRows;
						DataRow row8 = null;
						DataSet set8 = null;
						foreach (DataRowView item8 in localMasterRows8)
						{
							int status16 = -1;
							int invoiceStatus16 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, item8.Row["Invoice_Order"], ref status16);
							if (invoiceStatus16 < 4 || invoiceStatus16 > 10)
							{
								MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if ((status16 == 2 && invoiceStatus16 > 6) || (status16 == 0 && invoiceStatus16 < 8))
							{
								MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, item8.Row["Invoice_Order"], true))
							{
								return;
							}
							row8 = ctbhDataAccess.GetMasterDataRow(item8.Row["Invoice_Order"].ToString());
							set8 = ctbhDataAccess.GetDetailDataSet(item8.Row["Invoice_Order"].ToString());
							if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
							{
								if (BSECUS.BkavBusiness.Cancel(EZInvoiceParameters, row8, out message8))
								{
									MasterDataGridViewRow(item8.Row["Invoice_Order"])["Electronic_Status"] = 11;
								}
							}
							else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
							{
								if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
								{
									message8 = EZInvoiceParameters.PostedMessage(8, 0);
								}
								else if (BSECUS.BkavBusiness.Publish(EZInvoiceParameters, row8, set8.Tables[0], out message8))
								{
									MasterDataGridViewRow(item8.Row["Invoice_Order"])["Invoice_Status"] = 1;
									MasterDataGridViewRow(item8.Row["Invoice_Order"])["Electronic_Status"] = 1;
									EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
								}
							}
							else if (BSECUS.BkavBusiness.Publish(EZInvoiceParameters, row8, set8.Tables[0], out message8))
							{
								MasterDataGridViewRow(item8.Row["Invoice_Order"])["Invoice_Status"] = 1;
								MasterDataGridViewRow(item8.Row["Invoice_Order"])["Electronic_Status"] = 1;
							}
							// The first error text ends the batch.
							if (!string.IsNullOrEmpty(message8))
							{
								MessageBox.Show(message8, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
						MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (EZInstance.TVANCode == "VIETTEL")
				{
					// Same shape again with this service's class: cancel with the master row,
					// replace by publishing and then cancelling the original locally, and publish
					// in every other case.
					if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
					{
						int status17 = -1;
						int invoiceStatus17 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status17);
						if (invoiceStatus17 < 4 || invoiceStatus17 > 10)
						{
							MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if ((status17 == 2 && invoiceStatus17 > 6) || (status17 == 0 && invoiceStatus17 < 8))
						{
							MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
						{
							return;
						}
						string errorMessage9 = string.Empty;
						if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
						{
							// On successful cancellation only Electronic_Status changes, to 11.
							if (ViettelBusiness.Cancel(EZInvoiceParameters, base.LocalMasterRow, out errorMessage9))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 11;
							}
						}
						else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
						{
							// The original-invoice post check guards the replacement path.
							if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
							{
								errorMessage9 = EZInvoiceParameters.PostedMessage(8, 0);
							}
							else if (ViettelBusiness.Publish(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage9))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
								EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
							}
						}
						else if (ViettelBusiness.Publish(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage9))
						{
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
						}
						// The message text alone decides between the completion and error boxes.
						if (string.IsNullOrEmpty(errorMessage9))
						{
							MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							MessageBox.Show(errorMessage9, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						// Batch version, returning on the first error.
						string message9 = string.Empty;
						DataView localMasterRows9 = LocalMasterRows;
						DataRow row9 = null;
						DataSet set9 = null;
						foreach (DataRowView item9 in localMasterRows9)
						{
							int status18 = -1;
							int invoiceStatus18 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, item9.Row["Invoice_Order"], ref status18);
							if (invoiceStatus18 < 4 || invoiceStatus18 > 10)
							{
								MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if ((status18 == 2 && invoiceStatus18 > 6) || (status18 == 0 && invoiceStatus18 < 8))
							{
								MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, item9.Row["Invoice_Order"], true))
							{
								return;
							}
							row9 = ctbhDataAccess.GetMasterDataRow(item9.Row["Invoice_Order"].ToString());
							set9 = ctbhDataAccess.GetDetailDataSet(item9.Row["Invoice_Order"].ToString());
							if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
							{
								if (ViettelBusiness.Cancel(EZInvoiceParameters, row9, out message9))
								{
									MasterDataGridViewRow(item9.Row["Invoice_Order"])["Electronic_Status"] = 11;
								}
							}
							else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
							{
								if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
								{
									message9 = EZInvoiceParameters.PostedMessage(8, 0);
								}
								else if (ViettelBusiness.Publish(EZInvoiceParameters, row9, set9.Tables[0], out message9))
								{
									MasterDataGridViewRow(item9.Row["Invoice_Order"])["Invoice_Status"] = 1;
									MasterDataGridViewRow(item9.Row["Invoice_Order"])["Electronic_Status"] = 1;
									EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
								}
							}
							else if (ViettelBusiness.Publish(EZInvoiceParameters, row9, set9.Tables[0], out message9))
							{
								MasterDataGridViewRow(item9.Row["Invoice_Order"])["Invoice_Status"] = 1;
								MasterDataGridViewRow(item9.Row["Invoice_Order"])["Electronic_Status"] = 1;
							}
							// The first error text ends the batch.
							if (!string.IsNullOrEmpty(message9))
							{
								MessageBox.Show(message9, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
						MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (EZInstance.TVANCode == "EASYV")
				{
					// Same shape with this service's class: cancel with the master row, replace by
					// publishing plus local cancellation of the original, and publish otherwise.
					if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
					{
						int status19 = -1;
						int invoiceStatus19 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status19);
						if (invoiceStatus19 < 4 || invoiceStatus19 > 10)
						{
							MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if ((status19 == 2 && invoiceStatus19 > 6) || (status19 == 0 && invoiceStatus19 < 8))
						{
							MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
						{
							return;
						}
						string errorMessage10 = string.Empty;
						if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
						{
							// On successful cancellation only Electronic_Status changes, to 11.
							if (EASY.EasyBusiness.Cancel(EZInvoiceParameters, base.LocalMasterRow, out errorMessage10))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 11;
							}
						}
						else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
						{
							// The original-invoice post check guards the replacement path.
							if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
							{
								errorMessage10 = EZInvoiceParameters.PostedMessage(8, 0);
							}
							else if (EASY.EasyBusiness.Publish(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage10))
							{
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
								((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
								EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
							}
						}
						else if (EASY.EasyBusiness.Publish(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage10))
						{
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
						}
						// The message text alone decides between the completion and error boxes.
						if (string.IsNullOrEmpty(errorMessage10))
						{
							MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							MessageBox.Show(errorMessage10, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						// Batch version, returning on the first error.
						string message10 = string.Empty;
						DataView localMasterRows10 = LocalMasterRows;
						DataRow row10 = null;
						DataSet set10 = null;
						foreach (DataRowView item10 in localMasterRows10)
						{
							int status20 = -1;
							int invoiceStatus20 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, item10.Row["Invoice_Order"], ref status20);
							if (invoiceStatus20 < 4 || invoiceStatus20 > 10)
							{
								MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if ((status20 == 2 && invoiceStatus20 > 6) || (status20 == 0 && invoiceStatus20 < 8))
							{
								MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, item10.Row["Invoice_Order"], true))
							{
								return;
							}
							row10 = ctbhDataAccess.GetMasterDataRow(item10.Row["Invoice_Order"].ToString());
							set10 = ctbhDataAccess.GetDetailDataSet(item10.Row["Invoice_Order"].ToString());
							if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
							{
								if (EASY.EasyBusiness.Cancel(EZInvoiceParameters, row10, out message10))
								{
									MasterDataGridViewRow(item10.Row["Invoice_Order"])["Electronic_Status"] = 11;
								}
							}
							else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
							{
								if (ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
								{
									message10 = EZInvoiceParameters.PostedMessage(8, 0);
								}
								else if (EASY.EasyBusiness.Publish(EZInvoiceParameters, row10, set10.Tables[0], out message10))
								{
									MasterDataGridViewRow(item10.Row["Invoice_Order"])["Invoice_Status"] = 1;
									MasterDataGridViewRow(item10.Row["Invoice_Order"])["Electronic_Status"] = 1;
									EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
								}
							}
							else if (EASY.EasyBusiness.Publish(EZInvoiceParameters, row10, set10.Tables[0], out message10))
							{
								MasterDataGridViewRow(item10.Row["Invoice_Order"])["Invoice_Status"] = 1;
								MasterDataGridViewRow(item10.Row["Invoice_Order"])["Electronic_Status"] = 1;
							}
							// The first error text ends the batch.
							if (!string.IsNullOrEmpty(message10))
							{
								MessageBox.Show(message10, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
						MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (EZInstance.TVANCode == "OINVOICE")
				{
					// This branch supports only plain publishing.
					if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
					{
						int status23 = -1;
						int invoiceStatus23 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status23);
						if (invoiceStatus23 < 4 || invoiceStatus23 > 10)
						{
							MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if ((status23 == 2 && invoiceStatus23 > 6) || (status23 == 0 && invoiceStatus23 < 8))
						{
							MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
						{
							return;
						}
						string errorMessage11 = string.Empty;
						// With MasterInvoicePosted 0, a REPLACE type or an adjustment type, the &&
						// chain stops before Publish. No call is made, errorMessage11 stays empty,
						// and the completion message is still shown.
						if ((int)EZInvoiceParameters.MasterInvoicePosted != 0 && EZInvoiceParameters.InvoiceAdjustmentType.ToString() != "REPLACE" && !"ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()) && OInvoiceBusiness.Publish(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage11))
						{
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
						}
						if (string.IsNullOrEmpty(errorMessage11))
						{
							MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							MessageBox.Show(errorMessage11, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						// Batch version; vouchers that are not plain publications pass through
						// without a call or a message.
						string message11 = string.Empty;
						DataView localMasterRows11 = LocalMasterRows;
						DataRow row11 = null;
						DataSet set11 = null;
						foreach (DataRowView item11 in localMasterRows11)
						{
							int status24 = -1;
							int invoiceStatus24 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, item11.Row["Invoice_Order"], ref status24);
							if (invoiceStatus24 < 4 || invoiceStatus24 > 10)
							{
								MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if ((status24 == 2 && invoiceStatus24 > 6) || (status24 == 0 && invoiceStatus24 < 8))
							{
								MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, item11.Row["Invoice_Order"], true))
							{
								return;
							}
							row11 = ctbhDataAccess.GetMasterDataRow(item11.Row["Invoice_Order"].ToString());
							set11 = ctbhDataAccess.GetDetailDataSet(item11.Row["Invoice_Order"].ToString());
							if ((int)EZInvoiceParameters.MasterInvoicePosted != 0 && EZInvoiceParameters.InvoiceAdjustmentType.ToString() != "REPLACE" && !"ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()) && OInvoiceBusiness.Publish(EZInvoiceParameters, row11, set11.Tables[0], out message11))
							{
								MasterDataGridViewRow(item11.Row["Invoice_Order"])["Invoice_Status"] = 1;
								MasterDataGridViewRow(item11.Row["Invoice_Order"])["Electronic_Status"] = 1;
							}
							// The first error text ends the batch.
							if (!string.IsNullOrEmpty(message11))
							{
								MessageBox.Show(message11, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
						MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (EZInstance.TVANCode == "HOME")
				{
					// Same publish-only shape as the previous branch, with this service's class.
					if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
					{
						int status25 = -1;
						int invoiceStatus25 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status25);
						if (invoiceStatus25 < 4 || invoiceStatus25 > 10)
						{
							MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if ((status25 == 2 && invoiceStatus25 > 6) || (status25 == 0 && invoiceStatus25 < 8))
						{
							MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
						{
							return;
						}
						string errorMessage12 = string.Empty;
						// Cancellation, replacement and adjustment short-circuit before Publish,
						// leave the text empty and still report success.
						if ((int)EZInvoiceParameters.MasterInvoicePosted != 0 && EZInvoiceParameters.InvoiceAdjustmentType.ToString() != "REPLACE" && !"ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()) && HomeBusiness.Publish(EZInvoiceParameters, base.LocalMasterRow, base.LocalDetailTable, out errorMessage12))
						{
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
						}
						if (string.IsNullOrEmpty(errorMessage12))
						{
							MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							MessageBox.Show(errorMessage12, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						// Batch version of the publish-only branch.
						string message12 = string.Empty;
						DataView localMasterRows12 = LocalMasterRows;
						DataRow row12 = null;
						DataSet set12 = null;
						foreach (DataRowView item12 in localMasterRows12)
						{
							int status26 = -1;
							int invoiceStatus26 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, item12.Row["Invoice_Order"], ref status26);
							if (invoiceStatus26 < 4 || invoiceStatus26 > 10)
							{
								MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if ((status26 == 2 && invoiceStatus26 > 6) || (status26 == 0 && invoiceStatus26 < 8))
							{
								MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, item12.Row["Invoice_Order"], true))
							{
								return;
							}
							row12 = ctbhDataAccess.GetMasterDataRow(item12.Row["Invoice_Order"].ToString());
							set12 = ctbhDataAccess.GetDetailDataSet(item12.Row["Invoice_Order"].ToString());
							if ((int)EZInvoiceParameters.MasterInvoicePosted != 0 && EZInvoiceParameters.InvoiceAdjustmentType.ToString() != "REPLACE" && !"ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()) && HomeBusiness.Publish(EZInvoiceParameters, row12, set12.Tables[0], out message12))
							{
								MasterDataGridViewRow(item12.Row["Invoice_Order"])["Invoice_Status"] = 1;
								MasterDataGridViewRow(item12.Row["Invoice_Order"])["Electronic_Status"] = 1;
							}
							// The first error text ends the batch.
							if (!string.IsNullOrEmpty(message12))
							{
								MessageBox.Show(message12, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
						MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				// Reads only base.MasterInvoiceOrder back from the store, so after a batch only
				// the loaded voucher's row is refreshed and other rows keep what the branch wrote.
				// It also runs when TVANCode matches no branch, in which case nothing was sent.
				// Returns inside the branches skip it.
				RefreshInvoiceStatus(base.MasterInvoiceOrder);
			}
			else if (EZInstance.InvoiceTypePrinted == 1)
			{
				// InvoiceTypePrinted 1 contacts no service. The EZInvoiceMethod save call records
				// electronic status 11 for cancellation and 1 for every other case; with 1,
				// Invoice_Status also becomes 1 in the grid.
				if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
				{
					int status21 = -1;
					int invoiceStatus21 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status21);
					if (invoiceStatus21 < 4 || invoiceStatus21 > 10)
					{
						MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					if ((status21 == 2 && invoiceStatus21 > 6) || (status21 == 0 && invoiceStatus21 < 8))
					{
						MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
					{
						return;
					}
					// The same four-way decision as the service branches, though all non-cancel
					// cases save the same value.
					if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
					{
						if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, base.MasterInvoiceOrder, 11, null))
						{
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 11;
						}
					}
					else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
					{
						if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, base.MasterInvoiceOrder, 1, null))
						{
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
						}
					}
					else if ("ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
					{
						if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, base.MasterInvoiceOrder, 1, null))
						{
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
							((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
						}
					}
					else if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, base.MasterInvoiceOrder, 1, null))
					{
						((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Invoice_Status"] = 1;
						((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["Electronic_Status"] = 1;
					}
				}
				else
				{
					// The batch path skips ineligible vouchers and failed SetReportParameters
					// calls silently, and a failed save leaves that row unchanged.
					foreach (DataRowView item in LocalMasterRows)
					{
						int status22 = -1;
						int invoiceStatus22 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, item["Invoice_Order"], ref status22);
						// One combined test holds the range, status and preparation checks of the
						// single path.
						if (invoiceStatus22 < 4 || invoiceStatus22 > 10 || (status22 == 2 && invoiceStatus22 > 6) || (status22 == 0 && invoiceStatus22 < 8) || !EZPrintLib.SetReportParameters(EZInvoiceParameters, item["Invoice_Order"], true))
						{
							continue;
						}
						if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
						{
							if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, item["Invoice_Order"], 11, null))
							{
								MasterDataGridViewRow(item["Invoice_Order"])["Electronic_Status"] = 11;
							}
						}
						else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "REPLACE")
						{
							if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, item["Invoice_Order"], 1, null))
							{
								MasterDataGridViewRow(item["Invoice_Order"])["Invoice_Status"] = 1;
								MasterDataGridViewRow(item["Invoice_Order"])["Electronic_Status"] = 1;
							}
						}
						else if ("ADJUST,INCREASE,DECREASE".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
						{
							if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, item["Invoice_Order"], 1, null))
							{
								MasterDataGridViewRow(item["Invoice_Order"])["Invoice_Status"] = 1;
								MasterDataGridViewRow(item["Invoice_Order"])["Electronic_Status"] = 1;
							}
						}
						else if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, item["Invoice_Order"], 1, null))
						{
							MasterDataGridViewRow(item["Invoice_Order"])["Invoice_Status"] = 1;
							MasterDataGridViewRow(item["Invoice_Order"])["Electronic_Status"] = 1;
						}
					}
				}
				// The refresh and the completion message follow either path, whatever individual
				// saves returned.
				RefreshInvoiceStatus(base.MasterInvoiceOrder);
				MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				// Every other InvoiceTypePrinted value, including 0 and 2, hands the whole job to
				// TCTInvoice with the current view of master rows.
				TCTInvoice.RedInvoiceVerify(EZInvoiceParameters, LocalMasterRows);
			}
			// Reached unless one of the early returns above ran.
			base.OnRedInvoiceVerify();
		}

		/// <summary>
		/// Prints or previews the invoice layout. For a CANCELLED-type e-invoice it first checks
		/// the status and loads the certification data from the stored XML. A discount line and a
		/// notice line are appended to a copy of the detail table. Printing several rows asks for a
		/// printer once and repeats the steps for each voucher, skipping blocked ones.
		/// </summary>
		protected override void OnRedInvoicePrint(bool pb_Printed)
		{
			// Preview always takes this path, even with many rows selected; only printing a
			// multi-selection takes the batch path.
			if ((MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1) || !pb_Printed)
			{
				if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "CANCELLED")
				{
					int status = -1;
					int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status);
					// Invoice statuses 3 to 10 block this. InvoiceTypePrinted 2 gets text 2313,
					// other non-zero types text 2343.
					if (EZInstance.InvoiceTypePrinted == 2 && invoiceStatus > 2 && invoiceStatus < 11)
					{
						MessageBox.Show(EZInstance.GetTextString(2313), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					if (EZInstance.InvoiceTypePrinted != 0 && invoiceStatus > 2 && invoiceStatus < 11)
					{
						MessageBox.Show(EZInstance.GetTextString(2343), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					// Must succeed before the XML fields below are written into
					// EZInvoiceParameters; otherwise nothing is printed.
					if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
					{
						return;
					}
					// Only InvoiceTypePrinted 2 reads the stored XML to fill the certification
					// fields for the printout.
					if (EZInstance.InvoiceTypePrinted == 2)
					{
						// Status 0 reads Xml_Initial, anything else Xml_Cancel. The document and
						// every node queried below must exist: SelectSingleNode returns null for a
						// missing node, and reading InnerText from that null throws.
						XmlDocument xmlDocumentFromDb = NorvaVel.NorvaVel.GetXmlDocumentFromDb("XMLGTGT", "Invoice_Order", base.MasterInvoiceOrder, (status == 0) ? "Xml_Initial" : "Xml_Cancel");
						// The tn and td prefixes are bound to TCTInvoice's namespaces so the XPath
						// queries can match the namespaced elements.
						XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocumentFromDb.NameTable);
						xmlNamespaceManager.AddNamespace("tn", TCTInvoice.inNamespace);
						xmlNamespaceManager.AddNamespace("td", TCTInvoice.dsNamespace);
						// The related-document type picks the description. REPLACE and the first
						// listed text share one description, the next two texts share another, and
						// anything else clears both fields.
						switch (xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:TTTDLQuan/tn:TLPhieuTDLQuan", xmlNamespaceManager).InnerText)
						{
						case "REPLACE":
							EZInvoiceParameters.OriginalCertifiedId = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:TTTDLQuan/tn:SHDonLQuan", xmlNamespaceManager).InnerText;
							EZInvoiceParameters.OriginalCertifiedIdDescription = "Điều chỉnh cho Hóa đơn có mã CQT số";
							break;
						case "Biên bản thỏa thuận điều chỉnh hóa đơn":
							EZInvoiceParameters.OriginalCertifiedId = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:TTTDLQuan/tn:SHDonLQuan", xmlNamespaceManager).InnerText;
							EZInvoiceParameters.OriginalCertifiedIdDescription = "Điều chỉnh cho Hóa đơn có mã CQT số";
							break;
						case "Biên bản thỏa thuận thay thế hóa đơn":
						case "Phiếu điều chỉnh hóa đơn":
							EZInvoiceParameters.OriginalCertifiedId = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:TTTDLQuan/tn:SHDonLQuan", xmlNamespaceManager).InnerText;
							EZInvoiceParameters.OriginalCertifiedIdDescription = "Thay thế cho Hóa đơn có mã CQT số";
							break;
						default:
							EZInvoiceParameters.OriginalCertifiedId = string.Empty;
							EZInvoiceParameters.OriginalCertifiedIdDescription = string.Empty;
							break;
						}
						// These five values overwrite the shared EZInvoiceParameters for this
						// voucher before printing.
						EZInvoiceParameters.InvoiceCertifiedId = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:THDCCQTCap", xmlNamespaceManager).InnerText;
						EZInvoiceParameters.InvoiceQRCodeData = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:MHDCCQTCap", xmlNamespaceManager).InnerText;
						EZInvoiceParameters.InvoiceSecurityCharacters = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:KHMSHDon", xmlNamespaceManager).InnerText;
						EZInvoiceParameters.SignedPersonName = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:NMSTKy", xmlNamespaceManager).InnerText;
						EZInvoiceParameters.InvoiceSignedDate = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:TLHDCQTCap", xmlNamespaceManager).InnerText;
					}
				}
				// The copy keeps the added lines out of the bound LocalDetailTable.
				DataTable dataTable = base.LocalDetailTable.Copy();
				// Discount_Amount2 must be a decimal. A non-zero discount adds a line with Row_Id
				// 999998 whose Amount2, Original_Amount2, Total_Amount and Original_Amount all
				// carry the master's discount.
				if ((decimal)base.LocalMasterRow["Discount_Amount2"] != 0m)
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["Row_Id"] = 999998;
					dataRow["Description"] = EZInvoiceParameters.CustomerDiscountContent;
					// Chained assignment: the discount goes into Amount2, and the result of that
					// assignment into Original_Amount2.
					dataRow["Original_Amount2"] = (dataRow["Amount2"] = base.LocalMasterRow["Discount_Amount2"]);
					dataRow["Original_Amount"] = (dataRow["Total_Amount"] = base.LocalMasterRow["Discount_Amount2"]);
					dataTable.Rows.Add(dataRow);
				}
				// A non-empty CustomerInvoiceNotice adds a line with only Row_Id 999999 and its
				// description, placed after any discount line.
				if (!string.IsNullOrEmpty(EZInvoiceParameters.CustomerInvoiceNotice.ToString()))
				{
					DataRow dataRow2 = dataTable.NewRow();
					dataRow2["Row_Id"] = 999999;
					dataRow2["Description"] = EZInvoiceParameters.CustomerInvoiceNotice;
					dataTable.Rows.Add(dataRow2);
				}
				if (pb_Printed)
				{
					PrintDialog printDialog = new PrintDialog();
					printDialog.UseEXDialog = true;
					if (printDialog.ShowDialog() != DialogResult.OK)
					{
						// Cancelling the printer dialog ends the method without
						// base.OnRedInvoicePrint.
						return;
					}
					PrinterSettings printerSettings = printDialog.PrinterSettings;
					// Copies is forced to 1 whatever the user chose in the dialog.
					printerSettings.Copies = 1;
					EZPrintLib.OnCTBHPrint(pb_Printed, printerSettings, EZInvoiceParameters, base.LocalMasterRow, dataTable);
				}
				else
				{
					// Preview passes null printer settings and the same augmented copy.
					EZPrintLib.OnCTBHPrint(pb_Printed, null, EZInvoiceParameters, base.LocalMasterRow, dataTable);
				}
			}
			else
			{
				// Several rows printed: the printer is chosen once, with Copies forced to 1, and
				// reused for every voucher.
				PrintDialog printDialog2 = new PrintDialog();
				printDialog2.UseEXDialog = true;
				if (printDialog2.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				PrinterSettings printerSettings2 = printDialog2.PrinterSettings;
				printerSettings2.Copies = 1;
				DataView localMasterRows = LocalMasterRows;
				DataRow dataRow3 = null;
				DataSet dataSet = null;
				foreach (DataRowView item in localMasterRows)
				{
					// Each voucher is read again from the store before its checks, so the loaded
					// voucher is not involved.
					dataRow3 = ctbhDataAccess.GetMasterDataRow(item.Row["Invoice_Order"].ToString());
					dataSet = ctbhDataAccess.GetDetailDataSet(item.Row["Invoice_Order"].ToString());
					if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "CANCELLED")
					{
						int status2 = -1;
						int invoiceStatus2 = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, dataRow3["Invoice_Order"], ref status2);
						// In the batch, vouchers with invoice status 3 to 10, or failing
						// SetReportParameters, are skipped without a message.
						if ((invoiceStatus2 > 2 && invoiceStatus2 < 11) || !EZPrintLib.SetReportParameters(EZInvoiceParameters, dataRow3["Invoice_Order"], true))
						{
							continue;
						}
						if (EZInstance.InvoiceTypePrinted == 2)
						{
							XmlDocument xmlDocumentFromDb2 = NorvaVel.NorvaVel.GetXmlDocumentFromDb("XMLGTGT", "Invoice_Order", dataRow3["Invoice_Order"], (status2 == 0) ? "Xml_Initial" : "Xml_Cancel");
							XmlNamespaceManager xmlNamespaceManager2 = new XmlNamespaceManager(xmlDocumentFromDb2.NameTable);
							xmlNamespaceManager2.AddNamespace("tn", TCTInvoice.inNamespace);
							xmlNamespaceManager2.AddNamespace("td", TCTInvoice.dsNamespace);
							switch (xmlDocumentFromDb2.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:TTTDLQuan/tn:TLPhieuTDLQuan", xmlNamespaceManager2).InnerText)
							{
							case "REPLACE":
								EZInvoiceParameters.OriginalCertifiedId = xmlDocumentFromDb2.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:TTTDLQuan/tn:SHDonLQuan", xmlNamespaceManager2).InnerText;
								EZInvoiceParameters.OriginalCertifiedIdDescription = "Điều chỉnh cho Hóa đơn có mã CQT số";
								break;
							case "Biên bản thỏa thuận điều chỉnh hóa đơn":
								EZInvoiceParameters.OriginalCertifiedId = xmlDocumentFromDb2.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:TTTDLQuan/tn:SHDonLQuan", xmlNamespaceManager2).InnerText;
								EZInvoiceParameters.OriginalCertifiedIdDescription = "Điều chỉnh cho Hóa đơn có mã CQT số";
								break;
							case "Biên bản thỏa thuận thay thế hóa đơn":
							case "Phiếu điều chỉnh hóa đơn":
								EZInvoiceParameters.OriginalCertifiedId = xmlDocumentFromDb2.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:TTTDLQuan/tn:SHDonLQuan", xmlNamespaceManager2).InnerText;
								EZInvoiceParameters.OriginalCertifiedIdDescription = "Thay thế cho Hóa đơn có mã CQT số";
								break;
							default:
								EZInvoiceParameters.OriginalCertifiedId = string.Empty;
								EZInvoiceParameters.OriginalCertifiedIdDescription = string.Empty;
								break;
							}
							EZInvoiceParameters.InvoiceCertifiedId = xmlDocumentFromDb2.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:THDCCQTCap", xmlNamespaceManager2).InnerText;
							EZInvoiceParameters.InvoiceQRCodeData = xmlDocumentFromDb2.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:MHDCCQTCap", xmlNamespaceManager2).InnerText;
							EZInvoiceParameters.InvoiceSecurityCharacters = xmlDocumentFromDb2.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:KHMSHDon", xmlNamespaceManager2).InnerText;
							EZInvoiceParameters.SignedPersonName = xmlDocumentFromDb2.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:NMSTKy", xmlNamespaceManager2).InnerText;
							EZInvoiceParameters.InvoiceSignedDate = xmlDocumentFromDb2.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:TLHDCQTCap", xmlNamespaceManager2).InnerText;
						}
					}
					// Each voucher gets its own copy of its first detail table, with the same
					// discount and notice lines.
					DataTable dataTable2 = dataSet.Tables[0].Copy();
					if ((decimal)dataRow3["Discount_Amount2"] != 0m)
					{
						DataRow dataRow4 = dataTable2.NewRow();
						dataRow4["Row_Id"] = 999998;
						dataRow4["Description"] = EZInvoiceParameters.CustomerDiscountContent;
						dataRow4["Original_Amount2"] = (dataRow4["Amount2"] = dataRow3["Discount_Amount2"]);
						dataRow4["Original_Amount"] = (dataRow4["Total_Amount"] = dataRow3["Discount_Amount2"]);
						dataTable2.Rows.Add(dataRow4);
					}
					if (!string.IsNullOrEmpty(EZInvoiceParameters.CustomerInvoiceNotice.ToString()))
					{
						DataRow dataRow5 = dataTable2.NewRow();
						dataRow5["Row_Id"] = 999999;
						dataRow5["Description"] = EZInvoiceParameters.CustomerInvoiceNotice;
						dataTable2.Rows.Add(dataRow5);
					}
					// Vouchers that are not CANCELLED-type e-invoices are printed without any
					// status check.
					EZPrintLib.OnCTBHPrint(pb_Printed, printerSettings2, EZInvoiceParameters, dataRow3, dataTable2);
				}
			}
			// Reached after either path unless the printer dialog was cancelled or the
			// single-voucher checks refused.
			base.OnRedInvoicePrint(pb_Printed);
		}

		/// <summary>
		/// E-mails the loaded voucher's invoice layout. It uses the same CANCELLED-type checks and
		/// XML field loading as OnRedInvoicePrint and the same added discount and notice lines. A
		/// successful export is attached and the voucher is marked as printed.
		/// </summary>
		protected override void OnRedInvoiceEmail()
		{
			if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "CANCELLED")
			{
				int status = -1;
				int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, base.MasterInvoiceOrder, ref status);
				// Invoice statuses 3 to 10 block the mail, with text 2313 for InvoiceTypePrinted 2
				// and 2343 for other non-zero types.
				if (EZInstance.InvoiceTypePrinted == 2 && invoiceStatus > 2 && invoiceStatus < 11)
				{
					MessageBox.Show(EZInstance.GetTextString(2313), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				if (EZInstance.InvoiceTypePrinted != 0 && invoiceStatus > 2 && invoiceStatus < 11)
				{
					MessageBox.Show(EZInstance.GetTextString(2343), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, base.MasterInvoiceOrder, true))
				{
					return;
				}
				// As in printing, only InvoiceTypePrinted 2 reads the XML, and every queried node
				// must be present.
				if (EZInstance.InvoiceTypePrinted == 2)
				{
					XmlDocument xmlDocumentFromDb = NorvaVel.NorvaVel.GetXmlDocumentFromDb("XMLGTGT", "Invoice_Order", base.MasterInvoiceOrder, (status == 0) ? "Xml_Initial" : "Xml_Cancel");
					XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocumentFromDb.NameTable);
					xmlNamespaceManager.AddNamespace("tn", TCTInvoice.inNamespace);
					xmlNamespaceManager.AddNamespace("td", TCTInvoice.dsNamespace);
					switch (xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:TTTDLQuan/tn:TLPhieuTDLQuan", xmlNamespaceManager).InnerText)
					{
					case "REPLACE":
						EZInvoiceParameters.OriginalCertifiedId = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:TTTDLQuan/tn:SHDonLQuan", xmlNamespaceManager).InnerText;
						EZInvoiceParameters.OriginalCertifiedIdDescription = "Điều chỉnh cho Hóa đơn có mã CQT số";
						break;
					case "Biên bản thỏa thuận điều chỉnh hóa đơn":
						EZInvoiceParameters.OriginalCertifiedId = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:TTTDLQuan/tn:SHDonLQuan", xmlNamespaceManager).InnerText;
						EZInvoiceParameters.OriginalCertifiedIdDescription = "Điều chỉnh cho Hóa đơn có mã CQT số";
						break;
					case "Biên bản thỏa thuận thay thế hóa đơn":
					case "Phiếu điều chỉnh hóa đơn":
						EZInvoiceParameters.OriginalCertifiedId = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:TTTDLQuan/tn:SHDonLQuan", xmlNamespaceManager).InnerText;
						EZInvoiceParameters.OriginalCertifiedIdDescription = "Thay thế cho Hóa đơn có mã CQT số";
						break;
					default:
						EZInvoiceParameters.OriginalCertifiedId = string.Empty;
						EZInvoiceParameters.OriginalCertifiedIdDescription = string.Empty;
						break;
					}
					// These values overwrite the shared EZInvoiceParameters so the export carries
					// the certified id, QR data, security characters, signer and signing date.
					EZInvoiceParameters.InvoiceCertifiedId = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:THDCCQTCap", xmlNamespaceManager).InnerText;
					EZInvoiceParameters.InvoiceQRCodeData = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:MHDCCQTCap", xmlNamespaceManager).InnerText;
					EZInvoiceParameters.InvoiceSecurityCharacters = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:KHMSHDon", xmlNamespaceManager).InnerText;
					EZInvoiceParameters.SignedPersonName = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:NMSTKy", xmlNamespaceManager).InnerText;
					EZInvoiceParameters.InvoiceSignedDate = xmlDocumentFromDb.SelectSingleNode("tn:DLHDon/tn:TTChung/tn:THDon/tn:TLHDCQTCap", xmlNamespaceManager).InnerText;
				}
			}
			// The exported table is an augmented copy; LocalDetailTable itself is not changed.
			DataTable dataTable = base.LocalDetailTable.Copy();
			if ((decimal)base.LocalMasterRow["Discount_Amount2"] != 0m)
			{
				DataRow dataRow = dataTable.NewRow();
				dataRow["Row_Id"] = 999998;
				dataRow["Description"] = EZInvoiceParameters.CustomerDiscountContent;
				dataRow["Original_Amount2"] = (dataRow["Amount2"] = base.LocalMasterRow["Discount_Amount2"]);
				dataRow["Original_Amount"] = (dataRow["Total_Amount"] = base.LocalMasterRow["Discount_Amount2"]);
				dataTable.Rows.Add(dataRow);
			}
			if (!string.IsNullOrEmpty(EZInvoiceParameters.CustomerInvoiceNotice.ToString()))
			{
				DataRow dataRow2 = dataTable.NewRow();
				dataRow2["Row_Id"] = 999999;
				dataRow2["Description"] = EZInvoiceParameters.CustomerInvoiceNotice;
				dataTable.Rows.Add(dataRow2);
			}
			// The same subject format as OnSendEmail: a fixed prefix, the short date, then So_Ct.
			FormInvoiceSendEmail formInvoiceSendEmail = new FormInvoiceSendEmail(EZInvoiceParameters, base.MasterInvoiceOrder, base.LocalMasterRow["Tax_Code"], "HÓA ĐƠN GTGT - BH Số " + ((DateTime)base.LocalMasterRow["Ngay_Ct"]).ToShortDateString() + " - " + base.LocalMasterRow["So_Ct"].ToString(), base.LocalMasterRow["Customer_Supplier"].ToString());
			formInvoiceSendEmail.ShowDialog();
			if (formInvoiceSendEmail.Accepted)
			{
				AttachedFile attachedFile = EZPrintLib.OnCTBHExport(EZInvoiceParameters, base.LocalMasterRow, dataTable);
				if (attachedFile != null)
				{
					EZInvoiceParameters.EZMailAttachedFiles.Add(attachedFile);
					// The voucher is marked printed only after the export has produced a file.
					EZInvoiceParameters.EZInvoiceMethod.SaveInvoicePrinted(EZInvoiceParameters.TransactionType, base.MasterInvoiceOrder);
					// Ends with the base e-mail hook, base.OnSendEmail.
					base.OnSendEmail();
				}
			}
		}

		/// <summary>
		/// Collects the stored electronic-invoice and batch data of the loaded voucher and shows it
		/// in FormCTGTGTSupervisor. Every value starts as DBNull.Value and is filled by reference
		/// from ctbhDataAccess.Supervisor; any value it leaves alone reaches the form as DBNull.
		/// </summary>
		protected override void OnRedInvoiceSupervisor()
		{
			object invoice_Form = DBNull.Value;
			object invoice_Serial = DBNull.Value;
			object invoice_Number = DBNull.Value;
			object invoice_Date = DBNull.Value;
			object invoice_Token = DBNull.Value;
			object invoice_Code = DBNull.Value;
			object invoice_Title = DBNull.Value;
			object invoice_Description = DBNull.Value;
			object invoice_Oid = DBNull.Value;
			object invoice_Status = DBNull.Value;
			object lot_Number = DBNull.Value;
			object lot_CQTStatus = DBNull.Value;
			object lot_Data = DBNull.Value;
			object lot_Message = DBNull.Value;
			object lot_Error = DBNull.Value;
			object lot_Result = DBNull.Value;
			ctbhDataAccess.Supervisor(base.MasterInvoiceOrder, ref invoice_Form, ref invoice_Serial, ref invoice_Number, ref invoice_Date, ref invoice_Token, ref invoice_Code, ref invoice_Title, ref invoice_Description, ref invoice_Oid, ref invoice_Status, ref lot_Number, ref lot_CQTStatus, ref lot_Data, ref lot_Message, ref lot_Error, ref lot_Result);
			FormCTGTGTSupervisor formCTGTGTSupervisor = new FormCTGTGTSupervisor(invoice_Form, invoice_Serial, invoice_Number, invoice_Date, invoice_Token, invoice_Code, invoice_Title, invoice_Description, invoice_Oid, invoice_Status, lot_Number, lot_CQTStatus, lot_Data, lot_Message, lot_Error, lot_Result);
			// Modeless, so the base hook runs at once.
			formCTGTGTSupervisor.Show();
			base.OnRedInvoiceSupervisor();
		}

		/// <summary>
		/// Single-voucher wrapper. It runs the check and reports a failure itself: ShowInvoiceUsed
		/// for status 8, a message box for any other blocking status.
		/// </summary>
		private bool CanDeleteInvoice(object invoiceOrder)
		{
			string errorMessage = null;
			int status = 0;
			if (!CanDeleteInvoice(invoiceOrder, ref errorMessage, ref status))
			{
				if (status == 8)
				{
					EZInvoiceParameters.ShowInvoiceUsed(invoiceOrder, errorMessage);
				}
				else
				{
					MessageBox.Show(errorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Statuses 5 to 9 from CheckInvoiceStatus block the delete, with StatusMessage text. Any
		/// other value allows it. status is always written, so batch callers can reuse one variable
		/// across rows.
		/// </summary>
		private bool CanDeleteInvoice(object invoiceOrder, ref string errorMessage, ref int status)
		{
			status = ctbhDataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, invoiceOrder);
			if (status == 9 || status == 8 || status == 7 || status == 6 || status == 5)
			{
				errorMessage = EZInvoiceParameters.StatusMessage(status);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Single-voucher wrapper that shows the reason in a message box when LockInvoice refuses.
		/// </summary>
		private bool LockInvoice(object invoiceOrder, bool locked)
		{
			string errorMessage = null;
			if (!LockInvoice(invoiceOrder, locked, ref errorMessage))
			{
				MessageBox.Show(errorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Result 7 blocks both directions, 5 blocks locking and 2 blocks unlocking. Example: 5
		/// with locked false passes, and Lock is written. A true return means the store has already
		/// been changed.
		/// </summary>
		private bool LockInvoice(object invoiceOrder, bool locked, ref string errorMessage)
		{
			int num = ctbhDataAccess.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, invoiceOrder);
			if (num == 7 || (num == 5 && locked) || (num == 2 && !locked))
			{
				errorMessage = EZInvoiceParameters.LockedMessage(num, locked);
				return false;
			}
			ctbhDataAccess.Lock(EZInstance.UserName, invoiceOrder, locked);
			return true;
		}

		/// <summary>
		/// Single-voucher wrapper. Status 8 goes to ShowInvoiceUsed; any other failure goes to a
		/// message box.
		/// </summary>
		private bool PostInvoice(object invoiceOrder, int posted)
		{
			string errorMessage = null;
			int status = 0;
			if (!PostInvoice(invoiceOrder, posted, ref errorMessage, ref status))
			{
				if (status == 8)
				{
					EZInvoiceParameters.ShowInvoiceUsed(invoiceOrder, errorMessage);
				}
				else
				{
					MessageBox.Show(errorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Statuses 9, 8 and 7 always block. 6 blocks posting with 1, 3 blocks posting with 2, and
		/// -1 blocks posting with 0. Example: status 6 with posted 2 passes the check and reaches
		/// Post.
		/// </summary>
		private bool PostInvoice(object invoiceOrder, int posted, ref string errorMessage, ref int status)
		{
			status = ctbhDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, invoiceOrder, posted);
			if (status == 9 || status == 8 || status == 7 || (status == 6 && posted == 1) || (status == 3 && posted == 2) || (status == -1 && posted == 0))
			{
				errorMessage = EZInvoiceParameters.PostedMessageKT(status, posted);
				return false;
			}
			// A false from Post counts as a failure only for a non-zero posted value; unposting
			// with 0 returns true even when Post returned false.
			if (!ctbhDataAccess.Post(EZInstance.UserName, invoiceOrder, posted) && posted != 0)
			{
				// The error text depends on the invoice type: PURCHASE gets 2326, every other type
				// 2325.
				if (EZInvoiceParameters.InvoiceType == "PURCHASE")
				{
					errorMessage = EZInstance.GetTextString(2326);
				}
				else
				{
					errorMessage = EZInstance.GetTextString(2325);
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Adds one failed voucher to undoActionsList, creating the table with its three columns on
		/// first use. The reason text is stored in the third column, Customer_Supplier.
		/// </summary>
		private void AddUndoAction(object invoiceDate, object invoiceNumber, object errorMessage)
		{
			if (undoActionsList == null)
			{
				undoActionsList = new DataTable();
				undoActionsList.Columns.Add("Ngay_Ct", typeof(DateTime));
				undoActionsList.Columns.Add("So_Ct", typeof(string));
				undoActionsList.Columns.Add("Customer_Supplier", typeof(string));
			}
			DataRow dataRow = undoActionsList.NewRow();
			// invoiceDate must be DateTime or DBNull to fit the typed column; columns allow nulls
			// by default, so DBNull is accepted.
			dataRow["Ngay_Ct"] = invoiceDate;
			dataRow["So_Ct"] = invoiceNumber;
			dataRow["Customer_Supplier"] = errorMessage;
			undoActionsList.Rows.Add(dataRow);
		}

		/// <summary>
		/// Paints small corner triangles on master rows, only for a CANCELLED-type e-invoice list.
		/// Electronic_Status colours both ends of the row; a non-zero Electronic_Result marks the
		/// edges of columns 2 and 3.
		/// </summary>
		private void parentGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			// Any other list gets no marks.
			if (EZInstance.InvoiceTypePrinted == 0 || EZInvoiceParameters.InvoiceType != "CANCELLED")
			{
				return;
			}
			DataRow dataRow = ((DataRowView)(sender as DataGridView).Rows[e.RowIndex].DataBoundItem).Row;
			// Electronic_Status must be a boxed int when not DBNull; DBNull and 1 draw nothing.
			if (!dataRow["Electronic_Status"].Equals(DBNull.Value) && (int)dataRow["Electronic_Status"] != 1)
			{
				// Black is the fallback for values not listed below, for example 7.
				Color color = Color.Black;
				if ((int)dataRow["Electronic_Status"] == 6 || (int)dataRow["Electronic_Status"] == 8)
				{
					color = Color.Green;
				}
				else if ((int)dataRow["Electronic_Status"] == 4 || (int)dataRow["Electronic_Status"] == 5 || (int)dataRow["Electronic_Status"] == 9 || (int)dataRow["Electronic_Status"] == 10)
				{
					color = Color.Blue;
				}
				else if ((int)dataRow["Electronic_Status"] == 3)
				{
					color = Color.Red;
				}
				else if ((int)dataRow["Electronic_Status"] == 2 || (int)dataRow["Electronic_Status"] == 11)
				{
					color = Color.Gray;
				}
				// A 9-pixel triangle in the row's top-right corner.
				e.Graphics.FillPolygon(new SolidBrush(color), new Point[3]
				{
					new Point(e.RowBounds.Width - 9, e.RowBounds.Top),
					new Point(e.RowBounds.Width, e.RowBounds.Top),
					new Point(e.RowBounds.Width, e.RowBounds.Top + 9)
				});
				// A matching triangle at the top-left of the data area, just right of the row
				// headers.
				e.Graphics.FillPolygon(new SolidBrush(color), new Point[3]
				{
					new Point((sender as DataGridView).RowHeadersWidth, e.RowBounds.Top),
					new Point((sender as DataGridView).RowHeadersWidth + 9, e.RowBounds.Top),
					new Point((sender as DataGridView).RowHeadersWidth, e.RowBounds.Top + 9)
				});
			}
			// A non-null, non-zero Electronic_Result adds marks in red for 1 and in blue for any
			// other value.
			if (!dataRow["Electronic_Result"].Equals(DBNull.Value) && (int)dataRow["Electronic_Result"] != 0)
			{
				// num is the left edge of column 2 plus the grid's Left; num2 adds the widths of
				// columns 2 and 3, so the two marks bracket the date and number columns. Example:
				// Left 0, column 2 at 84, widths 62 and 93 give num 84 and num2 239.
				int num = (sender as DataGridView).Left + (sender as DataGridView).GetCellDisplayRectangle(2, e.RowIndex, false).Left;
				int num2 = num + (sender as DataGridView).GetCellDisplayRectangle(2, e.RowIndex, false).Width + (sender as DataGridView).GetCellDisplayRectangle(3, e.RowIndex, false).Width;
				e.Graphics.FillPolygon(new SolidBrush(((int)dataRow["Electronic_Result"] == 1) ? Color.Red : Color.Blue), new Point[3]
				{
					new Point(num, e.RowBounds.Top),
					new Point(num + 9, e.RowBounds.Top),
					new Point(num, e.RowBounds.Top + 9)
				});
				// The closing mark points inward from num2, so it sits at the right edge of column
				// 3.
				e.Graphics.FillPolygon(new SolidBrush(((int)dataRow["Electronic_Result"] == 1) ? Color.Red : Color.Blue), new Point[3]
				{
					new Point(num2 - 9, e.RowBounds.Top),
					new Point(num2, e.RowBounds.Top),
					new Point(num2, e.RowBounds.Top + 9)
				});
			}
		}

		/// <summary>
		/// Reads the voucher's invoice and e-invoice status back from the database into its grid row,
		/// so the list shows what the provider calls left recorded.
		/// </summary>
		private void RefreshInvoiceStatus(string invoiceOrder)
		{
			DataRow gridRow = MasterDataGridViewRow(invoiceOrder);
			DataRow dataRow = ctbhDataAccess.GetMasterDataRow(invoiceOrder);
			// A null from either lookup leaves the grid row unchanged.
			if (gridRow != null && dataRow != null)
			{
				// Only the two status fields are copied; the other columns keep their grid values.
				gridRow["Invoice_Status"] = dataRow["Invoice_Status"];
				gridRow["Electronic_Status"] = dataRow["Electronic_Status"];
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is never assigned in this class, so in practice only base.Dispose does
			// any work.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the split container, both grids and all 34 columns, with their bindings, widths,
		/// numeric formats and read-only flags. It hooks parentGrid_RowPostPaint and sets
		/// StoredProcedure to pdaCTBH_Lister. The two AddRange calls fix the column order that the
		/// index-based code depends on, and the Vietnamese headers written here are replaced by
		/// SetGridColumnHeader in the first two constructors. Layout is suspended at the start and
		/// resumed at the end, so the controls are laid out once.
		/// </summary>
		private void InitializeComponent()
		{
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
			splitContainer = new System.Windows.Forms.SplitContainer();
			parentGrid = new RALNOBEX.Controls.GridControl();
			posted = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
			locked = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
			statement = new System.Windows.Forms.DataGridViewTextBoxColumn();
			description = new System.Windows.Forms.DataGridViewTextBoxColumn();
			debitAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			creditAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			note = new System.Windows.Forms.DataGridViewTextBoxColumn();
			amount2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			childGrid = new RALNOBEX.Controls.GridControl();
			attachment = new System.Windows.Forms.DataGridViewTextBoxColumn();
			link = new System.Windows.Forms.DataGridViewTextBoxColumn();
			vatCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			webtax_amount2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			vatAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			exchange_rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			quantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			price2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cost2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			import_tax_rate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			special_tax_rate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			commission_rate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			quantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			total_amount2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			price = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			amount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			import_tax = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			special_tax = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			discount_rate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			discount_amount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			commission_percent = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			commission_amount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			total_amount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			tax_rate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			tax_amount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			splitContainer.Panel1.SuspendLayout();
			splitContainer.Panel2.SuspendLayout();
			splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)parentGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)childGrid).BeginInit();
			SuspendLayout();
			splitContainer.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			splitContainer.IsSplitterFixed = true;
			splitContainer.Location = new System.Drawing.Point(0, 24);
			splitContainer.Name = "splitContainer";
			splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			splitContainer.Panel1.Controls.Add(parentGrid);
			splitContainer.Panel2.Controls.Add(childGrid);
			splitContainer.Size = new System.Drawing.Size(1006, 639);
			splitContainer.SplitterDistance = 300;
			splitContainer.SplitterWidth = 1;
			splitContainer.TabIndex = 13;
			parentGrid.AllowUserToAddRows = false;
			parentGrid.AllowUserToDeleteRows = false;
			parentGrid.CheckAutoSize = true;
			parentGrid.CheckColor = false;
			parentGrid.ColumnHeadersHeight = 46;
			parentGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			parentGrid.Columns.AddRange(posted, locked, statement, description, debitAccount, creditAccount, note, amount2);
			parentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			parentGrid.Font = new System.Drawing.Font("MS Sans Serif", 8.25f);
			parentGrid.IsParentBrowser = false;
			parentGrid.Location = new System.Drawing.Point(0, 0);
			parentGrid.Name = "parentGrid";
			parentGrid.ReadOnly = true;
			parentGrid.Size = new System.Drawing.Size(1006, 300);
			parentGrid.TabIndex = 0;
			parentGrid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(parentGrid_RowPostPaint);
			posted.DataPropertyName = "Locked";
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			posted.DefaultCellStyle = dataGridViewCellStyle;
			posted.HeaderText = "";
			posted.Name = "posted";
			posted.ReadOnly = true;
			posted.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			posted.StatusField = 0;
			posted.Width = 22;
			locked.DataPropertyName = "Invoice_Status";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			locked.DefaultCellStyle = dataGridViewCellStyle2;
			locked.HeaderText = "";
			locked.Name = "locked";
			locked.ReadOnly = true;
			locked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			locked.StatusField = 0;
			locked.Width = 22;
			statement.DataPropertyName = "Ngay_Ct";
			statement.HeaderText = "Ngày\u00a0chứng\u00a0từ";
			statement.Name = "statement";
			statement.ReadOnly = true;
			statement.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			statement.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			statement.Width = 62;
			description.DataPropertyName = "So_Ct";
			description.HeaderText = "Số\u00a0chứng\u00a0từ";
			description.Name = "description";
			description.ReadOnly = true;
			description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			description.Width = 93;
			debitAccount.DataPropertyName = "Customer_Supplier";
			debitAccount.HeaderText = "Mã\u00a0khách\u00a0hàng";
			debitAccount.Name = "debitAccount";
			debitAccount.ReadOnly = true;
			debitAccount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			debitAccount.Width = 230;
			creditAccount.DataPropertyName = "Customer_Supplier";
			creditAccount.HeaderText = "Tên khách hàng";
			creditAccount.Name = "creditAccount";
			creditAccount.ReadOnly = true;
			creditAccount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			creditAccount.Width = 228;
			note.DataPropertyName = "Tax_Rate";
			note.HeaderText = "Địa\u00a0chỉ";
			note.Name = "note";
			note.ReadOnly = true;
			note.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			note.Width = 199;
			amount2.DataPropertyName = "Amount2";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			amount2.DefaultCellStyle = dataGridViewCellStyle3;
			amount2.HeaderText = "Số\u00a0tiền";
			amount2.Name = "amount2";
			amount2.ReadOnly = true;
			amount2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			amount2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			amount2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			amount2.Width = 107;
			childGrid.AllowUserToAddRows = false;
			childGrid.AllowUserToDeleteRows = false;
			childGrid.CheckAutoSize = true;
			childGrid.CheckColor = false;
			childGrid.ColumnHeadersHeight = 82;
			childGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			childGrid.Columns.AddRange(attachment, link, vatCode, webtax_amount2, vatAccount, exchange_rate, quantity2, price2, cost, cost2, import_tax_rate, special_tax_rate, commission_rate, quantity, total_amount2, price, amount, import_tax, special_tax, discount_rate, discount_amount, commission_percent, commission_amount, total_amount, tax_rate, tax_amount);
			childGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			childGrid.Font = new System.Drawing.Font("MS Sans Serif", 8.25f);
			childGrid.IsParentBrowser = false;
			childGrid.Location = new System.Drawing.Point(0, 0);
			childGrid.Name = "childGrid";
			childGrid.Size = new System.Drawing.Size(1006, 338);
			childGrid.TabIndex = 0;
			attachment.DataPropertyName = "Quantity";
			attachment.HeaderText = "Số\u00a0phiếu\u00a0thu";
			attachment.Name = "attachment";
			attachment.ReadOnly = true;
			attachment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			attachment.Width = 40;
			link.DataPropertyName = "Description";
			link.HeaderText = "Ghi\u00a0chú";
			link.Name = "link";
			link.ReadOnly = true;
			link.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			link.Width = 134;
			vatCode.DataPropertyName = "P_Type";
			vatCode.HeaderText = "Loại hình\r";
			vatCode.Name = "vatCode";
			vatCode.ReadOnly = true;
			vatCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			vatCode.Width = 20;
			webtax_amount2.DataPropertyName = "Webtax_Amount";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			webtax_amount2.DefaultCellStyle = dataGridViewCellStyle4;
			webtax_amount2.HeaderText = "Tiền\u00a0thu\u00a0khác";
			webtax_amount2.Name = "webtax_amount2";
			webtax_amount2.ReadOnly = true;
			webtax_amount2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			webtax_amount2.Width = 19;
			webtax_amount2.ZeroIsValid = true;
			vatAccount.DataPropertyName = "Warehouse_Code";
			vatAccount.HeaderText = "Loại tiền";
			vatAccount.Name = "vatAccount";
			vatAccount.ReadOnly = true;
			vatAccount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			vatAccount.Width = 40;
			exchange_rate.DataPropertyName = "P_TyGia";
			exchange_rate.HeaderText = "Tỷ giá";
			exchange_rate.Name = "exchange_rate";
			exchange_rate.ReadOnly = true;
			exchange_rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			exchange_rate.Width = 40;
			quantity2.DataPropertyName = "Item_Code";
			quantity2.HeaderText = "Số lượng";
			quantity2.Name = "quantity2";
			quantity2.ReadOnly = true;
			quantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			quantity2.Width = 40;
			price2.DataPropertyName = "Quantity";
			price2.HeaderText = "SL\u00a0Thu\u00a0c\u00f3";
			price2.Name = "price2";
			price2.ReadOnly = true;
			price2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			price2.Width = 40;
			cost.DataPropertyName = "NU_Quantity";
			cost.HeaderText = "SL Chi\u00a0thanh\u00a0to\u00e1n";
			cost.Name = "cost";
			cost.ReadOnly = true;
			cost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			cost.Width = 40;
			cost2.DataPropertyName = "NU_Amount2";
			cost2.HeaderText = "Chi\u00a0thanh\u00a0to\u00e1n";
			cost2.Name = "cost2";
			cost2.ReadOnly = true;
			cost2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			cost2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			cost2.Width = 62;
			import_tax_rate.DataPropertyName = "DG_NTe";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			import_tax_rate.DefaultCellStyle = dataGridViewCellStyle5;
			import_tax_rate.HeaderText = "Đơn\u00a0gi\u00e1\u00a0NT";
			import_tax_rate.Name = "import_tax_rate";
			import_tax_rate.ReadOnly = true;
			import_tax_rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			import_tax_rate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			import_tax_rate.Width = 19;
			special_tax_rate.DataPropertyName = "Exchange_Rate";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			special_tax_rate.DefaultCellStyle = dataGridViewCellStyle6;
			special_tax_rate.HeaderText = "Thành\u00a0tiền\u00a0NT";
			special_tax_rate.Name = "special_tax_rate";
			special_tax_rate.ReadOnly = true;
			special_tax_rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			special_tax_rate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			special_tax_rate.Width = 19;
			commission_rate.DataPropertyName = "NU_Exchange";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			commission_rate.DefaultCellStyle = dataGridViewCellStyle7;
			commission_rate.HeaderText = "ST";
			commission_rate.Name = "commission_rate";
			commission_rate.ReadOnly = true;
			commission_rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			commission_rate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			commission_rate.Width = 19;
			quantity.DataPropertyName = "Natural_Quantity";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			quantity.DefaultCellStyle = dataGridViewCellStyle8;
			quantity.HeaderText = "Điểm\u00a0T";
			quantity.Name = "quantity";
			quantity.ReadOnly = true;
			quantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			quantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			quantity.Width = 36;
			total_amount2.DataPropertyName = "Natural_Quantity";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			total_amount2.DefaultCellStyle = dataGridViewCellStyle9;
			total_amount2.HeaderText = "Thanh\u00a0tiền";
			total_amount2.Name = "total_amount2";
			total_amount2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			total_amount2.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			total_amount2.Width = 36;
			total_amount2.ZeroIsValid = true;
			price.DataPropertyName = "Opening_Credit_Qty";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			price.DefaultCellStyle = dataGridViewCellStyle10;
			price.HeaderText = "Điểm\u00a0TV";
			price.Name = "price";
			price.ReadOnly = true;
			price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			price.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			price.Width = 40;
			amount.DataPropertyName = "Original_Amount2";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			amount.DefaultCellStyle = dataGridViewCellStyle11;
			amount.HeaderText = "SL\u00a0còn\u00a0c/phí";
			amount.Name = "amount";
			amount.ReadOnly = true;
			amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			amount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			amount.Width = 43;
			import_tax.DataPropertyName = "P_Declared";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			import_tax.DefaultCellStyle = dataGridViewCellStyle12;
			import_tax.HeaderText = "Đơn\u00a0gi\u00e1\u00a0c/phí";
			import_tax.Name = "import_tax";
			import_tax.ReadOnly = true;
			import_tax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			import_tax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			import_tax.Width = 19;
			special_tax.DataPropertyName = "P_HDongDuocNhapBoiThanhPhan";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			special_tax.DefaultCellStyle = dataGridViewCellStyle13;
			special_tax.HeaderText = "Thành\u00a0tiền\u00a0c/phí";
			special_tax.Name = "special_tax";
			special_tax.ReadOnly = true;
			special_tax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			special_tax.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			special_tax.Width = 40;
			discount_rate.DataPropertyName = "P_Fine";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			discount_rate.DefaultCellStyle = dataGridViewCellStyle14;
			discount_rate.HeaderText = "Tiền\u00a0Thu\u00a0c/phí";
			discount_rate.Name = "discount_rate";
			discount_rate.ReadOnly = true;
			discount_rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			discount_rate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			discount_rate.Width = 19;
			discount_amount.DataPropertyName = "P_FormHDong";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			discount_amount.DefaultCellStyle = dataGridViewCellStyle15;
			discount_amount.HeaderText = "VAT";
			discount_amount.Name = "discount_amount";
			discount_amount.ReadOnly = true;
			discount_amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			discount_amount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			discount_amount.Width = 40;
			commission_percent.DataPropertyName = "Commission_Amount";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			commission_percent.DefaultCellStyle = dataGridViewCellStyle16;
			commission_percent.HeaderText = "Tiền\u00a0hoa\u00a0hồng";
			commission_percent.Name = "commission_percent";
			commission_percent.ReadOnly = true;
			commission_percent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			commission_percent.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			commission_percent.Width = 19;
			commission_amount.DataPropertyName = "P_FormEntrusted";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			commission_amount.DefaultCellStyle = dataGridViewCellStyle17;
			commission_amount.HeaderText = "Tiền\u00a0Thanh\u00a0Toán";
			commission_amount.Name = "commission_amount";
			commission_amount.ReadOnly = true;
			commission_amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			commission_amount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			commission_amount.Width = 40;
			total_amount.DataPropertyName = "Remark";
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			total_amount.DefaultCellStyle = dataGridViewCellStyle18;
			total_amount.HeaderText = "Diễn giải";
			total_amount.Name = "total_amount";
			total_amount.ReadOnly = true;
			total_amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			total_amount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			total_amount.Width = 40;
			tax_rate.DataPropertyName = "Amount";
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			tax_rate.DefaultCellStyle = dataGridViewCellStyle19;
			tax_rate.HeaderText = "Thuế\u00a0GTGT";
			tax_rate.Name = "tax_rate";
			tax_rate.ReadOnly = true;
			tax_rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			tax_rate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			tax_rate.Width = 19;
			tax_amount.DataPropertyName = "Tax_Amount";
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			tax_amount.DefaultCellStyle = dataGridViewCellStyle20;
			tax_amount.HeaderText = "Thanh\u00a0tiền\u00a0VAT";
			tax_amount.Name = "tax_amount";
			tax_amount.ReadOnly = true;
			tax_amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			tax_amount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			tax_amount.Width = 40;
			base.ClientSize = new System.Drawing.Size(1006, 688);
			base.Controls.Add(splitContainer);
			base.Name = "FormCTBHLister";
			base.ShowMoveButton = true;
			StoredProcedure = "pdaCTBH_Lister";
			base.Controls.SetChildIndex(base.TextValidateLastControl, 0);
			base.Controls.SetChildIndex(splitContainer, 0);
			splitContainer.Panel1.ResumeLayout(false);
			splitContainer.Panel2.ResumeLayout(false);
			splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)parentGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)childGrid).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
