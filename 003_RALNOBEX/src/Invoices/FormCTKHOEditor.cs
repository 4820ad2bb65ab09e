/*
 * Edits one stock document held as a master row plus a detail table. The constructors build the
 * designer controls and localize the grid headers; when given a document key, they also load both
 * parts through mo_CtKhoDA and copy the master fields into the header controls. ApplyLayout hides
 * grid columns and footer controls according to instance and invoice settings, and the cell
 * handlers address those same columns by index. While the user edits, cell events look up the item
 * in the Ctvt table, convert between So_Luong and So_Luong_Qd through the factor He_So, raise
 * stock warnings, and append or drop trailing rows. OnSave validates the header, status and
 * number, copies the controls back into the master row and passes both parts to the data-access
 * object.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Chi tiết chứng từ Kho
    /// </summary>
    public class FormCTKHOEditor : FormEditor
    {
        /// <summary>
        /// Data-access object shared by every path in the form: loading the master row and detail
        /// set, computing the next document number with Cong_So_Ct, checking status and number
        /// clashes, and the final Save.
        /// </summary>
        private CTKHODataAccess mo_CtKhoDA = new CTKHODataAccess();

        /// <summary>
        /// Chi tiết chứng từ Kho
        /// </summary>
        public FormCTKHOEditor()
        {
            // InitializeComponent must run before GridStructure, because GridStructure writes
            // header texts onto the columns that InitializeComponent creates.
            InitializeComponent();
            GridStructure();
            // The three handlers are attached to DetailGridBrowser rather than to grdDetail, so
            // DetailGridBrowser must already refer to the grid at this point. ApplyLayout is where
            // this class assigns it.
            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(grdDetail_CellEnter);
            DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(grdDetail_CellValidating);
            DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(grdDetail_CellEndEdit);
        }

        /// <summary>
        /// Chi tiết chứng từ Kho
        /// </summary>
        public FormCTKHOEditor(EZInvoiceLib po_EZInvoiceLib)
            : base(po_EZInvoiceLib)
        {
            InitializeComponent();
            GridStructure();
            // ApplyLayout and the footer handlers compare InvoiceCode with "PT20", so it is copied
            // from the library object here.
            InvoiceCode = po_EZInvoiceLib.InvoiceCode;
            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(grdDetail_CellEnter);
            DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(grdDetail_CellValidating);
            DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(grdDetail_CellEndEdit);
        }

        /// <summary>
        /// Chi tiết chứng từ Kho
        /// </summary>
        /// <param name="ps_InvoiceCode">Mã chứng từ</param>
        /// <param name="ps_MasterInvoiceOrder">Giá trị Master</param>
        public FormCTKHOEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();
            GridStructure();
            InvoiceCode = ps_InvoiceCode;
            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(grdDetail_CellEnter);
            DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(grdDetail_CellValidating);
            DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(grdDetail_CellEndEdit);

            // Loads the stored master row and its detail rows keyed by SavedMasterOrder.
            // LoadMasterValues has to come after these two calls because it reads LocalMasterRow
            // into the header controls.
            LocalMasterRow = mo_CtKhoDA.GetMasterDataRow(SavedMasterOrder);
            LocalDetailDataSet = mo_CtKhoDA.GetDetailDataSet(SavedMasterOrder);
            LoadMasterValues();
        }

        /// <summary>
        /// Giải phóng tài nguyên
        /// </summary>
        /// <param name="disposing">Đúng, thì giải phóng các tài nguyên được quản lý</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is not null; the base class then releases its
            // own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code được tạo bởi Trình biên dịch Thiết kế Windows Forms

        /// <summary>
        /// Phương pháp hỗ trợ cho thiết kế - không được thay đổi 
        /// nội dung của phương pháp này bằng trình soạn thảo mã.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTKHOEditor));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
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
            this.txtDien_Giai_Muc1 = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai_Dong1 = new RALNOBEX.Controls.TextControl();
            this.lblDiengiai_Muc1 = new RALNOBEX.Controls.LabelControl();
            this.lblDiengiai_Dong1 = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai_Muc2 = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai_Dong2 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Khach_Hang = new RALNOBEX.Controls.TextControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Khach_Hang = new RALNOBEX.Controls.LabelControl();
            this.lblTen_Khach_Hang = new RALNOBEX.Controls.LabelControl();
            this.lblDia_Chi = new RALNOBEX.Controls.LabelControl();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.Ma_Vat_Tu = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.optionColumn1 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.So_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Ma_Kho_i = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.So_Hieu_Ngan_Hang = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.lotNumberColumn = new RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn();
            this.dateColumn1 = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.numericColumn5 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.numericColumn6 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.numericColumn7 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Ma_Vi_Tri = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Gia_Nhap = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.So_Tien_Nhap = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDien_Giai = new RALNOBEX.Controls.TextSearch();
            this.lblStor = new RALNOBEX.Controls.TextControl();
            this.lblDescriptionRow = new RALNOBEX.Controls.LabelControl();
            this.lblDescriptionColumn = new RALNOBEX.Controls.TextControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 11;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 12;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 13;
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
            // txtDien_Giai_Muc1
            // 
            this.txtDien_Giai_Muc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_Muc1.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai_Muc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai_Muc1.Location = new System.Drawing.Point(594, 170);
            this.txtDien_Giai_Muc1.MaxLength = 254;
            this.txtDien_Giai_Muc1.Name = "txtDien_Giai_Muc1";
            this.txtDien_Giai_Muc1.OldValue = null;
            this.txtDien_Giai_Muc1.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai_Muc1.TabIndex = 7;
            this.txtDien_Giai_Muc1.TargetTranslatorTextBox = this.txtDien_Giai_Dong1;
            this.txtDien_Giai_Muc1.TranslatorReversed = true;
            this.txtDien_Giai_Muc1.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai_Muc1.Value = resources.GetObject("txtDien_Giai_Muc1.Value");
            // 
            // txtDien_Giai_Dong1
            // 
            this.txtDien_Giai_Dong1.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai_Dong1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai_Dong1.Location = new System.Drawing.Point(99, 170);
            this.txtDien_Giai_Dong1.MaxLength = 254;
            this.txtDien_Giai_Dong1.Name = "txtDien_Giai_Dong1";
            this.txtDien_Giai_Dong1.OldValue = null;
            this.txtDien_Giai_Dong1.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai_Dong1.TabIndex = 6;
            this.txtDien_Giai_Dong1.TargetTranslatorTextBox = this.txtDien_Giai_Muc1;
            this.txtDien_Giai_Dong1.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai_Dong1.Value = resources.GetObject("txtDien_Giai_Dong1.Value");
            // 
            // lblDiengiai_Muc1
            // 
            this.lblDiengiai_Muc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDiengiai_Muc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDiengiai_Muc1.Location = new System.Drawing.Point(508, 166);
            this.lblDiengiai_Muc1.Name = "lblDiengiai_Muc1";
            this.lblDiengiai_Muc1.Size = new System.Drawing.Size(80, 28);
            this.lblDiengiai_Muc1.TabIndex = 80;
            this.lblDiengiai_Muc1.Text = "TOV Header Desc";
            this.lblDiengiai_Muc1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDiengiai_Muc1.TextStringID = 286;
            // 
            // lblDiengiai_Dong1
            // 
            this.lblDiengiai_Dong1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDiengiai_Dong1.Location = new System.Drawing.Point(12, 166);
            this.lblDiengiai_Dong1.Name = "lblDiengiai_Dong1";
            this.lblDiengiai_Dong1.Size = new System.Drawing.Size(80, 28);
            this.lblDiengiai_Dong1.TabIndex = 81;
            this.lblDiengiai_Dong1.Text = "NGON header desc";
            this.lblDiengiai_Dong1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDiengiai_Dong1.TextStringID = 285;
            // 
            // txtDien_Giai_Muc2
            // 
            this.txtDien_Giai_Muc2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_Muc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai_Muc2.Location = new System.Drawing.Point(594, 138);
            this.txtDien_Giai_Muc2.MaxLength = 128;
            this.txtDien_Giai_Muc2.Name = "txtDien_Giai_Muc2";
            this.txtDien_Giai_Muc2.OldValue = null;
            this.txtDien_Giai_Muc2.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai_Muc2.TabIndex = 5;
            this.txtDien_Giai_Muc2.TargetTranslatorTextBox = null;
            this.txtDien_Giai_Muc2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai_Muc2.Value = resources.GetObject("txtDien_Giai_Muc2.Value");
            // 
            // txtDien_Giai_Dong2
            // 
            this.txtDien_Giai_Dong2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai_Dong2.Location = new System.Drawing.Point(99, 138);
            this.txtDien_Giai_Dong2.MaxLength = 128;
            this.txtDien_Giai_Dong2.Name = "txtDien_Giai_Dong2";
            this.txtDien_Giai_Dong2.OldValue = null;
            this.txtDien_Giai_Dong2.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai_Dong2.TabIndex = 4;
            this.txtDien_Giai_Dong2.TargetTranslatorTextBox = null;
            this.txtDien_Giai_Dong2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai_Dong2.Value = resources.GetObject("txtDien_Giai_Dong2.Value");
            // 
            // txtMa_Khach_Hang
            // 
            this.txtMa_Khach_Hang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Khach_Hang.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Khach_Hang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Khach_Hang.Enabled = false;
            this.txtMa_Khach_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Khach_Hang.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Khach_Hang.Location = new System.Drawing.Point(223, 109);
            this.txtMa_Khach_Hang.Name = "txtMa_Khach_Hang";
            this.txtMa_Khach_Hang.OldValue = null;
            this.txtMa_Khach_Hang.Size = new System.Drawing.Size(771, 13);
            this.txtMa_Khach_Hang.TabIndex = 97;
            this.txtMa_Khach_Hang.TargetTranslatorTextBox = null;
            this.txtMa_Khach_Hang.Value = resources.GetObject("txtMa_Khach_Hang.Value");
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.FieldDisplay = "Ten_Kho";
            this.txtMa_Kho.FieldName = "";
            this.txtMa_Kho.FirstFilter = "";
            this.txtMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kho.Location = new System.Drawing.Point(99, 106);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Kho.TabIndex = 3;
            this.txtMa_Kho.TableName = "Dmkh";
            this.txtMa_Kho.TargetTranslatorTextBox = null;
            this.txtMa_Kho.TextDisplay = this.txtMa_Khach_Hang;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");
            this.txtMa_Kho.Validated += new System.EventHandler(this.txtMa_Kho_Validated);
            // 
            // lblMa_Khach_Hang
            // 
            this.lblMa_Khach_Hang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMa_Khach_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Khach_Hang.Location = new System.Drawing.Point(508, 134);
            this.lblMa_Khach_Hang.Name = "lblMa_Khach_Hang";
            this.lblMa_Khach_Hang.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Khach_Hang.TabIndex = 95;
            this.lblMa_Khach_Hang.Text = "Quantity";
            this.lblMa_Khach_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Khach_Hang.TextStringID = 327;
            // 
            // lblTen_Khach_Hang
            // 
            this.lblTen_Khach_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Khach_Hang.Location = new System.Drawing.Point(12, 134);
            this.lblTen_Khach_Hang.Name = "lblTen_Khach_Hang";
            this.lblTen_Khach_Hang.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Khach_Hang.TabIndex = 96;
            this.lblTen_Khach_Hang.Text = "Description";
            this.lblTen_Khach_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Khach_Hang.TextStringID = 326;
            // 
            // lblDia_Chi
            // 
            this.lblDia_Chi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDia_Chi.Location = new System.Drawing.Point(12, 102);
            this.lblDia_Chi.Name = "lblDia_Chi";
            this.lblDia_Chi.Size = new System.Drawing.Size(80, 28);
            this.lblDia_Chi.TabIndex = 94;
            this.lblDia_Chi.Text = "Item Code";
            this.lblDia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDia_Chi.TextStringID = 325;
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 569);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai.TabIndex = 99;
            this.lblDien_Giai.Text = "Description";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 450;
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
            this.Ma_Vat_Tu,
            this.dataGridViewTextBoxColumn1,
            this.optionColumn1,
            this.So_Luong,
            this.Ma_Kho_i,
            this.So_Hieu_Ngan_Hang,
            this.lotNumberColumn,
            this.dateColumn1,
            this.numericColumn5,
            this.numericColumn6,
            this.numericColumn7,
            this.Ma_Vi_Tri,
            this.Gia_Nhap,
            this.So_Tien_Nhap,
            this.dataGridViewTextBoxColumn6});
            this.grdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 197);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(1006, 369);
            this.grdDetail.TabIndex = 8;
            this.grdDetail.CellRightLeaved += new System.EventHandler(this.grdDetail_CellRightLeaved);
            this.grdDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdDetail_CellBottomLeftLeaved);
            // 
            // Ma_Vat_Tu
            // 
            this.Ma_Vat_Tu.DataPropertyName = "Ma_Vt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Vat_Tu.DefaultCellStyle = dataGridViewCellStyle1;
            this.Ma_Vat_Tu.DestinationFields = "Ma_Vt,Ten_Vt,Da_Th";
            this.Ma_Vat_Tu.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Vat_Tu.EmptyIsValid = true;
            this.Ma_Vat_Tu.FirstFilter = "";
            this.Ma_Vat_Tu.HeaderText = "Column Code";
            this.Ma_Vat_Tu.Name = "Ma_Vat_Tu";
            this.Ma_Vat_Tu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Vat_Tu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Vat_Tu.SourceFields = "Ma_Vt,Ten_Vt,Da_Th";
            this.Ma_Vat_Tu.TableName = "Ctvt";
            this.Ma_Vat_Tu.Width = 56;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Ten_Vt";
            this.dataGridViewTextBoxColumn1.HeaderText = "Column Description";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn1.Width = 175;
            // 
            // optionColumn1
            // 
            this.optionColumn1.DataPropertyName = "Ma_Dvt";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.optionColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.optionColumn1.DisabledForeColor = System.Drawing.Color.Blue;
            this.optionColumn1.HeaderText = "Column UOM";
            this.optionColumn1.Name = "optionColumn1";
            this.optionColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.optionColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.optionColumn1.UserTextLength = EZInstance.TextControlLength.None;
            this.optionColumn1.Width = 28;
            // 
            // So_Luong
            // 
            this.So_Luong.AllowNegative = false;
            this.So_Luong.DataPropertyName = "So_Luong1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_Luong.DefaultCellStyle = dataGridViewCellStyle3;
            this.So_Luong.HeaderText = "Column Exchange";
            this.So_Luong.Name = "So_Luong";
            this.So_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.So_Luong.Width = 26;
            this.So_Luong.ZeroIsValid = true;
            // 
            // Ma_Kho_i
            // 
            this.Ma_Kho_i.DataPropertyName = "Ma_Kho_i";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Kho_i.DefaultCellStyle = dataGridViewCellStyle4;
            this.Ma_Kho_i.DestinationFields = "Ma_Kho,Ten_Kho";
            this.Ma_Kho_i.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Kho_i.HeaderText = "Column Location";
            this.Ma_Kho_i.Name = "Ma_Kho_i";
            this.Ma_Kho_i.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Kho_i.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Kho_i.SourceFields = "Ma_Kho,Ten_Kho";
            this.Ma_Kho_i.TableName = "Dmkho";
            this.Ma_Kho_i.Width = 56;
            // 
            // So_Hieu_Ngan_Hang
            // 
            this.So_Hieu_Ngan_Hang.DataPropertyName = "So_Hieu_Ngan_Hang";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.So_Hieu_Ngan_Hang.DefaultCellStyle = dataGridViewCellStyle5;
            this.So_Hieu_Ngan_Hang.DisabledForeColor = System.Drawing.Color.Blue;
            this.So_Hieu_Ngan_Hang.HeaderText = "Column Rack";
            this.So_Hieu_Ngan_Hang.Name = "So_Hieu_Ngan_Hang";
            this.So_Hieu_Ngan_Hang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_Hieu_Ngan_Hang.TableName = "Dmnhkhang";
            this.So_Hieu_Ngan_Hang.Width = 56;
            // 
            // lotNumberColumn
            // 
            this.lotNumberColumn.DataPropertyName = "Lot_No";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.lotNumberColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.lotNumberColumn.DestinationFields = "Ma_Lo_Sx,H_Dung";
            this.lotNumberColumn.DisabledForeColor = System.Drawing.Color.Blue;
            this.lotNumberColumn.EmptyIsValid = true;
            this.lotNumberColumn.HeaderText = "Column Lot No";
            this.lotNumberColumn.LocalWorkArea = 2;
            this.lotNumberColumn.Name = "lotNumberColumn";
            this.lotNumberColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.lotNumberColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.lotNumberColumn.SourceFields = "Ma_Lo_Sx,H_Dung";
            this.lotNumberColumn.Width = 56;
            // 
            // dateColumn1
            // 
            this.dateColumn1.DataPropertyName = "H_Su_Dung";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dateColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dateColumn1.HeaderText = "Column Deadline";
            this.dateColumn1.Name = "dateColumn1";
            this.dateColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dateColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dateColumn1.Width = 62;
            // 
            // numericColumn5
            // 
            this.numericColumn5.DataPropertyName = "Ty_Le_Nk";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericColumn5.DefaultCellStyle = dataGridViewCellStyle8;
            this.numericColumn5.HeaderText = "Column Quality";
            this.numericColumn5.Name = "numericColumn5";
            this.numericColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericColumn5.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.numericColumn5.Width = 34;
            // 
            // numericColumn6
            // 
            this.numericColumn6.DataPropertyName = "Ty_Le_Ck";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericColumn6.DefaultCellStyle = dataGridViewCellStyle9;
            this.numericColumn6.HeaderText = "Column Discount";
            this.numericColumn6.Name = "numericColumn6";
            this.numericColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericColumn6.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.numericColumn6.Width = 34;
            // 
            // numericColumn7
            // 
            this.numericColumn7.DataPropertyName = "Con_Lai";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericColumn7.DefaultCellStyle = dataGridViewCellStyle10;
            this.numericColumn7.HeaderText = "Column Alcohol";
            this.numericColumn7.Name = "numericColumn7";
            this.numericColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericColumn7.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.numericColumn7.Width = 34;
            // 
            // Ma_Vi_Tri
            // 
            this.Ma_Vi_Tri.DataPropertyName = "Ma_Vi_Tri";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Vi_Tri.DefaultCellStyle = dataGridViewCellStyle11;
            this.Ma_Vi_Tri.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Vi_Tri.HeaderText = "Column Position";
            this.Ma_Vi_Tri.Name = "Ma_Vi_Tri";
            this.Ma_Vi_Tri.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Vi_Tri.TableName = "Dmnhkhang";
            this.Ma_Vi_Tri.Width = 56;
            // 
            // Gia_Nhap
            // 
            this.Gia_Nhap.DataPropertyName = "So_Luong";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Gia_Nhap.DefaultCellStyle = dataGridViewCellStyle12;
            this.Gia_Nhap.HeaderText = "Column Quantity";
            this.Gia_Nhap.Name = "Gia_Nhap";
            this.Gia_Nhap.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Gia_Nhap.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Gia_Nhap.Width = 75;
            this.Gia_Nhap.ZeroIsValid = true;
            // 
            // So_Tien_Nhap
            // 
            this.So_Tien_Nhap.DataPropertyName = "So_Luong";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_Tien_Nhap.DefaultCellStyle = dataGridViewCellStyle13;
            this.So_Tien_Nhap.HeaderText = "Column Quantity22";
            this.So_Tien_Nhap.Name = "So_Tien_Nhap";
            this.So_Tien_Nhap.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_Tien_Nhap.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.So_Tien_Nhap.Width = 75;
            this.So_Tien_Nhap.ZeroIsValid = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Ghi_Chu";
            this.dataGridViewTextBoxColumn6.HeaderText = "Column Remark";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn6.Width = 140;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDien_Giai.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDien_Giai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDien_Giai.FieldDisplay = "Ma_Kho,Ten_Kho";
            this.txtDien_Giai.FieldName = "";
            this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai.FoundIsValid = true;
            this.txtDien_Giai.Location = new System.Drawing.Point(98, 573);
            this.txtDien_Giai.MaxLength = 32;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(118, 20);
            this.txtDien_Giai.TabIndex = 9;
            this.txtDien_Giai.TableName = "Dmkho";
            this.txtDien_Giai.TargetTranslatorTextBox = null;
            this.txtDien_Giai.TextDisplay = this.lblStor;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            // 
            // lblStor
            // 
            this.lblStor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStor.BackColor = System.Drawing.SystemColors.Control;
            this.lblStor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblStor.Enabled = false;
            this.lblStor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblStor.ForeColor = System.Drawing.Color.Blue;
            this.lblStor.Location = new System.Drawing.Point(222, 576);
            this.lblStor.Name = "lblStor";
            this.lblStor.OldValue = null;
            this.lblStor.Size = new System.Drawing.Size(771, 13);
            this.lblStor.TabIndex = 86;
            this.lblStor.TargetTranslatorTextBox = null;
            this.lblStor.Value = resources.GetObject("lblStor.Value");
            // 
            // lblDescriptionRow
            // 
            this.lblDescriptionRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDescriptionRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDescriptionRow.Location = new System.Drawing.Point(12, 601);
            this.lblDescriptionRow.Name = "lblDescriptionRow";
            this.lblDescriptionRow.Size = new System.Drawing.Size(80, 28);
            this.lblDescriptionRow.TabIndex = 81;
            this.lblDescriptionRow.Text = "Column Remark";
            this.lblDescriptionRow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescriptionRow.TextStringID = 330;
            // 
            // lblDescriptionColumn
            // 
            this.lblDescriptionColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescriptionColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDescriptionColumn.Location = new System.Drawing.Point(99, 605);
            this.lblDescriptionColumn.MaxLength = 254;
            this.lblDescriptionColumn.Name = "lblDescriptionColumn";
            this.lblDescriptionColumn.OldValue = null;
            this.lblDescriptionColumn.Size = new System.Drawing.Size(895, 20);
            this.lblDescriptionColumn.TabIndex = 10;
            this.lblDescriptionColumn.TargetTranslatorTextBox = null;
            this.lblDescriptionColumn.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.lblDescriptionColumn.Value = resources.GetObject("lblDescriptionColumn.Value");
            // 
            // FormCTKHOEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.txtDien_Giai_Muc2);
            this.Controls.Add(this.txtDien_Giai_Dong2);
            this.Controls.Add(this.txtMa_Khach_Hang);
            this.Controls.Add(this.txtMa_Kho);
            this.Controls.Add(this.lblMa_Khach_Hang);
            this.Controls.Add(this.lblTen_Khach_Hang);
            this.Controls.Add(this.lblDia_Chi);
            this.Controls.Add(this.txtDien_Giai_Muc1);
            this.Controls.Add(this.lblDescriptionColumn);
            this.Controls.Add(this.txtDien_Giai_Dong1);
            this.Controls.Add(this.lblStor);
            this.Controls.Add(this.lblDescriptionRow);
            this.Controls.Add(this.lblDiengiai_Muc1);
            this.Controls.Add(this.lblDiengiai_Dong1);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.grdDetail);
            this.Name = "FormCTKHOEditor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.lblDiengiai_Dong1, 0);
            this.Controls.SetChildIndex(this.lblDiengiai_Muc1, 0);
            this.Controls.SetChildIndex(this.lblDescriptionRow, 0);
            this.Controls.SetChildIndex(this.lblStor, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_Dong1, 0);
            this.Controls.SetChildIndex(this.lblDescriptionColumn, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_Muc1, 0);
            this.Controls.SetChildIndex(this.lblDia_Chi, 0);
            this.Controls.SetChildIndex(this.lblTen_Khach_Hang, 0);
            this.Controls.SetChildIndex(this.lblMa_Khach_Hang, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtMa_Khach_Hang, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_Dong2, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_Muc2, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.TextControl txtDien_Giai_Muc1;
        private RALNOBEX.Controls.TextControl txtDien_Giai_Dong1;
        private RALNOBEX.Controls.LabelControl lblDiengiai_Muc1;
        private RALNOBEX.Controls.LabelControl lblDiengiai_Dong1;
        private RALNOBEX.Controls.TextControl txtDien_Giai_Muc2;
        private RALNOBEX.Controls.TextControl txtDien_Giai_Dong2;
        private RALNOBEX.Controls.TextControl txtMa_Khach_Hang;
        private RALNOBEX.Controls.TextSearch txtMa_Kho;
        private RALNOBEX.Controls.LabelControl lblMa_Khach_Hang;
        private RALNOBEX.Controls.LabelControl lblTen_Khach_Hang;
        private RALNOBEX.Controls.LabelControl lblDia_Chi;
        private RALNOBEX.Controls.LabelControl lblDien_Giai;
        private RALNOBEX.Controls.GridDetail grdDetail;
        private RALNOBEX.Controls.TextSearch txtDien_Giai;
        private RALNOBEX.Controls.TextControl lblStor;
        private RALNOBEX.Controls.LabelControl lblDescriptionRow;
        private RALNOBEX.Controls.TextControl lblDescriptionColumn;
        /// <summary>
        /// The grid columns. Their order in the AddRange call fixes the indices that ApplyLayout
        /// and the cell handlers use: 0 Ma_Vat_Tu, 1 item text, 2 unit option, 3 So_Luong, 4
        /// Ma_Kho_i, 5 So_Hieu_Ngan_Hang, 6 lot number, 7 date, 8 to 10 the three percent columns,
        /// 11 Ma_Vi_Tri, 12 Gia_Nhap, 13 So_Tien_Nhap, 14 remark. Reordering the columns shifts
        /// every one of those indices.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Ma_Vat_Tu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn optionColumn1;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn So_Luong;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Ma_Kho_i;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn So_Hieu_Ngan_Hang;
        private RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn lotNumberColumn;
        private RALNOBEX.Controls.ChildGridControls.DateColumn dateColumn1;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn numericColumn5;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn numericColumn6;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn numericColumn7;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Ma_Vi_Tri;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Gia_Nhap;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn So_Tien_Nhap;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;

        #region GridDetail IndisibleColumns Code
        /// <summary>
        /// Replaces the designer header texts with strings fetched by id from
        /// EZInstance.GetTextString, so headers follow the current language text table rather than
        /// the designer values.
        /// </summary>
        void GridStructure()
        {
            // The first three headers join text 340 and a second text with a single space between
            // them; the other headers use a single text each.
            Ma_Vat_Tu.HeaderText = EZInstance.GetTextString(340, false) +
                " " + EZInstance.GetTextString(644, true);
            dataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(340, false) +
                " " + EZInstance.GetTextString(1184, true);
            optionColumn1.HeaderText = EZInstance.GetTextString(340, false) +
                " " + EZInstance.GetTextString(334, true);
            Ma_Kho_i.HeaderText = EZInstance.GetTextString(365, true);
            So_Hieu_Ngan_Hang.HeaderText = EZInstance.GetTextString(449, true);
            lotNumberColumn.HeaderText = EZInstance.GetTextString(359, true);
            dateColumn1.HeaderText = EZInstance.GetTextString(360, true);
            numericColumn5.HeaderText = EZInstance.GetTextString(366, true);
            numericColumn6.HeaderText = EZInstance.GetTextString(367, true);
            numericColumn7.HeaderText = EZInstance.GetTextString(368, true);
            Ma_Vi_Tri.HeaderText = EZInstance.GetTextString(451, true);
            dataGridViewTextBoxColumn6.HeaderText = EZInstance.GetTextString(330, true);
            Gia_Nhap.HeaderText = EZInstance.GetTextString(335, true);
            So_Luong.HeaderText = EZInstance.GetTextString(1698, true);
            So_Tien_Nhap.HeaderText = EZInstance.GetTextString(1799, true);
        }

        #endregion

        #region GridDetail DependCell Code

        /// <summary>
        /// Adds an empty detail row and moves the grid onto it, returning true only when a row was
        /// added. With pb_InsertedMove set, the row goes right after the current one and later rows
        /// are renumbered. Without it, a row is appended only when the current row holds the
        /// highest Stt.
        /// </summary>
        bool GridInsertRows(bool pb_InsertedMove)
        {
            // With no current row, or a row not bound to data, there is nothing to copy from, so
            // no row is added.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null) {
                return false;
            }
            DataRow lo_DetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            // A row whose So_Luong and So_Luong_Qd are both zero counts as unfilled, so no new row
            // is added after it.
            if ((decimal)lo_DetailRow["So_Luong"] == 0 && (decimal)lo_DetailRow["So_Luong_Qd"] == 0) {
                return false;
            }
            int Order = 0;
            if (pb_InsertedMove) {
                // Example: with rows Stt 1, 2, 3 and row 2 current, row 3 becomes 4 and the new
                // row takes Stt 3. Deleted rows are skipped because reading their current values
                // throws.
                Order = (int)lo_DetailRow["Stt"];
                foreach (DataRow dataRow in LocalDetailTable.Rows) {
                    if (dataRow.RowState != DataRowState.Deleted && (int)dataRow["Stt"] > Order) {
                        dataRow["Stt"] = (int)dataRow["Stt"] + 1;
                    }
                }
            } else {
                // Finds the highest Stt among rows that are not deleted. Order starts at 0, so a
                // table with only deleted rows leaves it at 0.
                foreach (DataRow dataRow in LocalDetailTable.Rows) {
                    if (dataRow.RowState != DataRowState.Deleted && (int)dataRow["Stt"] > Order) {
                        Order = (int)dataRow["Stt"];
                    }
                }
                // Only the row with the highest Stt may append. For example, with Stt 2 current
                // among rows 1, 2, 3, the method returns false.
                if ((int)lo_DetailRow["Stt"] < Order) {
                    return false;
                }
            }

            // The new row inherits the Ma_Kho_i value of the row it follows; the value is read
            // before the pending edit is committed.
            object WareHouse = lo_DetailRow[Ma_Kho_i.DataPropertyName];
            DetailGridBrowser.EndEdit();

            DataRow lo_NewRow = NewDetailRow();
            int li_Rownum = Order + 1;

            // These defaults match those set in InitializeNewInvoice: factor 1 and all quantities
            // and percentages zero. The decimal casts in the zero check and the conversion
            // formulas need real numbers in these fields.
            lo_NewRow["Stt"] = li_Rownum;
            lo_NewRow["He_So"] = 1;
            lo_NewRow[Ma_Kho_i.DataPropertyName] = WareHouse;
            lo_NewRow["So_Luong"] = 0;
            lo_NewRow["So_Luong_Qd"] = 0;
            lo_NewRow[numericColumn5.DataPropertyName] = 0;
            lo_NewRow[numericColumn6.DataPropertyName] = 0;
            lo_NewRow[numericColumn7.DataPropertyName] = 0;
            LocalDetailTable.Rows.Add(lo_NewRow);
            // Find locates the new Stt in the DetailOrderString column, so the binding position,
            // and with it the current grid row, moves to the added row.
            BindingSource lo_BindingSource = DetailGridBrowser.DataSource as BindingSource;
            lo_BindingSource.Position = lo_BindingSource.Find(DetailOrderString, li_Rownum);
            return true;
        }

        /// <summary>
        /// Keeps So_Luong and So_Luong_Qd consistent for the current row through He_So. A positive
        /// factor multiplies; any other factor divides by its absolute value. The result is rounded
        /// to QuantityDecimals with midpoints rounded away from zero.
        /// </summary>
        void RowSelectedChanged()
        {
            DataRow lo_DetailRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            if (!EZInstance.DoubleQuantityColumns) {
                // So_Luong is the input here. Example: He_So 12 and So_Luong 2 give 24. He_So -4
                // and So_Luong 10 give 10 / 4 = 2.5, before rounding.
                lo_DetailRow["So_Luong_Qd"] = decimal.Round(
                    (decimal)lo_DetailRow["He_So"] > 0 ? (decimal)lo_DetailRow["So_Luong"] * (decimal)lo_DetailRow["He_So"] :
                    (decimal)lo_DetailRow["So_Luong"] / Math.Abs((decimal)lo_DetailRow["He_So"]), QuantityDecimals, MidpointRounding.AwayFromZero);
            } else {
                // In double-quantity mode the direction reverses: So_Luong_Qd is the input and
                // So_Luong is derived, and only when the row has a Dvt1 value. Example: He_So 12
                // and So_Luong_Qd 24 give 2.
                if (!string.IsNullOrEmpty(lo_DetailRow["Dvt1"].ToString())) {
                    lo_DetailRow["So_Luong"] = decimal.Round(
                        (decimal)lo_DetailRow["He_So"] > 0 ? (decimal)lo_DetailRow["So_Luong_Qd"] / (decimal)lo_DetailRow["He_So"] :
                        (decimal)lo_DetailRow["So_Luong_Qd"] * Math.Abs((decimal)lo_DetailRow["He_So"]), QuantityDecimals, MidpointRounding.AwayFromZero);
                }
            }
        }

        /// <summary>
        /// Runs when the unit cell (column 2) is entered, and decides whether that cell is editable
        /// and which unit codes it offers. The cell stays read-only in double-quantity mode, for
        /// unknown items, and for items without Dvt1.
        /// </summary>
        void oDMaVatTuChanged()
        {
            if (EZInstance.DoubleQuantityColumns) {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            DataRow lo_DetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow lo_ObjectRow = NorvaVel.NorvaVel.SelectDataRow(false, "Ctvt",
                "Ma_Vt", lo_DetailRow[Ma_Vat_Tu.DataPropertyName].ToString(), null);
            // SelectDataRow looks up the row in Ctvt whose Ma_Vt equals the current item code; no
            // match, or an empty Dvt1, leaves a single unit, so there is nothing to choose.
            if (lo_ObjectRow == null || string.IsNullOrEmpty(lo_ObjectRow["Dvt1"].ToString())) {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            // The option list joins the non-empty unit fields with semicolons. Example: Ma_Dvt
            // "A", Dvt1 "B", empty Dvt2, Dvt_3 "C" and empty Dvt3_RK give "A;B;C". An empty Ma_Dvt
            // makes the list start with ";".
            string editMask = (string.IsNullOrEmpty(lo_ObjectRow["Ma_Dvt"].ToString()) ? string.Empty : lo_ObjectRow["Ma_Dvt"].ToString()) +
                (string.IsNullOrEmpty(lo_ObjectRow["Dvt1"].ToString()) ? string.Empty : ";" + lo_ObjectRow["Dvt1"].ToString()) +
                (string.IsNullOrEmpty(lo_ObjectRow["Dvt2"].ToString()) ? string.Empty : ";" + lo_ObjectRow["Dvt2"].ToString()) +
                (string.IsNullOrEmpty(lo_ObjectRow["Dvt_3"].ToString()) ? string.Empty : ";" + lo_ObjectRow["Dvt_3"].ToString()) +
                (string.IsNullOrEmpty(lo_ObjectRow["Dvt3_RK"].ToString()) ? string.Empty : ";" + lo_ObjectRow["Dvt3_RK"].ToString());

            (DetailGridBrowser.CurrentCell as OptionCell).InputMask = editMask;
            DetailGridBrowser.CurrentCell.ReadOnly = false;
        }

        /// <summary>
        /// Runs after the item code (column 0) is edited. It copies a non-zero So_Luong1 value from
        /// the Ctvt row into the detail row when AllowInsurance is on, then recomputes the unit
        /// factor.
        /// </summary>
        void Invoice_Ma_VatTu_Changed()
        {
            DataRow lo_DetailRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            DataRow lo_ObjectRow = NorvaVel.NorvaVel.SelectDataRow(false, "Ctvt",
                "Ma_Vt", lo_DetailRow[Ma_Vat_Tu.DataPropertyName].ToString(), null);
            if (lo_ObjectRow == null) {
                return;
            }
            // DBNull in the catalog counts as zero, so nothing is copied. The column read is the
            // one bound to So_Luong, So_Luong1.
            decimal ld_Insurance = lo_ObjectRow[So_Luong.DataPropertyName] == DBNull.Value ?
                0 : (decimal)lo_ObjectRow[So_Luong.DataPropertyName];
            if (EZInvoiceParameters.AllowInsurance && ld_Insurance != 0) {
                lo_DetailRow[So_Luong.DataPropertyName] = ld_Insurance;
            }

            // A new item can change which unit the current Ma_Dvt value matches, so He_So and the
            // derived quantity are recomputed.
            oBangGiaChanged();
        }

        /// <summary>
        /// Sets He_So from the Ctvt row for the current item, recomputes the derived quantity, and
        /// does nothing when the item code has no match in Ctvt.
        /// </summary>
        void oBangGiaChanged()
        {
            DataRow lo_DetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow lo_ObjectRow = NorvaVel.NorvaVel.SelectDataRow(false, "Ctvt",
                "Ma_Vt", lo_DetailRow[Ma_Vat_Tu.DataPropertyName].ToString(), null);
            if (lo_ObjectRow == null) {
                return;
            }
            if (EZInstance.DoubleQuantityColumns) {
                if (!string.IsNullOrEmpty(lo_ObjectRow["Dvt1"].ToString())) {
                    // In double-quantity mode the factor is always Gia_Ban_L, and only for items
                    // with Dvt1. So_Luong is then derived from So_Luong_Qd.
                    lo_DetailRow["He_So"] = lo_ObjectRow["Gia_Ban_L"];
                    lo_DetailRow["So_Luong"] = decimal.Round(
                        (decimal)lo_DetailRow["He_So"] > 0 ? (decimal)lo_DetailRow["So_Luong_Qd"] / (decimal)lo_DetailRow["He_So"] :
                        (decimal)lo_DetailRow["So_Luong_Qd"] * Math.Abs((decimal)lo_DetailRow["He_So"]), QuantityDecimals, MidpointRounding.AwayFromZero);
                }
            } else {
                // The row's unit is compared in turn with the item's Ma_Dvt, Dvt1, Dvt2 and Dvt_3,
                // which map to factor 1, Gia_Ban_L, Gia_Ban_3 and Gia_Ban_K. When none match,
                // He_So keeps its previous value.
                if (lo_DetailRow[optionColumn1.DataPropertyName].Equals(lo_ObjectRow[optionColumn1.DataPropertyName])) {
                    lo_DetailRow["He_So"] = 1;
                } else if (lo_DetailRow[optionColumn1.DataPropertyName].Equals(lo_ObjectRow["Dvt1"])) {
                    lo_DetailRow["He_So"] = lo_ObjectRow["Gia_Ban_L"];
                } else if (lo_DetailRow[optionColumn1.DataPropertyName].Equals(lo_ObjectRow["Dvt2"])) {
                    lo_DetailRow["He_So"] = lo_ObjectRow["Gia_Ban_3"];
                } else if (lo_DetailRow[optionColumn1.DataPropertyName].Equals(lo_ObjectRow["Dvt_3"])) {
                    lo_DetailRow["He_So"] = lo_ObjectRow["Gia_Ban_K"];
                }
                lo_DetailRow["So_Luong_Qd"] = decimal.Round(
                    (decimal)lo_DetailRow["He_So"] > 0 ? (decimal)lo_DetailRow["So_Luong"] * (decimal)lo_DetailRow["He_So"] :
                    (decimal)lo_DetailRow["So_Luong"] / Math.Abs((decimal)lo_DetailRow["He_So"]), QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            // Commits the row's pending edits, then RowSelectedChanged recomputes the quantity
            // pair from the current values.
            lo_DetailRow.EndEdit();
            RowSelectedChanged();
        }

        #endregion

        /// <summary>
        /// Adapts the grid and footer to instance and invoice settings, then runs the base layout.
        /// It is also where DetailGridBrowser is pointed at grdDetail for the handlers in this
        /// class.
        /// </summary>
        internal override void ApplyLayout()
        {
            this.DetailGridBrowser = grdDetail;
            int li_MoveTop = 0;
            #region Optional Layout
            if (EZInvoiceParameters.BilingualUsed == false) {
                lblDiengiai_Muc1.Visible = false;
                txtDien_Giai_Muc1.Visible = false;
                // Without bilingual text the second description box is hidden and the first
                // stretches to its right edge. With the designer values, 594 + 400 - 99 gives a
                // width of 895.
                txtDien_Giai_Dong1.Width = txtDien_Giai_Muc1.Left +
                    txtDien_Giai_Muc1.Width - txtDien_Giai_Dong1.Left;
                txtDien_Giai_Dong1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }

            if (!EZInvoiceParameters.AllowInsurance) {
                // Column 3 is So_Luong. The following checks hide column 5 So_Hieu_Ngan_Hang, 6
                // lot number, 7 date, and 8 to 10 the percent columns, each behind its own
                // instance flag.
                DetailGridBrowser.Columns[3].Visible = false;
            }
            if (!EZInstance.LocationCtrl) {
                DetailGridBrowser.Columns[5].Visible = false;
            }
            if (!EZInstance.LotNumberCtrl) {
                DetailGridBrowser.Columns[6].Visible = false;
            }
            if (!EZInstance.DeadLineCtrl) {
                DetailGridBrowser.Columns[7].Visible = false;
            }
            if (!EZInstance.QualityCtrl) {
                DetailGridBrowser.Columns[8].Visible = false;
            }
            if (!EZInstance.DampCtrl) {
                DetailGridBrowser.Columns[9].Visible = false;
            }
            if (!EZInstance.AlcoholCtrl) {
                DetailGridBrowser.Columns[10].Visible = false;
            }
            // Column 11, Ma_Vi_Tri, is shown only when LocationCtrl is on and the document code is
            // "PT20".
            if (!EZInstance.LocationCtrl || InvoiceCode != "PT20") {
                DetailGridBrowser.Columns[11].Visible = false;
            }

            // Column 12 edits So_Luong_Qd in double-quantity mode and So_Luong otherwise. Column
            // 13 is visible only in that mode. CellValidating writes to whichever property is
            // bound here.
            DetailGridBrowser.Columns[12].DataPropertyName =
                EZInstance.DoubleQuantityColumns ? "So_Luong_Qd" : "So_Luong";
            DetailGridBrowser.Columns[13].Visible = EZInstance.DoubleQuantityColumns;

            // With no free fields, the footer controls move by the distance between txtMa_Loai1
            // and lblDescriptionColumn, and the grid height changes by the same amount so the grid
            // stays against them.
            if (EZInvoiceParameters.FreeFields <= 0) {
                li_MoveTop = txtMa_Loai1.Top - lblDescriptionColumn.Top;
                lblDien_Giai.Top = lblDien_Giai.Top + li_MoveTop;
                txtDien_Giai.Top = txtDien_Giai.Top + li_MoveTop;
                lblStor.Top = lblStor.Top + li_MoveTop;
                lblDescriptionRow.Top = lblDescriptionRow.Top + li_MoveTop;
                lblDescriptionColumn.Top = lblDescriptionColumn.Top + li_MoveTop;
                grdDetail.Height = grdDetail.Height + li_MoveTop;
            }

            if (InvoiceCode != "PT20") {
                // Outside "PT20" the footer row with txtDien_Giai is hidden and the grid grows by
                // the gap to the next row. With the designer positions this is 605 - 573 = 32.
                // Both tops moved by the same amount above, so the gap is unchanged.
                li_MoveTop = lblDescriptionColumn.Top - txtDien_Giai.Top;
                lblDien_Giai.Visible = false;
                txtDien_Giai.Visible = false;
                lblStor.Visible = false;
                grdDetail.Height = grdDetail.Height + li_MoveTop;
            }
            #endregion
            (DetailGridBrowser.Columns[6] as SearchLotNumberColumn).TableName = "Ctvtlsx";
            (DetailGridBrowser.Columns[6] as SearchLotNumberColumn).IsOutput =
                EZInvoiceParameters.InvoiceType == "R";
            // When InvoiceType is "R", the lot column works as output (IsOutput), and the date and
            // percent columns 7 to 10 become read-only.
            if (EZInvoiceParameters.InvoiceType == "R") {
                DetailGridBrowser.Columns[7].ReadOnly = true;
                DetailGridBrowser.Columns[8].ReadOnly = true;
                DetailGridBrowser.Columns[9].ReadOnly = true;
                DetailGridBrowser.Columns[10].ReadOnly = true;
            }
            // The base layout runs last, after every change made here.
            base.ApplyLayout();
        }

        /// <summary>
        /// Splits the width between the left and right description boxes in the second header row,
        /// and in the first row when bilingual text is used.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The guard skips this layout when a resize arrives before InitializeComponent has
            // created the controls.
            if (txtDien_Giai_Dong2 != null) {
                // Example at the designer width 1006: LocalWidth is 803, the left box gets 401
                // through integer division, the right box starts at 99 + 401 + 92 = 592 with width
                // 402, and its label sits at 592 - 80 - 6 = 506.
                int LocalWidth = this.ClientSize.Width - 203;
                txtDien_Giai_Dong2.Width = LocalWidth / 2;
                txtDien_Giai_Muc2.Left = txtDien_Giai_Dong2.Left + txtDien_Giai_Dong2.Width + 92;
                txtDien_Giai_Muc2.Width = LocalWidth - txtDien_Giai_Dong2.Width;
                lblMa_Khach_Hang.Left = txtDien_Giai_Muc2.Left - lblMa_Khach_Hang.Width - 6;
                // EZInvoiceParameters is checked for null as well, for the same early-resize case.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed) {
                    txtDien_Giai_Dong1.Width = txtDien_Giai_Dong2.Width;
                    txtDien_Giai_Muc1.Left = txtDien_Giai_Muc2.Left;
                    txtDien_Giai_Muc1.Width = txtDien_Giai_Muc2.Width;
                    lblDiengiai_Muc1.Left = txtDien_Giai_Muc1.Left - lblDiengiai_Muc1.Width - 6;
                }
            }
        }

        /// <summary>
        /// Starts a blank document. The new number is computed from the previous So_Ct and the new
        /// row's Ngay_Ct.
        /// </summary>
        internal override void InitializeNewInvoice()
        {
            // The old number must be read before NewMasterRow replaces LocalMasterRow.
            object InvoiceNumber = LocalMasterRow["So_Ct"];
            LocalMasterRow = NewMasterRow();
            LocalMasterRow["Phan_Loai"] = EZInvoiceParameters.InvoiceType;
            LocalMasterRow["So_Ct"] = mo_CtKhoDA.Cong_So_Ct(
                EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ct"], InvoiceNumber);
            NewDetailTable();

            // This relies on NewDetailTable leaving at least one row. Row 0 gets the same defaults
            // GridInsertRows gives new rows, except that the Ma_Kho_i value comes from
            // EZInstance.DefaultWarehouse.
            LocalDetailTable.Rows[0]["Stt"] = 1;
            LocalDetailTable.Rows[0]["Ma_Kho_i"] = EZInstance.DefaultWarehouse;
            LocalDetailTable.Rows[0]["He_So"] = 1;
            LocalDetailTable.Rows[0]["So_Luong"] = 0;
            LocalDetailTable.Rows[0]["So_Luong_Qd"] = 0;
            LocalDetailTable.Rows[0]["Ty_Le_Nk"] = 0;
            LocalDetailTable.Rows[0]["Ty_Le_Ck"] = 0;
            LocalDetailTable.Rows[0]["Con_Lai"] = 0;
            base.InitializeNewInvoice();
        }

        internal override void RefreshInvoiceNumber()
        {
            base.RefreshInvoiceNumber();
            // After the base refresh, the number is computed from the master row's current So_Ct
            // and date, then shown in txtSo_Ct.
            object InvoiceNumber = LocalMasterRow["So_Ct"];
            LocalMasterRow["So_Ct"] = mo_CtKhoDA.Cong_So_Ct(
                EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ct"], InvoiceNumber);
            txtSo_Ct.Value = LocalMasterRow["So_Ct"];
        }

        /// <summary>
        /// Copies master columns into the header and footer controls. OnSave writes the same pairs
        /// back, so a field added here needs a matching line there.
        /// </summary>
        internal override void LoadMasterValues()
        {
            base.LoadMasterValues();
            txtMa_Kho.Value = LocalMasterRow["Ma_Kho_i"];
            txtMa_Khach_Hang.Value = LocalMasterRow["Ten_Kho"];
            txtDien_Giai_Dong2.Value = LocalMasterRow["Ma_Phuong_Tien"];
            txtDien_Giai_Muc2.Value = LocalMasterRow["So_Dh"];
            txtDien_Giai_Dong1.Value = LocalMasterRow["Dien_Giai_Dong1"];
            txtDien_Giai_Muc1.Value = LocalMasterRow["Dien_Giai_Muc1"];
            txtDien_Giai.Value = LocalMasterRow["Ma_Nso"];
            lblStor.Value = LocalMasterRow["Ten_Nso"];
            lblDescriptionColumn.Value = LocalMasterRow["Ghi_Chu"];
        }

        /// <summary>
        /// Validation steps run in order, and the first failure shows its message and returns false
        /// without saving. Only after every check passes are pending grid edits committed, the
        /// controls copied into LocalMasterRow, and both parts saved. The base OnSave runs only
        /// when Save succeeds.
        /// </summary>
        protected override bool OnSave()
        {
            if (txtNgay_Ct.Value == System.DBNull.Value) {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // LicenceDateChecked returns false to stop the save; this method shows no message of
            // its own for that case.
            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value)) {
                return false;
            }
            // Dates outside the enterprise period are rejected. For the upper bound the message
            // shows the day after the ending date.
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise) {
                MessageBox.Show(EZInstance.GetTextString(25) + "\n" +
                    EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if ((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise) {
                MessageBox.Show(EZInstance.GetTextString(25) + "\n" +
                   EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The header Ma_Kho must be filled in.
            if (txtMa_Kho.Value.Equals(DBNull.Value)) {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Every detail row that is not deleted must have a Ma_Kho_i value; deleted rows are
            // skipped because their values cannot be read.
            foreach (DataRow dataRow in LocalDetailTable.Rows) {
                if (dataRow.RowState != System.Data.DataRowState.Deleted) {
                    if (string.IsNullOrEmpty(dataRow[Ma_Kho_i.DataPropertyName].ToString())) {
                        MessageBox.Show(EZInstance.GetTextString(49), EZInstance.SoftwareName,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            // The status check applies only to a stored document (CheckNewRow false).
            if (CheckNewRow == false) {
                int InvoiceStatus = mo_CtKhoDA.CheckInvoiceStatus(
                    EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);
                // Since && binds tighter than ||, statuses 9 and 7 always block, while 6 and 5
                // block only when posting or locking is not allowed.
                if (InvoiceStatus == 9 || InvoiceStatus == 7 ||
                    (!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (InvoiceStatus == 6 || InvoiceStatus == 5)) {
                    MessageBox.Show(EZInvoiceParameters.StatusMessage(InvoiceStatus), EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                } else if (InvoiceStatus == 8) {
                    // Status 8 shows a separate view through ShowInvoiceUsed instead of a message
                    // box, and also blocks the save.
                    EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder,
                        EZInvoiceParameters.StatusMessage(InvoiceStatus));
                    return false;
                }
            }

            // When the number already exists, NumberExistedType chooses the handling.
            if (mo_CtKhoDA.NumberExisted(EZInstance.Subsidiary,
                CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value)) {
                // Type 0 asks up to two questions. Yes to the first keeps the existing number. No
                // followed by Yes takes a new number. No to both cancels.
                if (EZInvoiceParameters.NumberExistedType == 0) {
                    if (MessageBox.Show(EZInstance.GetTextString(31),
                        EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.No) {
                        if (MessageBox.Show(EZInstance.GetTextString(32),
                            EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                            == DialogResult.Yes) {
                            object tmpNumber = txtSo_Ct.Value;
                            txtSo_Ct.Value = mo_CtKhoDA.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ct"], tmpNumber);
                        } else {
                            return false;
                        }
                    }
                } else if (EZInvoiceParameters.NumberExistedType == 1) {
                    // Type 1 asks once: Yes takes a new number, No cancels.
                    if (MessageBox.Show(EZInstance.GetTextString(1554),
                        EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.Yes) {
                        object tmpNumber = txtSo_Ct.Value;
                        txtSo_Ct.Value = mo_CtKhoDA.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ct"], tmpNumber);
                    } else {
                        return false;
                    }
                } else {
                    // Any other type takes a new number without asking.
                    object tmpNumber = txtSo_Ct.Value;
                    txtSo_Ct.Value = mo_CtKhoDA.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ct"], tmpNumber);
                }
            }
            // Commits the pending cell edit so LocalDetailTable holds what the grid shows before
            // it is saved.
            DetailGridBrowser.EndEdit();

            // Ngay_Ct1 and Ngay_Ct both receive the date from txtNgay_Ct.
            LocalMasterRow["Ngay_Ct1"] = txtNgay_Ct.Value;
            LocalMasterRow["Ngay_Ct"] = txtNgay_Ct.Value;
            LocalMasterRow["So_Ct"] = txtSo_Ct.Value;
            LocalMasterRow["Ma_Kho_i"] = txtMa_Kho.Value;
            LocalMasterRow["Ten_Kho"] = txtMa_Khach_Hang.Value;
            LocalMasterRow["Ma_Phuong_Tien"] = txtDien_Giai_Dong2.Value;
            LocalMasterRow["So_Dh"] = txtDien_Giai_Muc2.Value;
            LocalMasterRow["Dien_Giai_Dong1"] = txtDien_Giai_Dong1.Value;
            LocalMasterRow["Dien_Giai_Muc1"] = txtDien_Giai_Muc1.Value;
            LocalMasterRow["Ma_Nso"] = txtDien_Giai.Value;
            LocalMasterRow["Ten_Nso"] = lblStor.Value;
            LocalMasterRow["Ghi_Chu"] = lblDescriptionColumn.Value;
            LocalMasterRow["Ma_Loai1"] = txtMa_Loai1.Value;
            LocalMasterRow["Ma_Loai2"] = txtMa_Loai2.Value;
            LocalMasterRow["Ma_Loai3"] = txtMa_Loai3.Value;
            LocalMasterRow["User_Id"] = EZInstance.UserName;
            // The master row and the detail table are saved together along with the history
            // setting. A false result shows message 1689 and keeps the form open.
            if (mo_CtKhoDA.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow,
                EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable)) {
                return base.OnSave();
            } else {
                MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Runs after txtMa_Kho is validated and acts only when its value changed, so revisiting
        /// the field without changing it keeps manual edits to the description boxes.
        /// </summary>
        private void txtMa_Kho_Validated(object sender, EventArgs e)
        {
            if (!txtMa_Kho.ValueChanged) {
                return;
            }
            // The left box gets Dia_Chi from the looked-up record, or the displayed name in
            // txtMa_Khach_Hang when Dia_Chi is DBNull. The right box gets So_Dh.
            txtDien_Giai_Dong2.Value = txtMa_Kho.GetFieldData("Dia_Chi").Equals(DBNull.Value) ? txtMa_Khach_Hang.Value : txtMa_Kho.GetFieldData("Dia_Chi");
            txtDien_Giai_Muc2.Value = txtMa_Kho.GetFieldData("So_Dh");
        }

        /// <summary>
        /// On entering a cell, refreshes the stock warning text for the row and prepares the cells
        /// of columns 2, 6 and 13.
        /// </summary>
        private void grdDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int warningBoundary = 1;
            // The first argument of StockMakeQtyWarningMessage is 1 for columns 0, 2 and 4, 2 for
            // column 5, 3 for column 6, and 4 for every other column.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 2 || e.ColumnIndex == 4) {
                warningBoundary = 1;
            } else if (e.ColumnIndex == 5) {
                warningBoundary = 2;
            } else if (e.ColumnIndex == 6) {
                warningBoundary = 3;
            } else {
                warningBoundary = 4;
            }

            DataRow lo_DetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            string WarningString = string.Empty;
            EZInvoiceParameters.StockMakeQtyWarningMessage(warningBoundary, true,
                LocalMasterRow["Posted"], SavedMasterOrder, SavedDetailOrder,
                txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType,
                lo_DetailRow[Ma_Kho_i.DataPropertyName], lo_DetailRow[So_Hieu_Ngan_Hang.DataPropertyName],
                lo_DetailRow[lotNumberColumn.DataPropertyName], lo_DetailRow[Ma_Vat_Tu.DataPropertyName],
                txtDien_Giai.Value, lo_DetailRow[Ma_Vi_Tri.DataPropertyName],
                LocalDetailTable, ref WarningString);
            // The warning text goes to WarningMessage; in this handler the method's return value
            // is not used.
            WarningMessage = WarningString;

            if (e.ColumnIndex == 2) {
                oDMaVatTuChanged();
            } else if (e.ColumnIndex == 6) {
                // The lot cell receives the document and row context it searches with.
                // InventoryInputCode is the txtDien_Giai value only for "PT20" with non-empty
                // text, and DBNull otherwise. The DateTime cast needs txtNgay_Ct to hold a date.
                object InventoryInputCode = EZInvoiceParameters.InvoiceCode == "PT20" &&
                    !string.IsNullOrEmpty(txtDien_Giai.Text) ? txtDien_Giai.Value : DBNull.Value;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).InvoicePosted = LocalMasterRow["Posted"];
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).InvoiceDate = (DateTime)txtNgay_Ct.Value;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).MasterKey = SavedMasterOrder;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).DetailKey = SavedDetailOrder;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).InventoryCode = lo_DetailRow[Ma_Kho_i.DataPropertyName];
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).InventoryInputCode = InventoryInputCode;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).RackNumber = lo_DetailRow[So_Hieu_Ngan_Hang.DataPropertyName];
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).LocalItemCode = lo_DetailRow[Ma_Vat_Tu.DataPropertyName];
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).LocalDetailTable = LocalDetailTable;
            } else if (e.ColumnIndex == 13) {
                // Column 13 is cleared to 0 and locked for rows without Dvt1, and editable
                // otherwise.
                if (string.IsNullOrEmpty(lo_DetailRow["Dvt1"].ToString())) {
                    DetailGridBrowser.CurrentCell.Value = 0;
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                } else {
                    DetailGridBrowser.CurrentCell.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Checks stock when the quantity column (12) is validated. StockWarning 0 turns the check
        /// off entirely.
        /// </summary>
        private void grdDetail_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (EZInstance.StockWarning == 0) {
                return;
            }
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null) {
                return;
            }
            if (e.ColumnIndex == 12) {
                DataRow lo_DetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                string WarningString = string.Empty;
                // While the cell is in edit mode, the typed text is written into the row early,
                // with empty text read as 0, and the pair is recomputed. This lets the stock check
                // see the new quantity before the edit is committed.
                if (DetailGridBrowser.CurrentCell.IsInEditMode) {
                    lo_DetailRow[DetailGridBrowser.Columns[e.ColumnIndex].DataPropertyName] =
                        Convert.ToDecimal(string.IsNullOrEmpty(e.FormattedValue.ToString()) ? "0" : e.FormattedValue);
                    RowSelectedChanged();
                }
                // Runs the same check as CellEnter with argument 4, but here the boolean result
                // decides whether the cell may be left.
                if (!EZInvoiceParameters.StockMakeQtyWarningMessage(4, false,
                    LocalMasterRow["Posted"], SavedMasterOrder, SavedDetailOrder,
                    txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType,
                    lo_DetailRow[Ma_Kho_i.DataPropertyName], lo_DetailRow[So_Hieu_Ngan_Hang.DataPropertyName],
                    lo_DetailRow[lotNumberColumn.DataPropertyName], lo_DetailRow[Ma_Vat_Tu.DataPropertyName],
                    txtDien_Giai.Value, lo_DetailRow[Ma_Vi_Tri.DataPropertyName],
                    LocalDetailTable, ref WarningString)) {
                    // StockWarning 2 blocks leaving the cell. Any other non-zero value only shows
                    // the warning.
                    if (EZInstance.StockWarning == 2) {
                        e.Cancel = true;
                        LastControlValidating = false;
                        (DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = false;
                    } else {
                        e.Cancel = false;
                        (DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = true;
                    }
                    MessageBox.Show(WarningString, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else {
                    e.Cancel = false;
                    (DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = true;
                }
                WarningMessage = WarningString;
            }
        }

        /// <summary>
        /// After an edit: an item code (column 0) reloads item data, a unit (column 2) recomputes
        /// the factor, and a quantity (column 12) recomputes the pair.
        /// </summary>
        private void grdDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0) {
                Invoice_Ma_VatTu_Changed();
            } else if (e.ColumnIndex == 2) {
                oBangGiaChanged();
            } else if (e.ColumnIndex == 12) {
                RowSelectedChanged();
            }
        }

        /// <summary>
        /// When the user leaves the grid at the bottom-left, the grid keeps moving if it has one
        /// row, or the current row has an item code, or the active control holds text. Otherwise
        /// the unfilled row is deleted and focus moves to the footer.
        /// </summary>
        private void grdDetail_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            if (DetailGridBrowser.Rows.Count == 1 ||
                (!string.IsNullOrEmpty(((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row[Ma_Vat_Tu.DataPropertyName].ToString()) ||
                !string.IsNullOrEmpty(this.ActiveControl.Text))) {
                (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            } else {
                // The footer target is txtDien_Giai for "PT20", since ApplyLayout hides it for
                // every other code.
                if (InvoiceCode != "PT20") {
                    lblDescriptionColumn.Focus();
                } else {
                    txtDien_Giai.Focus();
                }
                (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }

        /// <summary>
        /// Leaving the last cell to the right tries to append a row. On success the grid goes to
        /// the first cell of the row that GridInsertRows made current; otherwise it goes to the
        /// first cell of the next row.
        /// </summary>
        private void grdDetail_CellRightLeaved(object sender, EventArgs e)
        {
            if (GridInsertRows(false)) {
                (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            } else {
                (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
            }
        }
    }
}
