/*
 * Builds a sales invoice by scanning or typing item codes into txtMa_Khach and turning each scan
 * into detail rows. A validated entry goes to SearchLocalItemCode. Without lot control it adds one
 * unit to the matching row or creates a new row. With lot control HCM_Autofill_Stock spreads the
 * quantity across the lots returned by MakeLotQtyTable. Every row change runs
 * HCM_Quantity_Changed, then HCM_Discount_Changed, then HCM_Compute_Totals, then ComputeChange, so
 * amounts, discounts, master totals and the bottom boxes stay in step. Per-user settings read in
 * the constructor become the defaults that ResetMasterRow and each new row receive. OnSave checks
 * the header, saves, and prints a filtered copy of the detail.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
namespace RALNOBEX.Invoices
{      
    /// <summary>
    /// Relies on inherited state from FormEditor: LocalMasterRow, LocalDetailTable,
    /// DetailGridBrowser, NewDetailRow, ExchangeRate and the decimal-place counts. Every method
    /// here reads or writes that state, so its order of updates matters.
    /// </summary>
    public class FormCTBHBarcodeEditor : FormEditor   
    {
        #region Định nghĩa các biến nội bộ
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.LabelControl lblMa_Phi_Phi_Nk;
        private RALNOBEX.Controls.TextNumeric txtTruoc_Ban_Giao;
        private RALNOBEX.Controls.GridDetail grdDetail;
        private RALNOBEX.Controls.LabelControl lblKhach_Hang;
        private RALNOBEX.Controls.TextNumeric txtThanh_Toan;
        private RALNOBEX.Controls.TextControl txtMa_Khach;
        private RALNOBEX.Controls.LabelControl lblNh_Kh;
        private System.Windows.Forms.Label lblTen_Mat_Hang;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Label lblTen_Khach;
        private RALNOBEX.Controls.TextNumeric txtTon_Kho;
        private RALNOBEX.Controls.GBoxControl GroupBoxX1;
        private RALNOBEX.Controls.GBoxControl GroupBoxX2;
        private RALNOBEX.Controls.LabelControl lblCan_No;
        private RALNOBEX.Controls.TextNumeric txtTong_Cong_Nt;
        private RALNOBEX.Controls.LabelControl lblnSua_Tu;
        private RALNOBEX.Controls.TextSearch cbnSua_Tu;
        private RALNOBEX.Controls.TextControl txtBarcode;
        private RALNOBEX.Controls.LabelControl lblNo;
        private RALNOBEX.Controls.TextNumeric txtNo;
        private RALNOBEX.Controls.LabelControl lblThu_TK;
        private RALNOBEX.Controls.TextNumeric txtThu_TK;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn SearchItemCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemNameColumn;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn LotCodeColumn;
        private RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn SearchLotNumberColumn;
        private RALNOBEX.Controls.ChildGridControls.DateColumn DeadLineColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn QRequestColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn PriceColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn ForeignAmountColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn DiscountPercentColumn;
        /// <summary>
        /// Data access for this invoice kind. It loads the master row and detail set, checks for
        /// duplicate numbers, gives the next voucher number, and saves.
        /// </summary>
        NorvaVel.CTBHDataAccess LocalDataAccess = new NorvaVel.CTBHDataAccess();        
        private bool _BarcodeMode = false;              //Có đang ở chế độ đọc mã vạch hay không
        /// <summary>
        /// Read from the TTKBARAUTO user setting; ResetMasterRow copies it into the master row.
        /// </summary>
        private bool _AutoFillUpItem = false;
        /// <summary>
        /// Read from the TTKBARLENGTH setting. It is written to the master row's Status column and
        /// passed to MakeLotQtyTable as one of its arguments.
        /// </summary>
        private int _FillUpIndex = 0;
        /// <summary>
        /// True when INPUT_LOT_QUANTITY is 1. It controls whether the Ty_Le_Ck column is shown and
        /// whether an item's own discount is used for new rows.
        /// </summary>
        private bool _LotQuantityCtrl = false;
        /// <summary>
        /// Fallback Ty_Le_Ck value for new rows. It stays 0 unless INPUT_LOT_QUANTITY is on and
        /// QLOT is read.
        /// </summary>
        private object _LotQuantity = (Object)0;
        private object _ItemCode;
        private object _Quantity;
        private object _Input;
        private object _PartnerCode;
        private object _PartnerName;
        private object _PartnerInfo1;
        private object _PartnerInfo2;
        private object _PartnerInfo3;
        private object _PartnerInfo4;
        private object _Output;
        private object _Surplus;
        private object _Source;
        private object _InitialPrice;
        /// <summary>
        /// Boxed bool, false until the LocalInitialPrice setter finds its lookup row.
        /// ResetMasterRow writes it to the master row.
        /// </summary>
        private object _Xuat = (Object)false;
        private object _InitialPriceCode;
        private object _InventoryCode;

        #endregion
        #region Constructors
        public FormCTBHBarcodeEditor()
            : base()
        {
            InitializeComponent();
            InitializeTextString();
        }
        /// <summary>
        /// Runs in this order: build the controls, localise the headers, load the user settings,
        /// hook the grid events, then load and immediately reset the master row. ResetMasterRow
        /// needs LocalMasterRow to exist already because it reads the old So_Ct from it.
        /// </summary>
        public FormCTBHBarcodeEditor(string ps_InvoiceCode,string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();
            InitializeTextString();
            InvoiceCode = ps_InvoiceCode;
            EZInvoiceParameters.ReportFileName = "CTBHNEW.mrt";
            this.ToolStripFunctions = null;
            try
            {
                // Each setting is parsed in turn. A null or non-numeric value throws into the
                // catch below, so the settings read before the failure keep their new values and
                // the rest keep their field defaults. Assigning LocalInput and LocalInitialPrice
                // also runs their database lookups.
                LocalAutofillUpItem = short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "TTKBARAUTO").ToString()) == 1 ? true : false;                
                LocalFillUpIndex = short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "TTKBARLENGTH").ToString());
                LocalInputLotQuantity = short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "INPUT_LOT_QUANTITY").ToString()) == 1 ? true : false;
                LocalItemCode = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "AUTO-BARCODE_ITEMCODE").ToString();
                LocalQuantity = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "AUTOBARCODEMIX").ToString();
                LocalInput = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "AUTO-BARCODEINPUT").ToString();
                LocalOutput = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "AUTO-BARCODEOUTPUT").ToString();
                LocalSurplus = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "AUTO-BARCODENGUYENLIEU").ToString();
                LocalSource = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "AUTO-BARCODESOURCE").ToString();
                LocalInitialPrice = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "AUTO-BARCODEGIATHAPNHAT").ToString();
                LocalInventoryCode = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "AUTO-BARCODERATE_48").ToString();
                // Column 8 is DiscountPercentColumn, bound to Ty_Le_Ck. It is hidden when
                // lot-quantity input is off, which requires DetailGridBrowser to already point at
                // grdDetail.
                if (LocalInputLotQuantity) LocalLotQuantity = System.Convert.ToDecimal(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "QLOT").ToString());
                else DetailGridBrowser.Columns[8].Visible = false;
            }
            catch
            {
                // Any parse or lookup failure ends in the same message (text 42). The form still
                // opens with whatever values were set.
                MessageBox.Show(EZInstance.GetTextString(42), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // CellEnter passes context to the lot-number cell. CellEndEdit recomputes the discount
            // when the Ty_Le_Ck column is edited.
            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(OnDetail_CellEnter);
            DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(OnDetail_CellEndEdit);
                  
            // Loads the row and detail set for SavedMasterOrder only so that ResetMasterRow has an
            // existing So_Ct to number from. The reset then replaces the master row and clears the
            // detail rows.
            LocalMasterRow = LocalDataAccess.GetMasterDataRow(SavedMasterOrder);
            LocalDetailDataSet = LocalDataAccess.GetDetailDataSet(SavedMasterOrder);
            ResetMasterRow();
        }      
        #endregion        
        #region Khởi tạo nội bộ form        
        /// <summary>
        /// Standard designer disposal of the component container, followed by the base form's
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        
        /// <summary>
        /// Designer layout. The column order added to grdDetail matters because other code
        /// addresses columns by index: 3 is the lot-number search, 4 the expiry date, and 8
        /// Ty_Le_Ck. It also wires txtMa_Khach.Validated to the item search and the Validated
        /// handlers of the amount boxes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBHBarcodeEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMa_Phi_Phi_Nk = new RALNOBEX.Controls.LabelControl();
            this.txtTruoc_Ban_Giao = new RALNOBEX.Controls.TextNumeric();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.SearchItemCodeColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.ItemNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LotCodeColumn = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.SearchLotNumberColumn = new RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn();
            this.DeadLineColumn = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.QRequestColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.PriceColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.ForeignAmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DiscountPercentColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.lblKhach_Hang = new RALNOBEX.Controls.LabelControl();
            this.txtThanh_Toan = new RALNOBEX.Controls.TextNumeric();
            this.txtMa_Khach = new RALNOBEX.Controls.TextControl();
            this.lblNh_Kh = new RALNOBEX.Controls.LabelControl();
            this.lblTen_Mat_Hang = new System.Windows.Forms.Label();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.lblTen_Khach = new System.Windows.Forms.Label();
            this.txtTon_Kho = new RALNOBEX.Controls.TextNumeric();
            this.GroupBoxX1 = new RALNOBEX.Controls.GBoxControl();
            this.GroupBoxX2 = new RALNOBEX.Controls.GBoxControl();
            this.lblCan_No = new RALNOBEX.Controls.LabelControl();
            this.txtTong_Cong_Nt = new RALNOBEX.Controls.TextNumeric();
            this.lblnSua_Tu = new RALNOBEX.Controls.LabelControl();
            this.cbnSua_Tu = new RALNOBEX.Controls.TextSearch();
            this.txtBarcode = new RALNOBEX.Controls.TextControl();
            this.lblNo = new RALNOBEX.Controls.LabelControl();
            this.txtNo = new RALNOBEX.Controls.TextNumeric();
            this.lblThu_TK = new RALNOBEX.Controls.LabelControl();
            this.txtThu_TK = new RALNOBEX.Controls.TextNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 628);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(99, 632);
            this.txtMa_Loai1.TabIndex = 12;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(398, 632);
            this.txtMa_Loai2.TabIndex = 13;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(697, 632);
            this.txtMa_Loai3.TabIndex = 14;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            this.txtSo_Ct.TabStop = false;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            this.txtNgay_Ps.TabStop = false;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            this.txtNgay_Ct.TabStop = false;
            // 
            // lblMa_Phi_Phi_Nk
            // 
            this.lblMa_Phi_Phi_Nk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Phi_Phi_Nk.FollowedSystemFont = false;
            this.lblMa_Phi_Phi_Nk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMa_Phi_Phi_Nk.ForeColor = System.Drawing.Color.Blue;
            this.lblMa_Phi_Phi_Nk.Location = new System.Drawing.Point(12, 586);
            this.lblMa_Phi_Phi_Nk.Name = "lblMa_Phi_Phi_Nk";
            this.lblMa_Phi_Phi_Nk.Size = new System.Drawing.Size(122, 38);
            this.lblMa_Phi_Phi_Nk.TabIndex = 101;
            this.lblMa_Phi_Phi_Nk.Text = "Từ ngày";
            this.lblMa_Phi_Phi_Nk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Phi_Phi_Nk.TextStringID = 356;
            // 
            // txtTruoc_Ban_Giao
            // 
            this.txtTruoc_Ban_Giao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTruoc_Ban_Giao.BackColor = System.Drawing.Color.White;
            this.txtTruoc_Ban_Giao.FollowedSystemFont = false;
            this.txtTruoc_Ban_Giao.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruoc_Ban_Giao.ForeColor = System.Drawing.Color.Black;
            this.txtTruoc_Ban_Giao.Location = new System.Drawing.Point(140, 593);
            this.txtTruoc_Ban_Giao.Name = "txtTruoc_Ban_Giao";
            this.txtTruoc_Ban_Giao.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTruoc_Ban_Giao.OldValue = null;
            this.txtTruoc_Ban_Giao.Size = new System.Drawing.Size(140, 26);
            this.txtTruoc_Ban_Giao.TabIndex = 10;
            this.txtTruoc_Ban_Giao.Text = "__________";
            this.txtTruoc_Ban_Giao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTruoc_Ban_Giao.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTruoc_Ban_Giao.Value = resources.GetObject("txtTruoc_Ban_Giao.Value");
            this.txtTruoc_Ban_Giao.ZeroIsShown = true;
            this.txtTruoc_Ban_Giao.Validated += new System.EventHandler(this.OnTruoc_Ban_Giao_Validated);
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
            this.grdDetail.ColumnHeadersHeight = 34;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SearchItemCodeColumn,
            this.ItemNameColumn,
            this.LotCodeColumn,
            this.SearchLotNumberColumn,
            this.DeadLineColumn,
            this.QRequestColumn,
            this.PriceColumn,
            this.ForeignAmountColumn,
            this.DiscountPercentColumn});
            this.grdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 203);
            this.grdDetail.Name = "DetailGridBrowser";
            this.grdDetail.Size = new System.Drawing.Size(1006, 336);
            this.grdDetail.TabIndex = 6;
            this.grdDetail.CellRightLeaved += new System.EventHandler(this.OnLastCellRight);
            this.grdDetail.CurrentRowsRemoved += new System.EventHandler(this.OnDetail_RowRemoved);
            this.grdDetail.CellBottomLeftLeaved += new System.EventHandler(this.OnFirstCellLeft);
            // 
            // SearchItemCodeColumn
            // 
            this.SearchItemCodeColumn.DataPropertyName = "Ma_Vt";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SearchItemCodeColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.SearchItemCodeColumn.DestinationFields = "Ma_Vt";
            this.SearchItemCodeColumn.DisabledForeColor = System.Drawing.Color.Blue;
            this.SearchItemCodeColumn.EmptyIsValid = true;
            this.SearchItemCodeColumn.HeaderText = "Mã Vt";
            this.SearchItemCodeColumn.Name = "SearchItemCodeColumn";
            this.SearchItemCodeColumn.ReadOnly = true;
            this.SearchItemCodeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SearchItemCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SearchItemCodeColumn.SourceFields = "Ma_Vt";
            this.SearchItemCodeColumn.TableName = "MA_VT";
            this.SearchItemCodeColumn.Width = 104;
            // 
            // ItemNameColumn
            // 
            this.ItemNameColumn.DataPropertyName = "Ten_Vt";
            this.ItemNameColumn.HeaderText = "Tên mặt hàng";
            this.ItemNameColumn.Name = "ItemNameColumn";
            this.ItemNameColumn.ReadOnly = true;
            this.ItemNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ItemNameColumn.Width = 286;
            // 
            // LotCodeColumn
            // 
            this.LotCodeColumn.DataPropertyName = "Dvt";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.LotCodeColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.LotCodeColumn.DisabledForeColor = System.Drawing.Color.Blue;
            this.LotCodeColumn.HeaderText = "Mã lô hàng";
            this.LotCodeColumn.Name = "LotCodeColumn";
            this.LotCodeColumn.ReadOnly = true;
            this.LotCodeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LotCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.LotCodeColumn.UserTextLength = EZInstance.TextControlLength.None;
            this.LotCodeColumn.Width = 52;
            // 
            // SearchLotNumberColumn
            // 
            this.SearchLotNumberColumn.DataPropertyName = "Ma_Lo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SearchLotNumberColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.SearchLotNumberColumn.DestinationFields = "So_Ser";
            this.SearchLotNumberColumn.DisabledForeColor = System.Drawing.Color.Blue;
            this.SearchLotNumberColumn.HeaderText = "S.Lot No";
            this.SearchLotNumberColumn.Name = "SearchLotNumberColumn";
            this.SearchLotNumberColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SearchLotNumberColumn.SourceFields = "So_Ser";
            this.SearchLotNumberColumn.TableName = "MA_SER";
            this.SearchLotNumberColumn.Width = 104;
            // 
            // DeadLineColumn
            // 
            this.DeadLineColumn.DataPropertyName = "Ngay_HSD";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DeadLineColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.DeadLineColumn.HeaderText = "Hạn dùng";
            this.DeadLineColumn.Name = "DeadLineColumn";
            this.DeadLineColumn.ReadOnly = true;
            this.DeadLineColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeadLineColumn.Width = 62;
            // 
            // QRequestColumn
            // 
            this.QRequestColumn.DataPropertyName = "SL";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.QRequestColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.QRequestColumn.HeaderText = "Số lượng yêu cầu";
            this.QRequestColumn.Name = "QRequestColumn";
            this.QRequestColumn.ReadOnly = true;
            this.QRequestColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.QRequestColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.QRequestColumn.Width = 91;
            this.QRequestColumn.ZeroIsValid = true;
            // 
            // PriceColumn
            // 
            this.PriceColumn.DataPropertyName = "Gia_Nt";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PriceColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.PriceColumn.HeaderText = "@ Giá";
            this.PriceColumn.Name = "PriceColumn";
            this.PriceColumn.ReadOnly = true;
            this.PriceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PriceColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.PriceColumn.Width = 104;
            this.PriceColumn.ZeroIsValid = true;
            // 
            // ForeignAmountColumn
            // 
            this.ForeignAmountColumn.DataPropertyName = "Tien_Nt";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ForeignAmountColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.ForeignAmountColumn.HeaderText = "Thành tiền";
            this.ForeignAmountColumn.Name = "ForeignAmountColumn";
            this.ForeignAmountColumn.ReadOnly = true;
            this.ForeignAmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ForeignAmountColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.ForeignAmountColumn.Width = 129;
            this.ForeignAmountColumn.ZeroIsValid = true;
            // 
            // DiscountPercentColumn
            // 
            this.DiscountPercentColumn.DataPropertyName = "Ty_Le_Ck";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DiscountPercentColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.DiscountPercentColumn.HeaderText = " ";
            this.DiscountPercentColumn.Name = "DiscountPercentColumn";
            this.DiscountPercentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DiscountPercentColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.DiscountPercentColumn.Width = 31;
            this.DiscountPercentColumn.ZeroIsValid = true;
            // 
            // lblKhach_Hang
            // 
            this.lblKhach_Hang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKhach_Hang.FollowedSystemFont = false;
            this.lblKhach_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKhach_Hang.ForeColor = System.Drawing.Color.Blue;
            this.lblKhach_Hang.Location = new System.Drawing.Point(724, 544);
            this.lblKhach_Hang.Name = "lblKhach_Hang";
            this.lblKhach_Hang.Size = new System.Drawing.Size(122, 38);
            this.lblKhach_Hang.TabIndex = 101;
            this.lblKhach_Hang.Text = "Thu ngay";
            this.lblKhach_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKhach_Hang.TextStringID = 291;
            // 
            // txtThanh_Toan
            // 
            this.txtThanh_Toan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThanh_Toan.BackColor = System.Drawing.Color.White;
            this.txtThanh_Toan.Enabled = false;
            this.txtThanh_Toan.FollowedSystemFont = false;
            this.txtThanh_Toan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtThanh_Toan.ForeColor = System.Drawing.Color.Black;
            this.txtThanh_Toan.Location = new System.Drawing.Point(852, 551);
            this.txtThanh_Toan.Name = "txtThanh_Toan";
            this.txtThanh_Toan.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtThanh_Toan.OldValue = null;
            this.txtThanh_Toan.Size = new System.Drawing.Size(140, 26);
            this.txtThanh_Toan.TabIndex = 9;
            this.txtThanh_Toan.Text = "__________";
            this.txtThanh_Toan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThanh_Toan.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtThanh_Toan.Value = resources.GetObject("txtThanh_Toan.Value");
            this.txtThanh_Toan.ZeroIsShown = true;
            // 
            // txtMa_Khach
            // 
            this.txtMa_Khach.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Khach.CheckTextSearched = false;
            this.txtMa_Khach.FollowedSystemFont = false;
            this.txtMa_Khach.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMa_Khach.Location = new System.Drawing.Point(154, 116);
            this.txtMa_Khach.MaxLength = 32;
            this.txtMa_Khach.Name = "txtMa_Khach";
            this.txtMa_Khach.OldValue = null;
            this.txtMa_Khach.Size = new System.Drawing.Size(172, 29);
            this.txtMa_Khach.TabIndex = 3;
            this.txtMa_Khach.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Khach.Value = resources.GetObject("txtMa_Khach.Value");
            this.txtMa_Khach.Validated += new System.EventHandler(this.OnDesSearchValue_ValueChanged);
            // 
            // lblNh_Kh
            // 
            this.lblNh_Kh.FollowedSystemFont = false;
            this.lblNh_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNh_Kh.ForeColor = System.Drawing.Color.Blue;
            this.lblNh_Kh.Location = new System.Drawing.Point(11, 108);
            this.lblNh_Kh.Name = "lblNh_Kh";
            this.lblNh_Kh.Size = new System.Drawing.Size(137, 44);
            this.lblNh_Kh.TabIndex = 103;
            this.lblNh_Kh.Text = "Loại hàng";
            this.lblNh_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNh_Kh.TextStringID = 351;
            // 
            // lblTen_Mat_Hang
            // 
            this.lblTen_Mat_Hang.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTen_Mat_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTen_Mat_Hang.ForeColor = System.Drawing.Color.Blue;
            this.lblTen_Mat_Hang.Location = new System.Drawing.Point(12, 167);
            this.lblTen_Mat_Hang.Name = "lblTen_Mat_Hang";
            this.lblTen_Mat_Hang.Size = new System.Drawing.Size(688, 26);
            this.lblTen_Mat_Hang.TabIndex = 104;
            // 
            // lblBarcode
            // 
            this.lblBarcode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBarcode.ForeColor = System.Drawing.Color.Blue;
            this.lblBarcode.Location = new System.Drawing.Point(716, 167);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(91, 26);
            this.lblBarcode.TabIndex = 104;
            // 
            // lblTen_Khach
            // 
            this.lblTen_Khach.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTen_Khach.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTen_Khach.ForeColor = System.Drawing.Color.Blue;
            this.lblTen_Khach.Location = new System.Drawing.Point(822, 165);
            this.lblTen_Khach.Name = "lblTen_Khach";
            this.lblTen_Khach.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTen_Khach.Size = new System.Drawing.Size(172, 26);
            this.lblTen_Khach.TabIndex = 104;
            // 
            // txtTon_Kho
            // 
            this.txtTon_Kho.BackColor = System.Drawing.Color.White;
            this.txtTon_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTon_Kho.Location = new System.Drawing.Point(839, 170);
            this.txtTon_Kho.Name = "txtTon_Kho";
            this.txtTon_Kho.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTon_Kho.OldValue = null;
            this.txtTon_Kho.Size = new System.Drawing.Size(138, 20);
            this.txtTon_Kho.TabIndex = 105;
            this.txtTon_Kho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTon_Kho.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtTon_Kho.Value = resources.GetObject("txtTon_Kho.Value");
            // 
            // GroupBoxX1
            // 
            this.GroupBoxX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBoxX1.Location = new System.Drawing.Point(-5, 97);
            this.GroupBoxX1.Name = "GroupBoxX1";
            this.GroupBoxX1.Size = new System.Drawing.Size(1013, 7);
            this.GroupBoxX1.TabIndex = 106;
            this.GroupBoxX1.TabStop = false;
            // 
            // GroupBoxX2
            // 
            this.GroupBoxX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBoxX2.Location = new System.Drawing.Point(-5, 151);
            this.GroupBoxX2.Name = "GroupBoxX2";
            this.GroupBoxX2.Size = new System.Drawing.Size(1013, 7);
            this.GroupBoxX2.TabIndex = 106;
            this.GroupBoxX2.TabStop = false;
            // 
            // lblCan_No
            // 
            this.lblCan_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCan_No.FollowedSystemFont = false;
            this.lblCan_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCan_No.ForeColor = System.Drawing.Color.Blue;
            this.lblCan_No.Location = new System.Drawing.Point(724, 586);
            this.lblCan_No.Name = "lblCan_No";
            this.lblCan_No.Size = new System.Drawing.Size(122, 38);
            this.lblCan_No.TabIndex = 101;
            this.lblCan_No.Text = "Công nợ";
            this.lblCan_No.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCan_No.TextStringID = 355;
            // 
            // txtTong_Cong_Nt
            // 
            this.txtTong_Cong_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTong_Cong_Nt.BackColor = System.Drawing.Color.White;
            this.txtTong_Cong_Nt.Enabled = false;
            this.txtTong_Cong_Nt.FollowedSystemFont = false;
            this.txtTong_Cong_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTong_Cong_Nt.ForeColor = System.Drawing.Color.Black;
            this.txtTong_Cong_Nt.Location = new System.Drawing.Point(852, 593);
            this.txtTong_Cong_Nt.Name = "txtTong_Cong_Nt";
            this.txtTong_Cong_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_Cong_Nt.OldValue = null;
            this.txtTong_Cong_Nt.Size = new System.Drawing.Size(140, 26);
            this.txtTong_Cong_Nt.TabIndex = 11;
            this.txtTong_Cong_Nt.Text = "__________";
            this.txtTong_Cong_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_Cong_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTong_Cong_Nt.Value = resources.GetObject("txtTong_Cong_Nt.Value");
            this.txtTong_Cong_Nt.ZeroIsShown = true;
            // 
            // lblnSua_Tu
            // 
            this.lblnSua_Tu.FollowedSystemFont = false;
            this.lblnSua_Tu.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnSua_Tu.ForeColor = System.Drawing.Color.Blue;
            this.lblnSua_Tu.Location = new System.Drawing.Point(642, 108);
            this.lblnSua_Tu.Name = "lblnSua_Tu";
            this.lblnSua_Tu.Size = new System.Drawing.Size(172, 44);
            this.lblnSua_Tu.TabIndex = 103;
            this.lblnSua_Tu.Text = "Kho";
            this.lblnSua_Tu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnSua_Tu.TextStringID = 352;
            // 
            // cbnSua_Tu
            // 
            this.cbnSua_Tu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbnSua_Tu.CheckTextSearched = false;
            this.cbnSua_Tu.FieldName = "";
            this.cbnSua_Tu.FollowedSystemFont = false;
            this.cbnSua_Tu.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbnSua_Tu.Location = new System.Drawing.Point(822, 116);
            this.cbnSua_Tu.Name = "cbnSua_Tu";
            this.cbnSua_Tu.OldValue = null;
            this.cbnSua_Tu.Size = new System.Drawing.Size(172, 29);
            this.cbnSua_Tu.TabIndex = 5;
            this.cbnSua_Tu.TableName = "Kho_Vt_Mat_Hang";
            this.cbnSua_Tu.TabStop = false;
            this.cbnSua_Tu.Value = resources.GetObject("cbnSua_Tu.Value");
            this.cbnSua_Tu.Validated += new System.EventHandler(this.OnCbnSua_Tu_Validated);
            // 
            // txtBarcode
            // 
            this.txtBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarcode.CheckTextSearched = false;
            this.txtBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBarcode.Location = new System.Drawing.Point(178, 120);
            this.txtBarcode.MaxLength = 32;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.OldValue = null;
            this.txtBarcode.Size = new System.Drawing.Size(124, 20);
            this.txtBarcode.TabIndex = 4;
            this.txtBarcode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtBarcode.Value = resources.GetObject("txtBarcode.Value");
            this.txtBarcode.Enter += new System.EventHandler(this.OnTxtBarcode_Enter);
            // 
            // lblNo
            // 
            this.lblNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo.FollowedSystemFont = false;
            this.lblNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo.ForeColor = System.Drawing.Color.Blue;
            this.lblNo.Location = new System.Drawing.Point(12, 544);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(122, 38);
            this.lblNo.TabIndex = 101;
            this.lblNo.Text = "Xuất";
            this.lblNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNo.TextStringID = 353;
            // 
            // txtNo
            // 
            this.txtNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNo.BackColor = System.Drawing.Color.White;
            this.txtNo.Enabled = false;
            this.txtNo.FollowedSystemFont = false;
            this.txtNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNo.ForeColor = System.Drawing.Color.Black;
            this.txtNo.Location = new System.Drawing.Point(140, 551);
            this.txtNo.Name = "txtNo";
            this.txtNo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNo.OldValue = null;
            this.txtNo.Size = new System.Drawing.Size(140, 26);
            this.txtNo.TabIndex = 7;
            this.txtNo.Text = "__________";
            this.txtNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNo.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtNo.Value = resources.GetObject("txtNo.Value");
            this.txtNo.ZeroIsShown = true;
            // 
            // lblThu_TK
            // 
            this.lblThu_TK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblThu_TK.FollowedSystemFont = false;
            this.lblThu_TK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThu_TK.ForeColor = System.Drawing.Color.Blue;
            this.lblThu_TK.Location = new System.Drawing.Point(369, 544);
            this.lblThu_TK.Name = "lblThu_TK";
            this.lblThu_TK.Size = new System.Drawing.Size(122, 38);
            this.lblThu_TK.TabIndex = 101;
            this.lblThu_TK.Text = "Dự kiến";
            this.lblThu_TK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblThu_TK.TextStringID = 354;
            // 
            // txtThu_TK
            // 
            this.txtThu_TK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtThu_TK.BackColor = System.Drawing.Color.White;
            this.txtThu_TK.FollowedSystemFont = false;
            this.txtThu_TK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtThu_TK.ForeColor = System.Drawing.Color.Black;
            this.txtThu_TK.Location = new System.Drawing.Point(497, 551);
            this.txtThu_TK.Name = "txtThu_TK";
            this.txtThu_TK.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtThu_TK.OldValue = null;
            this.txtThu_TK.Size = new System.Drawing.Size(140, 26);
            this.txtThu_TK.TabIndex = 8;
            this.txtThu_TK.Text = "__________";
            this.txtThu_TK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThu_TK.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtThu_TK.Value = resources.GetObject("txtThu_TK.Value");
            this.txtThu_TK.ZeroIsShown = true;
            this.txtThu_TK.Validated += new System.EventHandler(this.OnThu_TK_Validated);
            // 
            // FormCTBHBarcodeEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.lblTen_Khach);
            this.Controls.Add(this.txtTon_Kho);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.lblTen_Mat_Hang);
            this.Controls.Add(this.cbnSua_Tu);
            this.Controls.Add(this.lblnSua_Tu);
            this.Controls.Add(this.txtMa_Khach);
            this.Controls.Add(this.lblNh_Kh);
            this.Controls.Add(this.txtThu_TK);
            this.Controls.Add(this.lblThu_TK);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.txtThanh_Toan);
            this.Controls.Add(this.lblKhach_Hang);
            this.Controls.Add(this.txtTong_Cong_Nt);
            this.Controls.Add(this.lblCan_No);
            this.Controls.Add(this.txtTruoc_Ban_Giao);
            this.Controls.Add(this.lblMa_Phi_Phi_Nk);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.GroupBoxX2);
            this.Controls.Add(this.GroupBoxX1);
            this.Controls.Add(this.txtBarcode);
            this.MaximumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCTBHBarcodeEditor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtBarcode, 0);
            this.Controls.SetChildIndex(this.GroupBoxX1, 0);
            this.Controls.SetChildIndex(this.GroupBoxX2, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.lblMa_Phi_Phi_Nk, 0);
            this.Controls.SetChildIndex(this.txtTruoc_Ban_Giao, 0);
            this.Controls.SetChildIndex(this.lblCan_No, 0);
            this.Controls.SetChildIndex(this.txtTong_Cong_Nt, 0);
            this.Controls.SetChildIndex(this.lblKhach_Hang, 0);
            this.Controls.SetChildIndex(this.txtThanh_Toan, 0);
            this.Controls.SetChildIndex(this.lblNo, 0);
            this.Controls.SetChildIndex(this.txtNo, 0);
            this.Controls.SetChildIndex(this.lblThu_TK, 0);
            this.Controls.SetChildIndex(this.txtThu_TK, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblNh_Kh, 0);
            this.Controls.SetChildIndex(this.txtMa_Khach, 0);
            this.Controls.SetChildIndex(this.lblnSua_Tu, 0);
            this.Controls.SetChildIndex(this.cbnSua_Tu, 0);
            this.Controls.SetChildIndex(this.lblTen_Mat_Hang, 0);
            this.Controls.SetChildIndex(this.lblBarcode, 0);
            this.Controls.SetChildIndex(this.txtTon_Kho, 0);
            this.Controls.SetChildIndex(this.lblTen_Khach, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Replaces the designer header texts with localised strings fetched by ID. It must run
        /// after InitializeComponent has created the columns.
        /// </summary>
        private void InitializeTextString()
        {
            SearchItemCodeColumn.HeaderText = EZInstance.GetTextString(357, true);
            ItemNameColumn.HeaderText = EZInstance.GetTextString(358, true);
            LotCodeColumn.HeaderText = EZInstance.GetTextString(334, true);
            SearchLotNumberColumn.HeaderText = EZInstance.GetTextString(359, true);
            DeadLineColumn.HeaderText = EZInstance.GetTextString(360, true);
            QRequestColumn.HeaderText = EZInstance.GetTextString(335, true);
            PriceColumn.HeaderText = EZInstance.GetTextString(336, true);
            ForeignAmountColumn.HeaderText = EZInstance.GetTextString(337, true);
            DiscountPercentColumn.HeaderText = EZInstance.GetTextString(361, true);
        }
        #endregion      
        #region Private Properties
        /// <summary>
        /// Re-entry guard for the item search. SearchLocalItemCode sets it, and only an Enter key
        /// in txtMa_Khach clears it.
        /// </summary>
        private bool LocalAutoBarcode
        {
            get { return _BarcodeMode; }
            set { _BarcodeMode = value; }
        }
        private bool LocalAutofillUpItem
        {
            get { return _AutoFillUpItem; }
            set { _AutoFillUpItem = value; }
        }
        private int LocalFillUpIndex
        {
            get { return _FillUpIndex; }
            set { _FillUpIndex = value; }
        }
        private bool LocalInputLotQuantity
        {
            get { return _LotQuantityCtrl; }
            set { _LotQuantityCtrl = value; }
        }
        private object LocalLotQuantity
        {
            get { return _LotQuantity; }
            set { _LotQuantity = value; }
        }
        private object LocalItemCode
        {
            get { return _ItemCode; }
            set { _ItemCode = value; }
        }
        private object LocalQuantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
        /// <summary>
        /// The setter reloads the partner details whenever a different object is assigned. It is
        /// reached from the constructor settings and from the warehouse box.
        /// </summary>
        private object LocalInput
        {
            get { return _Input; }
            set
            {
                // This is a reference comparison on object, so an equal value held in a different
                // object still triggers the lookup. A non-null value is needed here because
                // ToString is called on it.
                if (_Input != value)
                {
                    // Finds the Kho_Vt_Mat_Hang row whose So_Ct_2 matches. If none is found, the
                    // partner fields keep their previous values.
                    DataRow inputRow = NorvaVel.NorvaVel.SelectDataRow(false, "Kho_Vt_Mat_Hang", "So_Ct_2", value.ToString(), null);
                    if (inputRow != null)
                    {
                        LocalPartnerCode = inputRow[StringDecryptor.Get(-1796308065)];
                        // Falls back to the code column when the name column is DBNull, so the
                        // name is never empty just because the source field is.
                        LocalPartnerName = inputRow[StringDecryptor.Get(-1796327837)].Equals(DBNull.Value) ? inputRow[StringDecryptor.Get(-1796308065)] : inputRow[StringDecryptor.Get(-1796327837)];
                        LocalPartnerInfo1 = inputRow[StringDecryptor.Get(-1796327857)];
                        LocalPartnerInfo2 = inputRow[StringDecryptor.Get(-1796308017)];
                        LocalPartnerInfo3 = inputRow[StringDecryptor.Get(-1796327212)];
                        LocalPartnerInfo4 = inputRow[StringDecryptor.Get(-1796286952)];
                    }
                }
                // Stored even when the lookup fails, so the next assignment of the same object
                // skips the lookup.
                _Input = value;
            }
        }
        private object LocalPartnerCode
        {
            get { return _PartnerCode; }
            set { _PartnerCode = value; }
        }
        private object LocalPartnerName
        {
            get { return _PartnerName; }
            set { _PartnerName = value; }
        }
        private object LocalPartnerInfo1
        {
            get { return _PartnerInfo1; }
            set { _PartnerInfo1 = value; }
        }
        private object LocalPartnerInfo2
        {
            get { return _PartnerInfo2; }
            set { _PartnerInfo2 = value; }
        }
        private object LocalPartnerInfo3
        {
            get { return _PartnerInfo3; }
            set { _PartnerInfo3 = value; }
        }
        private object LocalPartnerInfo4
        {
            get { return _PartnerInfo4; }
            set { _PartnerInfo4 = value; }
        }
        private object LocalOutput
        {
            get { return _Output; }
            set { _Output = value; }
        }
        private object LocalSurplus
        {
            get { return _Surplus; }
            set { _Surplus = value; }
        }
        private object LocalSource
        {
            get { return _Source; }
            set { _Source = value; }
        }
        /// <summary>
        /// Unlike LocalInput, this setter repeats its lookup on every assignment, even when the
        /// value is unchanged.
        /// </summary>
        private object LocalInitialPrice
        {
            get { return _InitialPrice; }
            set
            {
                _InitialPrice = value;
                DataRow priceRow = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796298587), StringDecryptor.Get(-1796327226), _InitialPrice.ToString(), null);
                if (priceRow != null)
                {
                    // The flag becomes true only when the looked-up column's text is exactly "2".
                    // If no row is found, the flag and the price code keep their earlier values.
                    LocalIsExport = priceRow[StringDecryptor.Get(-1796327174)].ToString() == "2";
                    LocalInitialPriceCode = priceRow[StringDecryptor.Get(-1796315715)];
                }
            }
        }
        private object LocalIsExport
        {
            get { return _Xuat; }
            set { _Xuat = value; }
        }
        private object LocalInitialPriceCode
        {
            get { return _InitialPriceCode; }
            set { _InitialPriceCode = value; }
        }
        private object LocalInventoryCode
        {
            get { return _InventoryCode; }
            set { _InventoryCode = value; }
        }
        #endregion
        #region Redraw Textboxes
        /// <summary>
        /// Copies the formatted price text from txtTon_Kho into the lblTen_Khach label so the price
        /// appears in the large display font.
        /// </summary>
        private void ReDrawTextboxes()
        {
            lblTen_Khach.Text = txtTon_Kho.Text;
        }
        #endregion
        #region Search Method
        /// <summary>
        /// Returns true only when a new row was created without lot control, or when the lot path
        /// ran. Incrementing an existing row, the quantity shortcut and every rejection return
        /// false. The caller ignores the result.
        /// </summary>
        private bool SearchLocalItemCode(object ps_SearchingValueItem)
        {
            // Empty input is ignored, as is any call while the guard flag is still set from the
            // previous scan.
            if (ps_SearchingValueItem == null || string.IsNullOrEmpty(ps_SearchingValueItem.ToString()) || LocalAutoBarcode)
                return false;
            // The flag stays set after this method returns. A second validation without an Enter
            // press in txtMa_Khach is rejected.
            LocalAutoBarcode = true;
            txtMa_Khach.SelectAll();
            //
            DataRow PublicDataRow = NorvaVel.NorvaVel.SelectDataRow(false, "MA_VT", "Ma_Vt", ps_SearchingValueItem.ToString(), null);
            decimal lc_QuantityInput = 0;
            // Quantity shortcut: input that is not an item code, is shorter than 6 characters, and
            // arrives while a bound row is current is added to that row's quantity. For example, a
            // current SL of 2 and an input of "3" gives 5. A negative entry such as "-1" lowers
            // SL.
            if (PublicDataRow == null && ps_SearchingValueItem.ToString().Length < 6 && DetailGridBrowser.CurrentRow != null && DetailGridBrowser.CurrentRow.DataBoundItem != null)
            {
                try
                {
                    // Non-numeric short text that is not an item code fails here and returns
                    // without any message. The not-found message is reached only for unknown codes
                    // of 6 or more characters, or when no row is current.
                    lc_QuantityInput = System.Convert.ToDecimal(ps_SearchingValueItem);
                }
                catch
                {
                    return false;
                }
                DataRow workingRow = ((System.Data.DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

                if (EZInstance.LotNumberCtrl)
                {
                    // With lot control, the extra quantity is allocated through the lots, reusing
                    // the current row's item and price, not added straight to SL.
                    PublicDataRow = NorvaVel.NorvaVel.SelectDataRow(false, "MA_VT", "Ma_Vt", workingRow["Ma_Vt"].ToString(), null);
                    HCM_Autofill_Stock(PublicDataRow, workingRow["Ma_Vt"], lc_QuantityInput, workingRow["Gia_Nt"]);
                }
                else
                {
                    // The cast requires SL to be stored as decimal. Ps_No_Nt is set provisionally
                    // and then recomputed by HCM_Quantity_Changed.
                    workingRow["SL"] = (decimal)workingRow["SL"] + lc_QuantityInput;
                    workingRow["Ps_No_Nt"] = workingRow["SL"];
                    HCM_Quantity_Changed(workingRow);
                }
                return false;
            }
            else if (PublicDataRow == null)
            {
                MessageBox.Show(EZInstance.GetTextString(43), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Shows the item name and its Dvt value in the two display labels above the grid.
            lblTen_Mat_Hang.Text = PublicDataRow["Ten_Vt"].ToString();
            lblBarcode.Text = PublicDataRow["Dvt"].ToString();
            object PublicPrice = null;
            // The price depends on subsidiary, invoice type, invoice code, voucher date, the
            // warehouse in cbnSua_Tu, the scanned code and its Dvt. The result becomes the row
            // price.
            object PublicBarcodePrice = EZInvoiceParameters.EZInvoiceMethod.GetTruePrice(EZInstance.Subsidiary, EZInvoiceParameters.InvoiceType, InvoiceCode, txtNgay_Ct.Value, cbnSua_Tu.Value, ps_SearchingValueItem, PublicDataRow["Dvt"], ref PublicPrice);
            txtTon_Kho.Value = PublicBarcodePrice;
            ReDrawTextboxes();
            // Insert a detail row
            if (EZInstance.LotNumberCtrl)
            {
                // Each scan in lot mode asks for one unit, which HCM_Autofill_Stock may place on
                // an existing lot row or on a new one.
                HCM_Autofill_Stock(PublicDataRow, ps_SearchingValueItem, 1, PublicBarcodePrice);
            }
            else
            {
                // r1 ends as the largest STT among non-deleted rows, so a new row is numbered one
                // higher. For example, STT values 1, 2 and 5 give a new STT of 6.
                int r1 = 0;
                BindingSource detBnd1 = DetailGridBrowser.DataSource as BindingSource;
                foreach (DataRow dtlChkRow in LocalDetailTable.Rows)
                {
                    if (dtlChkRow.RowState != DataRowState.Deleted)
                    {
                        if ((int)dtlChkRow["STT"] > r1) r1 = (int)dtlChkRow["STT"];
                        // An existing row for the same code absorbs the scan: SL goes up by 1, the
                        // binding source moves to that row, and no new row is added.
                        if (dtlChkRow["Ma_Vt"].Equals(ps_SearchingValueItem))
                        {
                            dtlChkRow["SL"] = (decimal)dtlChkRow["SL"] + 1;
                            dtlChkRow["Ps_No_Nt"] = dtlChkRow["SL"];
                            detBnd1.Position = detBnd1.Find(DetailOrderString, dtlChkRow[DetailOrderString]);
                            HCM_Quantity_Changed(dtlChkRow);
                            return false;
                        }
                    }
                }
                //
                DetailGridBrowser.EndEdit();
                DataRow NewDataRow = NewDetailRow();                
                int NewLocalSTRNumber = r1 + 1;
                // A DBNull discount on the item counts as 0.
                decimal ProvidedDiscount = PublicDataRow["Ty_Le_Ck"] == DBNull.Value ? 0 : (decimal)PublicDataRow["Ty_Le_Ck"];
                NewDataRow["STT"] = NewLocalSTRNumber;
                NewDataRow[StringDecryptor.Get(-1796331186)] = 1;
                NewDataRow["Ma_Vt"] = ps_SearchingValueItem;
                NewDataRow["Ten_Vt"] = PublicDataRow["Ten_Vt"];
                NewDataRow["Dvt"] = PublicDataRow["Dvt"];
                NewDataRow["Tk_Vt"] = PublicDataRow["Tk_Vt"];
                NewDataRow["Lo_Dvt"] = PublicDataRow["Dvt"];
                NewDataRow[StringDecryptor.Get(-1796331174)] = LocalItemCode;
                NewDataRow[StringDecryptor.Get(-1796309179)] = LocalQuantity;
                NewDataRow[StringDecryptor.Get(-1796327200)] = LocalSource;
                NewDataRow["Ma_Kho_I"] = LocalInventoryCode;
                NewDataRow["SL"] = 1;
                NewDataRow["Gia_Nt"] = PublicBarcodePrice;
                NewDataRow["Gia_Nt1"] = PublicBarcodePrice;
                NewDataRow["Tien_Nt"] = 0;
                NewDataRow[StringDecryptor.Get(-1796329991)] = 0;
                NewDataRow["Ps_No_Nt"] = 1;
                NewDataRow["Ma_Gd"] = "2";
                NewDataRow[StringDecryptor.Get(-1796331197)] = 0;
                NewDataRow[StringDecryptor.Get(-1796331148)] = 0;
                NewDataRow[StringDecryptor.Get(-1796315293)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316391)] = 0;
                NewDataRow[StringDecryptor.Get(-1796327292)] = PublicBarcodePrice;
                NewDataRow[StringDecryptor.Get(-1796327242)] = PublicBarcodePrice;
                NewDataRow[StringDecryptor.Get(-1796287748)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316238)] = 0;
                NewDataRow[StringDecryptor.Get(-1796292408)] = 0;
                NewDataRow[StringDecryptor.Get(-1796292360)] = 0;
                NewDataRow[StringDecryptor.Get(-1796317070)] = 0;
                NewDataRow[StringDecryptor.Get(-1796317132)] = 0;
                NewDataRow[StringDecryptor.Get(-1796317184)] = 0;
                NewDataRow[StringDecryptor.Get(-1796327251)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316953)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316941)] = 0;
                // The item's own discount is used only when it is nonzero and lot-quantity input
                // is on. Otherwise LocalLotQuantity is used. For example, an item discount of 5
                // with input on gives 5; with input off it gives the fallback, 0 unless QLOT was
                // read.
                NewDataRow["Ty_Le_Ck"] = ProvidedDiscount != 0 && LocalInputLotQuantity ? (object)ProvidedDiscount : LocalLotQuantity;
                NewDataRow[StringDecryptor.Get(-1796292469)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316181)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316274)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316169)] = 0;
                NewDataRow["CHat_Luong"] = 0;
                NewDataRow["Do_Am"] = 0;
                NewDataRow[StringDecryptor.Get(-1796338870)] = 0;
                NewDataRow[StringDecryptor.Get(-1796287798)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316198)] = PublicDataRow[StringDecryptor.Get(-1796327075)];
                NewDataRow[StringDecryptor.Get(-1796316210)] = PublicDataRow[StringDecryptor.Get(-1796327087)];
                NewDataRow[StringDecryptor.Get(-1796316222)] = LocalInitialPriceCode;
                NewDataRow[StringDecryptor.Get(-1796316287)] = PublicDataRow[StringDecryptor.Get(-1796327099)];
                NewDataRow[StringDecryptor.Get(-1796316250)] = PublicDataRow[StringDecryptor.Get(-1796327047)];
                NewDataRow[StringDecryptor.Get(-1796317093)] = LocalInitialPriceCode;
                
                // The row is added with Tien_Nt at 0. HCM_Quantity_Changed then fills the amounts
                // and discount and rolls up the totals before the binding source is positioned on
                // the new STT.
                LocalDetailTable.Rows.Add(NewDataRow);
                HCM_Quantity_Changed(NewDataRow);
                detBnd1.Position = detBnd1.Find(DetailOrderString, NewLocalSTRNumber);
            }
            return true;
        }
        /// <summary>
        /// Allocates dc_Quantity across available lots. It first tops up existing rows of the item
        /// whose lot still has stock, then creates one new row per further lot taken in table
        /// order. Each lot's Ps_No_Nt is treated as the quantity it can still give.
        /// </summary>
        private void HCM_Autofill_Stock(DataRow pt_CostRow, object ps_ItemCode,decimal dc_Quantity, object ps_Price)
        {
            if (pt_CostRow == null) return;
            // The lot table is built for this item, the warehouse setting, the voucher date and
            // the current detail table. Its rows are consumed by this method.
            DataTable dt_Temp = EZInvoiceParameters.MakeLotQtyTable(true,0, LocalFillUpIndex, SavedMasterOrder, System.DBNull.Value, txtNgay_Ct.Value, LocalInventoryCode, ps_ItemCode, System.DBNull.Value, System.DBNull.Value, LocalDetailTable);
            DataTable desTable = dt_Temp;
            // Keying the lot table on Ma_Lo lets existing detail rows find their lot with
            // Rows.Find. Setting the key throws if two lots share a Ma_Lo.
            desTable.PrimaryKey = new DataColumn[] { dt_Temp.Columns["Ma_Lo"] };
            DataColumn emptyCol = new DataColumn("Ton_Real", typeof(System.Decimal));
            dt_Temp.Columns.Add(emptyCol);
            // With no lots nothing is added. The shortage message (text 44) appears only if a
            // positive quantity was asked for.
            if (dt_Temp == null || dt_Temp.Rows.Count == 0)
            {
                if (dc_Quantity > 0) MessageBox.Show(EZInstance.GetTextString(44), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            BindingSource thisBindingSource = DetailGridBrowser.DataSource as BindingSource;
            // Existing rows of the same item are filled first. Deleted and detached rows are
            // skipped because their values cannot be read or must not change.
            foreach (DataRow existRow in LocalDetailTable.Rows)
            {
                if (existRow.RowState != DataRowState.Deleted && existRow.RowState != DataRowState.Detached && existRow["Ma_Vt"].Equals(ps_ItemCode) )
                {
                    DataRow foundRow = dt_Temp.Rows.Find(existRow["Ma_Lo"]);
                    if (foundRow != null)
                    {
                        // If the row's lot can cover the whole remaining quantity, it takes all of
                        // it and the method ends there. For example, asking for 2 from a lot with
                        // 5 left adds 2 to that row's SL.
                        if ((decimal)foundRow["Ps_No_Nt"] >= dc_Quantity)
                        {
                            existRow["SL"] = (decimal)existRow["SL"] + dc_Quantity;
                            existRow["Ps_No_Nt"] = existRow["SL"];
                            dc_Quantity = 0;
                            HCM_Quantity_Changed(existRow);
                            thisBindingSource.Position = thisBindingSource.Find(DetailOrderString, existRow[DetailOrderString]);
                            return;
                        }
                        // Otherwise the row takes everything the lot has left, the remainder
                        // carries on, and the lot is removed so the new-row loop below cannot
                        // reuse it. For example, asking for 5 from a lot with 3 leaves 2 to place.
                        existRow["SL"] = (decimal)existRow["SL"] + (decimal)foundRow["Ps_No_Nt"];
                        existRow["Ps_No_Nt"] = existRow["SL"];
                        dc_Quantity = dc_Quantity - (decimal)foundRow["Ps_No_Nt"];
                        HCM_Quantity_Changed(existRow);
                        dt_Temp.Rows.Remove(foundRow);
                    }
                }
            }
            //
            int i1 = 0;
            decimal EachKit = 0;
            decimal PublicDiscount = pt_CostRow["Ty_Le_Ck"]== DBNull.Value ? 0:(decimal)pt_CostRow["Ty_Le_Ck"];
            // Finds the largest STT among non-deleted rows so that new lot rows are numbered after
            // it.
            for (int i = 0; i < LocalDetailTable.Rows.Count; i++)
            {
                if (LocalDetailTable.Rows[i].RowState != DataRowState.Deleted)
                {
                    if ((int)LocalDetailTable.Rows[i]["STT"] > i1) i1 = (int)LocalDetailTable.Rows[i]["STT"];
                }
            }
            //
            while (dc_Quantity > 0 && dt_Temp.Rows.Count > 0)
            {
                DataRow dr = dt_Temp.Rows[0];
                if ((decimal)dr["Ps_No_Nt"] >= dc_Quantity)
                {
                    EachKit = dc_Quantity;
                    dc_Quantity = 0;
                }
                else
                {
                    EachKit = (decimal)dr["Ps_No_Nt"];
                    dc_Quantity = dc_Quantity - EachKit;
                }
                DataRow NewDataRow = NewDetailRow();
                
                i1 = i1 + 1;
                NewDataRow["STT"] = i1;
                NewDataRow[StringDecryptor.Get(-1796331186)] = 1;
                NewDataRow["Ma_Vt"] = ps_ItemCode;
                NewDataRow["Ten_Vt"] = pt_CostRow["Ten_Vt"];
                NewDataRow["Dvt"] = pt_CostRow["Dvt"];
                NewDataRow["Tk_Vt"] = pt_CostRow["Tk_Vt"];
                NewDataRow["Lo_Dvt"] = pt_CostRow["Dvt"];
                NewDataRow[StringDecryptor.Get(-1796331174)] = LocalItemCode;
                NewDataRow[StringDecryptor.Get(-1796309179)] = LocalQuantity;
                NewDataRow[StringDecryptor.Get(-1796327200)] = LocalSource;
                NewDataRow["Ma_Kho_I"] = LocalInventoryCode;
                NewDataRow["SL"] = EachKit;
                NewDataRow["Gia_Nt"] = ps_Price;
                NewDataRow["Gia_Nt1"] = ps_Price;
                NewDataRow["Tien_Nt"] = 0;
                NewDataRow[StringDecryptor.Get(-1796329991)] = 0;
                NewDataRow["Ps_No_Nt"] = EachKit;
                NewDataRow["Ma_Gd"] = "2";
                NewDataRow[StringDecryptor.Get(-1796331197)] = 0;
                NewDataRow[StringDecryptor.Get(-1796331148)] = 0;
                NewDataRow[StringDecryptor.Get(-1796315293)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316391)] = 0;
                NewDataRow[StringDecryptor.Get(-1796327292)] = ps_Price;
                NewDataRow[StringDecryptor.Get(-1796327242)] = ps_Price;
                NewDataRow[StringDecryptor.Get(-1796287748)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316238)] = 0;
                NewDataRow[StringDecryptor.Get(-1796292408)] = 0;
                NewDataRow[StringDecryptor.Get(-1796292360)] = 0;
                NewDataRow[StringDecryptor.Get(-1796317070)] = 0;
                NewDataRow[StringDecryptor.Get(-1796317132)] = 0;
                NewDataRow[StringDecryptor.Get(-1796317184)] = 0;
                NewDataRow[StringDecryptor.Get(-1796327251)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316953)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316941)] = 0;
                NewDataRow["Ty_Le_Ck"] = PublicDiscount != 0 && LocalInputLotQuantity ? (object)PublicDiscount : LocalLotQuantity;
                NewDataRow[StringDecryptor.Get(-1796292469)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316181)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316274)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316169)] = 0;
                NewDataRow["Ma_Lo"] = dr["Ma_Lo"];
                NewDataRow[StringDecryptor.Get(-1796287798)] = 0;
                // Expiry is copied only under deadline control. Without it Ngay_HSD keeps the
                // default that NewDetailRow gave it.
                if (EZInstance.DeadLineCtrl)
                {
                    NewDataRow["Ngay_HSD"] = dr["Ngay_HSD"];
                }
                // The quality, moisture and third attribute columns are copied from the lot only
                // when their control flag is on, and are set to 0 otherwise.
                if (EZInstance.QualityCtrl) NewDataRow["CHat_Luong"] = dr["CHat_Luong"];
                else NewDataRow["CHat_Luong"] = 0;
                if (EZInstance.DampCtrl) NewDataRow["Do_Am"] = dr["Do_Am"];
                else NewDataRow["Do_Am"] = 0;
                if (EZInstance.AlcoholCtrl) NewDataRow[StringDecryptor.Get(-1796338870)] = dr[StringDecryptor.Get(-1796338870)];
                else NewDataRow[StringDecryptor.Get(-1796338870)] = 0;
                NewDataRow[StringDecryptor.Get(-1796316198)] = pt_CostRow[StringDecryptor.Get(-1796327075)];
                NewDataRow[StringDecryptor.Get(-1796316210)] = pt_CostRow[StringDecryptor.Get(-1796327087)];
                NewDataRow[StringDecryptor.Get(-1796316222)] = LocalInitialPriceCode;
                NewDataRow[StringDecryptor.Get(-1796316287)] = pt_CostRow[StringDecryptor.Get(-1796327099)];
                NewDataRow[StringDecryptor.Get(-1796316250)] = pt_CostRow[StringDecryptor.Get(-1796327047)];
                NewDataRow[StringDecryptor.Get(-1796317093)] = LocalInitialPriceCode;

                // The lot is removed before the row is added, so the loop always moves to the next
                // lot and ends once the lots run out.
                dt_Temp.Rows.Remove(dr);
                LocalDetailTable.Rows.Add(NewDataRow);
                HCM_Quantity_Changed(NewDataRow);
            }
            // Positions on the last STT assigned. If no new row was created, this is the largest
            // existing STT.
            thisBindingSource.Position = thisBindingSource.Find(DetailOrderString, i1);
            // Any quantity left after every lot is used up is not placed. The user gets the
            // shortage warning (text 44).
            if (dc_Quantity > 0)
            {
                MessageBox.Show(EZInstance.GetTextString(44), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Sums four per-row columns over non-deleted rows. These are the copy of Tien_Nt, the
        /// exchange-rate-converted amount, and the two discount columns written by
        /// HCM_Discount_Changed. It then writes the sums to the master row and the bottom boxes. It
        /// always returns true.
        /// </summary>
        private bool HCM_Compute_Totals()
        {
            decimal provisionalTotal1 = 0;
            decimal provisionalTotal2 = 0;
            decimal provisionalTotal3 = 0;
            decimal provisionalTotal4 = 0;
            //
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    provisionalTotal1 = provisionalTotal1 + (decimal)row[StringDecryptor.Get(-1796287748)];
                    provisionalTotal2 = provisionalTotal2 + (decimal)row[StringDecryptor.Get(-1796316238)];
                    provisionalTotal3 = provisionalTotal3 + (decimal)row[StringDecryptor.Get(-1796292469)];
                    provisionalTotal4 = provisionalTotal4 + (decimal)row[StringDecryptor.Get(-1796316181)];
                }
            }
            LocalMasterRow["T_Ps_No_Nt"] = provisionalTotal1;
            LocalMasterRow["T_Ps_Thue"] = provisionalTotal2;
            LocalMasterRow["T_Tien_Nt"] = provisionalTotal3;
            LocalMasterRow["T_Tien"] = provisionalTotal4;
            // Payable is the amount total minus its discount total. For example, rows of 100 and
            // 50 with 10% discount and a rate of 1 give 150 − 15 = 135.
            LocalMasterRow["Thanh_Toan"] = provisionalTotal1 - provisionalTotal3;
            LocalMasterRow["Thanh_Toan_Nt"] = provisionalTotal2 - provisionalTotal4;
            //
            txtNo.Value = provisionalTotal1;
            txtThu_TK.Value = provisionalTotal3;
            txtThanh_Toan.Value = provisionalTotal1 - provisionalTotal3;
            // Must come after txtThanh_Toan is updated, because the change is worked out from its
            // new value.
            ComputeChange();                                           
            return true;
        }
        /// <summary>
        /// Recomputes one row from SL, Gia_Nt and the row's factor column, which new rows set to 1.
        /// It then redoes that row's percentage discount and the master totals, so callers only
        /// need to set SL.
        /// </summary>
        private void HCM_Quantity_Changed(DataRow dataRow)
        {
            // A positive factor multiplies SL and any other factor divides by its absolute value,
            // rounded to QuantityDecimals. For example, SL 3 with factor 1 gives 3, and SL 24 with
            // factor −12 gives 2.
            dataRow["Ps_No_Nt"] = decimal.Round((decimal)dataRow[StringDecryptor.Get(-1796331186)] > (decimal)0 ? (decimal)dataRow["SL"] * (decimal)dataRow[StringDecryptor.Get(-1796331186)] : (decimal)dataRow["SL"] / System.Math.Abs((decimal)dataRow[StringDecryptor.Get(-1796331186)]), QuantityDecimals, MidpointRounding.AwayFromZero); 
            if ((decimal)dataRow["SL"] != 0)
            {
                // The amount uses SL, not the converted Ps_No_Nt. It is rounded to
                // FCAmountDecimals, and the converted amount is then rounded to LCAmountDecimals.
                // For example, 3 × 12.5 at rate 1 gives 37.5.
                dataRow["Tien_Nt"] = decimal.Round((decimal)dataRow["SL"] * (decimal)dataRow["Gia_Nt"], FCAmountDecimals, MidpointRounding.AwayFromZero);
                dataRow[StringDecryptor.Get(-1796329991)] = decimal.Round((decimal)dataRow["Tien_Nt"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                dataRow[StringDecryptor.Get(-1796287748)] = dataRow["Tien_Nt"];
                dataRow[StringDecryptor.Get(-1796316238)] = dataRow[StringDecryptor.Get(-1796329991)];
            }
            else
            {
                // A zero quantity clears all four amount columns, so the row adds nothing to the
                // totals.
                dataRow["Tien_Nt"] = 0;
                dataRow[StringDecryptor.Get(-1796329991)] = 0;
                dataRow[StringDecryptor.Get(-1796287748)] = 0;
                dataRow[StringDecryptor.Get(-1796316238)] = 0;
            }
            dataRow.EndEdit();
            HCM_Discount_Changed(dataRow,1);
            //Cộng master
            HCM_Compute_Totals();
        }
        /// <summary>
        /// Applies a discount mode using the grid's current row. Callers must make sure a row is
        /// current, because CurrentRow is read without a check.
        /// </summary>
        private void OnDiscountChange(int ps_WhichOne)
        {
            DataRow dataRow = ((System.Data.DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            HCM_Discount_Changed(dataRow,ps_WhichOne);
        }
        /// <summary>
        /// Mode 1 sets one row's discount from its own Ty_Le_Ck. Any other mode spreads the amount
        /// typed in txtThu_TK over all rows. The passed row is used in that mode only for the final
        /// EndEdit.
        /// </summary>
        private void HCM_Discount_Changed(DataRow dataRow, int ps_WhichOne)
        {
            if (ps_WhichOne == 1)
            {                 
                // For example, a converted amount of 200 at 5% gives 10. Dividing by ExchangeRate
                // gives the other discount column, which is 10 again at rate 1.
                dataRow[StringDecryptor.Get(-1796316181)] = decimal.Round((decimal)dataRow[StringDecryptor.Get(-1796329991)] * (decimal)dataRow["Ty_Le_Ck"] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                dataRow[StringDecryptor.Get(-1796292469)] = decimal.Round((decimal)dataRow[StringDecryptor.Get(-1796316181)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else
            {
                decimal provisionalTotal1 = 0;
                decimal provisionalTotal2 = 0;
                decimal provisionalTotal3 = 0;
                decimal provisionalTotal4 = 0;
                Boolean zeroDiscountPercentValueAAGroup = true;
                //
                LocalMasterRow["T_Tien"] = decimal.Round(txtThu_TK.NumericValue * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                provisionalTotal3 = (decimal)LocalMasterRow["T_Tien"];
                //
                foreach (DataRow newRow in LocalDetailTable.Rows)
                {
                    if (newRow.RowState != DataRowState.Deleted)
                    {
                        // Three sums are built: T1 is the total of the percentage-based discounts,
                        // T4 is the total converted amount, and the flag records whether every
                        // row's percent is zero.
                        provisionalTotal1 = provisionalTotal1 + decimal.Round((decimal)newRow[StringDecryptor.Get(-1796329991)] * (decimal)newRow["Ty_Le_Ck"] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        provisionalTotal4 = provisionalTotal4 + (decimal)newRow[StringDecryptor.Get(-1796329991)];
                        if (zeroDiscountPercentValueAAGroup && (decimal)newRow["Ty_Le_Ck"] != 0)
                        {
                            zeroDiscountPercentValueAAGroup = false;
                        }
                    }
                }
                // A zero target restores every row to its percentage discount.
                if (provisionalTotal3 == 0)
                {
                    foreach (DataRow row in LocalDetailTable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            row[StringDecryptor.Get(-1796316181)] = decimal.Round((decimal)row[StringDecryptor.Get(-1796329991)] * (decimal)row["Ty_Le_Ck"] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                            row[StringDecryptor.Get(-1796292469)] = decimal.Round((decimal)row[StringDecryptor.Get(-1796316181)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                else if (zeroDiscountPercentValueAAGroup)
                {
                    // With all percents zero, the target is spread in proportion to each row's
                    // converted amount. For example, a target of 10 over amounts of 100 and 200
                    // gives 3.33 and 6.67.
                    provisionalTotal1 = 0;
                    //
                    foreach (DataRow foundRow in LocalDetailTable.Rows)
                    {
                        if (foundRow.RowState != DataRowState.Deleted)
                        {
                            foundRow[StringDecryptor.Get(-1796316181)] = decimal.Round((decimal)foundRow[StringDecryptor.Get(-1796329991)] * provisionalTotal3 / provisionalTotal4, LCAmountDecimals, MidpointRounding.AwayFromZero);
                            foundRow[StringDecryptor.Get(-1796292469)] = decimal.Round((decimal)foundRow[StringDecryptor.Get(-1796316181)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            provisionalTotal1 = provisionalTotal1 + (decimal)foundRow[StringDecryptor.Get(-1796316181)];
                            if ((decimal)foundRow[StringDecryptor.Get(-1796316181)] > provisionalTotal2)
                            {
                                provisionalTotal2 = (decimal)foundRow[StringDecryptor.Get(-1796316181)];
                            }
                        }
                    }
                    // A rounding shortfall goes to the first row holding the largest discount. For
                    // example, a target of 10 over three equal rows with 0 decimals gives 3, 3 and
                    // 3, and the first row becomes 4.
                    if (provisionalTotal1 != provisionalTotal3)
                    {
                        foreach (DataRow provisionalRow in LocalDetailTable.Rows)
                        {
                            if (provisionalRow.RowState != DataRowState.Deleted && (decimal)provisionalRow[StringDecryptor.Get(-1796316181)] == provisionalTotal2)
                            {
                                provisionalRow[StringDecryptor.Get(-1796316181)] = decimal.Round((decimal)provisionalRow[StringDecryptor.Get(-1796316181)] + provisionalTotal3 - provisionalTotal1, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                provisionalRow[StringDecryptor.Get(-1796292469)] = decimal.Round((decimal)provisionalRow[StringDecryptor.Get(-1796316181)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                break;
                            }
                        }
                    }
                }
                else if (provisionalTotal3 < provisionalTotal1 - EZInstance.DiscountRange || provisionalTotal3 > provisionalTotal1 + EZInstance.DiscountRange)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(45), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (DataRow wantedRow in LocalDetailTable.Rows)
                        {
                            if (wantedRow.RowState != DataRowState.Deleted)
                            {
                                wantedRow[StringDecryptor.Get(-1796316181)] = decimal.Round((decimal)wantedRow[StringDecryptor.Get(-1796329991)] * (decimal)wantedRow["Ty_Le_Ck"] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                wantedRow[StringDecryptor.Get(-1796292469)] = decimal.Round((decimal)wantedRow[StringDecryptor.Get(-1796316181)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else
                    {
                        foreach (DataRow desiredRow in LocalDetailTable.Rows)
                        {
                            if (desiredRow.RowState != DataRowState.Deleted)
                            {
                                // Scaling starts from the row's current discount column, not its
                                // percentage value. The residue is then fixed on the largest row,
                                // the same way as above.
                                desiredRow[StringDecryptor.Get(-1796316181)] = decimal.Round((decimal)desiredRow[StringDecryptor.Get(-1796316181)] * provisionalTotal3 / provisionalTotal1, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                desiredRow[StringDecryptor.Get(-1796292469)] = decimal.Round((decimal)desiredRow[StringDecryptor.Get(-1796316181)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            }
                        }
                        provisionalTotal1 = 0;
                        foreach (DataRow proposedRow in LocalDetailTable.Rows)
                        {
                            if (proposedRow.RowState != DataRowState.Deleted)
                            {
                                provisionalTotal1 = provisionalTotal1 + (decimal)proposedRow[StringDecryptor.Get(-1796316181)];
                                if ((decimal)proposedRow[StringDecryptor.Get(-1796316181)] > provisionalTotal2)
                                {
                                    provisionalTotal2 = (decimal)proposedRow[StringDecryptor.Get(-1796316181)];
                                }
                            }
                        }
                        if (provisionalTotal1 != provisionalTotal3)
                        {
                            foreach (DataRow prototypeRow in LocalDetailTable.Rows)
                            {
                                if (prototypeRow.RowState != DataRowState.Deleted && (decimal)prototypeRow[StringDecryptor.Get(-1796316181)] == provisionalTotal2)
                                {
                                    prototypeRow[StringDecryptor.Get(-1796316181)] = decimal.Round((decimal)prototypeRow[StringDecryptor.Get(-1796316181)] + provisionalTotal3 - provisionalTotal1, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    prototypeRow[StringDecryptor.Get(-1796292469)] = decimal.Round((decimal)prototypeRow[StringDecryptor.Get(-1796316181)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (provisionalTotal1 != 0 && provisionalTotal3 >= provisionalTotal1 - EZInstance.DiscountRange && provisionalTotal3 <= provisionalTotal1 + EZInstance.DiscountRange)
                {
                    foreach (DataRow modifiedRow in LocalDetailTable.Rows)
                    {
                        if (modifiedRow.RowState != DataRowState.Deleted)
                        {
                            modifiedRow[StringDecryptor.Get(-1796316181)] = decimal.Round((decimal)modifiedRow[StringDecryptor.Get(-1796316181)] * provisionalTotal3 / provisionalTotal1, LCAmountDecimals, MidpointRounding.AwayFromZero);
                            modifiedRow[StringDecryptor.Get(-1796292469)] = decimal.Round((decimal)modifiedRow[StringDecryptor.Get(-1796316181)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        }
                    }
                    provisionalTotal1 = 0;
                    foreach (DataRow customRow in LocalDetailTable.Rows)
                    {
                        if (customRow.RowState != DataRowState.Deleted)
                        {
                            provisionalTotal1 = provisionalTotal1 + (decimal)customRow[StringDecryptor.Get(-1796316181)];
                            if ((decimal)customRow[StringDecryptor.Get(-1796316181)] > provisionalTotal2)
                            {
                                provisionalTotal2 = (decimal)customRow[StringDecryptor.Get(-1796316181)];
                            }
                        }
                    }
                    if (provisionalTotal1 != provisionalTotal3)
                    {
                        foreach (DataRow otherRow in LocalDetailTable.Rows)
                        {
                            if (otherRow.RowState != DataRowState.Deleted && (decimal)otherRow[StringDecryptor.Get(-1796316181)] == provisionalTotal2)
                            {
                                otherRow[StringDecryptor.Get(-1796316181)] = decimal.Round((decimal)otherRow[StringDecryptor.Get(-1796316181)] + provisionalTotal3 - provisionalTotal1, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                otherRow[StringDecryptor.Get(-1796292469)] = decimal.Round((decimal)otherRow[StringDecryptor.Get(-1796316181)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                break;
                            }
                        }
                    }
                }
            }
            //
            dataRow.EndEdit();
        }
        /// <summary>
        /// Shows the amount in txtTruoc_Ban_Giao minus txtThanh_Toan; for example, 200 − 135 = 65.
        /// While that amount is zero, txtTong_Cong_Nt keeps its last value.
        /// </summary>
        private void ComputeChange()
        {
            if (txtTruoc_Ban_Giao.NumericValue != 0)
            {
                txtTong_Cong_Nt.Value = txtTruoc_Ban_Giao.NumericValue - txtThanh_Toan.NumericValue;
            }
        }
        #endregion
        #region Master Row Methods
        /// <summary>
        /// This is where DetailGridBrowser is bound to grdDetail. The constructor's column-8 hiding
        /// and every later grid access depend on it.
        /// </summary>
        internal override void ApplyColumnVisibility()
        {
            DetailGridBrowser = grdDetail;
            if (!EZInstance.LotNumberCtrl)
            {
                DetailGridBrowser.Columns[3].Visible = false;
            }
            if (!EZInstance.DeadLineCtrl)
            {
                DetailGridBrowser.Columns[4].Visible = false;
            }
            // Without free fields, the bottom labels and boxes move down by one field height and
            // the grid grows by the same amount, taking over the row of free-field controls.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                int freeFieldsHeight = txtMa_Loai1.Height;
                lblNo.Top = lblNo.Top + freeFieldsHeight;
                txtNo.Top = txtNo.Top + freeFieldsHeight;
                lblThu_TK.Top = lblThu_TK.Top + freeFieldsHeight;
                txtThu_TK.Top = txtThu_TK.Top + freeFieldsHeight;
                lblKhach_Hang.Top = lblKhach_Hang.Top + freeFieldsHeight;
                txtThanh_Toan.Top = txtThanh_Toan.Top + freeFieldsHeight;
                lblMa_Phi_Phi_Nk.Top = lblMa_Phi_Phi_Nk.Top + freeFieldsHeight;
                txtTruoc_Ban_Giao.Top = txtTruoc_Ban_Giao.Top + freeFieldsHeight;
                lblCan_No.Top = lblCan_No.Top + freeFieldsHeight;
                txtTong_Cong_Nt.Top = txtTong_Cong_Nt.Top + freeFieldsHeight;
                grdDetail.Height = grdDetail.Height + freeFieldsHeight;
            }
            base.ApplyColumnVisibility();
        }
        /// <summary>
        /// Starts a fresh invoice. It numbers from the previous So_Ct, fills the master defaults
        /// and user settings, clears the detail rows and labels, and returns focus to the scan box.
        /// </summary>
        internal override void ResetMasterRow()
        {
            // Read before the row is replaced, because Cong_So_Ct needs the old number to produce
            // the next one.
            object oldVoucherNo = LocalMasterRow["So_Ct"];
            LocalMasterRow = NewMasterRow();
            // Status receives the TTKBARLENGTH setting; BuildWarningMessage and the lot cell pass
            // it on later.
            LocalMasterRow["Status"] = LocalFillUpIndex;
            LocalMasterRow[StringDecryptor.Get(-1796284213)] = LocalAutofillUpItem;
            LocalMasterRow[StringDecryptor.Get(-1796315663)] = EZInvoiceParameters.InvoiceType;
            LocalMasterRow["So_Ct"] = LocalDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Voucher_Order"], oldVoucherNo);
            LocalMasterRow[StringDecryptor.Get(-1796290592)] = EZInstance.DefaultCurrency;
            LocalMasterRow[StringDecryptor.Get(-1796290667)] = 1;
            LocalMasterRow[StringDecryptor.Get(-1796331105)] = 1;
            LocalMasterRow["Thanh_Toan"] = 0;
            LocalMasterRow["Thanh_Toan_Nt"] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796278696)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796329817)] = 0;
            LocalMasterRow["T_Ps_No_Nt"] = 0;
            LocalMasterRow["T_Ps_Thue"] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796292408)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796327149)] = "48";
            LocalMasterRow[StringDecryptor.Get(-1796290930)] = "2";
            LocalMasterRow[StringDecryptor.Get(-1796315371)] = StringDecryptor.Get(-1796292400);
            LocalMasterRow[StringDecryptor.Get(-1796286882)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796330171)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796330327)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796330348)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796327163)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796327115)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796330081)] = EZInstance.DiscountType == 0 ? StringDecryptor.Get(-1796290526) : "48";
            LocalMasterRow["T_Tien_Nt"] = 0;
            LocalMasterRow["T_Tien"] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796290502)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796327130)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796330311)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796330269)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796326949)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796326968)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796326919)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796326935)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796329940)] = 7;
            LocalMasterRow[StringDecryptor.Get(-1796331174)] = LocalItemCode;
            LocalMasterRow[StringDecryptor.Get(-1796309179)] = LocalQuantity;
            // The per-user settings become the new invoice's defaults. Changing LocalInput
            // afterwards through the warehouse box changes only the partner fields until save.
            LocalMasterRow["So_Ct_2"] = LocalInput;
            LocalMasterRow[StringDecryptor.Get(-1796282359)] = LocalOutput;
            LocalMasterRow[StringDecryptor.Get(-1796282170)] = LocalSurplus;
            LocalMasterRow[StringDecryptor.Get(-1796327200)] = LocalSource;
            LocalMasterRow[StringDecryptor.Get(-1796327226)] = LocalInitialPrice;
            LocalMasterRow[StringDecryptor.Get(-1796327016)] = LocalIsExport;
            LocalDetailTable.Rows.Clear();
            lblTen_Mat_Hang.Text = string.Empty;
            lblBarcode.Text = string.Empty;
            lblTen_Khach.Text = string.Empty;
            base.ResetMasterRow();
            txtMa_Khach.Focus();
        }
        /// <summary>
        /// Runs the base load first, then fills this form's extra boxes from the master row. The
        /// currency rate cast needs that column to hold a decimal.
        /// </summary>
        internal override void LoadMasterRow()
        {
            base.LoadMasterRow();
            cbnSua_Tu.Value = LocalMasterRow["So_Ct_2"];
            txtTruoc_Ban_Giao.Value = LocalMasterRow[StringDecryptor.Get(-1796326919)];
            txtNo.Value = LocalMasterRow["T_Ps_No_Nt"];
            txtThu_TK.Value = LocalMasterRow["T_Tien_Nt"];
            txtThanh_Toan.Value = LocalMasterRow["Thanh_Toan"];
            TranCurrencyCode = LocalMasterRow[StringDecryptor.Get(-1796290592)].ToString();
            ExchangeRateOfBook = (decimal)LocalMasterRow[StringDecryptor.Get(-1796331105)];
        }
        /// <summary>
        /// Builds the quantity warning for the grid's current row, which must exist. The helper
        /// fills the string by ref before the base class uses it.
        /// </summary>
        internal override void BuildWarningMessage()
        {
            DataRow workingRow = ((System.Data.DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            string warningMessage = string.Empty;
            EZInvoiceParameters.MakeQtyWarningMessage(true, LocalMasterRow["Status"], SavedMasterOrder, SavedDetailOrder, txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType, workingRow[StringDecryptor.Get(-1796309179)], workingRow["Ma_Kho_I"], workingRow["Ma_Vt"], System.DBNull.Value, LocalDetailTable, ref warningMessage);
            WarningMessage = warningMessage;
            base.BuildWarningMessage();
        }
        #endregion
        #region Save Method
        /// <summary>
        /// Checks run in this order: voucher date present, licence accepts the date, date within
        /// the enterprise's opening and ending dates, warehouse chosen. The first failure shows its
        /// message and returns false.
        /// </summary>
        protected override bool OnSave()
        {
            if (txtNgay_Ct.Value == DBNull.Value)
            {                
                //Thông báo
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value)) return false;
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {                
                MessageBox.Show(EZInstance.GetTextString(25) + Environment.NewLine + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if ((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise)
            {               
                // The message shows the day after the ending date.
                MessageBox.Show(EZInstance.GetTextString(25) + Environment.NewLine + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (cbnSua_Tu.Value.Equals(DBNull.Value)) {                
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            //Kiểm tra trùng số chứng từ
            object oldVoucherNo;
            // A voucher number already in use is replaced silently with the next free one instead
            // of blocking the save.
            if (LocalDataAccess.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
            {
                oldVoucherNo = txtSo_Ct.Value;
                txtSo_Ct.Value = LocalDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, txtNgay_Ct.Value, oldVoucherNo);
            }
            // Commits any pending grid edit so the saved detail table contains it.
            DetailGridBrowser.EndEdit();
            LocalMasterRow["Ngay_Ps"] = txtNgay_Ct.Value;                        
            // Voucher_Order receives the voucher date, the same value written to Ngay_Ps.
            LocalMasterRow["Voucher_Order"] = txtNgay_Ct.Value;
            LocalMasterRow["So_Ct"] = txtSo_Ct.Value;
            LocalMasterRow["So_Ct_2"] = cbnSua_Tu.Value;
            LocalMasterRow[StringDecryptor.Get(-1796308065)] = LocalPartnerCode;
            LocalMasterRow[StringDecryptor.Get(-1796327857)] = LocalPartnerInfo1;
            LocalMasterRow[StringDecryptor.Get(-1796327846)] = LocalPartnerName;
            LocalMasterRow[StringDecryptor.Get(-1796308017)] = LocalPartnerInfo2;
            LocalMasterRow[StringDecryptor.Get(-1796327212)] = LocalPartnerInfo3;
            LocalMasterRow[StringDecryptor.Get(-1796286952)] = LocalPartnerInfo4;
            LocalMasterRow[StringDecryptor.Get(-1796326919)] = txtTruoc_Ban_Giao.Value;
            LocalMasterRow["T_Ps_No_Nt"] = txtNo.Value;
            LocalMasterRow["T_Tien_Nt"] = txtThu_TK.Value;
            LocalMasterRow["Thanh_Toan"] = txtThanh_Toan.Value;
            LocalMasterRow["Ma_Loai1"] = txtMa_Loai1.Value;
            LocalMasterRow["Ma_Loai2"] = txtMa_Loai2.Value;
            LocalMasterRow["Ma_Loai3"] = txtMa_Loai3.Value;           
            //Lưu CSDL
            bool cm_InvoiceAffected = true;
            // cm_InvoiceAffected starts true. The save can clear it to select the first failure
            // message below.
            if (LocalDataAccess.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable, ref cm_InvoiceAffected))
            {
                System.Data.DataTable tempTable = null;
                System.Data.DataRow tempRow = null;
                // Printing works on a copy keyed by STT, so the filtering below never changes the
                // rows just saved.
                tempTable = LocalDetailTable.Copy();                
                tempTable.PrimaryKey = new DataColumn[] { tempTable.Columns["STT"] };
                //
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    // Removes from the printed copy any row that is deleted, has no item code, or
                    // has SL, Tien_Nt and the converted amount all zero.
                    if (row.RowState == DataRowState.Deleted || string.IsNullOrEmpty(row["Ma_Vt"].ToString()) || ((decimal)row["SL"] == 0 && (decimal)row["Tien_Nt"] == 0 && (decimal)row[StringDecryptor.Get(-1796329991)] == 0))
                    {
                        tempRow  = tempTable.Rows.Find(row["STT"]);
                        if (tempRow != null) tempTable.Rows.Remove(tempRow);
                    }
                }
                EZPrintLib.OnBarcodeInvoicePrint( EZInvoiceParameters, LocalMasterRow, tempTable);
                // Clearing the scan box after printing is followed by the base save, which
                // completes the save flow.
                txtMa_Khach.Value = System.DBNull.Value;
                return base.OnSave();                
            }
            else if (!cm_InvoiceAffected)
            {
                // Invoice type "48" gets text 46, and any other type gets text 47. Any other
                // failed save shows text 1689.
                if (EZInvoiceParameters.InvoiceType == "48") MessageBox.Show(EZInstance.GetTextString(46), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else MessageBox.Show(EZInstance.GetTextString(47), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }               
            else
                MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);            
            return false;            
        }  
        #endregion
        #region Events
        #region DataGrid_CellEnter
        /// <summary>
        /// Entering column 3, the lot-number search, hands the cell the invoice status, date, keys,
        /// the row's warehouse and item, and the detail table, so its lookup matches this invoice.
        /// The date cast requires a voucher date.
        /// </summary>
        private void OnDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                DataRow workingRow = ((System.Data.DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                ((DetailGridBrowser.CurrentCell as SearchLotNumberCell)).InvoicePosted = LocalMasterRow["Status"];
                ((DetailGridBrowser.CurrentCell as SearchLotNumberCell)).InvoiceDate = (DateTime)txtNgay_Ct.Value;
                ((DetailGridBrowser.CurrentCell as SearchLotNumberCell)).MasterKey = SavedMasterOrder;
                ((DetailGridBrowser.CurrentCell as SearchLotNumberCell)).DetailKey = SavedDetailOrder;
                ((DetailGridBrowser.CurrentCell as SearchLotNumberCell)).InventoryCode = workingRow["Ma_Kho_I"];
                ((DetailGridBrowser.CurrentCell as SearchLotNumberCell)).LocalItemCode = workingRow["Ma_Vt"];
                ((DetailGridBrowser.CurrentCell as SearchLotNumberCell)).LocalDetailTable = LocalDetailTable;
            }
        }
        #endregion
        #region DataGrid_CellEndEditing
        /// <summary>
        /// Editing column 8, Ty_Le_Ck, recomputes the current row's discount and then the totals.
        /// </summary>
        private void OnDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 8)
            {
                OnDiscountChange(1);
                HCM_Compute_Totals();
            }
        }        
        #endregion
        #region OnCbnSua_Tu_Validated
        /// <summary>
        /// Assigning the warehouse value runs the LocalInput setter's partner lookup when the value
        /// object changes.
        /// </summary>
        private void OnCbnSua_Tu_Validated(object sender, System.EventArgs e)
        {
            LocalInput = cbnSua_Tu.Value;
        }
        #endregion
        #region Search_Item_Changed
        /// <summary>
        /// Wired to txtMa_Khach.Validated. Each validated entry in the scan box goes through the
        /// item search.
        /// </summary>
        private void OnDesSearchValue_ValueChanged(object sender, System.EventArgs e)
        {            
            SearchLocalItemCode(((TextControl)sender).Value);
        }
        #endregion
        #region OnThu_TK_Validated
        /// <summary>
        /// Redistributes the typed discount only when a grid row is current. The totals are
        /// refreshed either way.
        /// </summary>
        private void OnThu_TK_Validated(object sender, EventArgs e)
        {
            if (grdDetail.CurrentRow != null) OnDiscountChange(2);
            HCM_Compute_Totals();
        }
        #endregion
        #region OnTruoc_Ban_Giao_Validated
        /// <summary>
        /// Updates the change amount, then returns focus to the scan box for the next item.
        /// </summary>
        private void OnTruoc_Ban_Giao_Validated(object sender, EventArgs e)
        {
            ComputeChange();
            txtMa_Khach.Focus();
        }
        #endregion
        #region OnTxtBarcode_Enter        
        /// <summary>
        /// Focus arriving at txtBarcode is sent on to txtMa_Khach, so scans always land in the box
        /// that runs the search.
        /// </summary>
        private void OnTxtBarcode_Enter(object sender, System.EventArgs e)
        {
            txtMa_Khach.Focus();
        }
        #endregion
        #region Handle Enter key
        /// <summary>
        /// Both keys still pass to the base handler after the switch.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch(keyData)
            {
                case Keys.Enter:
                    // Enter in the scan box clears the guard so the validation that follows can
                    // run the search again.
                    if (this.ActiveControl == txtMa_Khach)
                    {
                        LocalAutoBarcode = false;
                    }
                    break;
                // F12 switches focus between the scan box and txtTruoc_Ban_Giao; from any other
                // control it does nothing here.
                case Keys.F12:
                    if (txtMa_Khach.Focused)
                    {
                        txtTruoc_Ban_Giao.Focus();
                    }
                    else if (txtTruoc_Ban_Giao.Focused)
                    {
                        txtMa_Khach.Focus();
                    }
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #region OnFirst_Cell_Left_Handle
        /// <summary>
        /// Leaving past the bottom-left cell makes the grid move to the next cell.
        /// </summary>
        private void OnFirstCellLeft(object sender, System.EventArgs e)
        {
            ((DetailGridBrowser as GridDetail)).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
        }
        #endregion
        #region OnLast_Cell_Right_Handle
        /// <summary>
        /// Leaving past the last cell on the right makes the grid move to the first cell of the
        /// next row.
        /// </summary>
        private void OnLastCellRight(object sender, System.EventArgs e)
        {
            ((DetailGridBrowser as GridDetail)).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }
        #endregion
        #region OnDetail_Row_Removed
        /// <summary>
        /// Deletes the DataRow bound to the current grid row. A row added since the last accept is
        /// removed outright, and any other row is marked Deleted, which the totals skip. The totals
        /// are then recomputed.
        /// </summary>
        private void OnDetail_RowRemoved(object sender, System.EventArgs e)
        {
            if ((DetailGridBrowser as GridDetail).CurrentSelectionRows != null)
            {
                ((System.Data.DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row.Delete();
                HCM_Compute_Totals();
            }
        }
        #endregion
        #endregion
    }
}
