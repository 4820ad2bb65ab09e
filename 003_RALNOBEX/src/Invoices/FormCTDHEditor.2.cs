/*
 * Edits one inventory voucher: a header row in LocalMasterRow and detail lines in
 * LocalDetailTable, shown through header controls and the gridDetail grid. The constructors pick
 * the starting data: blank, a saved voucher loaded through dbData, or lines seeded from a
 * requirement row in FormRequirement mode. A finished grid cell is routed by column index to
 * TM_MaVTEdit_ItemChange or TM_QuantityEdit_QuantityCalc, which rework that one line, and
 * TM_FCAmountEdit_FCAmountCalc then re-totals all live lines into the header. OnSave validates,
 * copies the header controls back into LocalMasterRow and hands both tables to dbData.Save. Three
 * buttons replace the lines from child dialogs or refetch prices.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.Invoices {
	/// <summary>
	/// The header controls declared here mirror columns of LocalMasterRow one to one, through
	/// OnRefreshMasterControls on load and OnSave on write. Controls such as txtSo_Ct, txtNgay_Ct
	/// and txtMa_Loai1 are used but not declared in this class, so they come from FormEditor.
	/// </summary>
	public class FormCTDHEditor : RALNOBEX.Controls.FormEditor {

		/// <summary>
		/// Backing field for FormRequirement. When true, the requirement columns are shown, the
		/// item, unit, department and contract columns become read-only, and both item lookup
		/// handlers return at once.
		/// </summary>
		private bool mbFormRequirement;
		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds BuyerTarget_Vie. The designer pairs it with txtDien_Giai2 as each other's
		/// TargetTranslatorTextBox, with TranslatorReversed set on this side.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtPhuong_Tien2;
		/// <summary>
		/// Holds Buyer_Target. When bilingual mode is off, OnInitializeInterface stretches it over
		/// the space left by the hidden txtPhuong_Tien2.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtDien_Giai2;
		/// <summary>
		/// Disabled display box linked as TextDisplay of txtMa_Ku, so the contract lookup fills it.
		/// OnSave stores its value as Contract_Name.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtTen_Ku;
		/// <summary>
		/// Disabled display box linked as TextDisplay of txtMa_Bp, so the department lookup fills
		/// it. OnSave stores its value as Department_Name.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtTen_Bp;
		private RALNOBEX.Controls.LabelControl lblDien_Giai2;
		private RALNOBEX.Controls.LabelControl lblPhuong_Thuc2;
		/// <summary>
		/// Contract code search over Q_Available_Contract. Its Validated event runs
		/// txtMa_Ku_ValueChanged, which pushes a new contract down to matching detail lines.
		/// </summary>
		private RALNOBEX.Controls.TextSearch txtMa_Ku;
		private RALNOBEX.Controls.LabelControl lblMa_Ku;
		/// <summary>
		/// Department code search over Q_Department. Its Validated event runs
		/// txtMa_Bp_ValueChanged, which pushes a new department down to matching detail lines.
		/// </summary>
		private RALNOBEX.Controls.TextSearch txtMa_Bp;
		private RALNOBEX.Controls.LabelControl lblMa_Bp;
		private RALNOBEX.Controls.LabelControl lblMa_Kh;
		/// <summary>
		/// Object code search over Q_Object_Available; stored as Object_Code. Unlike the department
		/// and contract boxes, it has no Validated handler here.
		/// </summary>
		private RALNOBEX.Controls.TextSearch txtMa_Kh;
		private RALNOBEX.Controls.TextControl txtTen_Kh;
		private RALNOBEX.Controls.LabelControl lblNoi_Giao;
		private RALNOBEX.Controls.TextControl txtNoi_Giao;
		/// <summary>
		/// Currency option box. Every constructor replaces the designer's InputMask with
		/// EZInstance.Currencies. Validating it re-prices every line through
		/// txtTran_Currency_Code_ValueChanged.
		/// </summary>
		private RALNOBEX.Controls.TextOption txtTran_Currency_Code;
		/// <summary>
		/// Book exchange rate box. Its Validated handler casts Value straight to decimal, so the
		/// value must be a boxed decimal at that point.
		/// </summary>
		private RALNOBEX.Controls.TextNumeric txtExchangeRate_Of_Book;
		/// <summary>
		/// Holds Delivery_Target. txtMa_Kho_ValueChanged fills it from the stock lookup, and
		/// OnResize sizes it as the right-hand column.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtHinh_Thuc;
		/// <summary>
		/// Holds Delivery_Method. txtMa_Kho_ValueChanged fills it from the stock's MailingAddress,
		/// falling back to the stock name. OnResize uses its Left as the anchor for the two-column
		/// layout.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtPhuong_Thuc;
		private RALNOBEX.Controls.TextControl txtTen_Kho;
		private RALNOBEX.Controls.LabelControl lblTran_Currency_Code;
		/// <summary>
		/// Stock code search over QR_Choice1, filtered to Type = 'C'. OnSave requires it, as do
		/// btnThu_Kho_Click and btnLay_Gia_Click, because its value is passed to the price and
		/// dialog lookups.
		/// </summary>
		private RALNOBEX.Controls.TextSearch txtMa_Kho;
		private RALNOBEX.Controls.LabelControl lblDia_Diem;
		private RALNOBEX.Controls.LabelControl lblPhuong_Thuc;
		private RALNOBEX.Controls.LabelControl lblMa_Kho;
		private RALNOBEX.Controls.LabelControl lblPhuong_Tien;
		private RALNOBEX.Controls.LabelControl lblTu_Dia_Diem;
		/// <summary>
		/// Holds Shipment; it is sized to the same width as txtPhuong_Thuc in OnResize.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtPhuong_Tien;
		/// <summary>
		/// Holds Vehicle; it is aligned with txtHinh_Thuc in OnResize.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtTu_Dia_Diem;
		private RALNOBEX.Controls.LabelControl lblNgay_Giao;
		/// <summary>
		/// Assigned to DetailGridBrowser in OnInitializeInterface. The code addresses its columns
		/// by position, so the AddRange order in the designer is a contract: 0 item code, 2 unit, 3
		/// department, 4 contract, 6-8 requirement quantities, 9 quantity, 10 price, 12 tax amount,
		/// 13 check box. Reordering columns breaks the CellEnter and CellEndEdit dispatch and the
		/// visibility rules.
		/// </summary>
		private RALNOBEX.Controls.GridDetail gridDetail;
		/// <summary>
		/// Read-only box that shows the transaction amount plus tax. TM_FCAmountEdit_FCAmountCalc
		/// writes it, and OnSave copies it back into the account Tran_Amount column.
		/// </summary>
		private RALNOBEX.Controls.TextNumeric Sum_Quantity;
		private RALNOBEX.Controls.LabelControl lblSum_Seg_Quantity;
		private RALNOBEX.Controls.LabelControl lblGhi_Chu;
		private RALNOBEX.Controls.TextControl txtGhi_Chu;
		/// <summary>
		/// Holds Delivery_Date. TM_GridDetail_LeaveEditRow moves focus here when an empty last line
		/// is abandoned.
		/// </summary>
		private RALNOBEX.Controls.TextDate txtNgay_Giao;
		/// <summary>
		/// Grid columns bind by DataPropertyName to detail table columns of the same name.
		/// Stock_Item_Code looks items up in Vinv_Item.
		/// </summary>
		private RALNOBEX.Controls.ChildGridControls.SearchColumn Stock_Item_Code;
		private System.Windows.Forms.DataGridViewTextBoxColumn Stock_Item_Name;
		/// <summary>
		/// Unit option column. Its per-cell InputMask is rebuilt on entry by TM_MaVTEdit_InitOption
		/// from the item's base and sub units.
		/// </summary>
		private RALNOBEX.Controls.ChildGridControls.OptionColumn Unit_Code;
		private RALNOBEX.Controls.ChildGridControls.SearchColumn Department_Code;
		private RALNOBEX.Controls.ChildGridControls.SearchColumn Contract_Code;
		private System.Windows.Forms.DataGridViewTextBoxColumn Description;
		/// <summary>
		/// This column and the next two bind to decimal columns that TM_LoadRequirement adds to the
		/// detail table. Outside requirement mode OnInitializeInterface hides them.
		/// </summary>
		private RALNOBEX.Controls.ChildGridControls.NumericColumn Require_Quantity;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn Ordered_Quantity;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn Remain_Quantity;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn Quantity;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn Tran_Price;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn Tran_Amount;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn Tran_Tax_Amount;
		/// <summary>
		/// Binds to the bool column CheckedDetail that TM_LoadRequirement adds and starts at false.
		/// It is hidden outside requirement mode.
		/// </summary>
		private System.Windows.Forms.DataGridViewCheckBoxColumn CheckedDetail;
		/// <summary>
		/// One data access object per form. It loads master and detail data, issues the next
		/// voucher number through Cong_So_Ct, checks record status and duplicate numbers, and
		/// saves.
		/// </summary>
		private NorvaVel.CTDHDataAccess dbData = new NorvaVel.CTDHDataAccess();

		/// <summary>
		/// Blank editor. It does not set InvoiceCode, so anything that numbers or prices a voucher
		/// uses whatever InvoiceCode the base holds.
		/// </summary>
		public FormCTDHEditor() {
			InitializeComponent();
			// Runs after InitializeComponent because it writes HeaderText on the column objects
			// that InitializeComponent creates.
			TM_SetColumnHeaderText();
			TM_SetToolStrip();
			// Overrides the designer's fixed mask so that the option box offers the configured
			// currency list.
			txtTran_Currency_Code.InputMask = EZInstance.Currencies;
			// These two grid handlers are attached in code rather than in the designer. Each
			// constructor repeats the same pair, so each instance subscribes once.
			DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridBrowser_CellEnter);
			DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(DetailGridBrowser_CellEndEdit);
		}

		/// <summary>
		/// Editor built from an EZInvoiceLib. The base receives the library, and InvoiceCode is
		/// taken from it.
		/// </summary>
		public FormCTDHEditor(EZInvoiceLib po_EZInvoiceLib) : base(po_EZInvoiceLib) {
			InitializeComponent();
			TM_SetColumnHeaderText();
			TM_SetToolStrip();
			InvoiceCode = po_EZInvoiceLib.InvoiceCode;
			txtTran_Currency_Code.InputMask = EZInstance.Currencies;
			DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridBrowser_CellEnter);
			DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(DetailGridBrowser_CellEndEdit);
		}

		/// <summary>
		/// Opens a saved voucher: the base receives the invoice code and master order, and
		/// SavedMasterOrder is then used to fetch the stored rows.
		/// </summary>
		public FormCTDHEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder) : base(ps_InvoiceCode, ps_MasterInvoiceOrder) {
			InitializeComponent();
			TM_SetColumnHeaderText();
			TM_SetToolStrip();
			InvoiceCode = ps_InvoiceCode;
			txtTran_Currency_Code.InputMask = EZInstance.Currencies;
			DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridBrowser_CellEnter);
			DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(DetailGridBrowser_CellEndEdit);
			// The header row and detail data set must be loaded before OnRefreshMasterControls,
			// which reads every header value from LocalMasterRow.
			LocalMasterRow = dbData.GetMasterDataRow(SavedMasterOrder);
			LocalDetailDataSet = dbData.GetDetailDataSet(SavedMasterOrder);
			OnRefreshMasterControls();
		}

		/// <summary>
		/// Builds a new voucher from a requirement header row. It calls the base's parameterless
		/// constructor, then switches on requirement mode.
		/// </summary>
		public FormCTDHEditor(string ps_InvoiceCode, DataRow po_RequireRow) {
			InitializeComponent();
			// Set immediately after InitializeComponent, so every later check of FormRequirement
			// sees requirement mode.
			FormRequirement = true;
			TM_SetColumnHeaderText();
			TM_SetToolStrip();
			InvoiceCode = ps_InvoiceCode;
			txtTran_Currency_Code.InputMask = EZInstance.Currencies;
			DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridBrowser_CellEnter);
			DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(DetailGridBrowser_CellEndEdit);
			// TM_LoadRequirement builds both the header row and the detail lines. The refresh that
			// follows then shows the header values in the controls.
			TM_LoadRequirement(po_RequireRow);
			OnRefreshMasterControls();
		}

		/// <summary>
		/// Builds two-line headers as a group caption, a line break and a column caption, each
		/// fetched by text ID from EZInstance. The item code, item name and unit columns share one
		/// group caption; the four quantity columns share another. The designer's 57-pixel header
		/// height leaves room for the second line.
		/// </summary>
		private void TM_SetColumnHeaderText() {
			Stock_Item_Code.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(644, true);
			Stock_Item_Name.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, true);
			Unit_Code.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(334, true);
			Department_Code.HeaderText = EZInstance.GetTextString(323, true);
			Contract_Code.HeaderText = EZInstance.GetTextString(324, true);
			Description.HeaderText = EZInstance.GetTextString(330, true);
			Require_Quantity.HeaderText = EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(428, true);
			Ordered_Quantity.HeaderText = EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(413, true);
			Remain_Quantity.HeaderText = EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(414, true);
			Quantity.HeaderText = EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(438, true);
			Tran_Price.HeaderText = EZInstance.GetTextString(336, true);
			Tran_Amount.HeaderText = EZInstance.GetTextString(337, true);
			Tran_Tax_Amount.HeaderText = EZInstance.GetTextString(338, true);
		}

		/// <summary>
		/// Read by OnInitializeInterface to choose column visibility and read-only state, and by
		/// TM_MaVTEdit_InitOption and TM_MaVTEdit_ItemChange to skip item lookups.
		/// </summary>
		public bool FormRequirement {
			get {
				return mbFormRequirement;
			}
			set {
				mbFormRequirement = value;
			}
		}

		/// <summary>
		/// Clears ToolStripFunctions on the base; every constructor calls it.
		/// </summary>
		private void TM_SetToolStrip() {
			ToolStripFunctions = null;
		}

		/// <summary>
		/// Adapts the layout to the invoice parameters. It hides header rows that are not in use
		/// and slides the controls below them up by the freed height. It then hides grid columns
		/// and chooses requirement-mode editability. DetailGridBrowser is assigned first because
		/// the later column steps and the base call go through it.
		/// </summary>
		internal override void OnInitializeInterface() {
			DetailGridBrowser = gridDetail;
			int liHeight = 0;
			// The department header row stays visible only when AllowDepartmentControl is 1. With
			// the designer positions the freed height is txtMa_Ku.Top - txtMa_Bp.Top = 170 - 138 =
			// 32 pixels.
			if (EZInvoiceParameters.AllowDepartmentControl != 1) {
				liHeight += txtMa_Ku.Top - txtMa_Bp.Top;
				lblMa_Bp.Visible = false;
				txtMa_Bp.Visible = false;
				txtTen_Bp.Visible = false;
			}
			// The contract header row stays visible only when AllowContractControl is 1. It frees
			// txtMa_Kho.Top - txtMa_Ku.Top = 202 - 170 = 32 more pixels, so hiding both rows gives
			// liHeight 64.
			if (EZInvoiceParameters.AllowContractControl != 1) {
				liHeight += txtMa_Kho.Top - txtMa_Ku.Top;
				lblMa_Ku.Visible = false;
				txtMa_Ku.Visible = false;
				txtTen_Ku.Visible = false;
			}
			if (liHeight != 0) {
				// The contract row moves only when it is still visible. Example: department hidden
				// and contract shown, so the contract row rises 32 pixels into the department
				// row's place.
				if (EZInvoiceParameters.AllowContractControl == 1) {
					lblMa_Ku.Top = lblMa_Ku.Top - liHeight;
					txtMa_Ku.Top = txtMa_Ku.Top - liHeight;
					txtTen_Ku.Top = txtTen_Ku.Top - liHeight;
				}
				lblMa_Kho.Top = lblMa_Kho.Top - liHeight;
				txtMa_Kho.Top = txtMa_Kho.Top - liHeight;
				txtTen_Kho.Top = txtTen_Kho.Top - liHeight;
				lblPhuong_Thuc.Top = lblPhuong_Thuc.Top - liHeight;
				txtPhuong_Thuc.Top = txtPhuong_Thuc.Top - liHeight;
				lblDia_Diem.Top = lblDia_Diem.Top - liHeight;
				txtHinh_Thuc.Top = txtHinh_Thuc.Top - liHeight;
				lblPhuong_Tien.Top = lblPhuong_Tien.Top - liHeight;
				txtPhuong_Tien.Top = txtPhuong_Tien.Top - liHeight;
				lblTu_Dia_Diem.Top = lblTu_Dia_Diem.Top - liHeight;
				txtTu_Dia_Diem.Top = txtTu_Dia_Diem.Top - liHeight;
				lblPhuong_Thuc2.Top = lblPhuong_Thuc2.Top - liHeight;
				txtDien_Giai2.Top = txtDien_Giai2.Top - liHeight;
				lblDien_Giai2.Top = lblDien_Giai2.Top - liHeight;
				txtPhuong_Tien2.Top = txtPhuong_Tien2.Top - liHeight;
				// The grid's top rises by liHeight and its height grows by the same amount, so its
				// bottom edge stays where it was.
				gridDetail.Top = gridDetail.Top - liHeight;
				gridDetail.Height = gridDetail.Height + liHeight;
			}
			// Without a second language, the first description box widens to reach the right edge
			// of the hidden box: 594 + 400 - 99 = 895 pixels with the designer values. It is then
			// anchored left and right so that it keeps stretching when the form resizes.
			if (!EZInvoiceParameters.BilingualUsed) {
				lblDien_Giai2.Visible = false;
				txtPhuong_Tien2.Visible = false;
				txtDien_Giai2.Width = txtPhuong_Tien2.Left + txtPhuong_Tien2.Width - txtDien_Giai2.Left;
				txtDien_Giai2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			}
			// The grid's department column is shown only when AllowDepartmentControl is 2. The
			// header field is shown only when it is 1, so at most one of the two is ever visible.
			if (EZInvoiceParameters.AllowDepartmentControl != 2) {
				DetailGridBrowser.Columns[3].Visible = false;
			}
			// The same rule applies to contracts: column 4 only for value 2, the header row only
			// for value 1.
			if (EZInvoiceParameters.AllowContractControl != 2) {
				DetailGridBrowser.Columns[4].Visible = false;
			}
			// Column 12 is Tran_Tax_Amount, shown only when AllowExpensesControl is set.
			if (!EZInvoiceParameters.AllowExpensesControl) {
				DetailGridBrowser.Columns[12].Visible = false;
			}
			// With no free fields in use, the bottom group moves by the offset from txtGhi_Chu to
			// the inherited txtMa_Loai1, and the grid grows by that same offset.
			if (EZInvoiceParameters.FreeFields <= 0) {
				liHeight = txtMa_Loai1.Top - txtGhi_Chu.Top;
				lblGhi_Chu.Top = lblGhi_Chu.Top + liHeight;
				txtGhi_Chu.Top = txtGhi_Chu.Top + liHeight;
				lblNgay_Giao.Top = lblNgay_Giao.Top + liHeight;
				txtNgay_Giao.Top = txtNgay_Giao.Top + liHeight;
				lblNoi_Giao.Top = lblNoi_Giao.Top + liHeight;
				txtNoi_Giao.Top = txtNoi_Giao.Top + liHeight;
				lblSum_Seg_Quantity.Top = lblSum_Seg_Quantity.Top + liHeight;
				Sum_Quantity.Top = Sum_Quantity.Top + liHeight;
				gridDetail.Height = gridDetail.Height + liHeight;
			}
			// Outside requirement mode, the requirement quantity columns 6-8 and the check box
			// column 13 are hidden. In requirement mode the lines keep the item, unit, department
			// and contract copied from the requirement, so those columns are locked.
			if (!FormRequirement) {
				DetailGridBrowser.Columns[6].Visible = false;
				DetailGridBrowser.Columns[7].Visible = false;
				DetailGridBrowser.Columns[8].Visible = false;
				DetailGridBrowser.Columns[13].Visible = false;
			} else {
				DetailGridBrowser.Columns[0].ReadOnly = true;
				DetailGridBrowser.Columns[2].ReadOnly = true;
				DetailGridBrowser.Columns[3].ReadOnly = true;
				DetailGridBrowser.Columns[4].ReadOnly = true;
			}
			// The base step runs last, after DetailGridBrowser and column states are set.
			base.OnInitializeInterface();
		}

		/// <summary>
		/// Keeps the two-column header block proportional to the client width. The null check skips
		/// the work until txtPhuong_Thuc exists. Example at the designer width of 1006: the
		/// available width is 803, the left boxes get 401, and txtHinh_Thuc starts at 98 + 401 + 92
		/// = 591 with width 402. Integer halving gives any odd pixel to the right column.
		/// </summary>
		protected override void OnResize(EventArgs e) {
			base.OnResize(e);
			if (txtPhuong_Thuc != null) {
				int wlNewWidth = ClientSize.Width - 203;
				txtPhuong_Thuc.Width = wlNewWidth / 2;
				txtHinh_Thuc.Left = txtPhuong_Thuc.Left + txtPhuong_Thuc.Width + 92;
				txtHinh_Thuc.Width = wlNewWidth - txtPhuong_Thuc.Width;
				// Each right-hand label is placed 6 pixels left of its box, so labels follow their
				// boxes as the width changes.
				lblDia_Diem.Left = txtHinh_Thuc.Left - lblDia_Diem.Width - 6;
				txtPhuong_Tien.Width = txtPhuong_Thuc.Width;
				txtTu_Dia_Diem.Left = txtHinh_Thuc.Left;
				txtTu_Dia_Diem.Width = txtHinh_Thuc.Width;
				lblTu_Dia_Diem.Left = txtTu_Dia_Diem.Left - lblTu_Dia_Diem.Width - 6;
				// EZInvoiceParameters may not be set yet during early resizes, so it is checked
				// for null. The bilingual pair is only laid out when it is in use.
				if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed) {
					txtDien_Giai2.Width = txtPhuong_Thuc.Width;
					txtPhuong_Tien2.Left = txtHinh_Thuc.Left;
					txtPhuong_Tien2.Width = txtHinh_Thuc.Width;
					lblDien_Giai2.Left = txtPhuong_Tien2.Left - lblDien_Giai2.Width - 6;
				}
			}
		}

		/// <summary>
		/// The current voucher number is read before the header row is replaced, because Cong_So_Ct
		/// derives the next number from it. This needs a non-null LocalMasterRow even for the first
		/// new record, which is why TM_LoadRequirement loads an empty row first.
		/// </summary>
		internal override void OnNewRecord() {
			object loOldValue = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Voucher_No];
			LocalMasterRow = NewMasterRow();
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Invoice_Type] = EZInvoiceParameters.InvoiceType;
			// The date passed is the Voucher_Date that NewMasterRow put in the fresh row.
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Voucher_No] = dbData.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Voucher_Date], loOldValue);
			// A new voucher starts in the default currency with both rates at 1 and every header
			// amount at 0. Later code casts these columns straight to decimal, which would fail on
			// DBNull.
			LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.Tran_Currency_Code] = EZInstance.DefaultCurrency;
			LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.ExchangeRate_Of_Book] = 1;
			LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.Exchange_Rate] = 1;
			LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.Tran_Amount] = 0;
			LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.Original_Amount] = 0;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Tran_Amount] = 0;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Original_Amount] = 0;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Tran_Tax_Amount] = 0;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Original_Tax_Amount] = 0;
			// This relies on NewDetailTable leaving at least one row in LocalDetailTable, because
			// the lines below write to Rows[0].
			NewDetailTable();
			// The first line gets order 1 and conversion rate 1. All quantity, price and amount
			// columns are zeroed so that the (decimal) casts in the recalculation and add-row code
			// never meet DBNull.
			LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Order] = 1;
			LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] = 1;
			LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] = 0;
			LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price] = 0;
			LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Original_Price] = 0;
			LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity] = 0;
			LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Price] = 0;
			LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price] = 0;
			LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Amount] = 0;
			LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Original_Amount] = 0;
			LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Tax_Amount] = 0;
			LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Original_Tax_Amount] = 0;
			// A department on the header is kept only in header mode (1). A header department is
			// copied to the first line in that mode, and the line's department is cleared in mode
			// 0. In mode 2 the line's department is left as NewDetailTable made it.
			if (EZInvoiceParameters.AllowDepartmentControl != 1) {
				LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Department_Code] = System.DBNull.Value;
				LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Department_Name] = System.DBNull.Value;
			}
			if (EZInvoiceParameters.AllowDepartmentControl == 1) {
				LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code] = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Department_Code];
				LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Department_Name] = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Department_Name];
			} else if (EZInvoiceParameters.AllowDepartmentControl == 0) {
				LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code] = System.DBNull.Value;
				LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Department_Name] = System.DBNull.Value;
			}
			// Contracts follow the same three-way rule as departments, keyed on
			// AllowContractControl.
			if (EZInvoiceParameters.AllowContractControl != 1) {
				LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Code] = System.DBNull.Value;
				LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Name] = System.DBNull.Value;
			}
			if (EZInvoiceParameters.AllowContractControl == 1) {
				LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code] = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Code];
				LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Name] = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Name];
			} else if (EZInvoiceParameters.AllowContractControl == 0) {
				LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code] = System.DBNull.Value;
				LocalDetailTable.Rows[0][INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Name] = System.DBNull.Value;
			}
			// The base step runs after both rows are fully initialised.
			base.OnNewRecord();
		}

		/// <summary>
		/// The base copy runs first. Then the copied voucher number is used as the seed for the
		/// next number, which is written to the header row and shown in txtSo_Ct.
		/// </summary>
		internal override void OnCopyRecord() {
			base.OnCopyRecord();
			object loOldValue = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Voucher_No];
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Voucher_No] = dbData.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Voucher_Date], loOldValue);
			txtSo_Ct.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Voucher_No];
		}

		/// <summary>
		/// Pushes header row values into the controls after the base refresh. The mapping here must
		/// stay the reverse of the assignments in OnSave: a column added to one list and not the
		/// other is either never shown or never saved.
		/// </summary>
		internal override void OnRefreshMasterControls() {
			base.OnRefreshMasterControls();
			txtTran_Currency_Code.Value = LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.Tran_Currency_Code];
			txtExchangeRate_Of_Book.Value = LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.ExchangeRate_Of_Book];
			txtMa_Kh.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Object_Code];
			txtTen_Kh.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Object_Name];
			txtMa_Bp.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Department_Code];
			txtTen_Bp.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Department_Name];
			txtMa_Ku.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Code];
			txtTen_Ku.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Name];
			txtMa_Kho.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.To_Stock_Code];
			txtTen_Kho.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Stock_Name];
			txtPhuong_Thuc.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Delivery_Method];
			txtHinh_Thuc.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Delivery_Target];
			txtPhuong_Tien.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Shipment];
			txtTu_Dia_Diem.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Vehicle];
			txtDien_Giai2.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Buyer_Target];
			txtPhuong_Tien2.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.BuyerTarget_Vie];
			txtGhi_Chu.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Description];
			txtNgay_Giao.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Delivery_Date];
			txtNoi_Giao.Value = LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Delivery_Place];
			// Sum_Quantity shows the account Tran_Amount, which TM_FCAmountEdit_FCAmountCalc sets
			// to amount plus tax.
			Sum_Quantity.Value = LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.Tran_Amount];
		}

		/// <summary>
		/// Returns false, after a message where one is shown, at the first failed check. The checks
		/// run in this order: document date, licence date range, the enterprise opening and ending
		/// dates, stock, record status for saved vouchers, and duplicate voucher number. Only after
		/// all checks pass does it write the controls into LocalMasterRow and call dbData.Save. The
		/// base OnSave runs only when the data save succeeds.
		/// </summary>
		protected override bool OnSave() {
			/// Neu ngay chua dung dinh dang, se ra thoat
			if (txtNgay_Ct.Value == System.DBNull.Value) {
				// Text ID 24 is shown when txtNgay_Ct holds no valid date.
				MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);				
				return false;
			}
			/// Kiem tra ngay ghi so voi ngay bat dau, ngay ket thuc cua phien ban
			if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value)) {
				/// Neu khong thoa man se phat sinh loi va thoat				
				return false;
			}
			/// Neu ngay hach toan nho hon ngay khai bao thanh lap Cty se ra thong bao
			if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise) {
				// The limit date is appended to the localized text with ToShortDateString.
				MessageBox.Show(EZInstance.GetTextString(25) + " " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			/// Neu ngay hach toan lon hon ngay ketthuc tai chinh cua Cty se ra thong bao
			if ((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise) {
				// The ending check shows EndingDateOfEnterprise plus one day in its message.
				MessageBox.Show(EZInstance.GetTextString(25) + " " + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			/// Neu chua chon Ma_Kho se ra thoat
			if (txtMa_Kho.Value.Equals(System.DBNull.Value)) {
				// A stock code is required because the header stores To_Stock_Code and price
				// lookups use it.
				MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);				
				return false;
			}
	
			// Status checks apply only to vouchers that already exist. A new row has nothing
			// stored yet to compare against.
			if (!CheckNewRow) {
				/// Kiem tra mat dong du lieu nay da bi xoa hay chua
				int liRow_Status = dbData.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);
				// Statuses 9 and 7 always block the save. Statuses 6 and 5 block it unless both
				// AllowPostInvoice and AllowLockInvoice are set. The text comes from
				// StatusMessage.
				if (liRow_Status == 9 || liRow_Status == 7 || ((!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (liRow_Status == 6 || liRow_Status == 5))) {
					MessageBox.Show(EZInvoiceParameters.StatusMessage(liRow_Status), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
				// Status 8 does not show a plain message. It opens ShowInvoiceUsed for this master
				// order and then aborts the save.
				if (liRow_Status == 8) {
					EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, EZInvoiceParameters.StatusMessage(liRow_Status));
					return false;
				}
			}

			// When the number is already taken, NumberExistedType picks the policy. For 0:
			// answering Yes to the first question keeps the duplicate; answering No asks a second
			// question whose Yes renumbers and whose No aborts. For 1: one question, Yes renumbers
			// and No aborts. Any other value renumbers without asking. Renumbering uses the row's
			// stored Voucher_Date, because the control's date is copied into the row only further
			// down.
			if (dbData.NumberExisted(EZInstance.Subsidiary,	CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value)) {

				if (EZInvoiceParameters.NumberExistedType == 0) {
					if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
						if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
							object loOldValue = txtSo_Ct.Value;
							txtSo_Ct.Value = dbData.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Voucher_Date], loOldValue);
						} else {
							return false;
						}
					} 
				} else if (EZInvoiceParameters.NumberExistedType == 1) {
					if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
						object loOldValue = txtSo_Ct.Value;
						txtSo_Ct.Value = dbData.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Voucher_Date], loOldValue);
					} else {
						return false;
					}
				} else {
					object loOldValue = txtSo_Ct.Value;
					txtSo_Ct.Value = dbData.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Voucher_Date], loOldValue);
				}
			}

			// Commits any cell still being edited, so its value reaches LocalDetailTable before
			// the save.
			DetailGridBrowser.EndEdit();
			// Value_Date and Voucher_Date both take the single document date from txtNgay_Ct.
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Value_Date] = txtNgay_Ct.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Voucher_Date] = txtNgay_Ct.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Voucher_No] = txtSo_Ct.Value;
			LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.Tran_Currency_Code] = txtTran_Currency_Code.Value;
			LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.ExchangeRate_Of_Book] = txtExchangeRate_Of_Book.Value;
			// The working rate is stored rounded to 9 decimals, midpoint away from zero. Example:
			// 1/23000 = 0.0000434782608... is stored as 0.000043478.
			LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.Exchange_Rate] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Object_Code] = txtMa_Kh.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Object_Name] = txtTen_Kh.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Department_Code] = txtMa_Bp.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Department_Name] = txtTen_Bp.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Code] = txtMa_Ku.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Name] = txtTen_Ku.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.To_Stock_Code] = txtMa_Kho.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Stock_Name] = txtTen_Kho.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Delivery_Method] = txtPhuong_Thuc.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Delivery_Target] = txtHinh_Thuc.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Shipment] = txtPhuong_Tien.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Vehicle] = txtTu_Dia_Diem.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Buyer_Target] = txtDien_Giai2.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.BuyerTarget_Vie] = txtPhuong_Tien2.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Description] = txtGhi_Chu.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Delivery_Date] = txtNgay_Giao.Value;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Delivery_Place] = txtNoi_Giao.Value;
			// The total shown in Sum_Quantity is saved as the account Tran_Amount, so it must
			// already be up to date. Each line and price edit keeps it so through
			// TM_FCAmountEdit_FCAmountCalc.
			LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.Tran_Amount] = Sum_Quantity.Value;

			// The three free fields come from the inherited txtMa_Loai controls.
			LocalMasterRow[INVT.EZInventoryInvoiceType.ColumnName.Free_Field1] = txtMa_Loai1.Value;
			LocalMasterRow[INVT.EZInventoryInvoiceType.ColumnName.Free_Field2] = txtMa_Loai2.Value;
			LocalMasterRow[INVT.EZInventoryInvoiceType.ColumnName.Free_Field3] = txtMa_Loai3.Value;

			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.User_Update] = EZInstance.UserName;

			// Passed by ref, so it must be assigned first. It starts true, so a failed Save that
			// leaves it unchanged shows message 1689. Message 54 is shown only when Save sets it
			// to false.
			bool llCheckEmpty = true;
			if (dbData.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable, ref llCheckEmpty)) {
				return base.OnSave();
			} else {
				if (!llCheckEmpty) {
					MessageBox.Show(EZInstance.GetTextString(54), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				} else {
					MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
		}

		/// <summary>
		/// Runs when the currency box is validated. It returns early while the parameters or header
		/// row are not ready. After a real change, it hands the code to the base and shows the book
		/// rate the base then reports. Each live line is recalculated in price mode 2, so prices
		/// and local amounts follow the new rate, and the header is then re-totalled.
		/// </summary>
		private void txtTran_Currency_Code_ValueChanged(object sender, EventArgs e) {
			if (EZInvoiceParameters == null || LocalMasterRow == null) return;
			if (txtTran_Currency_Code.ValueChanged) {
				TranCurrencyCode = txtTran_Currency_Code.Text;
				txtExchangeRate_Of_Book.Value = ExchangeRateOfBook;
				foreach (DataRow dr in LocalDetailTable.Rows) {
					// Deleted rows are skipped, because reading their fields throws
					// DeletedRowInaccessibleException.
					if (dr.RowState != DataRowState.Deleted) {

						TM_QuantityEdit_QuantityCalc((DataRow) dr, 2);
					}
				}
				TM_FCAmountEdit_FCAmountCalc();
			}
		}

		/// <summary>
		/// Validating the rate box applies a manually entered book rate. It re-prices all live
		/// lines in mode 2 and then re-totals, in the same way as a currency change.
		/// </summary>
		private void txtExchangeRate_Of_Book_ValueChanged(object sender, EventArgs e) {
			if (txtExchangeRate_Of_Book.ValueChanged) {
				ExchangeRateOfBook = (decimal) txtExchangeRate_Of_Book.Value;
				foreach (DataRow dr in LocalDetailTable.Rows) {
					if (dr.RowState != DataRowState.Deleted) {

						TM_QuantityEdit_QuantityCalc((DataRow) dr, 2);
					}
				}
				TM_FCAmountEdit_FCAmountCalc();
			}
		}

		/// <summary>
		/// Propagates a header department change to the lines. A line is updated only when its
		/// department equals the previous header value, either by Equals or by string form. The
		/// string test lets DBNull match an empty string, because DBNull.ToString() is empty. Lines
		/// that had their own department keep it.
		/// </summary>
		private void txtMa_Bp_ValueChanged(object sender, EventArgs e) {
			if (txtMa_Bp.ValueChanged) {
				foreach (DataRow dr in LocalDetailTable.Rows) {
					if (dr.RowState != DataRowState.Deleted) {
						// Example: old header "A", new header "B", lines "A", "C" and empty. Only
						// the "A" line changes, and it gets "B" with its name from txtTen_Bp.
						if (txtMa_Bp.OldValue.Equals(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code]) || txtMa_Bp.OldValue.ToString() == dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code].ToString()) {
							dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code] = txtMa_Bp.Value;
							dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Name] = txtTen_Bp.Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Propagates a contract change with the same matching rule as departments. Code and name
		/// come from txtMa_Ku and txtTen_Ku.
		/// </summary>
		private void txtMa_Ku_ValueChanged(object sender, EventArgs e) {
			if (txtMa_Ku.ValueChanged) {
				foreach (DataRow dr in LocalDetailTable.Rows) {
					if (dr.RowState != DataRowState.Deleted) {
						if (txtMa_Ku.OldValue.Equals(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code]) || txtMa_Ku.OldValue.ToString() == dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code].ToString()) {
							dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code] = txtMa_Ku.Value;
							dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Name] = txtTen_Ku.Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// After a real stock change, copies the delivery fields from the found stock record.
		/// Delivery_Method takes the record's MailingAddress, or the stock name shown in txtTen_Kho
		/// when that address is DBNull.
		/// </summary>
		private void txtMa_Kho_ValueChanged(object sender, EventArgs e) {
			if (!txtMa_Kho.ValueChanged) return;
			txtPhuong_Thuc.Value = txtMa_Kho.GetFieldData(INVV.EZInventoryInvoiceDetail_Temp.ColumnName.MailingAddress).Equals(System.DBNull.Value) ? txtTen_Kho.Value : txtMa_Kho.GetFieldData(INVV.EZInventoryInvoiceDetail_Temp.ColumnName.MailingAddress);
			txtHinh_Thuc.Value = txtMa_Kho.GetFieldData(INVI.EZInventoryInvoiceHeader.ColumnName.Delivery_Target);
			txtPhuong_Tien.Value = txtMa_Kho.GetFieldData(INVI.EZInventoryInvoiceHeader.ColumnName.Shipment);
			txtTu_Dia_Diem.Value = txtMa_Kho.GetFieldData(INVI.EZInventoryInvoiceHeader.ColumnName.Vehicle);
		}

		/// <summary>
		/// Entering the unit cell (column 2) rebuilds its option list before the user edits it.
		/// </summary>
		private void DetailGridBrowser_CellEnter(object sender, DataGridViewCellEventArgs e) {
			if (e.ColumnIndex == 2) {
				TM_MaVTEdit_InitOption();
			}
		}

		/// <summary>
		/// Dispatches by column index once a cell edit ends. Item code (0) and unit (2) redo the
		/// conversion rate and price through TM_MaVTEdit_ItemChange. Quantity (9) uses mode 1,
		/// price (10) uses mode 2 and tax (12) uses mode 3, each followed by a re-total. Edits in
		/// other columns change no numbers.
		/// </summary>
		private void DetailGridBrowser_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
			if (e.ColumnIndex == 0) {
				TM_MaVTEdit_ItemChange();
				return;
			}
			if (e.ColumnIndex == 2) {
				TM_MaVTEdit_ItemChange();
				return;
			}
			if (e.ColumnIndex == 9) {
				TM_QuantityEdit_QuantityCalc(1);
				TM_FCAmountEdit_FCAmountCalc();
				return;
			}
			if (e.ColumnIndex == 10) {
				TM_QuantityEdit_QuantityCalc(2);
				TM_FCAmountEdit_FCAmountCalc();
				return;
			}
			if (e.ColumnIndex == 12) {
				TM_QuantityEdit_QuantityCalc(3);
				TM_FCAmountEdit_FCAmountCalc();
			}
		}

		/// <summary>
		/// Fills the current unit cell's options from the item in Vinv_Item. In requirement mode it
		/// does nothing, since the unit column is read-only there. If no item is found, or the item
		/// has no first sub unit, the cell is made read-only, leaving the stored unit.
		/// </summary>
		private void TM_MaVTEdit_InitOption() {
			if (FormRequirement) return;
			DataRow loDataRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
			DataRow loCurrentDataRow = NorvaVel.NorvaVel.SelectDataRow(false, "Vinv_Item", INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code, loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code].ToString(), null);
			if (loCurrentDataRow == null || string.IsNullOrEmpty(loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Sub_Unit1_Code].ToString())) {
				DetailGridBrowser.CurrentCell.ReadOnly = true;
				return;
			}
			// The mask is the base unit followed by each non-empty sub unit, joined with ';'.
			// Example: base KG, sub1 BAO, sub2 empty, sub3 TAN, sub4 empty gives "KG;BAO;TAN".
			string[] lsUnits = new string[5];
			lsUnits[0] = string.IsNullOrEmpty(loCurrentDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code].ToString()) ? string.Empty : loCurrentDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code].ToString();
			lsUnits[1] = string.IsNullOrEmpty(loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Sub_Unit1_Code].ToString()) ? string.Empty : ";" + loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Sub_Unit1_Code].ToString();
			lsUnits[2] = string.IsNullOrEmpty(loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Sub_Unit2_Code].ToString()) ? string.Empty : ";" + loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Sub_Unit2_Code].ToString();
			lsUnits[3] = string.IsNullOrEmpty(loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Sub_Unit3_Code].ToString()) ? string.Empty : ";" + loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Sub_Unit3_Code].ToString();
			lsUnits[4] = string.IsNullOrEmpty(loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Sub_Unit4_Code].ToString()) ? string.Empty : ";" + loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Sub_Unit4_Code].ToString();
			(DetailGridBrowser.CurrentCell as RALNOBEX.Controls.ChildGridControls.OptionCell).InputMask = string.Concat(lsUnits);
			// Re-enables the cell, since an earlier item may have left it read-only.
			DetailGridBrowser.CurrentCell.ReadOnly = false;
		}

		/// <summary>
		/// Runs after the item or unit of the current line changes. Outside requirement mode it
		/// looks the item up in Vinv_Item; when nothing is found it only re-totals. Otherwise it
		/// picks the line's conversion rate from the unit, recomputes the converted quantity,
		/// fetches a price for the stock and date, and recalculates the amounts in mode 1.
		/// </summary>
		private void TM_MaVTEdit_ItemChange() {
			if (FormRequirement) return;
			DataRow loDataRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
			DataRow loCurrentDataRow = NorvaVel.NorvaVel.SelectDataRow(false, "Vinv_Item", INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code, loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code].ToString(), null);
			if (loCurrentDataRow == null) {
				TM_FCAmountEdit_FCAmountCalc();
				return;
			}
			// The rate is 1 for the base unit, or Converted_Rate1-3 for sub units 1-3. A unit that
			// matches none of these leaves ConvertedRate as it was.
			if (loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code].Equals(loCurrentDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code])) {
				loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] = 1;
			} else if (loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code].Equals(loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Sub_Unit1_Code])) {
				loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] = loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Converted_Rate1];
			} else if (loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code].Equals(loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Sub_Unit2_Code])) {
				loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] = loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Converted_Rate2];
			} else if (loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code].Equals(loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Sub_Unit3_Code])) {
				loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] = loCurrentDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.Converted_Rate3];
			}
			// A positive rate multiplies and a negative rate divides by its absolute value.
			// Examples: quantity 3 at rate 12 gives 36; quantity 8 at rate -4 gives 2. The rate
			// must be non-zero on this path.
			loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] > 0 ? (decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] * (decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] : (decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] / Math.Abs((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate]), QuantityDecimals, MidpointRounding.AwayFromZero);
			object oRetValue = null;
			// The price lookup is keyed by subsidiary, invoice type, invoice code, document date,
			// stock, item and unit. Its ref output is not used here, while btnLay_Gia_Click stores
			// it in Purchase_Order. The next line casts the stored price to decimal.
			loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price] = EZInvoiceParameters.EZInvoiceMethod.GetTruePrice(EZInstance.Subsidiary, EZInvoiceParameters.InvoiceType, InvoiceCode, txtNgay_Ct.Value, txtMa_Kho.Value, loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code], loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code], ref oRetValue);
			loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Price] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
			// Commits the row's edits before the mode-1 recalculation reads them.
			loDataRow.EndEdit();
			TM_QuantityEdit_QuantityCalc(loDataRow, 1);
			TM_FCAmountEdit_FCAmountCalc();
		}

		/// <summary>
		/// Adds a blank line after the current one. It returns false, adding nothing, when there is
		/// no bound current row or when the current line has both quantity and local price at 0.
		/// With pbInsert true, later lines move down one order. With false, it appends only when
		/// the current line has the highest order. The new line gets the next order and becomes the
		/// binding position.
		/// </summary>
		private bool TM_DetailGridBrowser_AddRow(bool pbInsert) {
			if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null) return false;
			DataRow loDataRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
			if ((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] == 0 && (decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Price] == 0) return false;
			int liOrder = 0;
			// Insert example: orders 1, 2, 3 with the current line at 2. The line at 3 becomes 4
			// and the new line gets 3.
			if (pbInsert) {
				liOrder = (int)loDataRow[INVI.EZInventoryInvoiceHeader.ColumnName.Order];
				foreach (DataRow dr in LocalDetailTable.Rows) {
					if (dr.RowState != DataRowState.Deleted) {
						if ((int)dr[INVI.EZInventoryInvoiceHeader.ColumnName.Order] > liOrder) {
							dr[INVI.EZInventoryInvoiceHeader.ColumnName.Order] = (int)dr[INVI.EZInventoryInvoiceHeader.ColumnName.Order] + 1;
						}
					}
				}
			} else {
				foreach (DataRow dr in LocalDetailTable.Rows) {
					if (dr.RowState != DataRowState.Deleted) {
						if ((int)dr[INVI.EZInventoryInvoiceHeader.ColumnName.Order] > liOrder) {
							liOrder = (int)dr[INVI.EZInventoryInvoiceHeader.ColumnName.Order];
						}
					}
				}
				if ((int)loDataRow[INVI.EZInventoryInvoiceHeader.ColumnName.Order] < liOrder) return false; 
			}
			// The new line takes the header department or contract when the header box has text.
			// Otherwise it copies the current line's value.
			object loDepartment_Code = string.IsNullOrEmpty(txtMa_Bp.Text) ? (object)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code] : (object)txtMa_Bp.Value;
			object loContract_Code = string.IsNullOrEmpty(txtMa_Ku.Text) ? (object)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code] : (object)txtMa_Ku.Value;
			// Commits the pending cell before a row is added under the grid.
			DetailGridBrowser.EndEdit();
			DataRow loDataRow2 = NewDetailRow();
			loDataRow2[INVI.EZInventoryInvoiceHeader.ColumnName.Order] = liOrder + 1;			
			loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] = 1;
			loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code] = loDepartment_Code;
			loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code] = loContract_Code;
			loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] = 0;
			loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price] = 0;
			loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Price] = 0;
			loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity] = 0;
			loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Price] = 0;
			loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price] = 0;
			loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Amount] = 0;
			loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Amount] = 0;
			loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Tax_Amount] = 0;
			loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Tax_Amount] = 0;
			LocalDetailTable.Rows.Add(loDataRow2);
			BindingSource loBindingSource = DetailGridBrowser.DataSource as BindingSource;
			// Moves the grid to the new line by finding its order value in the column named by
			// DetailOrderString. This requires the grid's DataSource to be a BindingSource.
			loBindingSource.Position = loBindingSource.Find(DetailOrderString, liOrder+1);
			return true;
		}

		/// <summary>
		/// Re-totals every live line that has an item code; blank lines are left out. The header
		/// keeps amount and tax separately, while the account columns and Sum_Quantity hold amount
		/// plus tax. Example: lines of 100 with tax 10 and 50 with tax 5 give header amount 150,
		/// tax 15, account Tran_Amount 165. It always returns true.
		/// </summary>
		private bool TM_FCAmountEdit_FCAmountCalc() {
			decimal lnTran_Amount = 0;
			decimal lnOriginal_Amount = 0;
			decimal lnTran_Tax_Amount = 0;
			decimal lnOriginal_Tax_Amount = 0;
			foreach (DataRow dr in LocalDetailTable.Rows) {
				if (dr.RowState != DataRowState.Deleted) {
					if (!string.IsNullOrEmpty(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code].ToString())) {
						lnTran_Amount += (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Amount];
						lnOriginal_Amount += (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Amount];
						lnTran_Tax_Amount += (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Tax_Amount];
						lnOriginal_Tax_Amount += (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Tax_Amount];
					}
				}
			}
			LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.Tran_Amount] = lnTran_Amount + lnTran_Tax_Amount;
			LocalMasterRow[INVC.EZInventoryInvoiceAccount.ColumnName.Original_Amount] = lnOriginal_Amount + lnOriginal_Tax_Amount;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Tran_Amount] = lnTran_Amount;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Original_Amount] = lnOriginal_Amount;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Tran_Tax_Amount] = lnTran_Tax_Amount;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Original_Tax_Amount] = lnOriginal_Tax_Amount;
			Sum_Quantity.Value = lnTran_Amount + lnTran_Tax_Amount;
			return true;
		}

		/// <summary>
		/// Works on the grid's current row. gridDetail and DetailGridBrowser refer to the same grid
		/// once OnInitializeInterface has run.
		/// </summary>
		private void TM_QuantityEdit_QuantityCalc(int pnColumnIndex) {
			DataRow loDataRow = ((DataRowView)gridDetail.CurrentRow.DataBoundItem).Row;
			TM_QuantityEdit_QuantityCalc(loDataRow, pnColumnIndex);
		}

		/// <summary>
		/// Recalculates one line, in the mode given by the edited column. Mode 1 (quantity) sets
		/// the converted quantity, the amount and the local amount. Mode 3 (tax) sets only the
		/// local tax. Any other value (price) sets the prices and, when the quantity is non-zero,
		/// the amounts too.
		/// </summary>
		private void TM_QuantityEdit_QuantityCalc(DataRow loDataRow, int pnColumnIndex) {
			if (pnColumnIndex == 1) {
				// Example in mode 1: quantity 3, rate 12, price 12.5, ExchangeRate 2. Converted
				// quantity is 36, Tran_Amount is 37.5 and Original_Amount is 75 before rounding.
				// Prices are left untouched.
				loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] > 0 ? (decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] * (decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] : (decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] / Math.Abs((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate]), QuantityDecimals, MidpointRounding.AwayFromZero);
				loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Amount] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] * (decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price], FCAmountDecimals, MidpointRounding.AwayFromZero);
				loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Amount] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Amount] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
			} else if (pnColumnIndex == 3){
				loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Tax_Amount] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Tax_Amount] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
			} else {
				// With a non-zero quantity the per-converted-unit price is the amount divided by
				// the stored Converted_Quantity. Example: amount 37.5 over 36 gives 1.0416...,
				// rounded to FCPriceDecimals.
				if ((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] != 0) {
					loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Price] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
					loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Amount] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] * (decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price], FCAmountDecimals, MidpointRounding.AwayFromZero);
					loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Amount] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Amount] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
					loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Price] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Amount] / (decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity], FCPriceDecimals, MidpointRounding.AwayFromZero);
					loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Price] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
				} else {
					// With a zero quantity only the prices change. A positive rate divides and a
					// negative one multiplies by its absolute value. Examples: price 120 at rate
					// 12 gives 10; at rate -4 it gives 480.
					loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Price] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
					loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Price] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] > 0 ? (decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price] / (decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] : (decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price] * Math.Abs((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate]), FCPriceDecimals, MidpointRounding.AwayFromZero);
					loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price] = decimal.Round((decimal)loDataRow[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Price] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
				}
			}
		}

		/// <summary>
		/// Handles leaving the grid from its last cell. The grid just moves to the next cell when
		/// it has a single row, the current line has an item code, or the active control has text.
		/// Otherwise focus jumps to txtNgay_Giao and the grid is told to delete the empty current
		/// line.
		/// </summary>
		private void TM_GridDetail_LeaveEditRow(object sender, EventArgs e) {
			if (DetailGridBrowser.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code].ToString()) || !string.IsNullOrEmpty(this.ActiveControl.Text)) {
				(DetailGridBrowser as RALNOBEX.Controls.GridDetail).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.NextCell;
				return;
			}
			txtNgay_Giao.Focus();
			(DetailGridBrowser as RALNOBEX.Controls.GridDetail).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;
		}

		/// <summary>
		/// Leaving the rightmost cell tries to append a line. On success the grid goes to the first
		/// cell, which is now on the new line because TM_DetailGridBrowser_AddRow moved the binding
		/// position. On failure it goes to the first cell of the next row.
		/// </summary>
		private void DetailGridBrowser_CellRightLeaved(object sender, EventArgs e) {
			if (TM_DetailGridBrowser_AddRow(false)) {
				(DetailGridBrowser as RALNOBEX.Controls.GridDetail).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCell;
				return;
			}
			(DetailGridBrowser as RALNOBEX.Controls.GridDetail).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow;
		}

		/// <summary>
		/// Builds a new voucher from a requirement. Empty rows are loaded first, so that
		/// OnNewRecord has a header row to read. The four requirement-only columns are added before
		/// any line is created. The header is then filled from the requirement, and the single
		/// default line is replaced by one line per requirement detail.
		/// </summary>
		private void TM_LoadRequirement(DataRow poRequireRow) {
			LocalMasterRow = dbData.GetMasterDataRow(string.Empty);
			LocalDetailDataSet = dbData.GetDetailDataSet(string.Empty);
			DataColumn loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Require_Quantity, typeof(decimal));
			LocalDetailTable.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Ordered_Quantity, typeof(decimal));
			LocalDetailTable.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Remain_Quantity, typeof(decimal));
			LocalDetailTable.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.CheckedDetail, typeof(bool));
			LocalDetailTable.Columns.Add(loDataColumn);
			OnNewRecord();
			// The voucher and value dates are today. The delivery date, customer, department,
			// contract and buyer targets are copied from the requirement.
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Value_Date] = DateTime.Today;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Voucher_Date] = DateTime.Today;
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Delivery_Date] = poRequireRow[INVV.EZRequireHeader.ColumnName.Require_Date];
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Object_Code] = poRequireRow[INVV.EZRequireHeader.ColumnName.Customer_Code];
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Object_Name] = poRequireRow[INVV.EZRequireHeader.ColumnName.Customer_Name];
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Department_Code] = poRequireRow[INVI.EZInventoryInvoiceHeader.ColumnName.Department_Code];
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Department_Name] = poRequireRow[INVI.EZInventoryInvoiceHeader.ColumnName.Department_Name];
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Code] = poRequireRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Code];
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Name] = poRequireRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Name];
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Buyer_Target] = poRequireRow[INVI.EZInventoryInvoiceHeader.ColumnName.Buyer_Target];
			LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.BuyerTarget_Vie] = poRequireRow[INVI.EZInventoryInvoiceHeader.ColumnName.BuyerTarget_Vie];
			DataRow loDataRow;
			// When the requirement names a contract whose record carries a stock code, the stock
			// and its delivery fields are filled from the QR_Choice1 record. This matches
			// txtMa_Kho_ValueChanged, except that there is no fallback to the stock name.
			if (!string.IsNullOrEmpty(poRequireRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Code].ToString())) {
				loDataRow = NorvaVel.NorvaVel.SelectDataRow(false, "Q_Available_Contract", INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Code, poRequireRow[INVI.EZInventoryInvoiceHeader.ColumnName.Contract_Code].ToString(), null);
				if (!string.IsNullOrEmpty(loDataRow[INVI.EZInventoryInvoiceHeader.ColumnName.To_Stock_Code].ToString())) {
					loDataRow = NorvaVel.NorvaVel.SelectDataRow(false, "QR_Choice1", INVI.EZInventoryInvoiceHeader.ColumnName.To_Stock_Code, loDataRow[INVI.EZInventoryInvoiceHeader.ColumnName.To_Stock_Code].ToString(), null);
					LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.To_Stock_Code] = loDataRow[INVI.EZInventoryInvoiceHeader.ColumnName.To_Stock_Code];
					LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Stock_Name] = loDataRow[INVI.EZInventoryInvoiceHeader.ColumnName.Stock_Name];
					LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Delivery_Method] = loDataRow[INVV.EZInventoryInvoiceDetail_Temp.ColumnName.MailingAddress];
					LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Delivery_Target] = loDataRow[INVI.EZInventoryInvoiceHeader.ColumnName.Delivery_Target];
					LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Shipment] = loDataRow[INVI.EZInventoryInvoiceHeader.ColumnName.Shipment];
					LocalMasterRow[INVI.EZInventoryInvoiceHeader.ColumnName.Vehicle] = loDataRow[INVI.EZInventoryInvoiceHeader.ColumnName.Vehicle];
				}
			}
			int liOrder = 0;
			// Rows.Clear removes the line OnNewRecord created, rather than marking it deleted, so
			// numbering below restarts at 1.
			LocalDetailTable.Rows.Clear();
			DataRow loDataRow2;
			DataTable loRequireTable = dbData.GetDetailRequire(poRequireRow[INVI.EZInventoryInvoiceHeader.ColumnName.Master_Order]);
			foreach (DataRow dr in loRequireTable.Rows) {
				if (dr.RowState != DataRowState.Deleted) {
					// Lines are numbered 1..n in the order GetDetailRequire returns them. The
					// requirement quantities are copied, the new quantity and every money column
					// start at 0, and each line starts unchecked.
					liOrder++;
					loDataRow2 = NewDetailRow();
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.QTM_ID] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.QTM_ID];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Order] = liOrder;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Name] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Name];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Description] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Description];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Require_Quantity] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Require_Quantity];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Ordered_Quantity] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Ordered_Quantity];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Remain_Quantity] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Remain_Quantity];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Price] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Price] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Amount] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Amount] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Tax_Amount] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Tax_Amount] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.CheckedDetail] = false;
					LocalDetailTable.Rows.Add(loDataRow2);
				}
			}
		}

		#region Children_Form
		/// <summary>
		/// Requires a document date, then sends every live line that has both an item code and a
		/// QTM_ID to FormCTYCMF4Editor. If the dialog is accepted, the rows it leaves in loQTMF4
		/// replace all current lines.
		/// </summary>
		private void btnNhap_BGH_Click(object sender, EventArgs e) {
			if (txtNgay_Ct.Value.Equals(System.DBNull.Value)) {
				MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			DataTable loQTMF4 = new DataTable();
			DataColumn loDataColumn;
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.QTM_ID, typeof(string));
			loQTMF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code, typeof(string));
			loQTMF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code, typeof(string));
			loQTMF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code, typeof(string));
			loQTMF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Name, typeof(string));
			loQTMF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code, typeof(string));
			loQTMF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate, typeof(decimal));
			loQTMF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Description, typeof(string));
			loQTMF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity, typeof(decimal));
			loQTMF4.Columns.Add(loDataColumn);
			loDataColumn = loQTMF4.Columns[INVI.EZInventoryInvoiceDetail.ColumnName.QTM_ID];
			// QTM_ID is the key, so two lines with the same QTM_ID make Rows.Add throw a
			// ConstraintException.
			loQTMF4.PrimaryKey = new DataColumn[] { loDataColumn };

			foreach (DataRow dr in LocalDetailTable.Rows) {
				if (dr.RowState != DataRowState.Deleted) {
					if (!string.IsNullOrEmpty(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code].ToString()) && !string.IsNullOrEmpty(dr[INVI.EZInventoryInvoiceDetail.ColumnName.QTM_ID].ToString())) {
						DataRow lo_row = loQTMF4.NewRow();
						lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.QTM_ID] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.QTM_ID];
						lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code];
						lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code];
						lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code];
						lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Name] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Name];
						lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code];
						lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate];
						lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Description] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Description];
						lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity];
						loQTMF4.Rows.Add(lo_row);
					}
				}
			}

			FormCTYCMF4Editor Form = new FormCTYCMF4Editor(SavedMasterOrder, txtNgay_Ct.Value, loQTMF4);

			Form.ShowDialog();
			// A cancelled dialog leaves the lines untouched. The deletions below run only after an
			// accepted dialog.
			if (!Form.CheckAccepted) return;

			int liOrder = 0;
			object loDepartment_Code = string.Empty;
			object loContract_Code = string.Empty;
			decimal lnQuantity = 0;
			// The rows are walked from a snapshot, so Delete marks saved rows deleted for the save
			// and drops unsaved ones, and rows deleted earlier stay deleted.
			foreach (DataRow dr in LocalDetailTable.Select()) {
				if (dr.RowState != DataRowState.Deleted) {
					dr.Delete();
				}
			}
			// Each returned row becomes a line numbered from 1. A blank department or contract
			// falls back to the header control.
			foreach (DataRow dr in loQTMF4.Rows) {
				if (dr.RowState != DataRowState.Deleted) {
					liOrder = liOrder + 1;
					DataRow loDataRow2 = NewDetailRow();
					loDepartment_Code = string.IsNullOrEmpty(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code].ToString()) ? txtMa_Bp.Value : dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code];
					loContract_Code = string.IsNullOrEmpty(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code].ToString()) ? txtMa_Ku.Value : dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code];
					// The quantity is recovered from the converted quantity: dividing by a
					// positive rate, multiplying by the absolute value of a negative one.
					// Examples: 36 at rate 12 gives 3; 36 at rate -4 gives 144. The money columns
					// start at 0.
					lnQuantity = decimal.Round((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] > 0 ? (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity] / (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] : (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity] * Math.Abs((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate]), QuantityDecimals, MidpointRounding.AwayFromZero);
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.QTM_ID] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.QTM_ID];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Order] = liOrder;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Name] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Name];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Description] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Description];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code] = loDepartment_Code;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code] = loContract_Code;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] = lnQuantity;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Price] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Price] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Amount] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Amount] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Tax_Amount] = 0;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Tax_Amount] = 0;
					LocalDetailTable.Rows.Add(loDataRow2);
				}
			}
			// Puts the focus on the first visible cell of the rebuilt grid.
			DetailGridBrowser.CurrentCell = DetailGridBrowser.FirstDisplayedCell;
			DetailGridBrowser.Focus();
		}

		/// <summary>
		/// Requires a document date and a stock code, then sends one row per item to
		/// FormCTBGF4Editor. Only lines with both an item code and a Purchase_Order are sent. If
		/// the dialog is accepted, the rows it returns replace all lines, with prices derived from
		/// each row's AppExchangeRate_Price.
		/// </summary>
		private void btnThu_Kho_Click(object sender, EventArgs e) {
			if (txtNgay_Ct.Value.Equals(System.DBNull.Value)) {
				MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (txtMa_Kho.Value.Equals(System.DBNull.Value)) {
				MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			DataTable loBGF4 = new DataTable();
			DataColumn loDataColumn;
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Purchase_Order, typeof(string));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code, typeof(string));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Department_Name, typeof(string));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code, typeof(string));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Name, typeof(string));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code, typeof(string));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Name, typeof(string));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code, typeof(string));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Description, typeof(string));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate, typeof(decimal));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Quantity, typeof(decimal));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price, typeof(decimal));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Original_Price, typeof(decimal));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity, typeof(decimal));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Price, typeof(decimal));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price, typeof(decimal));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Amount, typeof(decimal));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Original_Amount, typeof(decimal));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Tax_Amount, typeof(decimal));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = new DataColumn(INVI.EZInventoryInvoiceDetail.ColumnName.Original_Tax_Amount, typeof(decimal));
			loBGF4.Columns.Add(loDataColumn);
			loDataColumn = loBGF4.Columns[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code];
			loBGF4.PrimaryKey = new DataColumn[] { loDataColumn };

			foreach (DataRow dr in LocalDetailTable.Rows) {
				if (dr.RowState != DataRowState.Deleted) {
					if (!string.IsNullOrEmpty(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code].ToString()) && !string.IsNullOrEmpty(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Purchase_Order].ToString())) {
						// Rows are keyed by item code, so only the first line of each item is
						// sent. Later lines for the same item are skipped.
						DataRow lo_row = loBGF4.Rows.Find(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code]);
						if (lo_row == null) {
							lo_row = loBGF4.NewRow();
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Purchase_Order] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Purchase_Order];
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code];
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Name] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Name];
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code];
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Name] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Name];
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code];
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Name] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Name];
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code];
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Description] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Description];
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate];
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity];
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price] = 0;
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Price] = 0;
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity];
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Price] = 0;
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price] = 0;
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Amount] = 0;
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Amount] = 0;
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Tax_Amount] = 0;
							lo_row[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Tax_Amount] = 0;
							loBGF4.Rows.Add(lo_row);
						}
					}
				}
			}

			FormCTBGF4Editor Form = new FormCTBGF4Editor(EZInvoiceParameters.InvoiceType, SavedMasterOrder, txtNgay_Ct.Value, txtMa_Kho.Value, loBGF4);

			Form.ShowDialog();
			// Nothing is deleted unless the dialog was accepted.
			if (!Form.CheckAccepted) return;

			int liOrder = 0;
			object loMa_Bp = string.Empty;
			object loTen_Bp = string.Empty;
			object loMa_Ku = string.Empty;
			object loTen_Ku = string.Empty;
			object loQuantity = 0;
			decimal lnConverted_Quantity = 0;
			decimal lnTran_Price = 0;
			decimal lnOriginal_Price = 0;
			decimal lnConverted_Price = 0;
			decimal lnTran_Amount = 0;
			decimal lnOriginal_Amount = 0;
			decimal lnTran_Tax_Amount = 0;
			foreach (DataRow dr in LocalDetailTable.Select()) {
				if (dr.RowState != DataRowState.Deleted) {
					dr.Delete();
				}
			}
			foreach (DataRow dr in loBGF4.Rows) {
				if (dr.RowState != DataRowState.Deleted) {
					liOrder = liOrder + 1;
					DataRow loDataRow2 = NewDetailRow();
					loMa_Bp = string.IsNullOrEmpty(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code].ToString()) ? txtMa_Bp.Value : dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code];
					loTen_Bp = string.IsNullOrEmpty(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code].ToString()) ? txtTen_Bp.Value : dr[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Name];
					loMa_Ku = string.IsNullOrEmpty(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code].ToString()) ? txtMa_Ku.Value : dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code];
					loTen_Ku = string.IsNullOrEmpty(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code].ToString()) ? txtTen_Ku.Value : dr[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Name];
					// A zero quantity becomes 1. The boxed value is 1m rather than 1, because the
					// (decimal) unboxing cast below fails on a boxed int.
					loQuantity = (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] == 0 ? (object)1m : dr[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity];
					// A zero converted quantity falls back to the conversion rate, which matches
					// one unit of quantity.
					lnConverted_Quantity = decimal.Round((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity] == 0 ? (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] : (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity], QuantityDecimals, MidpointRounding.AwayFromZero);
					// Example before rounding, with AppExchangeRate_Price 10, ExchangeRate 2, rate
					// 12 and quantity 2. Converted price is 10 / 2 = 5, local price 10 x 12 = 120,
					// price 5 x 12 = 60, amount 2 x 60 = 120, and local amount 120 x 2 = 240.
					// ExchangeRate must be non-zero.
					lnConverted_Price = decimal.Round((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price] / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
					lnOriginal_Price = decimal.Round((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] > 0 ? (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price] * (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] : (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price] / Math.Abs((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate]), LCPriceDecimals, MidpointRounding.AwayFromZero);
					lnTran_Price = decimal.Round((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] > 0 ? lnConverted_Price * (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] : lnConverted_Price / Math.Abs((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate]), FCPriceDecimals, MidpointRounding.AwayFromZero);
					lnTran_Amount = decimal.Round((decimal)loQuantity * lnTran_Price, FCAmountDecimals, MidpointRounding.AwayFromZero);
					lnOriginal_Amount = decimal.Round(lnTran_Amount * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
					// The tax amount is derived back from the local tax the dialog returned, and
					// the local tax itself is kept as returned.
					lnTran_Tax_Amount = decimal.Round((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Tax_Amount] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Purchase_Order] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Purchase_Order];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Order] = liOrder;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Name] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Name];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Description] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Description];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Code] = loMa_Bp;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Department_Name] = loTen_Bp;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Code] = loMa_Ku;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Contract_Name] = loTen_Ku;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] = loQuantity;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price] = lnTran_Price;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Price] = lnOriginal_Price;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity] = lnConverted_Quantity;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Price] = lnConverted_Price;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price];
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Amount] = lnTran_Amount;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Amount] = lnOriginal_Amount;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Tax_Amount] = lnTran_Tax_Amount;
					loDataRow2[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Tax_Amount] = dr[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Tax_Amount];
					LocalDetailTable.Rows.Add(loDataRow2);
				}
			}
			// Puts the focus on the first visible cell of the rebuilt grid.
			DetailGridBrowser.CurrentCell = DetailGridBrowser.FirstDisplayedCell;
			DetailGridBrowser.Focus();
		}

		/// <summary>
		/// Requires a document date and a stock code, then refetches the price of every live line
		/// that has an item code. For each line it sets the price columns, stores the lookup's ref
		/// output in Purchase_Order, and recalculates the amounts in mode 1. All lines are
		/// re-totalled once at the end.
		/// </summary>
		private void btnLay_Gia_Click(object sender, EventArgs e) {
			if (txtNgay_Ct.Value.Equals(System.DBNull.Value)) {
				MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (txtMa_Kho.Value.Equals(System.DBNull.Value)) {
				MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// One variable receives the ref output for every line in turn, and is passed in again
			// on the next line's call.
			object loRetValue = null;
			decimal lnPrice = 0;
			decimal lnConverted_Price = 0;
			decimal lnOriginal_Price = 0;
			decimal lnTran_Price = 0;
			foreach (DataRow dr in LocalDetailTable.Rows) {
				if (dr.RowState != DataRowState.Deleted) {
					if (!string.IsNullOrEmpty(dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code].ToString())) {
						lnPrice = (decimal)EZInvoiceParameters.EZInvoiceMethod.GetTruePrice(EZInstance.Subsidiary, EZInvoiceParameters.InvoiceType, InvoiceCode, txtNgay_Ct.Value, txtMa_Kho.Value, dr[INVI.EZInventoryInvoiceDetail.ColumnName.Stock_Item_Code], dr[INVI.EZInventoryInvoiceDetail.ColumnName.Unit_Code], ref loRetValue);
						// In the default currency the fetched price is taken as is. Example: price
						// 50000 at rate 12 gives local price 600000, and Tran_Price is that same
						// figure rounded to FCPriceDecimals.
						if (txtTran_Currency_Code.Value.ToString() == EZInstance.DefaultCurrency) {
							lnConverted_Price = decimal.Round(lnPrice, FCPriceDecimals, MidpointRounding.AwayFromZero);
							lnOriginal_Price = decimal.Round((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] > 0 ? lnPrice * (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] : lnPrice / Math.Abs((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate]), LCPriceDecimals, MidpointRounding.AwayFromZero);
							lnTran_Price = decimal.Round(lnOriginal_Price, FCPriceDecimals, MidpointRounding.AwayFromZero);
					    } else {
							// In a foreign currency, prices are divided by ExchangeRate. Example:
							// price 50000, rate 12, ExchangeRate 25000 gives converted price 2,
							// local price 600000 and Tran_Price 24.
							lnConverted_Price = decimal.Round(lnPrice / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
							lnOriginal_Price = decimal.Round((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] > 0 ? lnPrice * (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] : lnPrice / Math.Abs((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate]), LCPriceDecimals, MidpointRounding.AwayFromZero);
							lnTran_Price = decimal.Round(((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] > 0 ? lnPrice * (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] : lnPrice / Math.Abs((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate])) / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
						}
						dr[INVI.EZInventoryInvoiceDetail.ColumnName.Purchase_Order] = loRetValue;
						dr[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Quantity] = decimal.Round((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] > 0 ? (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] * (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate] : (decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.Quantity] / Math.Abs((decimal)dr[INVI.EZInventoryInvoiceDetail.ColumnName.ConvertedRate]), QuantityDecimals, MidpointRounding.AwayFromZero);
						dr[INVI.EZInventoryInvoiceDetail.ColumnName.AppExchangeRate_Price] = lnPrice;
						dr[INVI.EZInventoryInvoiceDetail.ColumnName.Converted_Price] = lnConverted_Price;
						dr[INVI.EZInventoryInvoiceDetail.ColumnName.Original_Price] = lnOriginal_Price;
						dr[INVI.EZInventoryInvoiceDetail.ColumnName.Tran_Price] = lnTran_Price;
						// Mode 1 recomputes the converted quantity, the amount and the local
						// amount from the new Tran_Price.
						TM_QuantityEdit_QuantityCalc((DataRow)dr, 1);
					}
				}
			}
			TM_FCAmountEdit_FCAmountCalc();
		}
		#endregion

		/// <summary>
		/// Disposes components, when it exists, before the base dispose.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Win_Form_Designer_generated_code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTDHEditor));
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
			this.txtPhuong_Tien2 = new RALNOBEX.Controls.TextControl();
			this.txtDien_Giai2 = new RALNOBEX.Controls.TextControl();
			this.txtTen_Ku = new RALNOBEX.Controls.TextControl();
			this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
			this.lblDien_Giai2 = new RALNOBEX.Controls.LabelControl();
			this.lblPhuong_Thuc2 = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Ku = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Ku = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Kh = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Kh = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Kh = new RALNOBEX.Controls.TextControl();
			this.lblNoi_Giao = new RALNOBEX.Controls.LabelControl();
			this.txtNoi_Giao = new RALNOBEX.Controls.TextControl();
			this.txtTran_Currency_Code = new RALNOBEX.Controls.TextOption();
			this.txtExchangeRate_Of_Book = new RALNOBEX.Controls.TextNumeric();
			this.txtHinh_Thuc = new RALNOBEX.Controls.TextControl();
			this.txtPhuong_Thuc = new RALNOBEX.Controls.TextControl();
			this.txtTen_Kho = new RALNOBEX.Controls.TextControl();
			this.lblTran_Currency_Code = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
			this.lblDia_Diem = new RALNOBEX.Controls.LabelControl();
			this.lblPhuong_Thuc = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Kho = new RALNOBEX.Controls.LabelControl();
			this.lblPhuong_Tien = new RALNOBEX.Controls.LabelControl();
			this.lblTu_Dia_Diem = new RALNOBEX.Controls.LabelControl();
			this.txtPhuong_Tien = new RALNOBEX.Controls.TextControl();
			this.txtTu_Dia_Diem = new RALNOBEX.Controls.TextControl();
			this.txtNgay_Giao = new RALNOBEX.Controls.TextDate();
			this.lblNgay_Giao = new RALNOBEX.Controls.LabelControl();
			this.gridDetail = new RALNOBEX.Controls.GridDetail();
			this.Stock_Item_Code = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.Stock_Item_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit_Code = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.Department_Code = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.Contract_Code = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Require_Quantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.Ordered_Quantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.Remain_Quantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.Quantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.Tran_Price = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.Tran_Amount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.Tran_Tax_Amount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.CheckedDetail = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Sum_Quantity = new RALNOBEX.Controls.TextNumeric();
			this.lblSum_Seg_Quantity = new RALNOBEX.Controls.LabelControl();
			this.lblGhi_Chu = new RALNOBEX.Controls.LabelControl();
			this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
			((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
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
			// 
			// txtPhuong_Tien2
			// 
			this.txtPhuong_Tien2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPhuong_Tien2.ButtonTranslatorIsShowed = true;
			this.txtPhuong_Tien2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtPhuong_Tien2.Location = new System.Drawing.Point(594, 298);
			this.txtPhuong_Tien2.MaxLength = 254;
			this.txtPhuong_Tien2.Name = "txtPhuong_Tien2";
			this.txtPhuong_Tien2.OldValue = null;
			this.txtPhuong_Tien2.Size = new System.Drawing.Size(400, 20);
			this.txtPhuong_Tien2.TabIndex = 14;
			this.txtPhuong_Tien2.TargetTranslatorTextBox = this.txtDien_Giai2;
			this.txtPhuong_Tien2.TranslatorReversed = true;
			this.txtPhuong_Tien2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
			this.txtPhuong_Tien2.Value = resources.GetObject("txtPhuong_Tien2.Value");
			// 
			// txtDien_Giai2
			// 
			this.txtDien_Giai2.ButtonTranslatorIsShowed = true;
			this.txtDien_Giai2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtDien_Giai2.Location = new System.Drawing.Point(99, 298);
			this.txtDien_Giai2.MaxLength = 254;
			this.txtDien_Giai2.Name = "txtDien_Giai2";
			this.txtDien_Giai2.OldValue = null;
			this.txtDien_Giai2.Size = new System.Drawing.Size(400, 20);
			this.txtDien_Giai2.TabIndex = 13;
			this.txtDien_Giai2.TargetTranslatorTextBox = this.txtPhuong_Tien2;
			this.txtDien_Giai2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
			this.txtDien_Giai2.Value = resources.GetObject("txtDien_Giai2.Value");
			// 
			// txtTen_Ku
			// 
			this.txtTen_Ku.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Ku.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Ku.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Ku.Enabled = false;
			this.txtTen_Ku.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtTen_Ku.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Ku.Location = new System.Drawing.Point(223, 173);
			this.txtTen_Ku.Name = "txtTen_Ku";
			this.txtTen_Ku.OldValue = null;
			this.txtTen_Ku.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Ku.TabIndex = 86;
			this.txtTen_Ku.TargetTranslatorTextBox = null;
			this.txtTen_Ku.Value = resources.GetObject("txtTen_Ku.Value");
			// 
			// txtTen_Bp
			// 
			this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Bp.Enabled = false;
			this.txtTen_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Bp.Location = new System.Drawing.Point(222, 141);
			this.txtTen_Bp.Name = "txtTen_Bp";
			this.txtTen_Bp.OldValue = null;
			this.txtTen_Bp.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Bp.TabIndex = 87;
			this.txtTen_Bp.TargetTranslatorTextBox = null;
			this.txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");
			// 
			// lblDien_Giai2
			// 
			this.lblDien_Giai2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDien_Giai2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblDien_Giai2.Location = new System.Drawing.Point(508, 294);
			this.lblDien_Giai2.Name = "lblDien_Giai2";
			this.lblDien_Giai2.Size = new System.Drawing.Size(80, 28);
			this.lblDien_Giai2.TabIndex = 80;
			this.lblDien_Giai2.Text = "labelControl2";
			this.lblDien_Giai2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDien_Giai2.TextStringID = 286;
			// 
			// lblPhuong_Thuc2
			// 
			this.lblPhuong_Thuc2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblPhuong_Thuc2.Location = new System.Drawing.Point(12, 294);
			this.lblPhuong_Thuc2.Name = "lblPhuong_Thuc2";
			this.lblPhuong_Thuc2.Size = new System.Drawing.Size(80, 28);
			this.lblPhuong_Thuc2.TabIndex = 81;
			this.lblPhuong_Thuc2.Text = "labelControl1";
			this.lblPhuong_Thuc2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPhuong_Thuc2.TextStringID = 285;
			// 
			// txtMa_Ku
			// 
			this.txtMa_Ku.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Ku.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Ku.EmptyIsValid = true;
			this.txtMa_Ku.FieldDisplay = "Contract_Name";
			this.txtMa_Ku.FieldName = "";
			this.txtMa_Ku.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtMa_Ku.FoundIsValid = true;
			this.txtMa_Ku.Location = new System.Drawing.Point(99, 170);
			this.txtMa_Ku.MaxLength = 32;
			this.txtMa_Ku.Name = "txtMa_Ku";
			this.txtMa_Ku.OldValue = null;
			this.txtMa_Ku.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Ku.TabIndex = 7;
			this.txtMa_Ku.TableName = "Q_Available_Contract";
			this.txtMa_Ku.TargetTranslatorTextBox = null;
			this.txtMa_Ku.TextDisplay = this.txtTen_Ku;
			this.txtMa_Ku.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtMa_Ku.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtMa_Ku.Value = resources.GetObject("txtMa_Ku.Value");
			this.txtMa_Ku.Validated += new System.EventHandler(this.txtMa_Ku_ValueChanged);
			// 
			// lblMa_Ku
			// 
			this.lblMa_Ku.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblMa_Ku.Location = new System.Drawing.Point(12, 166);
			this.lblMa_Ku.Name = "lblMa_Ku";
			this.lblMa_Ku.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Ku.TabIndex = 82;
			this.lblMa_Ku.Text = "Contract_Code";
			this.lblMa_Ku.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Ku.TextStringID = 324;
			// 
			// txtMa_Bp
			// 
			this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Bp.EmptyIsValid = true;
			this.txtMa_Bp.FieldDisplay = "Department_Name";
			this.txtMa_Bp.FieldName = "";
			this.txtMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtMa_Bp.FoundIsValid = true;
			this.txtMa_Bp.Location = new System.Drawing.Point(98, 138);
			this.txtMa_Bp.MaxLength = 32;
			this.txtMa_Bp.Name = "txtMa_Bp";
			this.txtMa_Bp.OldValue = null;
			this.txtMa_Bp.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Bp.TabIndex = 6;
			this.txtMa_Bp.TableName = "Q_Department";
			this.txtMa_Bp.TargetTranslatorTextBox = null;
			this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
			this.txtMa_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtMa_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
			this.txtMa_Bp.Validated += new System.EventHandler(this.txtMa_Bp_ValueChanged);
			// 
			// lblMa_Bp
			// 
			this.lblMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblMa_Bp.Location = new System.Drawing.Point(12, 134);
			this.lblMa_Bp.Name = "lblMa_Bp";
			this.lblMa_Bp.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Bp.TabIndex = 83;
			this.lblMa_Bp.Text = "Department_Code";
			this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Bp.TextStringID = 323;
			// 
			// lblMa_Kh
			// 
			this.lblMa_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblMa_Kh.Location = new System.Drawing.Point(12, 102);
			this.lblMa_Kh.Name = "lblMa_Kh";
			this.lblMa_Kh.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Kh.TabIndex = 84;
			this.lblMa_Kh.Text = "labelControl4";
			this.lblMa_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Kh.TextStringID = 322;
			// 
			// txtMa_Kh
			// 
			this.txtMa_Kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Kh.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Kh.EmptyIsValid = true;
			this.txtMa_Kh.FieldDisplay = "Object_Name";
			this.txtMa_Kh.FieldName = "";
			this.txtMa_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtMa_Kh.Location = new System.Drawing.Point(99, 106);
			this.txtMa_Kh.MaxLength = 32;
			this.txtMa_Kh.Name = "txtMa_Kh";
			this.txtMa_Kh.OldValue = null;
			this.txtMa_Kh.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Kh.TabIndex = 5;
			this.txtMa_Kh.TableName = "Q_Object_Available";
			this.txtMa_Kh.TargetTranslatorTextBox = null;
			this.txtMa_Kh.TextDisplay = this.txtTen_Kh;
			this.txtMa_Kh.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtMa_Kh.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtMa_Kh.Value = resources.GetObject("txtMa_Kh.Value");
			// 
			// txtTen_Kh
			// 
			this.txtTen_Kh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Kh.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Kh.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Kh.Enabled = false;
			this.txtTen_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtTen_Kh.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Kh.Location = new System.Drawing.Point(223, 109);
			this.txtTen_Kh.Name = "txtTen_Kh";
			this.txtTen_Kh.OldValue = null;
			this.txtTen_Kh.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Kh.TabIndex = 85;
			this.txtTen_Kh.TargetTranslatorTextBox = null;
			this.txtTen_Kh.Value = resources.GetObject("txtTen_Kh.Value");
			// 
			// lblNoi_Giao
			// 
			this.lblNoi_Giao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblNoi_Giao.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblNoi_Giao.Location = new System.Drawing.Point(187, 569);
			this.lblNoi_Giao.Name = "lblNoi_Giao";
			this.lblNoi_Giao.Size = new System.Drawing.Size(98, 28);
			this.lblNoi_Giao.TabIndex = 81;
			this.lblNoi_Giao.Text = "labelControl10";
			this.lblNoi_Giao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNoi_Giao.TextStringID = 433;
			// 
			// txtNoi_Giao
			// 
			this.txtNoi_Giao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNoi_Giao.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtNoi_Giao.Location = new System.Drawing.Point(290, 573);
			this.txtNoi_Giao.MaxLength = 254;
			this.txtNoi_Giao.Name = "txtNoi_Giao";
			this.txtNoi_Giao.OldValue = null;
			this.txtNoi_Giao.Size = new System.Drawing.Size(703, 20);
			this.txtNoi_Giao.TabIndex = 17;
			this.txtNoi_Giao.TargetTranslatorTextBox = null;
			this.txtNoi_Giao.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
			this.txtNoi_Giao.Value = resources.GetObject("txtNoi_Giao.Value");
			// 
			// txtTran_Currency_Code
			// 
			this.txtTran_Currency_Code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTran_Currency_Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTran_Currency_Code.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtTran_Currency_Code.InputMask = "XXX";
			this.txtTran_Currency_Code.Location = new System.Drawing.Point(909, 74);
			this.txtTran_Currency_Code.Name = "txtTran_Currency_Code";
			this.txtTran_Currency_Code.OldValue = null;
			this.txtTran_Currency_Code.Size = new System.Drawing.Size(28, 20);
			this.txtTran_Currency_Code.TabIndex = 3;
			this.txtTran_Currency_Code.TargetTranslatorTextBox = null;
			this.txtTran_Currency_Code.Text = "VND";
			this.txtTran_Currency_Code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTran_Currency_Code.Value = "VND";
			this.txtTran_Currency_Code.Validated += new System.EventHandler(this.txtTran_Currency_Code_ValueChanged);
			// 
			// txtExchangeRate_Of_Book
			// 
			this.txtExchangeRate_Of_Book.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtExchangeRate_Of_Book.BackColor = System.Drawing.Color.White;
			this.txtExchangeRate_Of_Book.DisabledBackColor = System.Drawing.Color.Empty;
			this.txtExchangeRate_Of_Book.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtExchangeRate_Of_Book.ForeColor = System.Drawing.Color.Black;
			this.txtExchangeRate_Of_Book.Location = new System.Drawing.Point(936, 74);
			this.txtExchangeRate_Of_Book.Name = "txtExchangeRate_Of_Book";
			this.txtExchangeRate_Of_Book.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtExchangeRate_Of_Book.OldValue = null;
			this.txtExchangeRate_Of_Book.Size = new System.Drawing.Size(58, 20);
			this.txtExchangeRate_Of_Book.TabIndex = 4;
			this.txtExchangeRate_Of_Book.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtExchangeRate_Of_Book.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ExchangeRate;
			this.txtExchangeRate_Of_Book.Value = resources.GetObject("txtExchangeRate_Of_Book.Value");
			this.txtExchangeRate_Of_Book.Validated += new System.EventHandler(this.txtExchangeRate_Of_Book_ValueChanged);
			// 
			// txtHinh_Thuc
			// 
			this.txtHinh_Thuc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtHinh_Thuc.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtHinh_Thuc.Location = new System.Drawing.Point(593, 234);
			this.txtHinh_Thuc.MaxLength = 128;
			this.txtHinh_Thuc.Name = "txtHinh_Thuc";
			this.txtHinh_Thuc.OldValue = null;
			this.txtHinh_Thuc.Size = new System.Drawing.Size(400, 20);
			this.txtHinh_Thuc.TabIndex = 10;
			this.txtHinh_Thuc.TargetTranslatorTextBox = null;
			this.txtHinh_Thuc.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
			this.txtHinh_Thuc.Value = resources.GetObject("txtHinh_Thuc.Value");
			// 
			// txtPhuong_Thuc
			// 
			this.txtPhuong_Thuc.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtPhuong_Thuc.Location = new System.Drawing.Point(98, 234);
			this.txtPhuong_Thuc.MaxLength = 128;
			this.txtPhuong_Thuc.Name = "txtPhuong_Thuc";
			this.txtPhuong_Thuc.OldValue = null;
			this.txtPhuong_Thuc.Size = new System.Drawing.Size(400, 20);
			this.txtPhuong_Thuc.TabIndex = 9;
			this.txtPhuong_Thuc.TargetTranslatorTextBox = null;
			this.txtPhuong_Thuc.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
			this.txtPhuong_Thuc.Value = resources.GetObject("txtPhuong_Thuc.Value");
			// 
			// txtTen_Kho
			// 
			this.txtTen_Kho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Kho.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Kho.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Kho.Enabled = false;
			this.txtTen_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtTen_Kho.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Kho.Location = new System.Drawing.Point(223, 205);
			this.txtTen_Kho.Name = "txtTen_Kho";
			this.txtTen_Kho.OldValue = null;
			this.txtTen_Kho.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Kho.TabIndex = 97;
			this.txtTen_Kho.TargetTranslatorTextBox = null;
			this.txtTen_Kho.Value = resources.GetObject("txtTen_Kho.Value");
			// 
			// lblTran_Currency_Code
			// 
			this.lblTran_Currency_Code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTran_Currency_Code.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblTran_Currency_Code.Location = new System.Drawing.Point(843, 70);
			this.lblTran_Currency_Code.Name = "lblTran_Currency_Code";
			this.lblTran_Currency_Code.Size = new System.Drawing.Size(60, 28);
			this.lblTran_Currency_Code.TabIndex = 93;
			this.lblTran_Currency_Code.Text = "labelControl5";
			this.lblTran_Currency_Code.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTran_Currency_Code.TextStringID = 375;
			// 
			// txtMa_Kho
			// 
			this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Kho.EmptyIsValid = true;
			this.txtMa_Kho.FieldDisplay = "Description";
			this.txtMa_Kho.FieldName = "";
			this.txtMa_Kho.FirstFilter = "Type = \'C\'";
			this.txtMa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtMa_Kho.Location = new System.Drawing.Point(99, 202);
			this.txtMa_Kho.MaxLength = 32;
			this.txtMa_Kho.Name = "txtMa_Kho";
			this.txtMa_Kho.OldValue = null;
			this.txtMa_Kho.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Kho.TabIndex = 8;
			this.txtMa_Kho.TableName = "QR_Choice1";
			this.txtMa_Kho.TargetTranslatorTextBox = null;
			this.txtMa_Kho.TextDisplay = this.txtTen_Kho;
			this.txtMa_Kho.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtMa_Kho.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");
			this.txtMa_Kho.Validated += new System.EventHandler(this.txtMa_Kho_ValueChanged);
			// 
			// lblDia_Diem
			// 
			this.lblDia_Diem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDia_Diem.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblDia_Diem.Location = new System.Drawing.Point(508, 230);
			this.lblDia_Diem.Name = "lblDia_Diem";
			this.lblDia_Diem.Size = new System.Drawing.Size(80, 28);
			this.lblDia_Diem.TabIndex = 95;
			this.lblDia_Diem.Text = "encodingLabel1";
			this.lblDia_Diem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDia_Diem.TextStringID = 327;
			// 
			// lblPhuong_Thuc
			// 
			this.lblPhuong_Thuc.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblPhuong_Thuc.Location = new System.Drawing.Point(12, 230);
			this.lblPhuong_Thuc.Name = "lblPhuong_Thuc";
			this.lblPhuong_Thuc.Size = new System.Drawing.Size(80, 28);
			this.lblPhuong_Thuc.TabIndex = 96;
			this.lblPhuong_Thuc.Text = "encodingLabel2";
			this.lblPhuong_Thuc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPhuong_Thuc.TextStringID = 326;
			// 
			// lblMa_Kho
			// 
			this.lblMa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblMa_Kho.Location = new System.Drawing.Point(12, 198);
			this.lblMa_Kho.Name = "lblMa_Kho";
			this.lblMa_Kho.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Kho.TabIndex = 94;
			this.lblMa_Kho.Text = "encodingLabel1";
			this.lblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Kho.TextStringID = 325;
			// 
			// lblPhuong_Tien
			// 
			this.lblPhuong_Tien.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblPhuong_Tien.Location = new System.Drawing.Point(12, 262);
			this.lblPhuong_Tien.Name = "lblPhuong_Tien";
			this.lblPhuong_Tien.Size = new System.Drawing.Size(80, 28);
			this.lblPhuong_Tien.TabIndex = 96;
			this.lblPhuong_Tien.Text = "encodingLabel1";
			this.lblPhuong_Tien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPhuong_Tien.TextStringID = 328;
			// 
			// lblTu_Dia_Diem
			// 
			this.lblTu_Dia_Diem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTu_Dia_Diem.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblTu_Dia_Diem.Location = new System.Drawing.Point(508, 262);
			this.lblTu_Dia_Diem.Name = "lblTu_Dia_Diem";
			this.lblTu_Dia_Diem.Size = new System.Drawing.Size(80, 28);
			this.lblTu_Dia_Diem.TabIndex = 95;
			this.lblTu_Dia_Diem.Text = "Vehicle";
			this.lblTu_Dia_Diem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTu_Dia_Diem.TextStringID = 329;
			// 
			// txtPhuong_Tien
			// 
			this.txtPhuong_Tien.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtPhuong_Tien.Location = new System.Drawing.Point(98, 266);
			this.txtPhuong_Tien.MaxLength = 128;
			this.txtPhuong_Tien.Name = "txtPhuong_Tien";
			this.txtPhuong_Tien.OldValue = null;
			this.txtPhuong_Tien.Size = new System.Drawing.Size(400, 20);
			this.txtPhuong_Tien.TabIndex = 11;
			this.txtPhuong_Tien.TargetTranslatorTextBox = null;
			this.txtPhuong_Tien.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
			this.txtPhuong_Tien.Value = resources.GetObject("txtPhuong_Tien.Value");
			// 
			// txtTu_Dia_Diem
			// 
			this.txtTu_Dia_Diem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTu_Dia_Diem.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtTu_Dia_Diem.Location = new System.Drawing.Point(593, 266);
			this.txtTu_Dia_Diem.MaxLength = 128;
			this.txtTu_Dia_Diem.Name = "txtTu_Dia_Diem";
			this.txtTu_Dia_Diem.OldValue = null;
			this.txtTu_Dia_Diem.Size = new System.Drawing.Size(400, 20);
			this.txtTu_Dia_Diem.TabIndex = 12;
			this.txtTu_Dia_Diem.TargetTranslatorTextBox = null;
			this.txtTu_Dia_Diem.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
			this.txtTu_Dia_Diem.Value = resources.GetObject("txtTu_Dia_Diem.Value");
			// 
			// txtNgay_Giao
			// 
			this.txtNgay_Giao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtNgay_Giao.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtNgay_Giao.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Giao.Location = new System.Drawing.Point(98, 573);
			this.txtNgay_Giao.Mask = "00/00/0000";
			this.txtNgay_Giao.Name = "txtNgay_Giao";
			this.txtNgay_Giao.OldValue = null;
			this.txtNgay_Giao.Size = new System.Drawing.Size(79, 20);
			this.txtNgay_Giao.TabIndex = 16;
			this.txtNgay_Giao.Value = resources.GetObject("txtNgay_Giao.Value");
			// 
			// lblNgay_Giao
			// 
			this.lblNgay_Giao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblNgay_Giao.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblNgay_Giao.Location = new System.Drawing.Point(12, 569);
			this.lblNgay_Giao.Name = "lblNgay_Giao";
			this.lblNgay_Giao.Size = new System.Drawing.Size(82, 28);
			this.lblNgay_Giao.TabIndex = 99;
			this.lblNgay_Giao.Text = "labelControl1";
			this.lblNgay_Giao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNgay_Giao.TextStringID = 432;
			// 
			// gridDetail
			// 
			this.gridDetail.AllowUserToAddRows = false;
			this.gridDetail.AllowUserToDeleteRows = false;
			this.gridDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridDetail.CheckAutoSize = true;
			this.gridDetail.CheckColor = false;
			this.gridDetail.ColumnHeadersHeight = 57;
			this.gridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Stock_Item_Code,
            this.Stock_Item_Name,
            this.Unit_Code,
            this.Department_Code,
            this.Contract_Code,
            this.Description,
            this.Require_Quantity,
            this.Ordered_Quantity,
            this.Remain_Quantity,
            this.Quantity,
            this.Tran_Price,
            this.Tran_Amount,
            this.Tran_Tax_Amount,
            this.CheckedDetail});
			this.gridDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gridDetail.IsParentBrowser = false;
			this.gridDetail.Location = new System.Drawing.Point(0, 325);
			this.gridDetail.Name = "DetailGridBrowser";
			this.gridDetail.Size = new System.Drawing.Size(1006, 241);
			this.gridDetail.TabIndex = 15;
			this.gridDetail.CellRightLeaved += new System.EventHandler(this.DetailGridBrowser_CellRightLeaved);
			this.gridDetail.CellBottomLeftLeaved += new System.EventHandler(this.TM_GridDetail_LeaveEditRow);
			// 
			// Stock_Item_Code
			// 
			this.Stock_Item_Code.DataPropertyName = "Stock_Item_Code";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.Stock_Item_Code.DefaultCellStyle = dataGridViewCellStyle1;
			this.Stock_Item_Code.DestinationFields = "STT";
			this.Stock_Item_Code.DisabledForeColor = System.Drawing.Color.Blue;
			this.Stock_Item_Code.FirstFilter = "Type = \'C\'";
			this.Stock_Item_Code.HeaderText = "Stock_Item_Code_Name";
			this.Stock_Item_Code.Name = "Stock_Item_Code";
			this.Stock_Item_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Stock_Item_Code.SourceFields = "STT";
			this.Stock_Item_Code.TableName = "Vinv_Item";
			this.Stock_Item_Code.Width = 58;
			// 
			// Stock_Item_Name
			// 
			this.Stock_Item_Name.DataPropertyName = "Stock_Item_Name";
			this.Stock_Item_Name.HeaderText = "Stock_Item_Name";
			this.Stock_Item_Name.Name = "Stock_Item_Name";
			this.Stock_Item_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Stock_Item_Name.Width = 145;
			// 
			// Unit_Code
			// 
			this.Unit_Code.DataPropertyName = "Unit_Code";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.Unit_Code.DefaultCellStyle = dataGridViewCellStyle2;
			this.Unit_Code.DisabledForeColor = System.Drawing.Color.Blue;
			this.Unit_Code.HeaderText = "Unit_Code";
			this.Unit_Code.Name = "Unit_Code";
			this.Unit_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Unit_Code.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
			this.Unit_Code.Width = 38;
			// 
			// Department_Code
			// 
			this.Department_Code.DataPropertyName = "Department_Code";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.Department_Code.DefaultCellStyle = dataGridViewCellStyle3;
			this.Department_Code.DisabledForeColor = System.Drawing.Color.Blue;
			this.Department_Code.HeaderText = "Department_Code";
			this.Department_Code.Name = "Department_Code";
			this.Department_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Department_Code.TableName = "Q_Department";
			this.Department_Code.Width = 58;
			// 
			// Contract_Code
			// 
			this.Contract_Code.DataPropertyName = "Contract_Code";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.Contract_Code.DefaultCellStyle = dataGridViewCellStyle4;
			this.Contract_Code.DisabledForeColor = System.Drawing.Color.Blue;
			this.Contract_Code.HeaderText = "Contract_Code";
			this.Contract_Code.Name = "Contract_Code";
			this.Contract_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Contract_Code.TableName = "Q_Available_Contract";
			this.Contract_Code.Width = 58;
			// 
			// Description
			// 
			this.Description.DataPropertyName = "Description";
			this.Description.HeaderText = "Description";
			this.Description.Name = "Description";
			this.Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Description.Width = 136;
			// 
			// Require_Quantity
			// 
			this.Require_Quantity.DataPropertyName = "Require_Quantity";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Require_Quantity.DefaultCellStyle = dataGridViewCellStyle5;
			this.Require_Quantity.HeaderText = "Require_Quantity";
			this.Require_Quantity.Name = "Require_Quantity";
			this.Require_Quantity.ReadOnly = true;
			this.Require_Quantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Require_Quantity.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
			this.Require_Quantity.Width = 58;
			this.Require_Quantity.ZeroIsValid = true;
			// 
			// Ordered_Quantity
			// 
			this.Ordered_Quantity.DataPropertyName = "Ordered_Quantity";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Ordered_Quantity.DefaultCellStyle = dataGridViewCellStyle6;
			this.Ordered_Quantity.HeaderText = "Ordered_Quantity";
			this.Ordered_Quantity.Name = "Ordered_Quantity";
			this.Ordered_Quantity.ReadOnly = true;
			this.Ordered_Quantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Ordered_Quantity.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
			this.Ordered_Quantity.Width = 58;
			this.Ordered_Quantity.ZeroIsValid = true;
			// 
			// Remain_Quantity
			// 
			this.Remain_Quantity.DataPropertyName = "Remain_Quantity";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Remain_Quantity.DefaultCellStyle = dataGridViewCellStyle7;
			this.Remain_Quantity.HeaderText = "Remain_Quantity";
			this.Remain_Quantity.Name = "Remain_Quantity";
			this.Remain_Quantity.ReadOnly = true;
			this.Remain_Quantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Remain_Quantity.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
			this.Remain_Quantity.Width = 58;
			this.Remain_Quantity.ZeroIsValid = true;
			// 
			// Quantity
			// 
			this.Quantity.DataPropertyName = "Quantity";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Quantity.DefaultCellStyle = dataGridViewCellStyle8;
			this.Quantity.HeaderText = "Quantity";
			this.Quantity.Name = "Quantity";
			this.Quantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Quantity.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
			this.Quantity.Width = 58;
			this.Quantity.ZeroIsValid = true;
			// 
			// Tran_Price
			// 
			this.Tran_Price.DataPropertyName = "Tran_Price";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Tran_Price.DefaultCellStyle = dataGridViewCellStyle9;
			this.Tran_Price.HeaderText = "Tran_Price";
			this.Tran_Price.Name = "Tran_Price";
			this.Tran_Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Tran_Price.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignPrice;
			this.Tran_Price.Width = 64;
			this.Tran_Price.ZeroIsValid = true;
			// 
			// Tran_Amount
			// 
			this.Tran_Amount.DataPropertyName = "Tran_Amount";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Tran_Amount.DefaultCellStyle = dataGridViewCellStyle10;
			this.Tran_Amount.HeaderText = "Tran_Amount";
			this.Tran_Amount.Name = "Tran_Amount";
			this.Tran_Amount.ReadOnly = true;
			this.Tran_Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Tran_Amount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
			this.Tran_Amount.Width = 77;
			this.Tran_Amount.ZeroIsValid = true;
			// 
			// Tran_Tax_Amount
			// 
			this.Tran_Tax_Amount.DataPropertyName = "Tran_Tax_Amount";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Tran_Tax_Amount.DefaultCellStyle = dataGridViewCellStyle11;
			this.Tran_Tax_Amount.HeaderText = "Tran_Tax_Amount";
			this.Tran_Tax_Amount.Name = "Tran_Tax_Amount";
			this.Tran_Tax_Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Tran_Tax_Amount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
			this.Tran_Tax_Amount.Width = 77;
			this.Tran_Tax_Amount.ZeroIsValid = true;
			// 
			// CheckedDetail
			// 
			this.CheckedDetail.DataPropertyName = "CheckedDetail";
			this.CheckedDetail.HeaderText = "";
			this.CheckedDetail.Name = "CheckedDetail";
			this.CheckedDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.CheckedDetail.Width = 20;
			// 
			// Sum_Quantity
			// 
			this.Sum_Quantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Sum_Quantity.BackColor = System.Drawing.Color.White;
			this.Sum_Quantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Sum_Quantity.ForeColor = System.Drawing.Color.Black;
			this.Sum_Quantity.Location = new System.Drawing.Point(885, 605);
			this.Sum_Quantity.Name = "Sum_Quantity";
			this.Sum_Quantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.Sum_Quantity.OldValue = null;
			this.Sum_Quantity.ReadOnly = true;
			this.Sum_Quantity.Size = new System.Drawing.Size(108, 20);
			this.Sum_Quantity.TabIndex = 102;
			this.Sum_Quantity.TabStop = false;
			this.Sum_Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Sum_Quantity.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
			this.Sum_Quantity.Value = resources.GetObject("Sum_Quantity.Value");
			// 
			// lblSum_Seg_Quantity
			// 
			this.lblSum_Seg_Quantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSum_Seg_Quantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblSum_Seg_Quantity.Location = new System.Drawing.Point(800, 602);
			this.lblSum_Seg_Quantity.Name = "lblSum_Seg_Quantity";
			this.lblSum_Seg_Quantity.Size = new System.Drawing.Size(80, 28);
			this.lblSum_Seg_Quantity.TabIndex = 101;
			this.lblSum_Seg_Quantity.Text = "labelControl1";
			this.lblSum_Seg_Quantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSum_Seg_Quantity.TextStringID = 291;
			// 
			// lblGhi_Chu
			// 
			this.lblGhi_Chu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblGhi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblGhi_Chu.Location = new System.Drawing.Point(12, 601);
			this.lblGhi_Chu.Name = "lblGhi_Chu";
			this.lblGhi_Chu.Size = new System.Drawing.Size(82, 28);
			this.lblGhi_Chu.TabIndex = 81;
			this.lblGhi_Chu.Text = "Description";
			this.lblGhi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGhi_Chu.TextStringID = 330;
			// 
			// txtGhi_Chu
			// 
			this.txtGhi_Chu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGhi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtGhi_Chu.Location = new System.Drawing.Point(98, 605);
			this.txtGhi_Chu.Name = "txtGhi_Chu";
			this.txtGhi_Chu.OldValue = null;
			this.txtGhi_Chu.Size = new System.Drawing.Size(667, 20);
			this.txtGhi_Chu.TabIndex = 18;
			this.txtGhi_Chu.TargetTranslatorTextBox = null;
			this.txtGhi_Chu.Value = resources.GetObject("txtGhi_Chu.Value");
			// 
			// FormCTDHEditor
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Controls.Add(this.Sum_Quantity);
			this.Controls.Add(this.lblSum_Seg_Quantity);
			this.Controls.Add(this.gridDetail);
			this.Controls.Add(this.txtNgay_Giao);
			this.Controls.Add(this.lblNgay_Giao);
			this.Controls.Add(this.txtTran_Currency_Code);
			this.Controls.Add(this.txtExchangeRate_Of_Book);
			this.Controls.Add(this.txtTu_Dia_Diem);
			this.Controls.Add(this.txtPhuong_Tien);
			this.Controls.Add(this.txtHinh_Thuc);
			this.Controls.Add(this.txtPhuong_Thuc);
			this.Controls.Add(this.txtTen_Kho);
			this.Controls.Add(this.lblTran_Currency_Code);
			this.Controls.Add(this.lblTu_Dia_Diem);
			this.Controls.Add(this.txtMa_Kho);
			this.Controls.Add(this.lblPhuong_Tien);
			this.Controls.Add(this.lblDia_Diem);
			this.Controls.Add(this.lblPhuong_Thuc);
			this.Controls.Add(this.lblMa_Kho);
			this.Controls.Add(this.txtPhuong_Tien2);
			this.Controls.Add(this.txtNoi_Giao);
			this.Controls.Add(this.txtGhi_Chu);
			this.Controls.Add(this.txtDien_Giai2);
			this.Controls.Add(this.txtTen_Kh);
			this.Controls.Add(this.txtTen_Ku);
			this.Controls.Add(this.txtTen_Bp);
			this.Controls.Add(this.lblDien_Giai2);
			this.Controls.Add(this.txtMa_Kh);
			this.Controls.Add(this.lblNoi_Giao);
			this.Controls.Add(this.lblGhi_Chu);
			this.Controls.Add(this.lblMa_Kh);
			this.Controls.Add(this.lblPhuong_Thuc2);
			this.Controls.Add(this.txtMa_Ku);
			this.Controls.Add(this.lblMa_Ku);
			this.Controls.Add(this.txtMa_Bp);
			this.Controls.Add(this.lblMa_Bp);
			this.Name = "FormCTDHEditor";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.lblMa_Bp, 0);
			this.Controls.SetChildIndex(this.txtMa_Bp, 0);
			this.Controls.SetChildIndex(this.lblMa_Ku, 0);
			this.Controls.SetChildIndex(this.txtMa_Ku, 0);
			this.Controls.SetChildIndex(this.lblPhuong_Thuc2, 0);
			this.Controls.SetChildIndex(this.lblMa_Kh, 0);
			this.Controls.SetChildIndex(this.lblGhi_Chu, 0);
			this.Controls.SetChildIndex(this.lblNoi_Giao, 0);
			this.Controls.SetChildIndex(this.txtMa_Kh, 0);
			this.Controls.SetChildIndex(this.lblDien_Giai2, 0);
			this.Controls.SetChildIndex(this.txtTen_Bp, 0);
			this.Controls.SetChildIndex(this.txtTen_Ku, 0);
			this.Controls.SetChildIndex(this.txtTen_Kh, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai2, 0);
			this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
			this.Controls.SetChildIndex(this.txtNoi_Giao, 0);
			this.Controls.SetChildIndex(this.txtPhuong_Tien2, 0);
			this.Controls.SetChildIndex(this.lblMa_Kho, 0);
			this.Controls.SetChildIndex(this.lblPhuong_Thuc, 0);
			this.Controls.SetChildIndex(this.lblDia_Diem, 0);
			this.Controls.SetChildIndex(this.lblPhuong_Tien, 0);
			this.Controls.SetChildIndex(this.txtMa_Kho, 0);
			this.Controls.SetChildIndex(this.lblTu_Dia_Diem, 0);
			this.Controls.SetChildIndex(this.lblTran_Currency_Code, 0);
			this.Controls.SetChildIndex(this.txtTen_Kho, 0);
			this.Controls.SetChildIndex(this.txtPhuong_Thuc, 0);
			this.Controls.SetChildIndex(this.txtHinh_Thuc, 0);
			this.Controls.SetChildIndex(this.txtPhuong_Tien, 0);
			this.Controls.SetChildIndex(this.txtTu_Dia_Diem, 0);
			this.Controls.SetChildIndex(this.txtExchangeRate_Of_Book, 0);
			this.Controls.SetChildIndex(this.txtTran_Currency_Code, 0);
			this.Controls.SetChildIndex(this.lblNgay_Giao, 0);
			this.Controls.SetChildIndex(this.txtNgay_Giao, 0);
			this.Controls.SetChildIndex(this.gridDetail, 0);
			this.Controls.SetChildIndex(this.lblSum_Seg_Quantity, 0);
			this.Controls.SetChildIndex(this.Sum_Quantity, 0);
			((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
