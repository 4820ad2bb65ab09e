/*
 * Barcode-driven sales entry form: a code entered in txtItemCode is looked up in DM_Vt, priced
 * through GetTruePrice for the chosen customer and date, and then either added to a matching
 * detail line or appended as a new line (split across lots from MakeLotQtyTable when LotNumberCtrl
 * is on). Every line change runs SetBarcodeQuantityRate, which recomputes the line amounts and
 * line discount and then calls UpdateMasterData to sum the detail table into the master row and
 * the footer boxes. The constructor reads per-user settings into private fields through
 * Set…/Requesting… pairs, and those values are stamped onto each new master row in
 * InitializeNewInvoice and onto each new detail line. The isLoadComplete flag lets one validation
 * run one search until Return in txtItemCode clears it. OnSave checks dates and customer, copies
 * the form into the master row, saves, and prints the lines that are not empty.
 */
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace RALNOBEX.Invoices
{
	/// <summary>
	/// Builds on FormEditor and relies on its LocalMasterRow, LocalDetailTable, DetailGridBrowser,
	/// NewDetailRow, SavedMasterOrder, DetailOrderString, ExchangeRate and decimal-place members,
	/// which this class reads and writes but does not declare.
	/// </summary>
	public class FormCTBHBarcodeEditor : FormEditor
	{
		/// <summary>
		/// Loads the master row and detail set, produces the next document number (Cong_So_Ct),
		/// checks whether a number already exists, and saves the invoice.
		/// </summary>
		private CTBHDataAccess objCTBHDataAccess = new CTBHDataAccess();


		private IContainer components;


		private LabelControl lblTong_Thue_Khac_NT;


		private TextNumeric numTong_Thue_Khac_NT;


		/// <summary>
		/// The detail grid; ApplyLayout assigns it to DetailGridBrowser, so later code reaches it
		/// under either name.
		/// </summary>
		private GridDetail gridDetail;


		private LabelControl lblTien_Chiet_Khau;


		/// <summary>
		/// Display-only box (disabled) that UpdateMasterData fills with the master T_Tt_NT value,
		/// the total minus the discount.
		/// </summary>
		private TextNumeric numTien_Chiet_Khau;


		/// <summary>
		/// Entry box for the scanned or typed code; its Validated event starts SearchItemCode.
		/// </summary>
		private TextControl txtItemCode;


		private LabelControl lbl_Ma;


		/// <summary>
		/// Shows the Ten_Vt of the last item found by SearchItemCode; InitializeNewInvoice empties
		/// it.
		/// </summary>
		private Label lblTen_Vt;


		/// <summary>
		/// Shows the Dvt of the last item found; InitializeNewInvoice empties it.
		/// </summary>
		private Label lblDvt;


		/// <summary>
		/// Shows the formatted text of numGiaNT, copied by UpdateLabelText.
		/// </summary>
		private Label label1;


		/// <summary>
		/// Holds the price GetTruePrice returned for the last item; label1 sits on top of it and
		/// shows its text.
		/// </summary>
		private TextNumeric numGiaNT;


		private GBoxControl gboxControl1;


		private GBoxControl gboxControl2;


		private LabelControl lblTong_Cp_NT;


		/// <summary>
		/// Disabled box written only by UpdateTaxValue, as numTong_Thue_Khac_NT minus
		/// numTien_Chiet_Khau.
		/// </summary>
		private TextNumeric numTong_Cp_NT;


		private LabelControl lblProduct;


		/// <summary>
		/// Customer code on DM_Kh; used as the customer for GetTruePrice, required by OnSave and
		/// saved to Ma_Kh.
		/// </summary>
		private TextSearch txtProduct;


		/// <summary>
		/// Lies inside the txtItemCode area and hands focus straight back to txtItemCode when
		/// entered.
		/// </summary>
		private TextControl txtTimKiem;


		private LabelControl lblTong_Tien_NT;


		private TextNumeric numTong_Tien_NT;


		private LabelControl lblThuc_Thu_NT;


		/// <summary>
		/// Editable discount total: UpdateMasterData writes the summed Tien_Ck_NT here, and when
		/// the user edits it the value is spread back over the lines.
		/// </summary>
		private TextNumeric numThuc_Thu_NT;


		/// <summary>
		/// The nine grid columns are added in a fixed order, and code elsewhere refers to them by
		/// index: 3 is Ton_Kho, 4 is Han_Su_Dung and 8 is Ck_NT.
		/// </summary>
		private SearchColumn Column1;


		private DataGridViewTextBoxColumn Column2;


		private OptionColumn Column3;


		private SearchLotNumberColumn Ton_Kho;


		private DateColumn Han_Su_Dung;


		private NumericColumn So_Luong;


		private NumericColumn Gia_NT;


		private NumericColumn Tien_NT;


		private NumericColumn Ck_NT;


		/// <summary>
		/// True once SearchItemCode has started on the current input; it blocks further searches
		/// until ProcessCmdKey clears it on Return.
		/// </summary>
		private bool isLoadComplete;


		/// <summary>
		/// Read from a user setting (value 1 gives true) and written to the master IsReturn field.
		/// </summary>
		private bool useService;


		/// <summary>
		/// Read from a user setting; written to the master Status field and passed to
		/// MakeLotQtyTable.
		/// </summary>
		private int starStatus;


		/// <summary>
		/// When true, an item's own nonzero Tl_Ck is used on new lines; when false, the Ck_NT
		/// column is hidden and tranPercent keeps its default.
		/// </summary>
		private bool requestRef;


		/// <summary>
		/// Default discount percent for new lines; stays 0 unless requestRef is set and the setting
		/// is read.
		/// </summary>
		private object tranPercent = 0;


		/// <summary>
		/// Starts false and becomes true only when the DMVt_Thue row found by SetCurrentTaxObjectID
		/// has Tk_ThueCo equal to "1"; saved as Gia_Co_Thue.
		/// </summary>
		private object tranRef = false;


		/// <summary>
		/// Set through SetParamOnBarcode and written to Ma_Nx on the master row and on each new
		/// line.
		/// </summary>
		private object tranCustomerCode;


		/// <summary>
		/// Set through SetTranCustomerCode and written to Ma_Vi_Tri on the master row and on each
		/// new line.
		/// </summary>
		private object tranDefaultCustomerCode;


		/// <summary>
		/// The DM_Kh code whose row filled the cached customer fields below; written to the master
		/// Ma_Kh.
		/// </summary>
		private object itemCode;


		/// <summary>
		/// Ten_Kh from the DM_Kh row; saved as the master Ten_Kh.
		/// </summary>
		private object itemName;


		/// <summary>
		/// Nguoi_Lien_He from the DM_Kh row, or Ten_Kh when that is null; saved as the master
		/// Ong_Ba.
		/// </summary>
		private object itemBalance;


		/// <summary>
		/// Dia_Chi from the DM_Kh row; saved as the master Dia_Chi.
		/// </summary>
		private object itemBalanceInDate;


		/// <summary>
		/// Ma_So_Thue from the DM_Kh row; saved as the master Ma_So_Thue.
		/// </summary>
		private object vatRate;


		/// <summary>
		/// Dien_Thoai from the DM_Kh row; saved as the master Dien_Thoai.
		/// </summary>
		private object vatInPrice;


		/// <summary>
		/// Fax from the DM_Kh row; saved as the master Fax.
		/// </summary>
		private object cpRate;


		/// <summary>
		/// Read from a user setting and written to the master Ma_Nvbh.
		/// </summary>
		private object discountRate;


		/// <summary>
		/// Key into DMVt_Thue; written to the master Ma_VtThue.
		/// </summary>
		private object taxObjectID;


		/// <summary>
		/// Read from a user setting and written to the master Ma_Bp.
		/// </summary>
		private object taxType;


		/// <summary>
		/// Read from a user setting and written to Ma_Vv on the master row and on each new line.
		/// </summary>
		private object taxPolicyID;


		/// <summary>
		/// TK_ThueNo from the DMVt_Thue row; written to both Tk_Thue_No and Tk_Thue_Co of each new
		/// line.
		/// </summary>
		private object taxAccount;


		/// <summary>
		/// Warehouse code written to Ma_Kho of each new line and passed to MakeLotQtyTable.
		/// </summary>
		private object inventoryCode;

		/// <summary>
		/// Builds only the controls; no settings or invoice data are loaded on this path.
		/// </summary>
		public FormCTBHBarcodeEditor()
		{
			Initialize_Component();
			InitializeResources();
		}

		/// <summary>
		/// Order matters: controls first, then the user settings, then event hooks, then the master
		/// and detail data, and last InitializeNewInvoice, which reads LocalMasterRow["So_Ct"] and
		/// the settings just stored.
		/// </summary>
		public FormCTBHBarcodeEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
			: base(ps_InvoiceCode, ps_MasterInvoiceOrder)
		{
			Initialize_Component();
			InitializeResources();
			InvoiceCode = ps_InvoiceCode;
			EZInvoiceParameters.ReportFileName = "PHIEUGIAOVANXUATKHAU.MRT";
			ToolStripFunctions = null;
			// A setting that is missing or does not parse stops the remaining reads and shows
			// message 42; the fields not yet set keep their defaults (null, or 0 and false for
			// tranPercent and tranRef).
			try
			{
				// short.Parse throws on text that is not a number; a stored 1 means true.
				SetTranVatInPrice(short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "PHIEUGIAOVANXUATKHAU_RFKM").ToString()) == 1);
				SetPriceType(short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "PHIEUGIAOVANXUATKHAU_PSJH").ToString()));
				SetCheckRefPJ(short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "PHIEUGIAOVANXUATKHAU_BKOL").ToString()) == 1);
				SetParamOnBarcode(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "PHIEUGIAOVANXUATKHAU_SHFD").ToString());
				SetTranCustomerCode(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "PHIEUGIAOVANXUATKHAU_RFPB").ToString());
				// SetCurrentItemCode also looks up DM_Kh and fills the cached customer fields as a
				// side effect.
				SetCurrentItemCode(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "PHIEUGIAOVANXUATKHAU_URCX").ToString());
				SetCurrentDiscountRate(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "PHIEUGIAOVANXUATKHAU_QCLW").ToString());
				SetCurrentTaxObjectType(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "PHIEUGIAOVANXUATKHAU_ZMKL").ToString());
				SetCurrentTaxPercent(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "PHIEUGIAOVANXUATKHAU_BKOE").ToString());
				// SetCurrentTaxObjectID also looks up DMVt_Thue, which sets tranRef and
				// taxAccount.
				SetCurrentTaxObjectID(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "PHIEUGIAOVANXUATKHAU_QCEI").ToString());
				SetInventoryCode(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "PHIEUGIAOVANXUATKHAU_CJFB").ToString());
				// The default discount percent is read only when requestRef is on; otherwise the
				// discount column is hidden and new lines fall back to tranPercent, which stays 0.
				if (RequestingCheckRefPJ())
				{
					SetCk_NT(Convert.ToDecimal(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "PHIEUGIAOVANXUATKHAU_ZLBT").ToString()));
				}
				else
				{
					// Index 8 is Ck_NT in the order the columns are added in Initialize_Component.
					DetailGridBrowser.Columns[8].Visible = false;
				}
			}
			catch
			{
				MessageBox.Show(EZInstance.GetTextString(42), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// CellEnter gives the lot-number cell its context, and CellEndEdit recalculates after
			// a discount edit.
			DetailGridBrowser.CellEnter += GridDetail_CellEnter;
			DetailGridBrowser.CellEndEdit += gridDetail_CellEndEdit;
			// Both loads use SavedMasterOrder from the base class; InitializeNewInvoice then
			// replaces the master row and clears the detail rows.
			LocalMasterRow = objCTBHDataAccess.GetMasterDataRow(SavedMasterOrder);
			LocalDetailDataSet = objCTBHDataAccess.GetDetailDataSet(SavedMasterOrder);
			InitializeNewInvoice();
		}


		protected override void Dispose(bool disposing)
		{
			// components is never assigned in the code shown, so the check protects the Dispose
			// call.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Positions the inherited controls (classification boxes, document number and dates), then
		/// creates and lays out the barcode controls, the grid columns and the footer totals.
		/// </summary>
		private void Initialize_Component()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTBHBarcodeEditor));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			lblTong_Thue_Khac_NT = new LabelControl();
			numTong_Thue_Khac_NT = new TextNumeric();
			gridDetail = new GridDetail();
			Column1 = new SearchColumn();
			Column2 = new DataGridViewTextBoxColumn();
			Column3 = new OptionColumn();
			Ton_Kho = new SearchLotNumberColumn();
			Han_Su_Dung = new DateColumn();
			So_Luong = new NumericColumn();
			Gia_NT = new NumericColumn();
			Tien_NT = new NumericColumn();
			Ck_NT = new NumericColumn();
			lblTien_Chiet_Khau = new LabelControl();
			numTien_Chiet_Khau = new TextNumeric();
			lblProduct = new LabelControl();
			txtProduct = new TextSearch();
			txtItemCode = new TextControl();
			lbl_Ma = new LabelControl();
			lblTen_Vt = new Label();
			lblDvt = new Label();
			txtTimKiem = new TextControl();
			label1 = new Label();
			numGiaNT = new TextNumeric();
			gboxControl1 = new GBoxControl();
			gboxControl2 = new GBoxControl();
			lblTong_Cp_NT = new LabelControl();
			numTong_Cp_NT = new TextNumeric();
			lblTong_Tien_NT = new LabelControl();
			numTong_Tien_NT = new TextNumeric();
			lblThuc_Thu_NT = new LabelControl();
			numThuc_Thu_NT = new TextNumeric();
			((System.ComponentModel.ISupportInitialize)gridDetail).BeginInit();
			SuspendLayout();
			lblPhan_Loai.Location = new System.Drawing.Point(12, 628);
			txtMa_Loai1.Location = new System.Drawing.Point(99, 632);
			txtMa_Loai1.TabIndex = 12;
			txtMa_Loai2.Location = new System.Drawing.Point(398, 632);
			txtMa_Loai2.TabIndex = 13;
			txtMa_Loai3.Location = new System.Drawing.Point(697, 632);
			txtMa_Loai3.TabIndex = 14;
			// The number and date boxes keep TabIndex values but are taken out of the tab order.
			txtSo_Ct.TabIndex = 2;
			txtSo_Ct.TabStop = false;
			txtNgay_Ps.TabIndex = 0;
			txtNgay_Ps.TabStop = false;
			txtNgay_Ct.TabIndex = 1;
			txtNgay_Ct.TabStop = false;
			lblTong_Thue_Khac_NT.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			lblTong_Thue_Khac_NT.FollowedSystemFont = false;
			lblTong_Thue_Khac_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblTong_Thue_Khac_NT.ForeColor = System.Drawing.Color.Blue;
			lblTong_Thue_Khac_NT.Location = new System.Drawing.Point(12, 586);
			lblTong_Thue_Khac_NT.Name = "lblTong_Thue_Khac_NT";
			lblTong_Thue_Khac_NT.Size = new System.Drawing.Size(122, 38);
			lblTong_Thue_Khac_NT.TabIndex = 101;
			lblTong_Thue_Khac_NT.Text = "Phân loại 1:";
			lblTong_Thue_Khac_NT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblTong_Thue_Khac_NT.TextStringID = 356;
			numTong_Thue_Khac_NT.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			numTong_Thue_Khac_NT.BackColor = System.Drawing.Color.White;
			numTong_Thue_Khac_NT.FollowedSystemFont = false;
			numTong_Thue_Khac_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			numTong_Thue_Khac_NT.ForeColor = System.Drawing.Color.Black;
			numTong_Thue_Khac_NT.Location = new System.Drawing.Point(140, 593);
			numTong_Thue_Khac_NT.Name = "numTong_Thue_Khac_NT";
			numTong_Thue_Khac_NT.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			numTong_Thue_Khac_NT.OldValue = null;
			numTong_Thue_Khac_NT.Size = new System.Drawing.Size(140, 26);
			numTong_Thue_Khac_NT.TabIndex = 10;
			numTong_Thue_Khac_NT.Text = "0.00";
			numTong_Thue_Khac_NT.TextAlign = HorizontalAlignment.Right;
			numTong_Thue_Khac_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			numTong_Thue_Khac_NT.Value = resources.GetObject("numTong_Thue_Khac_NT.Value");
			numTong_Thue_Khac_NT.ZeroIsShown = true;
			numTong_Thue_Khac_NT.Validated += numTong_Thue_Khac_NT_Validated;
			// Users cannot add or delete rows directly; rows come from scans, and deletion goes
			// through the CurrentRowsRemoved handler.
			gridDetail.AllowUserToAddRows = false;
			gridDetail.AllowUserToDeleteRows = false;
			gridDetail.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			gridDetail.CheckAutoSize = true;
			gridDetail.CheckColor = false;
			gridDetail.ColumnHeadersHeight = 34;
			gridDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// This order fixes the column indexes used elsewhere: 3 for lot, 4 for expiry and 8
			// for discount percent.
			gridDetail.Columns.AddRange(new DataGridViewColumn[]
			{
				Column1,
				Column2,
				Column3,
				Ton_Kho,
				Han_Su_Dung,
				So_Luong,
				Gia_NT,
				Tien_NT,
				Ck_NT
			});
			gridDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			gridDetail.IsParentBrowser = false;
			gridDetail.Location = new System.Drawing.Point(0, 203);
			gridDetail.Name = "gridDetail";
			gridDetail.Size = new System.Drawing.Size(1006, 336);
			gridDetail.TabIndex = 6;
			gridDetail.CellRightLeaved += GridDetail_CellRightLeaved;
			gridDetail.CurrentRowsRemoved += GridDetail_CurrentRowsRemoved;
			gridDetail.CellBottomLeftLeaved += GridDetail_CellBottomLeftLeaved;
			// Bound to Ma_Vt and read-only; the search settings point at DM_Vt.
			Column1.DataPropertyName = "Ma_Vt";
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			Column1.DefaultCellStyle = dataGridViewCellStyle;
			Column1.DestinationFields = "Ma_Vt";
			Column1.DisabledForeColor = System.Drawing.Color.Blue;
			Column1.EmptyIsValid = true;
			Column1.HeaderText = "Mã hàng của cty";
			Column1.Name = "Column1";
			Column1.ReadOnly = true;
			Column1.Resizable = DataGridViewTriState.True;
			Column1.SortMode = DataGridViewColumnSortMode.Programmatic;
			Column1.SourceFields = "Ma_Vt";
			Column1.TableName = "DM_Vt";
			Column1.Width = 104;
			Column2.DataPropertyName = "Ten_Vt";
			Column2.HeaderText = "Mô tả";
			Column2.Name = "Column2";
			Column2.ReadOnly = true;
			Column2.SortMode = DataGridViewColumnSortMode.Programmatic;
			Column2.Width = 286;
			Column3.DataPropertyName = "Dvt";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			Column3.DefaultCellStyle = dataGridViewCellStyle2;
			Column3.DisabledForeColor = System.Drawing.Color.Blue;
			Column3.HeaderText = "ĐVT";
			Column3.Name = "Column3";
			Column3.ReadOnly = true;
			Column3.Resizable = DataGridViewTriState.True;
			Column3.SortMode = DataGridViewColumnSortMode.Programmatic;
			Column3.UserTextLength = EZInstance.TextControlLength.None;
			Column3.Width = 52;
			// Bound to Ma_Lo and searching DMSoLoSX; with Ck_NT it is one of only two columns left
			// editable.
			Ton_Kho.DataPropertyName = "Ma_Lo";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			Ton_Kho.DefaultCellStyle = dataGridViewCellStyle3;
			Ton_Kho.DestinationFields = "MaSx";
			Ton_Kho.DisabledForeColor = System.Drawing.Color.Blue;
			Ton_Kho.HeaderText = "Số lô SX";
			Ton_Kho.Name = "Ton_Kho";
			Ton_Kho.SortMode = DataGridViewColumnSortMode.Programmatic;
			Ton_Kho.SourceFields = "MaSx";
			Ton_Kho.TableName = "DMSoLoSX";
			Ton_Kho.Width = 104;
			Han_Su_Dung.DataPropertyName = "HSD";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			Han_Su_Dung.DefaultCellStyle = dataGridViewCellStyle4;
			Han_Su_Dung.HeaderText = "HSD";
			Han_Su_Dung.Name = "Han_Su_Dung";
			Han_Su_Dung.ReadOnly = true;
			Han_Su_Dung.Resizable = DataGridViewTriState.False;
			Han_Su_Dung.Width = 62;
			So_Luong.DataPropertyName = "So_Luong";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			So_Luong.DefaultCellStyle = dataGridViewCellStyle5;
			So_Luong.HeaderText = "Số lượng";
			So_Luong.Name = "So_Luong";
			So_Luong.ReadOnly = true;
			So_Luong.SortMode = DataGridViewColumnSortMode.Programmatic;
			So_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			So_Luong.Width = 91;
			So_Luong.ZeroIsValid = true;
			// Gia_NT shows Gia_NT02, and Tien_NT shows Tien_NT02, the two values
			// SetBarcodeQuantityRate computes.
			Gia_NT.DataPropertyName = "Gia_NT02";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			Gia_NT.DefaultCellStyle = dataGridViewCellStyle6;
			Gia_NT.HeaderText = "Giá ngoại tệ";
			Gia_NT.Name = "Gia_NT";
			Gia_NT.ReadOnly = true;
			Gia_NT.SortMode = DataGridViewColumnSortMode.Programmatic;
			Gia_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			Gia_NT.Width = 104;
			Gia_NT.ZeroIsValid = true;
			Tien_NT.DataPropertyName = "Tien_NT02";
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			Tien_NT.DefaultCellStyle = dataGridViewCellStyle7;
			Tien_NT.HeaderText = "Tiền ngoại tệ";
			Tien_NT.Name = "Tien_NT";
			Tien_NT.ReadOnly = true;
			Tien_NT.SortMode = DataGridViewColumnSortMode.Programmatic;
			Tien_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			Tien_NT.Width = 129;
			Tien_NT.ZeroIsValid = true;
			// Bound to Tl_Ck, the line discount percent; ending an edit here fires
			// gridDetail_CellEndEdit for index 8.
			Ck_NT.DataPropertyName = "Tl_Ck";
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			Ck_NT.DefaultCellStyle = dataGridViewCellStyle8;
			Ck_NT.HeaderText = "CK %";
			Ck_NT.Name = "Ck_NT";
			Ck_NT.SortMode = DataGridViewColumnSortMode.Programmatic;
			Ck_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			Ck_NT.Width = 31;
			Ck_NT.ZeroIsValid = true;
			lblTien_Chiet_Khau.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			lblTien_Chiet_Khau.FollowedSystemFont = false;
			lblTien_Chiet_Khau.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblTien_Chiet_Khau.ForeColor = System.Drawing.Color.Blue;
			lblTien_Chiet_Khau.Location = new System.Drawing.Point(724, 544);
			lblTien_Chiet_Khau.Name = "lblTien_Chiet_Khau";
			lblTien_Chiet_Khau.Size = new System.Drawing.Size(122, 38);
			lblTien_Chiet_Khau.TabIndex = 101;
			lblTien_Chiet_Khau.Text = "Chiết khấu CT";
			lblTien_Chiet_Khau.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblTien_Chiet_Khau.TextStringID = 291;
			numTien_Chiet_Khau.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			numTien_Chiet_Khau.BackColor = System.Drawing.Color.White;
			// Disabled so the user cannot type into the computed total.
			numTien_Chiet_Khau.Enabled = false;
			numTien_Chiet_Khau.FollowedSystemFont = false;
			numTien_Chiet_Khau.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			numTien_Chiet_Khau.ForeColor = System.Drawing.Color.Black;
			numTien_Chiet_Khau.Location = new System.Drawing.Point(852, 551);
			numTien_Chiet_Khau.Name = "numTien_Chiet_Khau";
			numTien_Chiet_Khau.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			numTien_Chiet_Khau.OldValue = null;
			numTien_Chiet_Khau.Size = new System.Drawing.Size(140, 26);
			numTien_Chiet_Khau.TabIndex = 9;
			numTien_Chiet_Khau.Text = "0.00";
			numTien_Chiet_Khau.TextAlign = HorizontalAlignment.Right;
			numTien_Chiet_Khau.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			numTien_Chiet_Khau.Value = resources.GetObject("numTien_Chiet_Khau.Value");
			numTien_Chiet_Khau.ZeroIsShown = true;
			// Input is upper-cased and limited to 32 characters.
			txtItemCode.CharacterCasing = CharacterCasing.Upper;
			txtItemCode.CheckTextSearched = false;
			txtItemCode.FollowedSystemFont = false;
			txtItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtItemCode.Location = new System.Drawing.Point(154, 116);
			txtItemCode.MaxLength = 32;
			txtItemCode.Name = "txtItemCode";
			txtItemCode.OldValue = null;
			txtItemCode.Size = new System.Drawing.Size(172, 29);
			txtItemCode.TabIndex = 3;
			txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			txtItemCode.Value = resources.GetObject("txtItemCode.Value");
			txtItemCode.Validated += txtItemCode_Validated;
			lbl_Ma.FollowedSystemFont = false;
			lbl_Ma.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lbl_Ma.ForeColor = System.Drawing.Color.Blue;
			lbl_Ma.Location = new System.Drawing.Point(11, 108);
			lbl_Ma.Name = "lbl_Ma";
			lbl_Ma.Size = new System.Drawing.Size(137, 44);
			lbl_Ma.TabIndex = 103;
			lbl_Ma.Text = "Mã hàng";
			lbl_Ma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lbl_Ma.TextStringID = 351;
			lblTen_Vt.BorderStyle = BorderStyle.Fixed3D;
			lblTen_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTen_Vt.ForeColor = System.Drawing.Color.Blue;
			lblTen_Vt.Location = new System.Drawing.Point(12, 167);
			lblTen_Vt.Name = "lblTen_Vt";
			lblTen_Vt.Size = new System.Drawing.Size(688, 26);
			lblTen_Vt.TabIndex = 104;
			lblDvt.BorderStyle = BorderStyle.Fixed3D;
			lblDvt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblDvt.ForeColor = System.Drawing.Color.Blue;
			lblDvt.Location = new System.Drawing.Point(716, 167);
			lblDvt.Name = "lblDvt";
			lblDvt.Size = new System.Drawing.Size(91, 26);
			lblDvt.TabIndex = 104;
			label1.BorderStyle = BorderStyle.Fixed3D;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label1.ForeColor = System.Drawing.Color.Blue;
			label1.Location = new System.Drawing.Point(822, 165);
			label1.Name = "label1";
			// Right-to-left reading order on this label.
			label1.RightToLeft = RightToLeft.Yes;
			label1.Size = new System.Drawing.Size(172, 26);
			label1.TabIndex = 104;
			// numGiaNT sits under label1, which the SetChildIndex calls bring to the front, so the
			// label shows the price text over this box.
			numGiaNT.BackColor = System.Drawing.Color.White;
			numGiaNT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			numGiaNT.Location = new System.Drawing.Point(839, 170);
			numGiaNT.Name = "numGiaNT";
			numGiaNT.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			numGiaNT.OldValue = null;
			numGiaNT.Size = new System.Drawing.Size(138, 20);
			numGiaNT.TabIndex = 105;
			numGiaNT.TextAlign = HorizontalAlignment.Right;
			numGiaNT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			numGiaNT.Value = resources.GetObject("numGiaNT.Value");
			gboxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			gboxControl1.Location = new System.Drawing.Point(-5, 97);
			gboxControl1.Name = "gboxControl1";
			gboxControl1.Size = new System.Drawing.Size(1013, 7);
			gboxControl1.TabIndex = 106;
			gboxControl1.TabStop = false;
			gboxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			gboxControl2.Location = new System.Drawing.Point(-5, 151);
			gboxControl2.Name = "gboxControl2";
			gboxControl2.Size = new System.Drawing.Size(1013, 7);
			gboxControl2.TabIndex = 106;
			gboxControl2.TabStop = false;
			lblTong_Cp_NT.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			lblTong_Cp_NT.FollowedSystemFont = false;
			lblTong_Cp_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblTong_Cp_NT.ForeColor = System.Drawing.Color.Blue;
			lblTong_Cp_NT.Location = new System.Drawing.Point(724, 586);
			lblTong_Cp_NT.Name = "lblTong_Cp_NT";
			lblTong_Cp_NT.Size = new System.Drawing.Size(122, 38);
			lblTong_Cp_NT.TabIndex = 101;
			lblTong_Cp_NT.Text = "Tổng cộng NT";
			lblTong_Cp_NT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblTong_Cp_NT.TextStringID = 355;
			numTong_Cp_NT.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			numTong_Cp_NT.BackColor = System.Drawing.Color.White;
			numTong_Cp_NT.Enabled = false;
			numTong_Cp_NT.FollowedSystemFont = false;
			numTong_Cp_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			numTong_Cp_NT.ForeColor = System.Drawing.Color.Black;
			numTong_Cp_NT.Location = new System.Drawing.Point(852, 593);
			numTong_Cp_NT.Name = "numTong_Cp_NT";
			numTong_Cp_NT.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			numTong_Cp_NT.OldValue = null;
			numTong_Cp_NT.Size = new System.Drawing.Size(140, 26);
			numTong_Cp_NT.TabIndex = 11;
			numTong_Cp_NT.Text = "0.00";
			numTong_Cp_NT.TextAlign = HorizontalAlignment.Right;
			numTong_Cp_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			numTong_Cp_NT.Value = resources.GetObject("numTong_Cp_NT.Value");
			numTong_Cp_NT.ZeroIsShown = true;
			lblProduct.FollowedSystemFont = false;
			lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblProduct.ForeColor = System.Drawing.Color.Blue;
			lblProduct.Location = new System.Drawing.Point(642, 108);
			lblProduct.Name = "lblProduct";
			lblProduct.Size = new System.Drawing.Size(172, 44);
			lblProduct.TabIndex = 103;
			lblProduct.Text = "Nhân viên BH";
			lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblProduct.TextStringID = 352;
			txtProduct.CharacterCasing = CharacterCasing.Upper;
			txtProduct.CheckTextSearched = false;
			txtProduct.FieldName = "";
			txtProduct.FollowedSystemFont = false;
			txtProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtProduct.Location = new System.Drawing.Point(822, 116);
			txtProduct.Name = "txtProduct";
			txtProduct.OldValue = null;
			txtProduct.Size = new System.Drawing.Size(172, 29);
			txtProduct.TabIndex = 5;
			// Searches DM_Kh; it is left out of the tab order, so reaching it takes a click or a
			// direct focus call.
			txtProduct.TableName = "DM_Kh";
			txtProduct.TabStop = false;
			txtProduct.Value = resources.GetObject("txtProduct.Value");
			txtProduct.Validated += txtProduct_Validated;
			// A small box placed over the txtItemCode area; its Enter handler returns focus to
			// txtItemCode.
			txtTimKiem.CharacterCasing = CharacterCasing.Upper;
			txtTimKiem.CheckTextSearched = false;
			txtTimKiem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			txtTimKiem.Location = new System.Drawing.Point(178, 120);
			txtTimKiem.MaxLength = 32;
			txtTimKiem.Name = "txtTimKiem";
			txtTimKiem.OldValue = null;
			txtTimKiem.Size = new System.Drawing.Size(124, 20);
			txtTimKiem.TabIndex = 4;
			txtTimKiem.UserTextLength = EZInstance.TextControlLength.ItemCode;
			txtTimKiem.Value = resources.GetObject("txtTimKiem.Value");
			txtTimKiem.Enter += txtTimKiem_Enter;
			lblTong_Tien_NT.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			lblTong_Tien_NT.FollowedSystemFont = false;
			lblTong_Tien_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblTong_Tien_NT.ForeColor = System.Drawing.Color.Blue;
			lblTong_Tien_NT.Location = new System.Drawing.Point(12, 544);
			lblTong_Tien_NT.Name = "lblTong_Tien_NT";
			lblTong_Tien_NT.Size = new System.Drawing.Size(122, 38);
			lblTong_Tien_NT.TabIndex = 101;
			lblTong_Tien_NT.Text = "Tổng tiền NT";
			lblTong_Tien_NT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblTong_Tien_NT.TextStringID = 353;
			numTong_Tien_NT.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			numTong_Tien_NT.BackColor = System.Drawing.Color.White;
			numTong_Tien_NT.Enabled = false;
			numTong_Tien_NT.FollowedSystemFont = false;
			numTong_Tien_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			numTong_Tien_NT.ForeColor = System.Drawing.Color.Black;
			numTong_Tien_NT.Location = new System.Drawing.Point(140, 551);
			numTong_Tien_NT.Name = "numTong_Tien_NT";
			numTong_Tien_NT.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			numTong_Tien_NT.OldValue = null;
			numTong_Tien_NT.Size = new System.Drawing.Size(140, 26);
			numTong_Tien_NT.TabIndex = 7;
			numTong_Tien_NT.Text = "0.00";
			numTong_Tien_NT.TextAlign = HorizontalAlignment.Right;
			numTong_Tien_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			numTong_Tien_NT.Value = resources.GetObject("numTong_Tien_NT.Value");
			numTong_Tien_NT.ZeroIsShown = true;
			lblThuc_Thu_NT.Anchor = AnchorStyles.Bottom;
			lblThuc_Thu_NT.FollowedSystemFont = false;
			lblThuc_Thu_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblThuc_Thu_NT.ForeColor = System.Drawing.Color.Blue;
			lblThuc_Thu_NT.Location = new System.Drawing.Point(369, 544);
			lblThuc_Thu_NT.Name = "lblThuc_Thu_NT";
			lblThuc_Thu_NT.Size = new System.Drawing.Size(122, 38);
			lblThuc_Thu_NT.TabIndex = 101;
			lblThuc_Thu_NT.Text = "Thực thu NT";
			lblThuc_Thu_NT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblThuc_Thu_NT.TextStringID = 354;
			numThuc_Thu_NT.Anchor = AnchorStyles.Bottom;
			numThuc_Thu_NT.BackColor = System.Drawing.Color.White;
			numThuc_Thu_NT.FollowedSystemFont = false;
			numThuc_Thu_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			numThuc_Thu_NT.ForeColor = System.Drawing.Color.Black;
			numThuc_Thu_NT.Location = new System.Drawing.Point(497, 551);
			numThuc_Thu_NT.Name = "numThuc_Thu_NT";
			numThuc_Thu_NT.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			numThuc_Thu_NT.OldValue = null;
			numThuc_Thu_NT.Size = new System.Drawing.Size(140, 26);
			numThuc_Thu_NT.TabIndex = 8;
			numThuc_Thu_NT.Text = "0.00";
			numThuc_Thu_NT.TextAlign = HorizontalAlignment.Right;
			numThuc_Thu_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			numThuc_Thu_NT.Value = resources.GetObject("numThuc_Thu_NT.Value");
			numThuc_Thu_NT.ZeroIsShown = true;
			// Editing the discount total spreads it over the lines through
			// UpdateTotalVatAmountDetail(2).
			numThuc_Thu_NT.Validated += numThuc_Thu_NT_Validated;
			ClientSize = new System.Drawing.Size(1006, 688);
			Controls.Add(label1);
			Controls.Add(numGiaNT);
			Controls.Add(lblDvt);
			Controls.Add(lblTen_Vt);
			Controls.Add(txtProduct);
			Controls.Add(lblProduct);
			Controls.Add(txtItemCode);
			Controls.Add(lbl_Ma);
			Controls.Add(numThuc_Thu_NT);
			Controls.Add(lblThuc_Thu_NT);
			Controls.Add(numTong_Tien_NT);
			Controls.Add(lblTong_Tien_NT);
			Controls.Add(numTien_Chiet_Khau);
			Controls.Add(lblTien_Chiet_Khau);
			Controls.Add(numTong_Cp_NT);
			Controls.Add(lblTong_Cp_NT);
			Controls.Add(numTong_Thue_Khac_NT);
			Controls.Add(lblTong_Thue_Khac_NT);
			Controls.Add(gridDetail);
			Controls.Add(gboxControl2);
			Controls.Add(gboxControl1);
			Controls.Add(txtTimKiem);
			// The maximum size matches the 1006×688 client area plus the window frame, which stops
			// the form from growing.
			MaximumSize = new System.Drawing.Size(1022, 726);
			Name = "FormXuat";
			// Each call moves a control to index 0, the front of the z-order, so the last one
			// called (label1) ends up on top of the others, including numGiaNT.
			Controls.SetChildIndex(TextValidateLastControl, 0);
			Controls.SetChildIndex(txtTimKiem, 0);
			Controls.SetChildIndex(gboxControl1, 0);
			Controls.SetChildIndex(gboxControl2, 0);
			Controls.SetChildIndex(gridDetail, 0);
			Controls.SetChildIndex(lblTong_Thue_Khac_NT, 0);
			Controls.SetChildIndex(numTong_Thue_Khac_NT, 0);
			Controls.SetChildIndex(lblTong_Cp_NT, 0);
			Controls.SetChildIndex(numTong_Cp_NT, 0);
			Controls.SetChildIndex(lblTien_Chiet_Khau, 0);
			Controls.SetChildIndex(numTien_Chiet_Khau, 0);
			Controls.SetChildIndex(lblTong_Tien_NT, 0);
			Controls.SetChildIndex(numTong_Tien_NT, 0);
			Controls.SetChildIndex(lblThuc_Thu_NT, 0);
			Controls.SetChildIndex(numThuc_Thu_NT, 0);
			Controls.SetChildIndex(lblPhan_Loai, 0);
			Controls.SetChildIndex(txtSo_Ct, 0);
			Controls.SetChildIndex(txtNgay_Ps, 0);
			Controls.SetChildIndex(txtNgay_Ct, 0);
			Controls.SetChildIndex(txtMa_Loai1, 0);
			Controls.SetChildIndex(txtMa_Loai2, 0);
			Controls.SetChildIndex(txtMa_Loai3, 0);
			Controls.SetChildIndex(lbl_Ma, 0);
			Controls.SetChildIndex(txtItemCode, 0);
			Controls.SetChildIndex(lblProduct, 0);
			Controls.SetChildIndex(txtProduct, 0);
			Controls.SetChildIndex(lblTen_Vt, 0);
			Controls.SetChildIndex(lblDvt, 0);
			Controls.SetChildIndex(numGiaNT, 0);
			Controls.SetChildIndex(label1, 0);
			((System.ComponentModel.ISupportInitialize)gridDetail).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}


		/// <summary>
		/// Replaces the designer header texts with strings from EZInstance.GetTextString; runs
		/// after Initialize_Component so the columns already exist.
		/// </summary>
		private void InitializeResources()
		{
			Column1.HeaderText = EZInstance.GetTextString(357, true);
			Column2.HeaderText = EZInstance.GetTextString(358, true);
			Column3.HeaderText = EZInstance.GetTextString(334, true);
			Ton_Kho.HeaderText = EZInstance.GetTextString(359, true);
			Han_Su_Dung.HeaderText = EZInstance.GetTextString(360, true);
			So_Luong.HeaderText = EZInstance.GetTextString(335, true);
			Gia_NT.HeaderText = EZInstance.GetTextString(336, true);
			Tien_NT.HeaderText = EZInstance.GetTextString(337, true);
			Ck_NT.HeaderText = EZInstance.GetTextString(361, true);
		}


		/// <summary>
		/// True while a search is in progress for the current input, which makes SearchItemCode
		/// return at once.
		/// </summary>
		private bool RequestingTranBarcode()
		{
			return isLoadComplete;
		}


		/// <summary>
		/// Called with true by SearchItemCode and with false by ProcessCmdKey on Return.
		/// </summary>
		private void SetTranLoadComplete(bool isLoadComplete)
		{
			this.isLoadComplete = isLoadComplete;
		}


		private bool RequestingTranVatInPrice()
		{
			return useService;
		}


		private void SetTranVatInPrice(bool useService)
		{
			this.useService = useService;
		}


		/// <summary>
		/// Status value used for new master rows and lot availability.
		/// </summary>
		private int RequestingPriceType()
		{
			return starStatus;
		}


		private void SetPriceType(int starStatus)
		{
			this.starStatus = starStatus;
		}


		/// <summary>
		/// Decides the discount source for new lines and whether the discount column is visible.
		/// </summary>
		private bool RequestingCheckRefPJ()
		{
			return requestRef;
		}


		private void SetCheckRefPJ(bool requestRef)
		{
			this.requestRef = requestRef;
		}


		private object RequestingCk_NT()
		{
			return tranPercent;
		}


		private void SetCk_NT(object tranPercent)
		{
			this.tranPercent = tranPercent;
		}


		/// <summary>
		/// Returns the value stored by SetParamOnBarcode (tranCustomerCode), which goes to Ma_Nx.
		/// </summary>
		private object RequestingParamOnBarcode()
		{
			return tranCustomerCode;
		}


		private void SetParamOnBarcode(object tranCustomerCode)
		{
			this.tranCustomerCode = tranCustomerCode;
		}


		/// <summary>
		/// Returns tranDefaultCustomerCode, which goes to Ma_Vi_Tri.
		/// </summary>
		private object RequestingTranCustomerCode()
		{
			return tranDefaultCustomerCode;
		}


		private void SetTranCustomerCode(object tranDefaultCustomerCode)
		{
			this.tranDefaultCustomerCode = tranDefaultCustomerCode;
		}


		private object RequestingCurrentItemCode()
		{
			return itemCode;
		}


		/// <summary>
		/// The DM_Kh lookup runs only when the new value is a different object from the stored one;
		/// itemCode is updated either way, even when no row is found.
		/// </summary>
		private void SetCurrentItemCode(object itemCode)
		{
			if (this.itemCode != itemCode)
			{
				// When no DM_Kh row matches, the cached customer fields keep the values from the
				// previous customer.
				DataRow dataRow = NorvaVel.NorvaVel.SelectDataRow(false, "DM_Kh", "Ma_Kh", itemCode.ToString(), null);
				if (dataRow != null)
				{
					SetCurrentItemName(dataRow["Ten_Kh"]);
					// When the contact field is DBNull, the customer name is used in its place.
					SetCurrentItemBalance(dataRow["Nguoi_Lien_He"].Equals(DBNull.Value) ? dataRow["Ten_Kh"] : dataRow["Nguoi_Lien_He"]);
					SetCurrentItemClassification(dataRow["Dia_Chi"]);
					SetCurrentVatRate(dataRow["Ma_So_Thue"]);
					SetCurrentVatInPrice(dataRow["Dien_Thoai"]);
					SetCurrentCpRate(dataRow["Fax"]);
				}
			}
			this.itemCode = itemCode;
		}


		private object RequestingCurrentItemName()
		{
			return itemName;
		}


		private void SetCurrentItemName(object itemName)
		{
			this.itemName = itemName;
		}


		private object RequestingCurrentItemBalance()
		{
			return itemBalance;
		}


		private void SetCurrentItemBalance(object itemBalance)
		{
			this.itemBalance = itemBalance;
		}


		private object RequestingCurrentItemClassification()
		{
			return itemBalanceInDate;
		}


		private void SetCurrentItemClassification(object itemBalanceInDate)
		{
			this.itemBalanceInDate = itemBalanceInDate;
		}


		private object RequestingCurrentVatRate()
		{
			return vatRate;
		}


		private void SetCurrentVatRate(object vatRate)
		{
			this.vatRate = vatRate;
		}


		private object RequestingCurrentVatInPrice()
		{
			return vatInPrice;
		}


		private void SetCurrentVatInPrice(object vatInPrice)
		{
			this.vatInPrice = vatInPrice;
		}


		private object RequestingCurrentCpRate()
		{
			return cpRate;
		}


		private void SetCurrentCpRate(object cpRate)
		{
			this.cpRate = cpRate;
		}


		private object RequestingCurrentDiscountRate()
		{
			return discountRate;
		}


		private void SetCurrentDiscountRate(object discountRate)
		{
			this.discountRate = discountRate;
		}


		private object RequestingCurrentTaxObjectType()
		{
			return taxType;
		}


		private void SetCurrentTaxObjectType(object taxType)
		{
			this.taxType = taxType;
		}


		/// <summary>
		/// Returns taxPolicyID, which goes to Ma_Vv.
		/// </summary>
		private object RequestingCurrentTaxPercent()
		{
			return taxPolicyID;
		}


		private void SetCurrentTaxPercent(object taxPolicyID)
		{
			this.taxPolicyID = taxPolicyID;
		}


		private object RequestingCurrentTaxObjectID()
		{
			return taxObjectID;
		}


		/// <summary>
		/// Stores the key, then loads the DMVt_Thue row; when none is found, tranRef and taxAccount
		/// keep their previous values.
		/// </summary>
		private void SetCurrentTaxObjectID(object taxObjectID)
		{
			this.taxObjectID = taxObjectID;
			DataRow dataRow = NorvaVel.NorvaVel.SelectDataRow(false, "DMVt_Thue", "Ma_VtThue", taxObjectID.ToString(), null);
			if (dataRow != null)
			{
				// Only the exact string "1" gives true; any other value, including DBNull, gives
				// false.
				SetTranTransferAmountFC(dataRow["Tk_ThueCo"].ToString() == "1");
				SetCurrentTaxAccount(dataRow["TK_ThueNo"]);
			}
		}


		private object RequestingTranTransferAmountFC()
		{
			return tranRef;
		}


		private void SetTranTransferAmountFC(object tranRef)
		{
			this.tranRef = tranRef;
		}


		private object RequestingCurrentTaxAccount()
		{
			return taxAccount;
		}


		private void SetCurrentTaxAccount(object taxAccount)
		{
			this.taxAccount = taxAccount;
		}


		private object RequestingInventoryCode()
		{
			return inventoryCode;
		}


		private void SetInventoryCode(object inventoryCode)
		{
			this.inventoryCode = inventoryCode;
		}


		/// <summary>
		/// Copies the formatted text of numGiaNT into label1, the control the user sees.
		/// </summary>
		private void UpdateLabelText()
		{
			label1.Text = numGiaNT.Text;
		}


		/// <summary>
		/// Handles one entry from txtItemCode. An unknown code of fewer than six characters that
		/// parses as a number is taken as a quantity for the current grid row; a known code adds
		/// one unit of that item. The true result comes only from the branches that go on past the
		/// lookup: the lot branch, or a new non-lot line.
		/// </summary>
		private bool SearchItemCode(object pm_ItemCode)
		{
			// Null or empty input, or input already searched since the last Return, changes
			// nothing.
			if (pm_ItemCode == null || string.IsNullOrEmpty(pm_ItemCode.ToString()) || RequestingTranBarcode())
			{
				return false;
			}
			// Set before any lookup, so later Validated events do nothing until ProcessCmdKey
			// clears the flag on Return.
			SetTranLoadComplete(true);
			// Selecting the text lets the next scan replace it.
			txtItemCode.SelectAll();
			DataRow dataRow = NorvaVel.NorvaVel.SelectDataRow(false, "DM_Vt", "Ma_Vt", pm_ItemCode.ToString(), null);
			// Example: current row So_Luong 2, user types "5", and no DM_Vt row has Ma_Vt "5"; the
			// input is treated as a quantity and the row becomes 7. This needs a current row bound
			// to data.
			if (dataRow == null && pm_ItemCode.ToString().Length < 6 && DetailGridBrowser.CurrentRow != null && DetailGridBrowser.CurrentRow.DataBoundItem != null)
			{
				decimal num = new decimal(0);
				try
				{
					// Text that is not a number ends the method silently, with no not-found
					// message.
					num = Convert.ToDecimal(pm_ItemCode);
				}
				catch
				{
					return false;
				}
				DataRow dataRow2 = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
				// In lot mode the item row is read again and the extra quantity is allocated
				// across lots at the row's current Gia_NT02.
				if (EZInstance.LotNumberCtrl)
				{
					dataRow = NorvaVel.NorvaVel.SelectDataRow(false, "DM_Vt", "Ma_Vt", dataRow2["Ma_Vt"].ToString(), null);
					SetNewBarcodeQuantity(dataRow, dataRow2["Ma_Vt"], num, dataRow2["Gia_NT02"]);
				}
				else
				{
					// So_Luong must already hold a decimal; the cast fails on DBNull.
					dataRow2["So_Luong"] = (decimal)dataRow2["So_Luong"] + num;
					dataRow2["So_Luong02"] = dataRow2["So_Luong"];
					SetBarcodeQuantityRate(dataRow2);
				}
				// The quantity path always returns false, whichever branch ran.
				return false;
			}
			if (dataRow == null)
			{
				// Shown only when the code is unknown and was not taken as a quantity.
				MessageBox.Show(EZInstance.GetTextString(43), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			lblTen_Vt.Text = dataRow["Ten_Vt"].ToString();
			lblDvt.Text = dataRow["Dvt"].ToString();
			object newBarCode = null;
			// The price depends on subsidiary, invoice type, document date, the customer in
			// txtProduct, the item and its unit.
			object itemBarcodePrice = EZInvoiceParameters.EZInvoiceMethod.GetTruePrice(EZInstance.Subsidiary, EZInvoiceParameters.InvoiceType, InvoiceCode, txtNgay_Ct.Value, txtProduct.Value, pm_ItemCode, dataRow["Dvt"], ref newBarCode);
			numGiaNT.Value = itemBarcodePrice;
			UpdateLabelText();
			// In lot mode one unit is allocated across the available lots.
			if (EZInstance.LotNumberCtrl)
			{
				SetNewBarcodeQuantity(dataRow, pm_ItemCode, new decimal(1), itemBarcodePrice);
			}
			else
			{
				// num2 ends as the highest Stt_Rec02 among non-deleted rows, used to number a new
				// line.
				int num2 = 0;
				BindingSource bindingSource = DetailGridBrowser.DataSource as BindingSource;
				foreach (DataRow dataRow3 in LocalDetailTable.Rows)
				{
					if (dataRow3.RowState != DataRowState.Deleted)
					{
						if ((int)dataRow3["Stt_Rec02"] > num2)
						{
							num2 = (int)dataRow3["Stt_Rec02"];
						}
						// Equals compares type and value, so Ma_Vt must hold the same type as the
						// entered value to match.
						if (dataRow3["Ma_Vt"].Equals(pm_ItemCode))
						{
							// A repeated scan of an item already on the invoice adds one to that
							// line instead of creating a second line, then selects it and
							// recalculates.
							dataRow3["So_Luong"] = (decimal)dataRow3["So_Luong"] + 1m;
							dataRow3["So_Luong02"] = dataRow3["So_Luong"];
							bindingSource.Position = bindingSource.Find(DetailOrderString, dataRow3[DetailOrderString]);
							SetBarcodeQuantityRate(dataRow3);
							return false;
						}
					}
				}
				// Commits any grid edit in progress before a row is added to the bound table.
				DetailGridBrowser.EndEdit();
				DataRow dataRow4 = NewDetailRow();
				int num3 = num2 + 1;
				// A DBNull item discount counts as 0.
				decimal num4 = (dataRow["Tl_Ck"] == DBNull.Value) ? 0m : ((decimal)dataRow["Tl_Ck"]);
				dataRow4["Stt_Rec02"] = num3;
				// A factor of 1 makes So_Luong02 equal So_Luong in SetBarcodeQuantityRate.
				dataRow4["So_Luong01"] = 1;
				dataRow4["Ma_Vt"] = pm_ItemCode;
				dataRow4["Ten_Vt"] = dataRow["Ten_Vt"];
				dataRow4["Dvt"] = dataRow["Dvt"];
				dataRow4["Ten_Vt2"] = dataRow["Ten_Vt2"];
				dataRow4["Dvt_Chuan"] = dataRow["Dvt"];
				dataRow4["Ma_Nx"] = RequestingParamOnBarcode();
				dataRow4["Ma_Vi_Tri"] = RequestingTranCustomerCode();
				dataRow4["Ma_Vv"] = RequestingCurrentTaxPercent();
				dataRow4["Ma_Kho"] = RequestingInventoryCode();
				dataRow4["So_Luong"] = 1m;
				dataRow4["Gia_NT02"] = itemBarcodePrice;
				dataRow4["Gia02"] = itemBarcodePrice;
				// The amounts start at 0 and are filled in by SetBarcodeQuantityRate once the row
				// is in the table.
				dataRow4["Tien_NT02"] = 0m;
				dataRow4["Tien02"] = 0m;
				dataRow4["So_Luong02"] = 1m;
				dataRow4["Kieu_Gia"] = "1";
				dataRow4["So_LuongC"] = 0m;
				dataRow4["So_LuongN"] = 0m;
				dataRow4["Gia_NT01"] = 0m;
				dataRow4["Gia_NTN"] = 0m;
				dataRow4["Gia_Nt2"] = itemBarcodePrice;
				dataRow4["Gia_Nt21"] = itemBarcodePrice;
				dataRow4["Tien_NT"] = 0m;
				dataRow4["Tien"] = 0m;
				dataRow4["So_Luong_Km"] = 0m;
				dataRow4["Gia_Ttbq"] = 0m;
				dataRow4["TS_TcThue"] = 0m;
				dataRow4["Ty_GiaL"] = 0m;
				dataRow4["Ty_Giau"] = 0m;
				dataRow4["TS_LephiThu"] = 0m;
				dataRow4["Ma_KmDT"] = 0m;
				dataRow4["Ma_KmTL"] = 0m;
				// Example: an item Tl_Ck of 5 with requestRef on gives 5; an item rate of 0, or
				// requestRef off, gives tranPercent.
				dataRow4["Tl_Ck"] = (num4 != 0m && RequestingCheckRefPJ()) ? (object)num4 : RequestingCk_NT();
				dataRow4["Tien_Ck_NT"] = 0m;
				dataRow4["Tien_Ck"] = 0m;
				dataRow4["Ton_Cuoi"] = 0m;
				dataRow4["Ton_CuoiN"] = 0m;
				dataRow4["Chat_Luong"] = 0m;
				dataRow4["Do_Am"] = 0m;
				dataRow4["Do_Con"] = 0m;
				dataRow4["TK_RATE"] = 0m;
				// Stock, cost, revenue and discount accounts come from the item row; both tax
				// accounts come from the single cached taxAccount.
				dataRow4["Tk_Vt"] = dataRow["Tk_Kho"];
				dataRow4["Tk_Gv"] = dataRow["Tk_GiaVon"];
				dataRow4["Tk_Thue_No"] = RequestingCurrentTaxAccount();
				dataRow4["Tk_Dt"] = dataRow["Tk_DoanhThu"];
				dataRow4["Tk_Ck"] = dataRow["Tk_ChietKhau"];
				dataRow4["Tk_Thue_Co"] = RequestingCurrentTaxAccount();
				// The row is added before the recalculation so that UpdateMasterData includes it
				// in the totals.
				LocalDetailTable.Rows.Add(dataRow4);
				SetBarcodeQuantityRate(dataRow4);
				// Moves the grid to the new line by finding num3 in the DetailOrderString column.
				bindingSource.Position = bindingSource.Find(DetailOrderString, num3);
			}
			return true;
		}


		/// <summary>
		/// Allocates p_So_Luong of an item across lots: it first tops up existing lines of the item
		/// whose lot still has quantity, then creates one new line per further lot, in the order
		/// the lot table returns them. Any quantity left over shows message 44.
		/// </summary>
		private void SetNewBarcodeQuantity(DataRow p_ItemRow, object p_Ma_Vt, decimal p_So_Luong, object p_Gia_NT)
		{
			if (p_ItemRow == null)
			{
				return;
			}
			// So_Luong02 of each returned row is read below as the quantity available in that lot.
			DataTable dataTable = EZInvoiceParameters.MakeLotQtyTable(true, 0, RequestingPriceType(), SavedMasterOrder, DBNull.Value, txtNgay_Ct.Value, RequestingInventoryCode(), p_Ma_Vt, DBNull.Value, DBNull.Value, LocalDetailTable);
			// Keying on Ma_Lo lets Rows.Find match an existing line's lot in the first pass.
			dataTable.PrimaryKey = new DataColumn[]
			{
				dataTable.Columns["Ma_Lo"]
			};
			DataColumn dataColumn = new DataColumn("SoLuongNMua", typeof(decimal));
			dataTable.Columns.Add(dataColumn);
			// With no lots, a warning is shown only when a positive quantity was asked for.
			if (dataTable == null || dataTable.Rows.Count == 0)
			{
				if (p_So_Luong > new decimal(0))
				{
					MessageBox.Show(EZInstance.GetTextString(44), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				return;
			}
			BindingSource bindingSource = DetailGridBrowser.DataSource as BindingSource;
			// First pass: only live rows of the same item are considered.
			foreach (DataRow dataRow in LocalDetailTable.Rows)
			{
				if (dataRow.RowState != DataRowState.Detached && dataRow.RowState != DataRowState.Deleted && dataRow["Ma_Vt"].Equals(p_Ma_Vt))
				{
					DataRow dataRow2 = dataTable.Rows.Find(dataRow["Ma_Lo"]);
					if (dataRow2 != null)
					{
						// Example: 3 needed and the lot has 10; the line gains 3, the grid moves
						// to it and the method ends.
						if ((decimal)dataRow2["So_Luong02"] >= p_So_Luong)
						{
							dataRow["So_Luong"] = (decimal)dataRow["So_Luong"] + p_So_Luong;
							dataRow["So_Luong02"] = dataRow["So_Luong"];
							p_So_Luong = 0m;
							SetBarcodeQuantityRate(dataRow);
							bindingSource.Position = bindingSource.Find(DetailOrderString, dataRow[DetailOrderString]);
							return;
						}
						// Example: 3 needed and the lot has 1; the line gains 1, 2 remain, and the
						// lot row is removed so the second pass skips it.
						dataRow["So_Luong"] = (decimal)dataRow["So_Luong"] + (decimal)dataRow2["So_Luong02"];
						dataRow["So_Luong02"] = dataRow["So_Luong"];
						p_So_Luong -= (decimal)dataRow2["So_Luong02"];
						SetBarcodeQuantityRate(dataRow);
						dataTable.Rows.Remove(dataRow2);
					}
				}
			}
			// The highest Stt_Rec02 so far; each new line takes the next number.
			int num = 0;
			foreach (DataRow dataRow3 in LocalDetailTable.Rows)
			{
				if (dataRow3.RowState != DataRowState.Deleted && (int)dataRow3["Stt_Rec02"] > num)
				{
					num = (int)dataRow3["Stt_Rec02"];
				}
			}
			decimal num2 = new decimal(0);
			decimal num3 = p_ItemRow["Tl_Ck"] == DBNull.Value ? new decimal(0) : ((decimal)p_ItemRow["Tl_Ck"]);
			// Second pass. Example: 5 needed with lots A holding 2 and B holding 10 gives a line
			// for A with 2 and a line for B with 3.
			while (p_So_Luong > new decimal(0) && dataTable.Rows.Count > 0)
			{
				DataRow dataRow4 = dataTable.Rows[0];
				if ((decimal)dataRow4["So_Luong02"] >= p_So_Luong)
				{
					num2 = p_So_Luong;
					p_So_Luong = 0m;
				}
				else
				{
					num2 = (decimal)dataRow4["So_Luong02"];
					p_So_Luong -= num2;
				}
				DataRow dataRow5 = NewDetailRow();
				num++;
				dataRow5["Stt_Rec02"] = num;
				dataRow5["So_Luong01"] = 1;
				dataRow5["Ma_Vt"] = p_Ma_Vt;
				dataRow5["Ten_Vt"] = p_ItemRow["Ten_Vt"];
				dataRow5["Dvt"] = p_ItemRow["Dvt"];
				dataRow5["Ten_Vt2"] = p_ItemRow["Ten_Vt2"];
				dataRow5["Dvt_Chuan"] = p_ItemRow["Dvt"];
				dataRow5["Ma_Nx"] = RequestingParamOnBarcode();
				dataRow5["Ma_Vi_Tri"] = RequestingTranCustomerCode();
				dataRow5["Ma_Vv"] = RequestingCurrentTaxPercent();
				dataRow5["Ma_Kho"] = RequestingInventoryCode();
				dataRow5["So_Luong"] = num2;
				dataRow5["Gia_NT02"] = p_Gia_NT;
				dataRow5["Gia02"] = p_Gia_NT;
				dataRow5["Tien_NT02"] = 0m;
				dataRow5["Tien02"] = 0m;
				dataRow5["So_Luong02"] = num2;
				dataRow5["Kieu_Gia"] = "1";
				dataRow5["So_LuongC"] = 0m;
				dataRow5["So_LuongN"] = 0m;
				dataRow5["Gia_NT01"] = 0m;
				dataRow5["Gia_NTN"] = 0m;
				dataRow5["Gia_Nt2"] = p_Gia_NT;
				dataRow5["Gia_Nt21"] = p_Gia_NT;
				dataRow5["Tien_NT"] = 0m;
				dataRow5["Tien"] = 0m;
				dataRow5["So_Luong_Km"] = 0m;
				dataRow5["Gia_Ttbq"] = 0m;
				dataRow5["TS_TcThue"] = 0m;
				dataRow5["Ty_GiaL"] = 0m;
				dataRow5["Ty_Giau"] = 0m;
				dataRow5["TS_LephiThu"] = 0m;
				dataRow5["Ma_KmDT"] = 0m;
				dataRow5["Ma_KmTL"] = 0m;
				dataRow5["Tl_Ck"] = (num3 != 0m && RequestingCheckRefPJ()) ? (object)num3 : RequestingCk_NT();
				dataRow5["Tien_Ck_NT"] = 0m;
				dataRow5["Tien_Ck"] = 0m;
				dataRow5["Ton_Cuoi"] = 0m;
				dataRow5["Ton_CuoiN"] = 0m;
				// Each new line carries the code of the lot it was taken from.
				dataRow5["Ma_Lo"] = dataRow4["Ma_Lo"];
				dataRow5["TK_RATE"] = 0m;
				// Expiry, quality, moisture and alcohol values are copied from the lot only when
				// the matching EZInstance control flag is on; otherwise the numeric ones are set
				// to 0 and HSD is left unset.
				if (EZInstance.DeadLineCtrl)
				{
					dataRow5["HSD"] = dataRow4["HSD"];
				}
				if (EZInstance.QualityCtrl)
				{
					dataRow5["Chat_Luong"] = dataRow4["Chat_Luong"];
				}
				else
				{
					dataRow5["Chat_Luong"] = 0m;
				}
				if (EZInstance.DampCtrl)
				{
					dataRow5["Do_Am"] = dataRow4["Do_Am"];
				}
				else
				{
					dataRow5["Do_Am"] = 0m;
				}
				if (EZInstance.AlcoholCtrl)
				{
					dataRow5["Do_Con"] = dataRow4["Do_Con"];
				}
				else
				{
					dataRow5["Do_Con"] = 0m;
				}
				dataRow5["Tk_Vt"] = p_ItemRow["Tk_Kho"];
				dataRow5["Tk_Gv"] = p_ItemRow["Tk_GiaVon"];
				dataRow5["Tk_Thue_No"] = RequestingCurrentTaxAccount();
				dataRow5["Tk_Dt"] = p_ItemRow["Tk_DoanhThu"];
				dataRow5["Tk_Ck"] = p_ItemRow["Tk_ChietKhau"];
				dataRow5["Tk_Thue_Co"] = RequestingCurrentTaxAccount();
				// Removing the used lot makes Rows[0] the next lot on the next loop.
				dataTable.Rows.Remove(dataRow4);
				LocalDetailTable.Rows.Add(dataRow5);
				SetBarcodeQuantityRate(dataRow5);
			}
			// Selects the last numbered line; if no new line was made, that is the highest
			// existing number.
			bindingSource.Position = bindingSource.Find(DetailOrderString, num);
			if (p_So_Luong > new decimal(0))
			{
				MessageBox.Show(EZInstance.GetTextString(44), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}


		/// <summary>
		/// Sums Tien_NT, Tien, Tien_Ck_NT and Tien_Ck over live lines into the master totals and
		/// footer boxes. Example: lines of 100 and 50 with discounts 10 and 0 give T_Tien_NT 150,
		/// T_Ck_NT 10 and T_Tt_NT 140. It always returns true.
		/// </summary>
		private bool UpdateMasterData()
		{
			decimal num = new decimal(0);
			decimal num2 = new decimal(0);
			decimal num3 = new decimal(0);
			decimal num4 = new decimal(0);
			foreach (DataRow dataRow in LocalDetailTable.Rows)
			{
				if (dataRow.RowState != DataRowState.Deleted)
				{
					num += (decimal)dataRow["Tien_NT"];
					num2 += (decimal)dataRow["Tien"];
					num3 += (decimal)dataRow["Tien_Ck_NT"];
					num4 += (decimal)dataRow["Tien_Ck"];
				}
			}
			LocalMasterRow["T_Tien_NT"] = num;
			LocalMasterRow["T_Tien"] = num2;
			LocalMasterRow["T_Ck_NT"] = num3;
			LocalMasterRow["T_Ck"] = num4;
			LocalMasterRow["T_Tt_NT"] = num - num3;
			LocalMasterRow["T_Tt"] = num2 - num4;
			// Footer mapping: numTong_Tien_NT gets the total, numThuc_Thu_NT the discount, and
			// numTien_Chiet_Khau the total minus the discount.
			numTong_Tien_NT.Value = num;
			numThuc_Thu_NT.Value = num3;
			numTien_Chiet_Khau.Value = num - num3;
			// UpdateTaxValue reads numTien_Chiet_Khau, so it must run after that box is set.
			UpdateTaxValue();
			return true;
		}


		/// <summary>
		/// Recomputes one line: the converted quantity, the foreign and local amounts, then the
		/// line discount (type 1), then the invoice totals. The order matters, because the discount
		/// uses Tien02 and the totals use Tien_Ck.
		/// </summary>
		private void SetBarcodeQuantityRate(DataRow p_MasterRow)
		{
			// A positive So_Luong01 multiplies and any other value divides by its absolute value.
			// Example: So_Luong 3 with So_Luong01 of -12 gives 0.25, rounded to QuantityDecimals.
			p_MasterRow["So_Luong02"] = decimal.Round((decimal)p_MasterRow["So_Luong01"] > new decimal(0) ? (decimal)p_MasterRow["So_Luong"] * (decimal)p_MasterRow["So_Luong01"] : (decimal)p_MasterRow["So_Luong"] / Math.Abs((decimal)p_MasterRow["So_Luong01"]), QuantityDecimals, MidpointRounding.AwayFromZero);
			if ((decimal)p_MasterRow["So_Luong"] != new decimal(0))
			{
				// Amounts use So_Luong, not So_Luong02. Example: 3 × 12.345 = 37.035, which rounds
				// away from zero to 37.04 at two decimals.
				p_MasterRow["Tien_NT02"] = decimal.Round((decimal)p_MasterRow["So_Luong"] * (decimal)p_MasterRow["Gia_NT02"], FCAmountDecimals, MidpointRounding.AwayFromZero);
				p_MasterRow["Tien02"] = decimal.Round((decimal)p_MasterRow["Tien_NT02"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
				// Tien_NT and Tien are the fields UpdateMasterData sums.
				p_MasterRow["Tien_NT"] = p_MasterRow["Tien_NT02"];
				p_MasterRow["Tien"] = p_MasterRow["Tien02"];
			}
			else
			{
				p_MasterRow["Tien_NT02"] = 0m;
				p_MasterRow["Tien02"] = 0m;
				p_MasterRow["Tien_NT"] = 0m;
				p_MasterRow["Tien"] = 0m;
			}
			// Commits the row edit before the discount and totals read it.
			p_MasterRow.EndEdit();
			UpdateTotalVatAmountDetail(p_MasterRow, 1);
			UpdateMasterData();
		}


		/// <summary>
		/// Uses the grid's current row and does nothing when there is none or it is not bound to
		/// data.
		/// </summary>
		private void UpdateTotalVatAmountDetail(int pm_ComputingType)
		{
			if (gridDetail.CurrentRow == null || gridDetail.CurrentRow.DataBoundItem == null)
			{
				return;
			}
			DataRow currentMasterRow = ((DataRowView)gridDetail.CurrentRow.DataBoundItem).Row;
			UpdateTotalVatAmountDetail(currentMasterRow, pm_ComputingType);
		}

		/// <summary>
		/// Type 1 sets this line's discount from its own Tl_Ck. Any other type spreads the invoice
		/// discount typed in numThuc_Thu_NT over all lines, choosing between rate-based,
		/// proportional or scaled splitting.
		/// </summary>
		private void UpdateTotalVatAmountDetail(DataRow p_MasterRow, int p_ComputingType)
		{
			if (p_ComputingType == 1)
			{
				// Example: Tien02 200 and Tl_Ck 5 give Tien_Ck 10; with ExchangeRate 1, Tien_Ck_NT
				// is also 10.
				p_MasterRow["Tien_Ck"] = decimal.Round((decimal)p_MasterRow["Tien02"] * (decimal)p_MasterRow["Tl_Ck"] / new decimal(100), LCAmountDecimals, MidpointRounding.AwayFromZero);
				p_MasterRow["Tien_Ck_NT"] = decimal.Round((decimal)p_MasterRow["Tien_Ck"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
			}
			else
			{
				decimal num = new decimal(0);
				decimal num2 = new decimal(0);
				decimal num3 = new decimal(0);
				bool flag = true;
				// The target local discount is the footer value converted at ExchangeRate.
				LocalMasterRow["T_Ck"] = decimal.Round(numThuc_Thu_NT.NumericValue * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
				num2 = (decimal)LocalMasterRow["T_Ck"];
				// num sums the rate-based discounts, num3 sums Tien02, and flag stays true only if
				// every live line has a zero rate.
				foreach (DataRow dataRow in LocalDetailTable.Rows)
				{
					if (dataRow.RowState != DataRowState.Deleted)
					{
						num += decimal.Round((decimal)dataRow["Tien02"] * (decimal)dataRow["Tl_Ck"] / new decimal(100), LCAmountDecimals, MidpointRounding.AwayFromZero);
						num3 += (decimal)dataRow["Tien02"];
						if (flag && (decimal)dataRow["Tl_Ck"] != new decimal(0))
						{
							flag = false;
						}
					}
				}
				// A target of zero puts each line back to its own rate-based discount.
				if (num2 == new decimal(0))
				{
					ApplyLineDiscountRates();
				}
				else if (flag)
				{
					foreach (DataRow dataRow2 in LocalDetailTable.Rows)
					{
						if (dataRow2.RowState != DataRowState.Deleted)
						{
							dataRow2["Tien_Ck"] = decimal.Round((decimal)dataRow2["Tien02"] * num2 / num3, LCAmountDecimals, MidpointRounding.AwayFromZero);
							dataRow2["Tien_Ck_NT"] = decimal.Round((decimal)dataRow2["Tien_Ck"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
						}
					}
					AdjustDiscountRounding(num2);
				}
				else if (num2 < num - EZInstance.DiscountRange || num2 > num + EZInstance.DiscountRange)
				{
					if (MessageBox.Show(EZInstance.GetTextString(45), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						ApplyLineDiscountRates();
					}
					else
					{
						ScaleLineDiscounts(num2, num);
						AdjustDiscountRounding(num2);
					}
				}
				else if (num != new decimal(0) && num2 >= num - EZInstance.DiscountRange && num2 <= num + EZInstance.DiscountRange)
				{
					ScaleLineDiscounts(num2, num);
					AdjustDiscountRounding(num2);
				}
			}
			// In the type 2 path p_MasterRow is the grid's current row, even though all lines may
			// have changed.
			p_MasterRow.EndEdit();
		}


		/// <summary>
		/// Sets every live line's discount from its own Tl_Ck, the same formula as type 1 applied
		/// to all lines.
		/// </summary>
		private void ApplyLineDiscountRates()
		{
			foreach (DataRow dataRow in LocalDetailTable.Rows)
			{
				if (dataRow.RowState != DataRowState.Deleted)
				{
					dataRow["Tien_Ck"] = decimal.Round((decimal)dataRow["Tien02"] * (decimal)dataRow["Tl_Ck"] / new decimal(100), LCAmountDecimals, MidpointRounding.AwayFromZero);
					dataRow["Tien_Ck_NT"] = decimal.Round((decimal)dataRow["Tien_Ck"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
				}
			}
		}


		/// <summary>
		/// Example: line discounts of 5 and 15 (current 20) scaled to a target of 24 become 6 and
		/// 18.
		/// </summary>
		private void ScaleLineDiscounts(decimal p_Target, decimal p_Current)
		{
			foreach (DataRow dataRow in LocalDetailTable.Rows)
			{
				if (dataRow.RowState != DataRowState.Deleted)
				{
					dataRow["Tien_Ck"] = decimal.Round((decimal)dataRow["Tien_Ck"] * p_Target / p_Current, LCAmountDecimals, MidpointRounding.AwayFromZero);
					dataRow["Tien_Ck_NT"] = decimal.Round((decimal)dataRow["Tien_Ck"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
				}
			}
		}


		/// <summary>
		/// Makes the line discounts add up exactly to p_Target by putting the rounding difference
		/// on the first line holding the largest discount. Example: target 10 over 3.33, 3.33 and
		/// 3.33 sums to 9.99, so the first line becomes 3.34.
		/// </summary>
		private void AdjustDiscountRounding(decimal p_Target)
		{
			decimal num = new decimal(0);
			decimal num2 = new decimal(0);
			foreach (DataRow dataRow in LocalDetailTable.Rows)
			{
				if (dataRow.RowState != DataRowState.Deleted)
				{
					num += (decimal)dataRow["Tien_Ck"];
					if ((decimal)dataRow["Tien_Ck"] > num2)
					{
						num2 = (decimal)dataRow["Tien_Ck"];
					}
				}
			}
			if (num == p_Target)
			{
				return;
			}
			foreach (DataRow dataRow2 in LocalDetailTable.Rows)
			{
				if (dataRow2.RowState != DataRowState.Deleted && (decimal)dataRow2["Tien_Ck"] == num2)
				{
					dataRow2["Tien_Ck"] = decimal.Round((decimal)dataRow2["Tien_Ck"] + p_Target - num, LCAmountDecimals, MidpointRounding.AwayFromZero);
					dataRow2["Tien_Ck_NT"] = decimal.Round((decimal)dataRow2["Tien_Ck"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
					break;
				}
			}
		}

		/// <summary>
		/// Only a nonzero value in numTong_Thue_Khac_NT updates numTong_Cp_NT. Example: 200 entered
		/// with a net of 140 gives 60. Otherwise numTong_Cp_NT keeps its last value.
		/// </summary>
		private void UpdateTaxValue()
		{
			if (numTong_Thue_Khac_NT.NumericValue != new decimal(0))
			{
				numTong_Cp_NT.Value = numTong_Thue_Khac_NT.NumericValue - numTien_Chiet_Khau.NumericValue;
			}
		}


		/// <summary>
		/// DetailGridBrowser is assigned here, before the column indexes are used. The lot and
		/// expiry columns are hidden when their controls are off.
		/// </summary>
		internal override void ApplyLayout()
		{
			DetailGridBrowser = gridDetail;
			if (!EZInstance.LotNumberCtrl)
			{
				DetailGridBrowser.Columns[3].Visible = false;
			}
			if (!EZInstance.DeadLineCtrl)
			{
				DetailGridBrowser.Columns[4].Visible = false;
			}
			// With no free fields, the footer moves down by one classification-box height and the
			// grid grows by the same amount, taking over that row.
			if (EZInvoiceParameters.FreeFields <= 0)
			{
				int height = txtMa_Loai1.Height;
				lblTong_Tien_NT.Top = lblTong_Tien_NT.Top + height;
				numTong_Tien_NT.Top = numTong_Tien_NT.Top + height;
				lblTien_Chiet_Khau.Top = lblTien_Chiet_Khau.Top + height;
				numTien_Chiet_Khau.Top = numTien_Chiet_Khau.Top + height;
				lblTong_Cp_NT.Top = lblTong_Cp_NT.Top + height;
				numTong_Cp_NT.Top = numTong_Cp_NT.Top + height;
				lblThuc_Thu_NT.Top = lblThuc_Thu_NT.Top + height;
				numThuc_Thu_NT.Top = numThuc_Thu_NT.Top + height;
				lblTong_Thue_Khac_NT.Top = lblTong_Thue_Khac_NT.Top + height;
				numTong_Thue_Khac_NT.Top = numTong_Thue_Khac_NT.Top + height;
				gridDetail.Height = gridDetail.Height + height;
			}
			base.ApplyLayout();
		}


		/// <summary>
		/// Starts a blank invoice: the old So_Ct is read before the master row is replaced, so
		/// Cong_So_Ct can compute the next number from it. The stored settings are then applied,
		/// and the lines and item labels are cleared before focus returns to txtItemCode.
		/// </summary>
		internal override void InitializeNewInvoice()
		{
			object value = LocalMasterRow["So_Ct"];
			LocalMasterRow = NewMasterRow();
			LocalMasterRow["Status"] = RequestingPriceType();
			LocalMasterRow["IsReturn"] = RequestingTranVatInPrice();
			LocalMasterRow["Loai_Ct"] = EZInvoiceParameters.InvoiceType;
			LocalMasterRow["So_Ct"] = objCTBHDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ct"], value);
			LocalMasterRow["Ma_Nt"] = EZInstance.DefaultCurrency;
			LocalMasterRow["Ty_GiaHT"] = 1;
			LocalMasterRow["Ty_Gia"] = 1;
			LocalMasterRow["T_Tt_NT"] = 0m;
			LocalMasterRow["T_Tt"] = 0m;
			LocalMasterRow["T_Thue_NT"] = 0m;
			LocalMasterRow["T_Thue"] = 0m;
			LocalMasterRow["T_Tien_NT"] = 0m;
			LocalMasterRow["T_Tien"] = 0m;
			LocalMasterRow["So_Luong_Km"] = 0m;
			LocalMasterRow["Ma_Gd"] = "2";
			LocalMasterRow["Status2"] = "1";
			LocalMasterRow["Ma_Httt"] = "TM";
			LocalMasterRow["T_So_Luong"] = 0m;
			LocalMasterRow["T_Cp_NT"] = 0m;
			LocalMasterRow["T_Cp"] = 0m;
			LocalMasterRow["T_Ck_Tm"] = 0m;
			LocalMasterRow["T_Ton_CK"] = 0m;
			LocalMasterRow["T_Ton_01"] = 0m;
			// DiscountType 0 gives "1"; any other value gives "2".
			LocalMasterRow["Kd_item"] = EZInstance.DiscountType == 0 ? "1" : "2";
			LocalMasterRow["T_Ck_NT"] = 0m;
			LocalMasterRow["T_Ck"] = 0m;
			LocalMasterRow["T_Ton_Dat"] = 0m;
			LocalMasterRow["T_Ton_CK_NT"] = 0m;
			LocalMasterRow["T_SL"] = 0m;
			LocalMasterRow["T_Tien_PNT"] = 0m;
			LocalMasterRow["T_Tien_NK"] = 0m;
			LocalMasterRow["T_Thu_NT"] = 0m;
			LocalMasterRow["T_Khach_Tra"] = 0m;
			LocalMasterRow["T_Tra_Lai"] = 0m;
			LocalMasterRow["Han_Tt"] = 7;
			// These fields come from the user settings read in the constructor and the lookups
			// they triggered.
			LocalMasterRow["Ma_Nx"] = RequestingParamOnBarcode();
			LocalMasterRow["Ma_Vi_Tri"] = RequestingTranCustomerCode();
			LocalMasterRow["Ma_Kh"] = RequestingCurrentItemCode();
			LocalMasterRow["Ma_Nvbh"] = RequestingCurrentDiscountRate();
			LocalMasterRow["Ma_Bp"] = RequestingCurrentTaxObjectType();
			LocalMasterRow["Ma_Vv"] = RequestingCurrentTaxPercent();
			LocalMasterRow["Ma_VtThue"] = RequestingCurrentTaxObjectID();
			LocalMasterRow["Gia_Co_Thue"] = RequestingTranTransferAmountFC();
			LocalDetailTable.Rows.Clear();
			lblTen_Vt.Text = string.Empty;
			lblDvt.Text = string.Empty;
			label1.Text = string.Empty;
			base.InitializeNewInvoice();
			txtItemCode.Focus();
		}


		/// <summary>
		/// Fills the footer from the same master fields OnSave writes, so a loaded invoice shows
		/// its stored totals; Ty_Gia must be a decimal for the cast to work.
		/// </summary>
		internal override void LoadMasterValues()
		{
			base.LoadMasterValues();
			txtProduct.Value = LocalMasterRow["Ma_Kh"];
			numTong_Thue_Khac_NT.Value = LocalMasterRow["T_Khach_Tra"];
			numTong_Tien_NT.Value = LocalMasterRow["T_Tien_NT"];
			numThuc_Thu_NT.Value = LocalMasterRow["T_Ck_NT"];
			numTien_Chiet_Khau.Value = LocalMasterRow["T_Tt_NT"];
			TranCurrencyCode = LocalMasterRow["Ma_Nt"].ToString();
			ExchangeRateOfBook = (decimal)LocalMasterRow["Ty_Gia"];
		}


		/// <summary>
		/// Needs a current bound grid row; the line's warehouse, position and item go to
		/// MakeQtyWarningMessage, which fills text.
		/// </summary>
		internal override void UpdateQtyWarning()
		{
			DataRow dataRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
			string text = string.Empty;
			EZInvoiceParameters.MakeQtyWarningMessage(true, LocalMasterRow["Status"], SavedMasterOrder, SavedDetailOrder, txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType, dataRow["Ma_Vi_Tri"], dataRow["Ma_Kho"], dataRow["Ma_Vt"], DBNull.Value, LocalDetailTable, ref text);
			WarningMessage = text;
			base.UpdateQtyWarning();
		}


		/// <summary>
		/// Checks in order: a date is present, the licence accepts it, it is not before
		/// OpeningDateOfEnterprise, it is after EndingDateOfEnterprise, and a customer is chosen.
		/// The first failure returns false.
		/// </summary>
		protected override bool OnSave()
		{
			if (txtNgay_Ct.Value == DBNull.Value)
			{
				MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value))
			{
				return false;
			}
			if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
			{
				MessageBox.Show(EZInstance.GetTextString(25) + "\n\r" + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			// A date on or before EndingDateOfEnterprise is refused; the message shows the
			// following day as the first date allowed.
			if ((DateTime)txtNgay_Ct.Value <= EZInstance.EndingDateOfEnterprise)
			{
				MessageBox.Show(EZInstance.GetTextString(25) + "\n\r" + EZInstance.EndingDateOfEnterprise.AddDays(1d).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (txtProduct.Value.Equals(DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			// When the number is already taken, a new one is computed instead of failing the save.
			if (objCTBHDataAccess.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
			{
				object value = txtSo_Ct.Value;
				txtSo_Ct.Value = objCTBHDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, txtNgay_Ct.Value, value);
			}
			// Commits any pending grid edit so the saved detail table includes it.
			DetailGridBrowser.EndEdit();
			LocalMasterRow["Ngay_Ps"] = txtNgay_Ct.Value;
			LocalMasterRow["Ngay_Ct"] = txtNgay_Ct.Value;
			LocalMasterRow["So_Ct"] = txtSo_Ct.Value;
			LocalMasterRow["Ma_Kh"] = txtProduct.Value;
			// Customer details come from the cache filled by SetCurrentItemCode, not from the
			// controls.
			LocalMasterRow["Ten_Kh"] = RequestingCurrentItemName();
			LocalMasterRow["Dia_Chi"] = RequestingCurrentItemClassification();
			LocalMasterRow["Ong_Ba"] = RequestingCurrentItemBalance();
			LocalMasterRow["Ma_So_Thue"] = RequestingCurrentVatRate();
			LocalMasterRow["Dien_Thoai"] = RequestingCurrentVatInPrice();
			LocalMasterRow["Fax"] = RequestingCurrentCpRate();
			LocalMasterRow["T_Khach_Tra"] = numTong_Thue_Khac_NT.Value;
			LocalMasterRow["T_Tien_NT"] = numTong_Tien_NT.Value;
			LocalMasterRow["T_Ck_NT"] = numThuc_Thu_NT.Value;
			LocalMasterRow["T_Tt_NT"] = numTien_Chiet_Khau.Value;
			LocalMasterRow["Ma_Loai1"] = txtMa_Loai1.Value;
			LocalMasterRow["Ma_Loai2"] = txtMa_Loai2.Value;
			LocalMasterRow["Ma_Loai3"] = txtMa_Loai3.Value;
			bool newInvoicesNumber = true;
			// newInvoicesNumber starts true; a false value after a failed save selects messages 46
			// or 47 instead of 1689.
			if (objCTBHDataAccess.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable, ref newInvoicesNumber))
			{
				// The print copy is keyed on stt_print, so lines can be matched and removed from
				// it.
				DataTable dataTable = LocalDetailTable.Copy();
				DataRow dataRow = null;
				dataTable.PrimaryKey = new DataColumn[]
				{
					dataTable.Columns["stt_print"]
				};
				foreach (DataRow dataRow2 in LocalDetailTable.Rows)
				{
					// Deleted lines, lines with no item, and lines whose quantity and both amounts
					// are zero are left out of the printout.
					if (dataRow2.RowState == DataRowState.Deleted || (string.IsNullOrEmpty(dataRow2["Ma_Vt"].ToString())) || ((decimal)dataRow2["So_Luong"] == new decimal(0) && (decimal)dataRow2["Tien_NT02"] == new decimal(0) && (decimal)dataRow2["Tien02"] == new decimal(0)))
					{
						dataRow = dataTable.Rows.Find(dataRow2["stt_print"]);
						if (dataRow != null)
						{
							dataTable.Rows.Remove(dataRow);
						}
					}
				}
				new EZPrintInvoiceLib().OnBarcodeInvoicePrint(EZInvoiceParameters, LocalMasterRow, dataTable);
				// Clearing the code box readies it for the next invoice before the base save runs.
				txtItemCode.Value = DBNull.Value;
				return base.OnSave();
			}
			if (!newInvoicesNumber)
			{
				if (EZInvoiceParameters.InvoiceType == "2")
				{
					MessageBox.Show(EZInstance.GetTextString(46), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					MessageBox.Show(EZInstance.GetTextString(47), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				return false;
			}
			MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}


		/// <summary>
		/// Entering the lot column passes the invoice status, date, keys, warehouse, item and
		/// detail table to the lot search cell. The cast to DateTime needs a document date.
		/// </summary>
		private void GridDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 3)
			{
				DataRow dataRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InvoicePosted = LocalMasterRow["Status"];
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InvoiceDate = (DateTime)txtNgay_Ct.Value;
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).MasterKey = SavedMasterOrder;
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).DetailKey = SavedDetailOrder;
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InventoryCode = dataRow["Ma_Kho"];
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).LocalItemCode = dataRow["Ma_Vt"];
				((SearchLotNumberCell)DetailGridBrowser.CurrentCell).LocalDetailTable = LocalDetailTable;
			}
		}


		/// <summary>
		/// After a Tl_Ck edit, only the current line's discount is recomputed, then the totals.
		/// </summary>
		private void gridDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 8)
			{
				UpdateTotalVatAmountDetail(1);
				UpdateMasterData();
			}
		}


		private void txtTimKiem_Enter(object sender, EventArgs e)
		{
			txtItemCode.Focus();
		}


		/// <summary>
		/// Passes the box value to SearchItemCode; when focus leaves after a search, nothing
		/// happens until the flag is cleared.
		/// </summary>
		private void txtItemCode_Validated(object sender, EventArgs e)
		{
			SearchItemCode(((TextControl)sender).Value);
		}


		/// <summary>
		/// Spreads the typed discount over the lines, then UpdateMasterData writes the resulting
		/// summed discount back into this box.
		/// </summary>
		private void numThuc_Thu_NT_Validated(object sender, EventArgs e)
		{
			UpdateTotalVatAmountDetail(2);
			UpdateMasterData();
		}


		/// <summary>
		/// After the value is accepted, focus returns to the barcode box for the next scan.
		/// </summary>
		private void numTong_Thue_Khac_NT_Validated(object sender, EventArgs e)
		{
			UpdateTaxValue();
			txtItemCode.Focus();
		}


		/// <summary>
		/// Return in txtItemCode clears the search flag so the next validation searches again. F12
		/// switches focus between txtItemCode and numTong_Thue_Khac_NT. Every key is still passed
		/// on to the base class.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Return:
					if (ActiveControl == txtItemCode)
					{
						SetTranLoadComplete(false);
					}
					break;
				case Keys.F12:
					if (txtItemCode.Focused)
					{
						numTong_Thue_Khac_NT.Focus();
					}
					else
					{
						if (numTong_Thue_Khac_NT.Focused)
						{
							txtItemCode.Focus();
						}
					}
					break;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}


		/// <summary>
		/// Sets the grid's next-cell movement to NextCell when it reports this event.
		/// </summary>
		private void GridDetail_CellBottomLeftLeaved(object sender, EventArgs e)
		{
			((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
		}


		/// <summary>
		/// Leaving the last cell on the right moves to the first cell of the next row.
		/// </summary>
		private void GridDetail_CellRightLeaved(object sender, EventArgs e)
		{
			((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
		}


		/// <summary>
		/// When rows are selected, only the current row's data row is deleted, and the totals are
		/// then recomputed without it.
		/// </summary>
		private void GridDetail_CurrentRowsRemoved(object sender, EventArgs e)
		{
			if (((GridDetail)DetailGridBrowser).CurrentSelectionRows != null)
			{
				((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row.Delete();
				UpdateMasterData();
			}
		}

		/// <summary>
		/// Changing the customer refreshes the cached DM_Kh details that OnSave writes to the
		/// master row.
		/// </summary>
		private void txtProduct_Validated(object sender, EventArgs e)
		{
			SetCurrentItemCode(txtProduct.Value);
		}
	}
}
