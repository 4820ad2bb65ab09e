/*
 * Shows three linked grids and records, in a table handed in by the caller, how much of each
 * detail line the user settles. Entering a row of the top grid loads the middle grid for that row,
 * and entering a middle row loads the bottom grid for its ObjectCode. Before either reload,
 * MergeSelectedRows copies the bottom grid's SettledQuantity values into the selected table by a
 * four-column key, and the reloads read them back, so choices survive switching rows. Ticking a
 * bottom row settles its full PackQuantity or clears it, and the sum is written to the current
 * middle row. Accept, by button or Ctrl+Enter, merges once more and sets CheckAccepted before
 * closing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Invoices {
    public class InvoiceEditorForm2 : Controls.FormControl {
        IContainer components;

        SplitContainer splitMain;
        Controls.BtnControl btnRegister;

        Controls.BtnControl btnAccept;
        Controls.BtnControl btnExit;
        SplitContainer splitDetail;
        Controls.GridControl gridMaster;

        Controls.GridControl gridVoucher;
        Controls.GridControl gridDetail;
        DataGridViewTextBoxColumn colMasterInvoiceCode;
        DataGridViewTextBoxColumn colMasterProductCode;
        DataGridViewTextBoxColumn colMasterProductName;

        DataGridViewTextBoxColumn colMasterProductNameA;
        DataGridViewTextBoxColumn colMasterObjectName;
        DataGridViewTextBoxColumn colMasterVoucherPrice;
        DataGridViewCheckBoxColumn colMasterLocked;
        DataGridViewTextBoxColumn colVoucherCode;
        DataGridViewTextBoxColumn colVoucherName;
        DataGridViewTextBoxColumn colVoucherDate;

        Controls.ChildGridControls.NumericColumn colVoucherQuantity;
        Controls.ChildGridControls.NumericColumn colVoucherPackQuantity;
        Controls.ChildGridControls.NumericColumn colVoucherAlcohol;

        Controls.ChildGridControls.NumericColumn colVoucherWater;
        Controls.ChildGridControls.NumericColumn colVoucherDryQuantity;
        Controls.ChildGridControls.NumericColumn colVoucherAlcoholQuantity;
        Controls.ChildGridControls.NumericColumn colVoucherWaterQuantity;

        Controls.ChildGridControls.NumericColumn colVoucherDampedQuantity;
        Controls.ChildGridControls.NumericColumn colVoucherPrice;
        Controls.ChildGridControls.NumericColumn colVoucherSettledQuantity;
        DataGridViewTextBoxColumn colDetailCode;

        DataGridViewTextBoxColumn colDetailName;
        DataGridViewTextBoxColumn colDetailDate;
        DataGridViewTextBoxColumn colDetailStock;
        DataGridViewTextBoxColumn colDetailLotNumber;
        DataGridViewTextBoxColumn colDetailDeadLine;

        Controls.ChildGridControls.NumericColumn colDetailQuality;
        Controls.ChildGridControls.NumericColumn colDetailWater;
        Controls.ChildGridControls.NumericColumn colDetailAlcohol;
        Controls.ChildGridControls.NumericColumn colDetailPrice;
        Controls.ChildGridControls.NumericColumn colDetailSettledQuantity;
        DataGridViewCheckBoxColumn colDetailLocked;
        Controls.ChildGridControls.HeaderCheck headerCheck;
        /// <summary>
        /// Source of the three queries: master rows, voucher rows per master RowID, and detail rows
        /// per date and voucher ObjectCode.
        /// </summary>
        readonly NorvaVel.CTNXDataAccess dataAccess = new NorvaVel.CTNXDataAccess();
        /// <summary>
        /// Created on first use by GetInvoiceLib; holds the invoice code and supplies the caption
        /// and the bilingual flag.
        /// </summary>
        EZInvoiceLib invoiceLib;
        DataTable masterTable;
        DataTable voucherTable;
        DataTable detailTable;
        /// <summary>
        /// Accumulates settled quantities across row switches. It is filled in place, so the table
        /// object passed to the constructor holds the merged rows after the form closes. Rows.Find
        /// is called on it with four values, so it needs a primary key of ObjectCode, StockName,
        /// ProductCode and LotNumber in that order; Find throws when a table has no primary key.
        /// </summary>
        DataTable selectedTable;
        object parentKey;
        object parentDate;
        /// <summary>
        /// Last master RowID and voucher ObjectCode taken from the grids; changing either through
        /// its setter reloads the grid below.
        /// </summary>
        object masterRowId;
        object voucherObjectCode;
        /// <summary>
        /// Set true only by the accept paths (button and Ctrl+Enter); Escape and Exit leave it
        /// false.
        /// </summary>
        bool checkAccepted;
        /// <summary>
        /// Passed to the master query; true for the load in the constructor, false for every reload
        /// from the Register button.
        /// </summary>
        bool isFirstLoad = true;

        /// <summary>
        /// Order matters: the selected table is stored before anything can merge into it, the
        /// header check box replaces the locked column's header cell, and column visibility is
        /// applied before the master grid is bound.
        /// </summary>
        public InvoiceEditorForm2(object psParentKey, object pdParentDate, DataTable poSelectedTable) {
            InitializeComponent();
            SetHeaderTexts();

            // Also sets the form caption from the library's InvoiceName, because the code is
            // non-empty.
            SetInvoiceCode("CTSX1F4");
            SetParentKey(psParentKey);
            SetParentDate(pdParentDate);

            SetSelectedTable(poSelectedTable);

            // With generation off, only the designer columns appear and bind by DataPropertyName,
            // so the column indexes used elsewhere stay fixed.
            gridMaster.AutoGenerateColumns = false;
            gridVoucher.AutoGenerateColumns = false;
            gridDetail.AutoGenerateColumns = false;

            headerCheck = new Controls.ChildGridControls.HeaderCheck();
            colDetailLocked.HeaderCell = headerCheck;
            colDetailLocked.HeaderText = string.Empty;
            headerCheck.OnCheckBoxClicked += headerCheck_OnCheckBoxClicked;

            ApplyColumnVisibility();
            LoadMaster();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) components.Dispose(); base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: splitMain holds the master grid above splitDetail, which holds the
        /// voucher grid above the detail grid. Columns bind by DataPropertyName, and their AddRange
        /// order fixes the indexes used by ApplyColumnVisibility and gridDetail_CellContentClick.
        /// Header texts set here are replaced by SetHeaderTexts, and the cell and button handlers
        /// are wired here.
        /// </summary>
        void InitializeComponent() {
            splitMain = new SplitContainer();
            gridMaster = new Controls.GridControl();
            colMasterInvoiceCode = new DataGridViewTextBoxColumn();
            colMasterProductCode = new DataGridViewTextBoxColumn();
            colMasterProductName = new DataGridViewTextBoxColumn();

            colMasterProductNameA = new DataGridViewTextBoxColumn();
            colMasterObjectName = new DataGridViewTextBoxColumn();
            colMasterVoucherPrice = new DataGridViewTextBoxColumn();
            colMasterLocked = new DataGridViewCheckBoxColumn();
            splitDetail = new SplitContainer();
            gridVoucher = new Controls.GridControl();
            colVoucherCode = new DataGridViewTextBoxColumn();
            colVoucherName = new DataGridViewTextBoxColumn();

            colVoucherDate = new DataGridViewTextBoxColumn();
            colVoucherQuantity = new Controls.ChildGridControls.NumericColumn();
            colVoucherPackQuantity = new Controls.ChildGridControls.NumericColumn();
            colVoucherAlcohol = new Controls.ChildGridControls.NumericColumn();
            colVoucherWater = new Controls.ChildGridControls.NumericColumn();
            colVoucherDryQuantity = new Controls.ChildGridControls.NumericColumn();
            colVoucherAlcoholQuantity = new Controls.ChildGridControls.NumericColumn();
            colVoucherWaterQuantity = new Controls.ChildGridControls.NumericColumn();
            colVoucherDampedQuantity = new Controls.ChildGridControls.NumericColumn();
            colVoucherPrice = new Controls.ChildGridControls.NumericColumn();
            colVoucherSettledQuantity = new Controls.ChildGridControls.NumericColumn();
            gridDetail = new Controls.GridControl();
            colDetailCode = new DataGridViewTextBoxColumn();
            colDetailName = new DataGridViewTextBoxColumn();
            colDetailDate = new DataGridViewTextBoxColumn();
            colDetailStock = new DataGridViewTextBoxColumn();
            colDetailLotNumber = new DataGridViewTextBoxColumn();
            colDetailDeadLine = new DataGridViewTextBoxColumn();
            colDetailQuality = new Controls.ChildGridControls.NumericColumn();
            colDetailWater = new Controls.ChildGridControls.NumericColumn();
            colDetailAlcohol = new Controls.ChildGridControls.NumericColumn();
            colDetailPrice = new Controls.ChildGridControls.NumericColumn();
            colDetailSettledQuantity = new Controls.ChildGridControls.NumericColumn();
            colDetailLocked = new DataGridViewCheckBoxColumn();
            btnRegister = new Controls.BtnControl();
            btnAccept = new Controls.BtnControl();
            btnExit = new Controls.BtnControl();
            splitMain.Panel1.SuspendLayout();
            splitMain.Panel2.SuspendLayout();
            splitMain.SuspendLayout();
            ((ISupportInitialize) gridMaster).BeginInit();
            splitDetail.Panel1.SuspendLayout();
            splitDetail.Panel2.SuspendLayout();
            splitDetail.SuspendLayout();
            ((ISupportInitialize) gridVoucher).BeginInit();
            ((ISupportInitialize) gridDetail).BeginInit();
            SuspendLayout();

            TextValidateLastControl.Font = new System.Drawing.Font(nameof(TextValidateLastControl.Font), 8.25F);

            splitMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            splitMain.Location = new System.Drawing.Point(0, 45);
            splitMain.Name = "CTNXDF";
            splitMain.Orientation = Orientation.Horizontal;
            splitMain.Panel1.Controls.Add(gridMaster);
            splitMain.Panel2.Controls.Add(splitDetail);
            splitMain.Size = new System.Drawing.Size(1006, 643);
            splitMain.SplitterDistance = 211;
            splitMain.SplitterWidth = 1;
            splitMain.TabIndex = 0;
            gridMaster.AllowUserToAddRows = false;
            gridMaster.AllowUserToDeleteRows = false;
            gridMaster.CheckAutoSize = true;
            gridMaster.CheckColor = false;
            gridMaster.ColumnHeadersHeight = 46;
            gridMaster.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridMaster.Columns.AddRange(colMasterInvoiceCode, colMasterProductCode, colMasterProductName, colMasterProductNameA, colMasterObjectName, colMasterVoucherPrice, colMasterLocked);
            gridMaster.Dock = DockStyle.Fill;
            gridMaster.Font = new System.Drawing.Font(nameof(gridMaster.Font), 8.25F);
            gridMaster.IsParentBrowser = false;
            gridMaster.Location = new System.Drawing.Point(0, 0);
            gridMaster.Name = "CTNXDG";
            gridMaster.Size = new System.Drawing.Size(1006, 211);
            gridMaster.TabIndex = 1;
            gridMaster.CellEnter += gridMaster_CellEnter;
            colMasterInvoiceCode.DataPropertyName = "InvoiceCode";
            colMasterInvoiceCode.HeaderText = "1 - Code";
            colMasterInvoiceCode.Name = "mdp";
            colMasterInvoiceCode.ReadOnly = true;
            colMasterInvoiceCode.Resizable = DataGridViewTriState.False;
            colMasterInvoiceCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            colMasterInvoiceCode.Width = 62;
            colMasterProductCode.DataPropertyName = "ProductCode";
            colMasterProductCode.HeaderText = "2 - Mã vật tư";
            colMasterProductCode.Name = "mdr";
            colMasterProductCode.ReadOnly = true;
            colMasterProductCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            colMasterProductCode.Width = 89;
            colMasterProductName.DataPropertyName = "ProductName";
            colMasterProductName.HeaderText = "3 - Tên vật tư";
            colMasterProductName.Name = "mds";
            colMasterProductName.ReadOnly = true;
            colMasterProductName.SortMode = DataGridViewColumnSortMode.Programmatic;
            colMasterProductName.Width = 227;
            colMasterProductNameA.DataPropertyName = "ProductNameA";
            colMasterProductNameA.HeaderText = "4 - Tên vật ngoại tệ";
            colMasterProductNameA.Name = "mdp_1";
            colMasterProductNameA.ReadOnly = true;
            colMasterProductNameA.SortMode = DataGridViewColumnSortMode.Programmatic;
            colMasterProductNameA.Width = 223;
            colMasterObjectName.DataPropertyName = "FullObjectName";
            colMasterObjectName.HeaderText = "5 - Tên quy cách";
            colMasterObjectName.Name = "mdt";
            colMasterObjectName.ReadOnly = true;
            colMasterObjectName.SortMode = DataGridViewColumnSortMode.Programmatic;
            colMasterObjectName.Width = 171;
            colMasterVoucherPrice.DataPropertyName = "VoucherPrice";
            colMasterVoucherPrice.HeaderText = "6 - Giá trị";
            colMasterVoucherPrice.Name = "mdu";
            colMasterVoucherPrice.ReadOnly = true;
            colMasterVoucherPrice.Resizable = DataGridViewTriState.True;
            colMasterVoucherPrice.SortMode = DataGridViewColumnSortMode.Programmatic;
            colMasterVoucherPrice.Width = 171;
            colMasterLocked.DataPropertyName = "VoucherPriceLocked";
            colMasterLocked.HeaderText = string.Empty;
            colMasterLocked.Name = "mdw";
            colMasterLocked.ReadOnly = true;
            colMasterLocked.Resizable = DataGridViewTriState.False;
            colMasterLocked.Width = 20;
            splitDetail.Dock = DockStyle.Fill;
            splitDetail.Location = new System.Drawing.Point(0, 0);
            splitDetail.Name = "mdh";
            splitDetail.Orientation = Orientation.Horizontal;
            splitDetail.Panel1.Controls.Add(gridVoucher);
            splitDetail.Panel2.Controls.Add(gridDetail);
            splitDetail.Size = new System.Drawing.Size(1006, 431);
            splitDetail.SplitterDistance = 211;
            splitDetail.SplitterWidth = 1;
            splitDetail.TabIndex = 1;
            gridVoucher.AllowUserToAddRows = false;
            gridVoucher.AllowUserToDeleteRows = false;
            gridVoucher.CheckAutoSize = true;
            gridVoucher.CheckColor = false;
            gridVoucher.ColumnHeadersHeight = 46;
            gridVoucher.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridVoucher.Columns.AddRange(colVoucherCode, colVoucherName, colVoucherDate, colVoucherQuantity, colVoucherPackQuantity, colVoucherAlcohol, colVoucherWater, colVoucherDryQuantity, colVoucherAlcoholQuantity, colVoucherWaterQuantity, colVoucherDampedQuantity, colVoucherPrice, colVoucherSettledQuantity);
            gridVoucher.Dock = DockStyle.Fill;
            gridVoucher.Font = new System.Drawing.Font(nameof(gridVoucher.Font), 8.25F);
            gridVoucher.IsParentBrowser = false;
            gridVoucher.Location = new System.Drawing.Point(0, 0);
            gridVoucher.Name = "mdi";
            gridVoucher.Size = new System.Drawing.Size(1006, 211);
            gridVoucher.TabIndex = 5;
            gridVoucher.CellEnter += gridVoucher_CellEnter;
            colVoucherCode.DataPropertyName = "ProductCode";
            colVoucherCode.HeaderText = "1 - Số HĐ";
            colVoucherCode.Name = "mdx";
            colVoucherCode.ReadOnly = true;
            colVoucherCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVoucherCode.Width = 76;
            colVoucherName.DataPropertyName = "ProductName";
            colVoucherName.HeaderText = "2 - Loại HĐ";
            colVoucherName.Name = "mdy";
            colVoucherName.ReadOnly = true;
            colVoucherName.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVoucherName.Width = 194;
            colVoucherDate.DataPropertyName = "ProductNameA";
            colVoucherDate.HeaderText = "3 - Ngày HĐ";
            colVoucherDate.Name = "mdz";
            colVoucherDate.ReadOnly = true;
            colVoucherDate.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVoucherDate.Width = 37;
            var cellStyle1 = new DataGridViewCellStyle();
            cellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            colVoucherQuantity.DefaultCellStyle = cellStyle1;
            colVoucherQuantity.DataPropertyName = "QuantityVoucher";
            colVoucherQuantity.HeaderText = "4 - SL hóa đơn";
            colVoucherQuantity.Name = "mea";
            colVoucherQuantity.ReadOnly = true;
            colVoucherQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVoucherQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colVoucherQuantity.Width = 82;
            var cellStyle2 = new DataGridViewCellStyle();
            cellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            colVoucherPackQuantity.DefaultCellStyle = cellStyle2;
            colVoucherPackQuantity.DataPropertyName = "PackQuantityVoucher";
            colVoucherPackQuantity.HeaderText = "5 - SL quy cách";
            colVoucherPackQuantity.Name = "meb";
            colVoucherPackQuantity.ReadOnly = true;
            colVoucherPackQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVoucherPackQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colVoucherPackQuantity.Width = 82;
            var cellStyle3 = new DataGridViewCellStyle();
            cellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            colVoucherAlcohol.DefaultCellStyle = cellStyle3;
            colVoucherAlcohol.DataPropertyName = "QuantityVoucher";
            colVoucherAlcohol.HeaderText = "6 - Độ cồn";
            colVoucherAlcohol.Name = "mec";
            colVoucherAlcohol.ReadOnly = true;
            colVoucherAlcohol.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVoucherAlcohol.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colVoucherAlcohol.Width = 82;
            var cellStyle4 = new DataGridViewCellStyle();
            cellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            colVoucherWater.DefaultCellStyle = cellStyle4;
            colVoucherWater.DataPropertyName = "WaterVoucher";
            colVoucherWater.HeaderText = "7 - Độ ẩm";
            colVoucherWater.Name = "med";
            colVoucherWater.ReadOnly = true;
            colVoucherWater.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVoucherWater.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colVoucherWater.Visible = false;
            colVoucherWater.Width = 64;
            var cellStyle5 = new DataGridViewCellStyle();
            cellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            colVoucherDryQuantity.DefaultCellStyle = cellStyle5;
            colVoucherDryQuantity.DataPropertyName = "DryQuantityVoucher";
            colVoucherDryQuantity.HeaderText = "8 - SL khô";
            colVoucherDryQuantity.Name = "mee";
            colVoucherDryQuantity.ReadOnly = true;
            colVoucherDryQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVoucherDryQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colVoucherDryQuantity.Width = 82;
            var cellStyle6 = new DataGridViewCellStyle();
            cellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            colVoucherAlcoholQuantity.DefaultCellStyle = cellStyle6;
            colVoucherAlcoholQuantity.DataPropertyName = "AlcoholQuantityVoucher";
            colVoucherAlcoholQuantity.HeaderText = "9 - SL cồn";
            colVoucherAlcoholQuantity.Name = "mef";
            colVoucherAlcoholQuantity.ReadOnly = true;
            colVoucherAlcoholQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVoucherAlcoholQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colVoucherAlcoholQuantity.Visible = false;
            colVoucherAlcoholQuantity.Width = 64;
            var cellStyle7 = new DataGridViewCellStyle();
            cellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            colVoucherWaterQuantity.DefaultCellStyle = cellStyle7;
            colVoucherWaterQuantity.DataPropertyName = "WaterQuantityVoucher";
            colVoucherWaterQuantity.HeaderText = "10 - SL ẩm";
            colVoucherWaterQuantity.Name = "meg";
            colVoucherWaterQuantity.ReadOnly = true;
            colVoucherWaterQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVoucherWaterQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colVoucherWaterQuantity.Width = 82;
            var cellStyle8 = new DataGridViewCellStyle();
            cellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            colVoucherDampedQuantity.DefaultCellStyle = cellStyle8;
            colVoucherDampedQuantity.DataPropertyName = "DampedQuantityVoucher";
            colVoucherDampedQuantity.HeaderText = "11 - SL sũng";
            colVoucherDampedQuantity.Name = "meh";
            colVoucherDampedQuantity.ReadOnly = true;
            colVoucherDampedQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVoucherDampedQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colVoucherDampedQuantity.Width = 82;
            var cellStyle9 = new DataGridViewCellStyle();
            cellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            colVoucherPrice.DefaultCellStyle = cellStyle9;
            colVoucherPrice.DataPropertyName = "PackQuantity";
            colVoucherPrice.HeaderText = "12 - Đơn giá CT";
            colVoucherPrice.Name = "mei";
            colVoucherPrice.ReadOnly = true;
            colVoucherPrice.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVoucherPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colVoucherPrice.Width = 82;
            colVoucherSettledQuantity.AllowNegative = false;
            colVoucherSettledQuantity.DataPropertyName = "SettledQuantity";
            var cellStyle10 = new DataGridViewCellStyle();
            cellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            colVoucherSettledQuantity.DefaultCellStyle = cellStyle10;
            colVoucherSettledQuantity.HeaderText = "13 - SL đến nay";
            colVoucherSettledQuantity.Name = "mej";
            colVoucherSettledQuantity.ReadOnly = true;
            colVoucherSettledQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVoucherSettledQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colVoucherSettledQuantity.Width = 82;
            colVoucherSettledQuantity.ZeroIsValid = true;
            gridDetail.AllowUserToAddRows = false;
            gridDetail.AllowUserToDeleteRows = false;
            gridDetail.CheckAutoSize = true;
            gridDetail.CheckColor = false;
            gridDetail.ColumnHeadersHeight = 46;
            gridDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridDetail.Columns.AddRange(colDetailCode, colDetailName, colDetailDate, colDetailStock, colDetailLotNumber, colDetailDeadLine, colDetailQuality, colDetailWater, colDetailAlcohol, colDetailPrice, colDetailSettledQuantity, colDetailLocked);
            gridDetail.Dock = DockStyle.Fill;
            gridDetail.Font = new System.Drawing.Font(nameof(gridDetail.Font), 8.25F);
            gridDetail.IsParentBrowser = false;
            gridDetail.Location = new System.Drawing.Point(0, 0);
            gridDetail.Name = "mdj";
            gridDetail.Size = new System.Drawing.Size(1006, 219);
            gridDetail.TabIndex = 6;
            gridDetail.CellContentClick += gridDetail_CellContentClick;
            colDetailCode.DataPropertyName = "ProductCode";
            colDetailCode.HeaderText = "1 - Số HĐ";
            colDetailCode.Name = "mek";
            colDetailCode.ReadOnly = true;
            colDetailCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDetailCode.Width = 90;
            colDetailName.DataPropertyName = "ProductName";
            colDetailName.HeaderText = "2 - Loại HĐ";
            colDetailName.Name = "mem";
            colDetailName.ReadOnly = true;
            colDetailName.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDetailName.Width = 237;
            colDetailDate.DataPropertyName = "ProductNameA";
            colDetailDate.HeaderText = "3 - Ngày HĐ";
            colDetailDate.Name = "men";
            colDetailDate.ReadOnly = true;
            colDetailDate.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDetailDate.Width = 36;
            colDetailStock.DataPropertyName = "StockName";
            colDetailStock.HeaderText = "4 - Tên kho";
            colDetailStock.Name = "meo";
            colDetailStock.ReadOnly = true;
            colDetailStock.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDetailStock.Width = 90;
            colDetailLotNumber.DataPropertyName = "LotNumber";
            colDetailLotNumber.HeaderText = "5 - Số lô";
            colDetailLotNumber.Name = "mep";
            colDetailLotNumber.ReadOnly = true;
            colDetailLotNumber.Resizable = DataGridViewTriState.True;
            colDetailLotNumber.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDetailLotNumber.Width = 90;
            colDetailDeadLine.DataPropertyName = "DeadLine";
            colDetailDeadLine.HeaderText = "6 - Hạn sử dụng";
            colDetailDeadLine.Name = "meq";
            colDetailDeadLine.ReadOnly = true;
            colDetailDeadLine.Resizable = DataGridViewTriState.True;
            colDetailDeadLine.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDetailDeadLine.Width = 79;
            colDetailQuality.DataPropertyName = "Quality";
            var cellStyle11 = new DataGridViewCellStyle();
            cellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            colDetailQuality.DefaultCellStyle = cellStyle11;
            colDetailQuality.HeaderText = "7 - Chất Lượng";
            colDetailQuality.Name = "mer";
            colDetailQuality.ReadOnly = true;
            colDetailQuality.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDetailQuality.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colDetailQuality.Width = 51;
            colDetailWater.DataPropertyName = "Water";
            var cellStyle12 = new DataGridViewCellStyle();
            cellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            colDetailWater.DefaultCellStyle = cellStyle12;
            colDetailWater.HeaderText = "8 - Độ ẩm";
            colDetailWater.Name = "mes";
            colDetailWater.ReadOnly = true;
            colDetailWater.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDetailWater.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colDetailWater.Width = 51;
            colDetailAlcohol.DataPropertyName = "Alcohol";
            var cellStyle13 = new DataGridViewCellStyle();
            cellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            colDetailAlcohol.DefaultCellStyle = cellStyle13;
            colDetailAlcohol.HeaderText = "9 - Đô cồn";
            colDetailAlcohol.Name = "met";
            colDetailAlcohol.ReadOnly = true;
            colDetailAlcohol.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDetailAlcohol.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colDetailAlcohol.Width = 51;
            colDetailPrice.DataPropertyName = "PackQuantity";
            var cellStyle14 = new DataGridViewCellStyle();
            cellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            colDetailPrice.DefaultCellStyle = cellStyle14;
            colDetailPrice.HeaderText = "6 - Độ cồn";
            colDetailPrice.Name = "meu";
            colDetailPrice.ReadOnly = true;
            colDetailPrice.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDetailPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colDetailPrice.Width = 83;
            colDetailSettledQuantity.DataPropertyName = "SettledQuantity";
            var cellStyle15 = new DataGridViewCellStyle();
            cellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            colDetailSettledQuantity.DefaultCellStyle = cellStyle15;
            colDetailSettledQuantity.HeaderText = "11 - SL đến nay";
            colDetailSettledQuantity.Name = "mev";
            colDetailSettledQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDetailSettledQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colDetailSettledQuantity.Width = 85;
            colDetailLocked.DataPropertyName = "VoucherPriceLocked";
            colDetailLocked.HeaderText = string.Empty;
            colDetailLocked.Name = "mew";
            colDetailLocked.Resizable = DataGridViewTriState.False;
            colDetailLocked.Width = 20;
            btnRegister.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRegister.Font = new System.Drawing.Font(nameof(btnRegister.Font), 8.25F);
            btnRegister.Location = new System.Drawing.Point(562, 12);
            btnRegister.Name = "mdk";
            btnRegister.Size = new System.Drawing.Size(140, 23);
            btnRegister.TabIndex = 0;
            btnRegister.Text = "E12 - Đăng ký";
            btnRegister.TextStringID = 339;
            btnRegister.UseVisualStyleBackColor = true;
            btnRegister.Click += btnRegister_Click;
            btnAccept.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAccept.Font = new System.Drawing.Font(nameof(btnAccept.Font), 8.25F);
            btnAccept.Location = new System.Drawing.Point(708, 12);
            btnAccept.Name = "mdl";
            btnAccept.Size = new System.Drawing.Size(140, 23);
            btnAccept.TabIndex = 1;
            btnAccept.Text = "U - Nhận";
            btnAccept.TextStringID = 275;
            btnAccept.UseVisualStyleBackColor = true;
            btnAccept.Click += btnAccept_Click;
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.Font = new System.Drawing.Font(nameof(btnExit.Font), 8.25F);
            btnExit.Location = new System.Drawing.Point(854, 12);
            btnExit.Name = "mdm";
            btnExit.Size = new System.Drawing.Size(140, 23);
            btnExit.TabIndex = 2;
            btnExit.Text = "X - Thoát";
            btnExit.TextStringID = 274;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            ClientSize = new System.Drawing.Size(1006, 688);
            Controls.Add(btnExit);
            Controls.Add(btnAccept);
            Controls.Add(btnRegister);
            Controls.Add(splitMain);
            MinimumSize = new System.Drawing.Size(1022, 726);
            Name = "FormCTSX1F4Editor";
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(splitMain, 0);
            Controls.SetChildIndex(btnRegister, 0);
            Controls.SetChildIndex(btnAccept, 0);
            Controls.SetChildIndex(btnExit, 0);
            splitMain.Panel1.ResumeLayout(false);
            splitMain.Panel2.ResumeLayout(false);
            splitMain.ResumeLayout(false);
            ((ISupportInitialize) gridMaster).EndInit();
            splitDetail.Panel1.ResumeLayout(false);
            splitDetail.Panel2.ResumeLayout(false);
            splitDetail.ResumeLayout(false);
            ((ISupportInitialize) gridVoucher).EndInit();
            ((ISupportInitialize) gridDetail).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Replaces the designer header texts with text strings looked up by number, most of them a
        /// group label and a field label joined by " - ".
        /// </summary>
        void SetHeaderTexts() {
            colMasterInvoiceCode.HeaderText = EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(284, true);
            colMasterProductCode.HeaderText = EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(270, true);
            colMasterProductName.HeaderText = EZInstance.GetTextString(345, false) + " - " + EZInstance.GetTextString(622, true);
            colMasterProductNameA.HeaderText = EZInstance.GetTextString(345, false) + " - " + EZInstance.GetTextString(623, true);
            colMasterObjectName.HeaderText = EZInstance.GetTextString(508, true);
            colMasterVoucherPrice.HeaderText = EZInstance.GetTextString(509, true);

            colVoucherCode.HeaderText = EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(644, true);
            colVoucherName.HeaderText = EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(1184, true);
            colVoucherDate.HeaderText = EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(334, true);

            colVoucherQuantity.HeaderText = EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(428, true);
            colVoucherPackQuantity.HeaderText = EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(413, true);
            colVoucherAlcohol.HeaderText = EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(443, true);
            colVoucherWater.HeaderText = EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(301, true);
            colVoucherDryQuantity.HeaderText = EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(444, true);

            colVoucherAlcoholQuantity.HeaderText = EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(445, true);
            colVoucherWaterQuantity.HeaderText = EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(446, true);
            colVoucherDampedQuantity.HeaderText = EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(447, true);
            colVoucherPrice.HeaderText = EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(414, true);
            colVoucherSettledQuantity.HeaderText = EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(448, true);

            colDetailCode.HeaderText = EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(644, true);
            colDetailName.HeaderText = EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(1184, true);
            colDetailDate.HeaderText = EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(334, true);

            colDetailStock.HeaderText = EZInstance.GetTextString(419, true);
            colDetailLotNumber.HeaderText = EZInstance.GetTextString(359, true);
            colDetailDeadLine.HeaderText = EZInstance.GetTextString(360, true);

            colDetailQuality.HeaderText = EZInstance.GetTextString(366, true);
            colDetailWater.HeaderText = EZInstance.GetTextString(367, true);
            colDetailAlcohol.HeaderText = EZInstance.GetTextString(368, true);
            colDetailPrice.HeaderText = EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(443, true);
            colDetailSettledQuantity.HeaderText = EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(1901, true);
        }

        /// <summary>
        /// Creates the library on first use, so every later call works on the same instance.
        /// </summary>
        EZInvoiceLib GetInvoiceLib() {
            if (invoiceLib == null) SetInvoiceLib(new EZInvoiceLib()); return invoiceLib;
        }

        void SetInvoiceLib(EZInvoiceLib poInvoiceLib) => invoiceLib = poInvoiceLib;

        string GetInvoiceCode() {
            if (GetInvoiceLib() == null) return string.Empty;
            return GetInvoiceLib().InvoiceCode;
        }

        void SetInvoiceCode(string psInvoiceCode) {
            if (GetInvoiceLib() != null) {
                GetInvoiceLib().InvoiceCode = psInvoiceCode;
                if (!string.IsNullOrEmpty(GetInvoiceLib().InvoiceCode)) Text = GetInvoiceLib().InvoiceName;
            }
        }

        Controls.GridControl GetMasterGrid() => gridMaster;

        Controls.GridControl GetVoucherGrid() => gridVoucher;

        Controls.GridControl GetDetailGrid() => gridDetail;

        DataTable GetMasterTable() => masterTable;

        /// <summary>
        /// Rebinding replaces the master grid's rows; entering a cell afterwards drives the voucher
        /// reload through SetMasterRowId.
        /// </summary>
        void SetMasterTable(DataTable poMasterTable) {
            masterTable = poMasterTable;
            GetMasterGrid().DataSource = new BindingSource(masterTable, masterTable.TableName);
        }

        DataTable GetVoucherTable() => voucherTable;

        /// <summary>
        /// Adds the SettledQuantity column that per-voucher totals are written into;
        /// DataColumnCollection.Add throws if the query result already has a column of that name.
        /// </summary>
        void SetVoucherTable(DataTable poVoucherTable) {
            voucherTable = poVoucherTable;
            voucherTable.Columns.Add(new DataColumn("SettledQuantity", typeof(decimal)));
            GetVoucherGrid().DataSource = new BindingSource(voucherTable, voucherTable.TableName);
        }

        DataTable GetDetailTable() => detailTable;

        /// <summary>
        /// Same for detail rows, where the column holds the quantity settled per row, filled from
        /// the selected table or by ticking.
        /// </summary>
        void SetDetailTable(DataTable poDetailTable) {
            detailTable = poDetailTable;
            detailTable.Columns.Add(new DataColumn("SettledQuantity", typeof(decimal)));
            GetDetailGrid().DataSource = new BindingSource(detailTable, detailTable.TableName);
        }

        DataTable GetSelectedTable() => selectedTable;

        void SetSelectedTable(DataTable poSelectedTable) => selectedTable = poSelectedTable;

        object GetParentKey() => parentKey;

        void SetParentKey(object psParentKey) => parentKey = psParentKey;

        object GetParentDate() => parentDate;

        void SetParentDate(object pdParentDate) => parentDate = pdParentDate;

        object GetMasterRowId() => masterRowId;

        /// <summary>
        /// Reloads voucher rows only when the id changes, so re-entering cells of the same master
        /// row keeps the current voucher grid. Both operands are typed object, so != compares
        /// references, not string contents.
        /// </summary>
        void SetMasterRowId(object psRowID) {
            if (masterRowId != psRowID) {
                masterRowId = psRowID;
                LoadVoucherRows();
            }
        }

        object GetVoucherObjectCode() => voucherObjectCode;

        /// <summary>
        /// Same guard for detail rows, keyed on the voucher ObjectCode.
        /// </summary>
        void SetVoucherObjectCode(object psObjectCode) {
            if (voucherObjectCode != psObjectCode) {
                voucherObjectCode = psObjectCode;
                LoadDetailRows();
            }
        }

        public bool CheckAccepted {
            get => checkAccepted;
            set => checkAccepted = value;
        }

        /// <summary>
        /// Hides columns by index, matching the AddRange order in InitializeComponent: master
        /// column 3 is ProductNameA; detail columns 4 to 8 are LotNumber, DeadLine, Quality, Water
        /// and Alcohol. Reordering columns without updating these indexes hides the wrong ones.
        /// </summary>
        void ApplyColumnVisibility() {
            if (!GetInvoiceLib().BilingualUsed) GetMasterGrid().Columns[3].Visible = false;
            if (!EZInstance.LotNumberCtrl) GetDetailGrid().Columns[4].Visible = false;
            if (!EZInstance.DeadLineCtrl) GetDetailGrid().Columns[5].Visible = false;
            if (!EZInstance.QualityCtrl) GetDetailGrid().Columns[6].Visible = false;
            if (!EZInstance.DampCtrl) GetDetailGrid().Columns[7].Visible = false;
            if (!EZInstance.AlcoholCtrl) GetDetailGrid().Columns[8].Visible = false;
        }

        /// <summary>
        /// Each call replaces the master table with a fresh query; the stored RowID and ObjectCode
        /// are not reset, so the lower grids keep their rows until a different row is entered.
        /// </summary>
        void LoadMaster() => SetMasterTable(dataAccess.GetMasterCommandItem(isFirstLoad, EZInstance.Subsidiary, GetParentKey(), GetParentDate()));

        /// <summary>
        /// Sums SettledQuantity over the detail rows, skipping deleted rows and DBNull, so 10, null
        /// and 5 give 15, and writes it to the voucher row under the cursor. The voucher grid must
        /// have a current row, otherwise CurrentRow is null and the access throws.
        /// </summary>
        void UpdateVoucherSettledQuantity() {
            var master = 0.0M;
            foreach (DataRow child in GetDetailTable().Rows) {
                if (child.RowState != DataRowState.Deleted && !child["SettledQuantity"].Equals(DBNull.Value))
                    master += (decimal) child["SettledQuantity"];
            }

            var dr = ((DataRowView) GetVoucherGrid().CurrentRow.DataBoundItem).Row;
            dr["SettledQuantity"] = master;
        }

        /// <summary>
        /// Copies every live detail row into the selected table, updating the row with the same
        /// ObjectCode, StockName, ProductCode and LotNumber or adding a new one. A null
        /// SettledQuantity becomes 0 first, so the merged value is a number. It runs before each
        /// reload and on accept, so choices in the detail grid are saved before its table is
        /// replaced.
        /// </summary>
        void MergeSelectedRows() {
            if (GetDetailTable() != null && GetDetailTable().Rows.Count > 0) {
                foreach (DataRow dr in GetDetailTable().Rows) {
                    if (dr.RowState != DataRowState.Deleted) {
                        if (dr["SettledQuantity"].Equals(DBNull.Value)) dr["SettledQuantity"] = 0;
                        // The order of these key values must match the selected table's primary
                        // key columns.
                        var rows = new [] {dr["ObjectCode"], dr["StockName"], dr["ProductCode"], dr["LotNumber"]};
                        var drMerge = GetSelectedTable().Rows.Find(rows);
                        if (drMerge == null) drMerge = GetSelectedTable().NewRow();
                        drMerge["ObjectCode"] = dr["ObjectCode"];
                        drMerge["FullObjectName"] = dr["FullObjectName"];
                        drMerge["BatchNumber"] = dr["BatchNumber"];
                        drMerge["StockName"] = dr["StockName"];
                        drMerge["ProductCode"] = dr["ProductCode"];
                        drMerge["ProductName"] = dr["ProductName"];
                        drMerge["ProductNameA"] = dr["ProductNameA"];
                        drMerge["InvoiceCode"] = dr["InvoiceCode"];
                        drMerge["LotNumber"] = dr["LotNumber"];
                        drMerge["DeadLine"] = dr["DeadLine"];
                        drMerge["Quality"] = dr["Quality"];
                        drMerge["Water"] = dr["Water"];
                        drMerge["Alcohol"] = dr["Alcohol"];
                        drMerge["SettledQuantity"] = dr["SettledQuantity"];
                        // A row from NewRow is Detached until added; found rows are already in the
                        // table and were updated in place above.
                        if (drMerge.RowState == DataRowState.Detached) GetSelectedTable().Rows.Add(drMerge);
                    }
                }
            }
        }

        /// <summary>
        /// After loading the voucher rows for the current master RowID, folds the selected rows
        /// into each: one with the same ObjectCode adds to SettledQuantity, and one with another
        /// ObjectCode but the same product lowers QuantityVoucher and DampedQuantityVoucher by its
        /// amount. Example: voucher row ObjectCode A, product P, QuantityVoucher 100; selected rows
        /// A with 30 and B for P with 20 give SettledQuantity 30 and QuantityVoucher 80.
        /// </summary>
        void LoadVoucherRows() {
            MergeSelectedRows();
            SetVoucherTable(dataAccess.GetDetailCommandItem(GetMasterRowId(), GetParentKey(), GetParentDate()));
            foreach (DataRow drMaster in GetVoucherTable().Rows) {
                if (drMaster.RowState != DataRowState.Deleted) {
                    // For rows whose DetailTypeID reads T93, the product match goes through the
                    // InvProducts row of the selected ProductCode, comparing its InventoryItemCode
                    // with the voucher ProductCode; other rows compare ProductCode directly.
                    if (drMaster["DetailTypeID"].ToString() == "T93") {
                        foreach (DataRow dr in GetSelectedTable().Rows) {
                            // The null-to-zero step sits inside the loop, so with an empty
                            // selected table SettledQuantity stays DBNull.
                            if (drMaster["SettledQuantity"].Equals(DBNull.Value)) drMaster["SettledQuantity"] = 0;
                            if (drMaster["ObjectCode"].Equals(dr["ObjectCode"]))
                                drMaster["SettledQuantity"] = (decimal) drMaster["SettledQuantity"] +
                                    (decimal) dr["SettledQuantity"];
                            if (!drMaster["ObjectCode"].Equals(dr["ObjectCode"])) {
                                var drProduct = NorvaVel.NorvaVel.SelectDataRow(false,
                                    "InvProducts", "ProductCode",
                                    dr["ProductCode"].ToString(), null);
                                if (drProduct != null &&
                                    drMaster["ProductCode"].Equals(drProduct["InventoryItemCode"])) {
                                    drMaster["QuantityVoucher"] = (decimal) drMaster["QuantityVoucher"] -
                                        (decimal) dr["SettledQuantity"];
                                    drMaster["DampedQuantityVoucher"] = (decimal) drMaster["DampedQuantityVoucher"] -
                                        (decimal) dr["SettledQuantity"];
                                }
                            }
                        }
                    } else {
                        foreach (DataRow dr in GetSelectedTable().Rows) {
                            if (drMaster["SettledQuantity"].Equals(DBNull.Value)) drMaster["SettledQuantity"] = 0;
                            if (drMaster["ObjectCode"].Equals(dr["ObjectCode"]))
                                drMaster["SettledQuantity"] = (decimal) drMaster["SettledQuantity"] +
                                    (decimal) dr["SettledQuantity"];
                            if (!drMaster["ObjectCode"].Equals(dr["ObjectCode"]))
                                if (drMaster["ProductCode"].Equals(dr["ProductCode"])) {
                                    drMaster["QuantityVoucher"] = (decimal) drMaster["QuantityVoucher"] -
                                        (decimal) dr["SettledQuantity"];
                                    drMaster["DampedQuantityVoucher"] = (decimal) drMaster["DampedQuantityVoucher"] -
                                        (decimal) dr["SettledQuantity"];
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the detail rows for the stored date and voucher ObjectCode, then restores each
        /// row's earlier choice from the selected table by the same four-column key.
        /// </summary>
        void LoadDetailRows() {
            MergeSelectedRows();
            SetDetailTable(dataAccess.GetSubDetailCommandItem(GetParentDate(), GetVoucherObjectCode()));
            foreach (DataRow drMaster in GetDetailTable().Rows) {
                if (drMaster.RowState != DataRowState.Deleted) {
                    var rows = new [] {drMaster["ObjectCode"], drMaster["StockName"], drMaster["ProductCode"], drMaster["LotNumber"]};
                    var dr = GetSelectedTable().Rows.Find(rows);
                    if (dr != null) {
                        drMaster["SettledQuantity"] = dr["SettledQuantity"];
                        // Equals on the boxed values is true only when both have the same type and
                        // value, such as decimal 5 and decimal 5; the row then shows as fully
                        // settled.
                        drMaster["VoucherPriceLocked"] = drMaster["PackQuantity"].Equals(drMaster["SettledQuantity"]);
                    }
                }
            }
        }

        /// <summary>
        /// Applies one state to every live detail row, then updates the voucher total once; an
        /// empty or unloaded detail table changes nothing.
        /// </summary>
        void CheckAllDetailRows(bool wasChecked) {
            if (GetDetailTable() != null && GetDetailTable().Rows.Count > 0) {
                foreach (DataRow dr in GetDetailTable().Rows)
                    if (dr.RowState != DataRowState.Deleted)
                        SetRowChecked(dr, wasChecked);
                UpdateVoucherSettledQuantity();
            }
        }

        /// <summary>
        /// wasChecked is the state before the click: false settles the whole PackQuantity and locks
        /// the row, true clears it to 0 and unlocks it. A null row is ignored.
        /// </summary>
        void SetRowChecked(DataRow dr, bool wasChecked) {
            if (dr == null) return;
            if (!wasChecked) {
                dr["SettledQuantity"] = dr["PackQuantity"];
                dr["VoucherPriceLocked"] = true;
            } else {
                dr["SettledQuantity"] = 0;
                dr["VoucherPriceLocked"] = false;
            }
        }

        /// <summary>
        /// Fires on every cell entry; SetMasterRowId filters out entries that stay on the same row.
        /// </summary>
        void gridMaster_CellEnter(object sender, DataGridViewCellEventArgs e) {
            if (GetMasterGrid().CurrentRow == null || GetMasterGrid().CurrentRow.DataBoundItem == null) return;
            var drMaster = ((DataRowView) GetMasterGrid().CurrentRow.DataBoundItem).Row;
            SetMasterRowId(drMaster["RowID"].ToString());
        }

        /// <summary>
        /// Fires on every cell entry; SetVoucherObjectCode filters out entries that keep the same
        /// ObjectCode.
        /// </summary>
        void gridVoucher_CellEnter(object sender, DataGridViewCellEventArgs e) {
            if (GetVoucherGrid().CurrentRow == null || GetVoucherGrid().CurrentRow.DataBoundItem == null) return;
            var drMaster = ((DataRowView) GetVoucherGrid().CurrentRow.DataBoundItem).Row;
            SetVoucherObjectCode(drMaster["ObjectCode"].ToString());
        }

        // The header passes its new state; CheckAllDetailRows takes the state before the click.
        void headerCheck_OnCheckBoxClicked(bool obj) => CheckAllDetailRows(!obj);

        /// <summary>
        /// Column 11 is the last detail column, the VoucherPriceLocked check box. The row's stored
        /// flag is passed as the state before the click and then overwritten by SetRowChecked; the
        /// cast needs a bool in that field.
        /// </summary>
        void gridDetail_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == 11) {
                var dr = ((DataRowView) GetDetailGrid().CurrentRow.DataBoundItem).Row;
                SetRowChecked(dr, (bool) dr["VoucherPriceLocked"]);
                UpdateVoucherSettledQuantity();
            }
        }

        /// <summary>
        /// Reloads the master grid with isFirstLoad off; after this the flag stays false for the
        /// life of the form.
        /// </summary>
        void btnRegister_Click(object sender, EventArgs e) {
            isFirstLoad = false;
            LoadMaster();
        }

        /// <summary>
        /// Merges first so the last detail edits reach the selected table before CheckAccepted is
        /// raised.
        /// </summary>
        void btnAccept_Click(object sender, EventArgs e) {
            MergeSelectedRows();
            CheckAccepted = true;
            Close();
        }

        void btnExit_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// Ctrl+Enter repeats the accept path and Escape closes; base.ProcessCmdKey still runs for
        /// every key, including after Close.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == (Keys.Control | Keys.Enter)) {
                MergeSelectedRows();
                CheckAccepted = true;
                Close();
            } else if (keyData == Keys.Escape) Close();

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
