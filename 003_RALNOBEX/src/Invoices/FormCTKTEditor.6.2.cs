/*
 * Lays out the editor form's header search fields, detail grid, hidden lookup grid and read-only
 * totals.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using EZInstance;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTKTEditor : FormEditor
    {
        /// <summary>
        /// grdLookup is moved to child index 0 last, so it draws above the overlapping controls
        /// when shown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTKTEditor));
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
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            txtTotalForeign2 = new TextNumeric();
            txtTotalForeign1 = new TextNumeric();
            txtTotalLocal2 = new TextNumeric();
            txtTotalLocal1 = new TextNumeric();
            txtAmount2 = new TextNumeric();
            txtAmount1 = new TextNumeric();
            grdDetail = new GridDetail();
            colStt = new OptionColumn();
            colMa_Hang = new SearchColumn();
            colLoai_CT = new OptionColumn();
            colGia_Ca = new NumericColumn();
            colTy_Gia = new NumericColumn();
            colGia_Nt = new NumericColumn();
            colTen_Hang = new SearchColumn();
            colKho_I = new SearchColumn();
            colNgoai_Te = new SearchColumn();
            colNgay_Nh = new DateColumn();
            colMa_Kh = new SearchColumn();
            colTen_Kh = new SearchColumn();
            colRef07 = new DataGridViewTextBoxColumn();
            colRef08 = new DataGridViewTextBoxColumn();
            txtRef08 = new TextControl();
            txtRef07 = new TextControl();
            txtRefnbr = new TextControl();
            txtNote = new TextControl();
            txtCurrencyName = new TextControl();
            txtWarehouseName = new TextControl();
            txtItemName = new TextControl();
            lblTotalForeign2 = new LabelControl();
            lblRef08 = new LabelControl();
            lblAmount2 = new LabelControl();
            lblTotalForeign1 = new LabelControl();
            txtCurrency = new TextSearch();
            lblAmount1 = new LabelControl();
            lblRef07 = new LabelControl();
            lblRefnbr = new LabelControl();
            lblNote = new LabelControl();
            lblCurrency = new LabelControl();
            txtWarehouse = new TextSearch();
            lblWarehouse = new LabelControl();
            txtItem = new TextSearch();
            lblItem = new LabelControl();
            txtExchangeRate = new TextNumeric();
            lblCurrencyCode = new LabelControl();
            txtCurrencyCode = new TextOption();
            lblCardCode = new LabelControl();
            txtCardCode = new TextControl();
            lblExpiryDate = new LabelControl();
            grdLookup = new GridControl();
            colLookupMa_Hang = new DataGridViewTextBoxColumn();
            colLookupLoai_CT = new DataGridViewTextBoxColumn();
            colLookupTy_Gia = new NumericColumn();
            colLookupGia_Ca = new NumericColumn();
            colLookupThanh_Tien_Nt = new NumericColumn();
            ((ISupportInitialize)grdDetail).BeginInit();
            ((ISupportInitialize)grdLookup).BeginInit();
            SuspendLayout();
            // 
            // lblPhan_Loai
            // 
            lblPhan_Loai.TabIndex = 41;
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.TabIndex = 42;
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.TabIndex = 43;
            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.TabIndex = 44;
            // 
            // txtSo_Ct
            // 
            txtSo_Ct.TabIndex = 4;
            // 
            // txtTotalForeign2
            // 
            txtTotalForeign2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            txtTotalForeign2.BackColor = Color.White;
            txtTotalForeign2.Font = new Font("Verdana", 8.25f);
            txtTotalForeign2.ForeColor = Color.Black;
            txtTotalForeign2.Location = new Point(813, 605);
            txtTotalForeign2.Name = "eqw";
            txtTotalForeign2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtTotalForeign2.OldValue = null;
            txtTotalForeign2.ReadOnly = true;
            txtTotalForeign2.Size = new Size(90, 20);
            txtTotalForeign2.TabIndex = 39;
            txtTotalForeign2.TabStop = false;
            txtTotalForeign2.TextAlign = HorizontalAlignment.Right;
            txtTotalForeign2.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
            txtTotalForeign2.Value = ((object)(resources.GetObject("eqw.Value")));
            // 
            // txtTotalForeign1
            // 
            txtTotalForeign1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            txtTotalForeign1.BackColor = Color.White;
            txtTotalForeign1.Font = new Font("Verdana", 8.25f);
            txtTotalForeign1.ForeColor = Color.Black;
            txtTotalForeign1.Location = new Point(813, 573);
            txtTotalForeign1.Name = "eqx";
            txtTotalForeign1.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtTotalForeign1.OldValue = null;
            txtTotalForeign1.ReadOnly = true;
            txtTotalForeign1.Size = new Size(90, 20);
            txtTotalForeign1.TabIndex = 36;
            txtTotalForeign1.TabStop = false;
            txtTotalForeign1.TextAlign = HorizontalAlignment.Right;
            txtTotalForeign1.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
            txtTotalForeign1.Value = ((object)(resources.GetObject("eqx.Value")));
            // 
            // txtTotalLocal2
            // 
            txtTotalLocal2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            txtTotalLocal2.BackColor = Color.White;
            txtTotalLocal2.Font = new Font("Verdana", 8.25f);
            txtTotalLocal2.ForeColor = Color.Black;
            txtTotalLocal2.Location = new Point(904, 605);
            txtTotalLocal2.Name = "eqy";
            txtTotalLocal2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtTotalLocal2.OldValue = null;
            txtTotalLocal2.ReadOnly = true;
            txtTotalLocal2.Size = new Size(90, 20);
            txtTotalLocal2.TabIndex = 40;
            txtTotalLocal2.TabStop = false;
            txtTotalLocal2.TextAlign = HorizontalAlignment.Right;
            txtTotalLocal2.UserTextNumericFormat = TextNumericFormat.LocalAmount;
            txtTotalLocal2.Value = ((object)(resources.GetObject("eqy.Value")));
            // 
            // txtTotalLocal1
            // 
            txtTotalLocal1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            txtTotalLocal1.BackColor = Color.White;
            txtTotalLocal1.Font = new Font("Verdana", 8.25f);
            txtTotalLocal1.ForeColor = Color.Black;
            txtTotalLocal1.Location = new Point(904, 573);
            txtTotalLocal1.Name = "eqz";
            txtTotalLocal1.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtTotalLocal1.OldValue = null;
            txtTotalLocal1.ReadOnly = true;
            txtTotalLocal1.Size = new Size(90, 20);
            txtTotalLocal1.TabIndex = 37;
            txtTotalLocal1.TabStop = false;
            txtTotalLocal1.TextAlign = HorizontalAlignment.Right;
            txtTotalLocal1.UserTextNumericFormat = TextNumericFormat.LocalAmount;
            txtTotalLocal1.Value = ((object)(resources.GetObject("eqz.Value")));
            // 
            // txtAmount2
            // 
            txtAmount2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            txtAmount2.BackColor = Color.White;
            txtAmount2.DisabledBackColor = Color.Empty;
            txtAmount2.Font = new Font("Verdana", 8.25f);
            txtAmount2.ForeColor = Color.Black;
            txtAmount2.Location = new Point(157, 605);
            txtAmount2.Name = "era";
            txtAmount2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtAmount2.OldValue = null;
            txtAmount2.Size = new Size(90, 20);
            txtAmount2.TabIndex = 31;
            txtAmount2.TextAlign = HorizontalAlignment.Right;
            txtAmount2.UserTextNumericFormat = TextNumericFormat.LocalAmount;
            txtAmount2.Value = ((object)(resources.GetObject("era.Value")));
            // 
            // txtAmount1
            // 
            txtAmount1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            txtAmount1.BackColor = Color.White;
            txtAmount1.DisabledBackColor = Color.Empty;
            txtAmount1.Font = new Font("Verdana", 8.25f);
            txtAmount1.ForeColor = Color.Black;
            txtAmount1.Location = new Point(157, 573);
            txtAmount1.Name = "erb";
            txtAmount1.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtAmount1.OldValue = null;
            txtAmount1.Size = new Size(90, 20);
            txtAmount1.TabIndex = 29;
            txtAmount1.TextAlign = HorizontalAlignment.Right;
            txtAmount1.UserTextNumericFormat = TextNumericFormat.LocalAmount;
            txtAmount1.Value = ((object)(resources.GetObject("erb.Value")));
            // 
            // grdDetail
            // 
            grdDetail.AllowUserToAddRows = false;
            grdDetail.AllowUserToDeleteRows = false;
            grdDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            grdDetail.CheckAutoSize = true;
            grdDetail.CheckColor = false;
            grdDetail.ColumnHeadersHeight = 46;
            grdDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdDetail.Columns.AddRange(new DataGridViewColumn[] {
            colStt,
            colMa_Hang,
            colLoai_CT,
            colGia_Ca,
            colTy_Gia,
            colGia_Nt,
            colTen_Hang,
            colKho_I,
            colNgoai_Te,
            colNgay_Nh,
            colMa_Kh,
            colTen_Kh,
            colRef07,
            colRef08});
            grdDetail.FirstColumnIndex = 1;
            grdDetail.Font = new Font("Verdana", 8.25f);
            grdDetail.IsParentBrowser = false;
            grdDetail.Location = new Point(0, 261);
            grdDetail.Name = "grdDetail";
            grdDetail.Size = new Size(1006, 305);
            grdDetail.TabIndex = 27;
            grdDetail.CellRightLeaved += grdDetail_CellRightLeaved;
            grdDetail.InsertDataRow += grdDetail_InsertDataRow;
            grdDetail.CellBottomLeftLeaved += grdDetail_CellBottomLeftLeaved;
            // 
            // colStt
            // 
            colStt.DataPropertyName = "Stt";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colStt.DefaultCellStyle = dataGridViewCellStyle1;
            colStt.DisabledForeColor = Color.Blue;
            colStt.HeaderText = "Stt";
            colStt.InputMask = "#";
            colStt.Name = "Stt";
            colStt.Resizable = DataGridViewTriState.False;
            colStt.SortMode = DataGridViewColumnSortMode.Programmatic;
            colStt.UserTextLength = TextControlLength.None;
            colStt.Width = 32;
            // 
            // colMa_Hang
            // 
            colMa_Hang.DataPropertyName = "Ma_Hang";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colMa_Hang.DefaultCellStyle = dataGridViewCellStyle2;
            colMa_Hang.DestinationFields = "Ma_Hang";
            colMa_Hang.DisabledForeColor = Color.Blue;
            colMa_Hang.EmptyIsValid = true;
            colMa_Hang.FirstFilter = "Loai_HH=N'B'";
            colMa_Hang.HeaderText = "Ma_Hang";
            colMa_Hang.Name = "Ma_Hang";
            colMa_Hang.SortMode = DataGridViewColumnSortMode.Programmatic;
            colMa_Hang.SourceFields = "Ma_Hang";
            colMa_Hang.TableName = "DM_VT";
            colMa_Hang.UserTrimMode = TextControlTrimMode.All;
            colMa_Hang.Width = 51;
            // 
            // colLoai_CT
            // 
            colLoai_CT.DataPropertyName = "Loai_CT";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colLoai_CT.DefaultCellStyle = dataGridViewCellStyle3;
            colLoai_CT.DisabledForeColor = Color.Blue;
            colLoai_CT.HeaderText = "Loai_CT";
            colLoai_CT.Name = "Loai_CT";
            colLoai_CT.Resizable = DataGridViewTriState.False;
            colLoai_CT.SortMode = DataGridViewColumnSortMode.Programmatic;
            colLoai_CT.UserTextLength = TextControlLength.None;
            colLoai_CT.Width = 30;
            // 
            // colGia_Ca
            // 
            colGia_Ca.DataPropertyName = "Gia_ca";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            colGia_Ca.DefaultCellStyle = dataGridViewCellStyle4;
            colGia_Ca.HeaderText = "Gia_ca";
            colGia_Ca.Name = "Gia_ca";
            colGia_Ca.SortMode = DataGridViewColumnSortMode.Programmatic;
            colGia_Ca.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
            colGia_Ca.Width = 93;
            colGia_Ca.ZeroIsShown = true;
            colGia_Ca.ZeroIsValid = true;
            // 
            // colTy_Gia
            // 
            colTy_Gia.AllowNegative = false;
            colTy_Gia.DataPropertyName = "Ty_Gia";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTy_Gia.DefaultCellStyle = dataGridViewCellStyle5;
            colTy_Gia.HeaderText = "Ty_Gia";
            colTy_Gia.Name = "Ty_Gia";
            colTy_Gia.SortMode = DataGridViewColumnSortMode.Programmatic;
            colTy_Gia.UserTextNumericFormat = TextNumericFormat.ExchangeRate;
            colTy_Gia.Width = 66;
            colTy_Gia.ZeroIsShown = true;
            // 
            // colGia_Nt
            // 
            colGia_Nt.DataPropertyName = "Gia_nt";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            colGia_Nt.DefaultCellStyle = dataGridViewCellStyle6;
            colGia_Nt.HeaderText = "Thanh_tien_nt";
            colGia_Nt.Name = "Gia_nt";
            colGia_Nt.SortMode = DataGridViewColumnSortMode.Programmatic;
            colGia_Nt.UserTextNumericFormat = TextNumericFormat.LocalAmount;
            colGia_Nt.Width = 93;
            colGia_Nt.ZeroIsShown = true;
            colGia_Nt.ZeroIsValid = true;
            // 
            // colTen_Hang
            // 
            colTen_Hang.DataPropertyName = "Ten_Hang";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colTen_Hang.DefaultCellStyle = dataGridViewCellStyle7;
            colTen_Hang.DestinationFields = "Ten_Hang";
            colTen_Hang.DisabledForeColor = Color.Blue;
            colTen_Hang.EmptyIsValid = true;
            colTen_Hang.HeaderText = "Ten_Vie";
            colTen_Hang.Name = "Ten_Hang";
            colTen_Hang.SortMode = DataGridViewColumnSortMode.Programmatic;
            colTen_Hang.SourceFields = "Ten_Hang";
            colTen_Hang.TableName = "DM_VT";
            colTen_Hang.UserTrimMode = TextControlTrimMode.All;
            colTen_Hang.Width = 51;
            // 
            // colKho_I
            // 
            colKho_I.DataPropertyName = "Kho_i";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colKho_I.DefaultCellStyle = dataGridViewCellStyle8;
            colKho_I.DestinationFields = "Ma_Kho";
            colKho_I.DisabledForeColor = Color.Blue;
            colKho_I.EmptyIsValid = true;
            colKho_I.HeaderText = "Kho_i";
            colKho_I.Name = "Kho_i";
            colKho_I.SortMode = DataGridViewColumnSortMode.Programmatic;
            colKho_I.SourceFields = "Ma_Kho";
            colKho_I.TableName = "DM_KHO";
            colKho_I.UserTrimMode = TextControlTrimMode.All;
            colKho_I.Width = 51;
            // 
            // colNgoai_Te
            // 
            colNgoai_Te.DataPropertyName = "Ngoai_te";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colNgoai_Te.DefaultCellStyle = dataGridViewCellStyle9;
            colNgoai_Te.DestinationFields = "Ma_Nt";
            colNgoai_Te.DisabledForeColor = Color.Blue;
            colNgoai_Te.FirstFilter = "Loai_Nt<>N'L'";
            colNgoai_Te.HeaderText = "Ngoai_te";
            colNgoai_Te.Name = "Ngoai_te";
            colNgoai_Te.SortMode = DataGridViewColumnSortMode.Programmatic;
            colNgoai_Te.SourceFields = "Ma_Nt";
            colNgoai_Te.TableName = "DM_NGOAITE";
            colNgoai_Te.UserTrimMode = TextControlTrimMode.All;
            colNgoai_Te.Width = 51;
            // 
            // colNgay_Nh
            // 
            colNgay_Nh.DataPropertyName = "Ngay_Nh";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colNgay_Nh.DefaultCellStyle = dataGridViewCellStyle10;
            colNgay_Nh.HeaderText = "Ngay_nh";
            colNgay_Nh.Name = "Ngay_Nh";
            colNgay_Nh.Resizable = DataGridViewTriState.False;
            colNgay_Nh.Width = 62;
            // 
            // colMa_Kh
            // 
            colMa_Kh.DataPropertyName = "Ma_Kh";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colMa_Kh.DefaultCellStyle = dataGridViewCellStyle11;
            colMa_Kh.DestinationFields = "Ma_Kh";
            colMa_Kh.DisabledForeColor = Color.Blue;
            colMa_Kh.EmptyIsValid = true;
            colMa_Kh.HeaderText = "Ma_Kh";
            colMa_Kh.Name = "Ma_Kh";
            colMa_Kh.SortMode = DataGridViewColumnSortMode.Programmatic;
            colMa_Kh.SourceFields = "Ma_Kh";
            colMa_Kh.TableName = "DM_KH_NCC";
            colMa_Kh.UserTrimMode = TextControlTrimMode.All;
            colMa_Kh.Width = 51;
            // 
            // colTen_Kh
            // 
            colTen_Kh.DataPropertyName = "Ten_Kh";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colTen_Kh.DefaultCellStyle = dataGridViewCellStyle12;
            colTen_Kh.DestinationFields = "Ten_Day_Du";
            colTen_Kh.DisabledForeColor = Color.Blue;
            colTen_Kh.EmptyIsValid = true;
            colTen_Kh.HeaderText = "Ten_kh";
            colTen_Kh.Name = "Ten_Kh";
            colTen_Kh.SortMode = DataGridViewColumnSortMode.Programmatic;
            colTen_Kh.SourceFields = "Ten_Day_Du";
            colTen_Kh.TableName = "DM_KH_NCC";
            colTen_Kh.UserTrimMode = TextControlTrimMode.All;
            colTen_Kh.Width = 51;
            // 
            // colRef07
            // 
            colRef07.DataPropertyName = "Ref07";
            colRef07.FillWeight = 90F;
            colRef07.HeaderText = "Ref07";
            colRef07.Name = "Ref07";
            colRef07.SortMode = DataGridViewColumnSortMode.NotSortable;
            colRef07.Width = 143;
            // 
            // colRef08
            // 
            colRef08.DataPropertyName = "Ref08";
            colRef08.FillWeight = 90F;
            colRef08.HeaderText = "Ref08";
            colRef08.Name = "Ref08";
            colRef08.SortMode = DataGridViewColumnSortMode.NotSortable;
            colRef08.Width = 138;
            // 
            // txtRef08
            // 
            txtRef08.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            txtRef08.ButtonTranslatorIsShowed = true;
            txtRef08.Font = new Font("Verdana", 8.25f);
            txtRef08.Location = new Point(594, 234);
            txtRef08.MaxLength = 254;
            txtRef08.Name = "erc";
            txtRef08.OldValue = null;
            txtRef08.Size = new Size(400, 20);
            txtRef08.TabIndex = 26;
            txtRef08.TargetTranslatorTextBox = txtRef07;
            txtRef08.TranslatorReversed = true;
            txtRef08.UserTextLength = TextControlLength.InvoiceDescription;
            txtRef08.Value = ((object)(resources.GetObject("erc.Value")));
            txtRef08.Validated += txtRef08_Validated;
            // 
            // txtRef07
            // 
            txtRef07.ButtonTranslatorIsShowed = true;
            txtRef07.Font = new Font("Verdana", 8.25f);
            txtRef07.Location = new Point(99, 234);
            txtRef07.MaxLength = 254;
            txtRef07.Name = "erd";
            txtRef07.OldValue = null;
            txtRef07.Size = new Size(400, 20);
            txtRef07.TabIndex = 24;
            txtRef07.TargetTranslatorTextBox = txtRef08;
            txtRef07.UserTextLength = TextControlLength.InvoiceDescription;
            txtRef07.Value = ((object)(resources.GetObject("erd.Value")));
            txtRef07.Validated += txtRef07_Validated;
            // 
            // txtRefnbr
            // 
            txtRefnbr.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            txtRefnbr.Font = new Font("Verdana", 8.25f);
            txtRefnbr.Location = new Point(594, 202);
            txtRefnbr.MaxLength = 128;
            txtRefnbr.Name = "ere";
            txtRefnbr.OldValue = null;
            txtRefnbr.Size = new Size(400, 20);
            txtRefnbr.TabIndex = 22;
            txtRefnbr.TargetTranslatorTextBox = null;
            txtRefnbr.UserTextLength = TextControlLength.ItemDescription;
            txtRefnbr.Value = ((object)(resources.GetObject("ere.Value")));
            // 
            // txtNote
            // 
            txtNote.Font = new Font("Verdana", 8.25f);
            txtNote.Location = new Point(99, 202);
            txtNote.MaxLength = 128;
            txtNote.Name = "erf";
            txtNote.OldValue = null;
            txtNote.Size = new Size(400, 20);
            txtNote.TabIndex = 20;
            txtNote.TargetTranslatorTextBox = null;
            txtNote.UserTextLength = TextControlLength.ItemDescription;
            txtNote.Value = ((object)(resources.GetObject("erf.Value")));
            // 
            // txtCurrencyName
            // 
            txtCurrencyName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            txtCurrencyName.BackColor = SystemColors.Control;
            txtCurrencyName.BorderStyle = BorderStyle.None;
            txtCurrencyName.Enabled = false;
            txtCurrencyName.Font = new Font("Verdana", 8.25f);
            txtCurrencyName.ForeColor = Color.Blue;
            txtCurrencyName.Location = new Point(223, 174);
            txtCurrencyName.Name = "erg";
            txtCurrencyName.OldValue = null;
            txtCurrencyName.Size = new Size(771, 13);
            txtCurrencyName.TabIndex = 18;
            txtCurrencyName.TargetTranslatorTextBox = null;
            txtCurrencyName.Value = ((object)(resources.GetObject("erg.Value")));
            // 
            // txtWarehouseName
            // 
            txtWarehouseName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            txtWarehouseName.BackColor = SystemColors.Control;
            txtWarehouseName.BorderStyle = BorderStyle.None;
            txtWarehouseName.Enabled = false;
            txtWarehouseName.Font = new Font("Verdana", 8.25f);
            txtWarehouseName.ForeColor = Color.Blue;
            txtWarehouseName.Location = new Point(223, 142);
            txtWarehouseName.Name = "erh";
            txtWarehouseName.OldValue = null;
            txtWarehouseName.Size = new Size(771, 13);
            txtWarehouseName.TabIndex = 15;
            txtWarehouseName.TargetTranslatorTextBox = null;
            txtWarehouseName.Value = ((object)(resources.GetObject("erh.Value")));
            // 
            // txtItemName
            // 
            txtItemName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            txtItemName.BackColor = SystemColors.Control;
            txtItemName.BorderStyle = BorderStyle.None;
            txtItemName.Enabled = false;
            txtItemName.Font = new Font("Verdana", 8.25f);
            txtItemName.ForeColor = Color.Blue;
            txtItemName.Location = new Point(223, 110);
            txtItemName.Name = "eri";
            txtItemName.OldValue = null;
            txtItemName.Size = new Size(771, 13);
            txtItemName.TabIndex = 12;
            txtItemName.TargetTranslatorTextBox = null;
            txtItemName.Value = ((object)(resources.GetObject("eri.Value")));
            // 
            // lblTotalForeign2
            // 
            lblTotalForeign2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            lblTotalForeign2.Font = new Font("Verdana", 8.25f);
            lblTotalForeign2.Location = new Point(718, 601);
            lblTotalForeign2.Name = "erj";
            lblTotalForeign2.Size = new Size(89, 28);
            lblTotalForeign2.TabIndex = 38;
            lblTotalForeign2.Text = "T_Ck_nt";
            lblTotalForeign2.TextAlign = ContentAlignment.MiddleRight;
            lblTotalForeign2.TextStringID = 457;
            // 
            // lblRef08
            // 
            lblRef08.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            lblRef08.Font = new Font("Verdana", 8.25f);
            lblRef08.Location = new Point(508, 230);
            lblRef08.Name = "erk";
            lblRef08.Size = new Size(80, 28);
            lblRef08.TabIndex = 25;
            lblRef08.Text = "Ref08";
            lblRef08.TextAlign = ContentAlignment.MiddleRight;
            lblRef08.TextStringID = 286;
            // 
            // lblAmount2
            // 
            lblAmount2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            lblAmount2.Font = new Font("Verdana", 8.25f);
            lblAmount2.Location = new Point(12, 601);
            lblAmount2.Name = "erl";
            lblAmount2.Size = new Size(135, 28);
            lblAmount2.TabIndex = 30;
            lblAmount2.Text = "T_Ck";
            lblAmount2.TextAlign = ContentAlignment.MiddleLeft;
            lblAmount2.TextStringID = 453;
            // 
            // lblTotalForeign1
            // 
            lblTotalForeign1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            lblTotalForeign1.Font = new Font("Verdana", 8.25f);
            lblTotalForeign1.Location = new Point(718, 569);
            lblTotalForeign1.Name = "erm";
            lblTotalForeign1.Size = new Size(89, 28);
            lblTotalForeign1.TabIndex = 35;
            lblTotalForeign1.Text = "T_tien_nt";
            lblTotalForeign1.TextAlign = ContentAlignment.MiddleRight;
            lblTotalForeign1.TextStringID = 456;
            // 
            // txtCurrency
            // 
            txtCurrency.CharacterCasing = CharacterCasing.Upper;
            txtCurrency.DisabledForeColor = Color.Empty;
            txtCurrency.EmptyIsValid = true;
            txtCurrency.FieldDisplay = "Ma_Nt";
            txtCurrency.FieldName = string.Empty;
            txtCurrency.FirstFilter = "Loai_Nt<>N'L'";
            txtCurrency.Font = new Font("Verdana", 8.25f);
            txtCurrency.Location = new Point(99, 170);
            txtCurrency.MaxLength = 32;
            txtCurrency.Name = "ern";
            txtCurrency.OldValue = null;
            txtCurrency.Size = new Size(118, 20);
            txtCurrency.TabIndex = 17;
            txtCurrency.TableName = "DM_NGOAITE";
            txtCurrency.TargetTranslatorTextBox = null;
            txtCurrency.TextDisplay = txtCurrencyName;
            txtCurrency.UserTextLength = TextControlLength.ItemCode;
            txtCurrency.UserTrimMode = TextControlTrimMode.All;
            txtCurrency.Value = ((object)(resources.GetObject("ern.Value")));
            txtCurrency.Validated += txtCurrency_Validated;
            // 
            // lblAmount1
            // 
            lblAmount1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            lblAmount1.Font = new Font("Verdana", 8.25f);
            lblAmount1.Location = new Point(12, 569);
            lblAmount1.Name = "ero";
            lblAmount1.Size = new Size(135, 28);
            lblAmount1.TabIndex = 28;
            lblAmount1.Text = "Exchange_rate";
            lblAmount1.TextAlign = ContentAlignment.MiddleLeft;
            lblAmount1.TextStringID = 452;
            // 
            // lblRef07
            // 
            lblRef07.Font = new Font("Verdana", 8.25f);
            lblRef07.Location = new Point(12, 230);
            lblRef07.Name = "erp";
            lblRef07.Size = new Size(80, 28);
            lblRef07.TabIndex = 23;
            lblRef07.Text = "Ref07";
            lblRef07.TextAlign = ContentAlignment.MiddleLeft;
            lblRef07.TextStringID = 285;
            // 
            // lblRefnbr
            // 
            lblRefnbr.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            lblRefnbr.Font = new Font("Verdana", 8.25f);
            lblRefnbr.Location = new Point(508, 198);
            lblRefnbr.Name = "erq";
            lblRefnbr.Size = new Size(80, 28);
            lblRefnbr.TabIndex = 21;
            lblRefnbr.Text = "Refnbr";
            lblRefnbr.TextAlign = ContentAlignment.MiddleRight;
            lblRefnbr.TextStringID = 327;
            // 
            // lblNote
            // 
            lblNote.Font = new Font("Verdana", 8.25f);
            lblNote.Location = new Point(12, 198);
            lblNote.Name = "err";
            lblNote.Size = new Size(80, 28);
            lblNote.TabIndex = 19;
            lblNote.Text = "Note";
            lblNote.TextAlign = ContentAlignment.MiddleLeft;
            lblNote.TextStringID = 326;
            // 
            // lblCurrency
            // 
            lblCurrency.Font = new Font("Verdana", 8.25f);
            lblCurrency.Location = new Point(12, 166);
            lblCurrency.Name = "ers";
            lblCurrency.Size = new Size(80, 28);
            lblCurrency.TabIndex = 16;
            lblCurrency.Text = "Ngoai_te";
            lblCurrency.TextAlign = ContentAlignment.MiddleLeft;
            lblCurrency.TextStringID = 325;
            // 
            // txtWarehouse
            // 
            txtWarehouse.CharacterCasing = CharacterCasing.Upper;
            txtWarehouse.DisabledForeColor = Color.Empty;
            txtWarehouse.EmptyIsValid = true;
            txtWarehouse.FieldDisplay = "Ma_Kho";
            txtWarehouse.FieldName = string.Empty;
            txtWarehouse.Font = new Font("Verdana", 8.25f);
            txtWarehouse.FoundIsValid = true;
            txtWarehouse.Location = new Point(99, 138);
            txtWarehouse.MaxLength = 32;
            txtWarehouse.Name = "ert";
            txtWarehouse.OldValue = null;
            txtWarehouse.Size = new Size(118, 20);
            txtWarehouse.TabIndex = 14;
            txtWarehouse.TableName = "DM_KHO";
            txtWarehouse.TargetTranslatorTextBox = null;
            txtWarehouse.TextDisplay = txtWarehouseName;
            txtWarehouse.UserTextLength = TextControlLength.ItemCode;
            txtWarehouse.UserTrimMode = TextControlTrimMode.All;
            txtWarehouse.Value = ((object)(resources.GetObject("ert.Value")));
            txtWarehouse.Validated += txtWarehouse_Validated;
            // 
            // lblWarehouse
            // 
            lblWarehouse.Font = new Font("Verdana", 8.25f);
            lblWarehouse.Location = new Point(12, 134);
            lblWarehouse.Name = "eru";
            lblWarehouse.Size = new Size(80, 28);
            lblWarehouse.TabIndex = 13;
            lblWarehouse.Text = "Kho_i";
            lblWarehouse.TextAlign = ContentAlignment.MiddleLeft;
            lblWarehouse.TextStringID = 324;
            // 
            // txtItem
            // 
            txtItem.CharacterCasing = CharacterCasing.Upper;
            txtItem.DisabledForeColor = Color.Empty;
            txtItem.EmptyIsValid = true;
            txtItem.FieldDisplay = "Ten_Hang";
            txtItem.FieldName = string.Empty;
            txtItem.Font = new Font("Verdana", 8.25f);
            txtItem.FoundIsValid = true;
            txtItem.Location = new Point(99, 106);
            txtItem.MaxLength = 32;
            txtItem.Name = "erv";
            txtItem.OldValue = null;
            txtItem.Size = new Size(118, 20);
            txtItem.TabIndex = 11;
            txtItem.TableName = "DM_VT";
            txtItem.TargetTranslatorTextBox = null;
            txtItem.TextDisplay = txtItemName;
            txtItem.UserTextLength = TextControlLength.ItemCode;
            txtItem.UserTrimMode = TextControlTrimMode.All;
            txtItem.Value = ((object)(resources.GetObject("erv.Value")));
            txtItem.Validated += txtItem_Validated;
            // 
            // lblItem
            // 
            lblItem.Font = new Font("Verdana", 8.25f);
            lblItem.Location = new Point(12, 102);
            lblItem.Name = "erw";
            lblItem.Size = new Size(80, 28);
            lblItem.TabIndex = 10;
            lblItem.Text = "Ten_Vie";
            lblItem.TextAlign = ContentAlignment.MiddleLeft;
            lblItem.TextStringID = 323;
            // 
            // txtExchangeRate
            // 
            txtExchangeRate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            txtExchangeRate.BackColor = Color.White;
            txtExchangeRate.DisabledBackColor = Color.Empty;
            txtExchangeRate.Font = new Font("Verdana", 8.25f);
            txtExchangeRate.ForeColor = Color.Black;
            txtExchangeRate.Location = new Point(936, 74);
            txtExchangeRate.Name = "erx";
            txtExchangeRate.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtExchangeRate.OldValue = null;
            txtExchangeRate.Size = new Size(58, 20);
            txtExchangeRate.TabIndex = 8;
            txtExchangeRate.TextAlign = HorizontalAlignment.Right;
            txtExchangeRate.UserTextNumericFormat = TextNumericFormat.ExchangeRate;
            txtExchangeRate.Value = ((object)(resources.GetObject("erx.Value")));
            txtExchangeRate.Validated += txtExchangeRate_Validated;
            // 
            // lblCurrencyCode
            // 
            lblCurrencyCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            lblCurrencyCode.Font = new Font("Verdana", 8.25f);
            lblCurrencyCode.Location = new Point(843, 70);
            lblCurrencyCode.Name = "ery";
            lblCurrencyCode.Size = new Size(60, 28);
            lblCurrencyCode.TabIndex = 5;
            lblCurrencyCode.Text = "Ma_Nt";
            lblCurrencyCode.TextAlign = ContentAlignment.MiddleRight;
            lblCurrencyCode.TextStringID = 375;
            // 
            // txtCurrencyCode
            // 
            txtCurrencyCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            txtCurrencyCode.CharacterCasing = CharacterCasing.Upper;
            txtCurrencyCode.Font = new Font("Verdana", 8.25f);
            txtCurrencyCode.InputMask = "C";
            txtCurrencyCode.Location = new Point(909, 74);
            txtCurrencyCode.Name = "erz";
            txtCurrencyCode.OldValue = null;
            txtCurrencyCode.Size = new Size(28, 20);
            txtCurrencyCode.TabIndex = 6;
            txtCurrencyCode.TargetTranslatorTextBox = null;
            txtCurrencyCode.Text = "VND";
            txtCurrencyCode.TextAlign = HorizontalAlignment.Center;
            txtCurrencyCode.Value = "VND";
            // 
            // lblCardCode
            // 
            lblCardCode.Anchor = AnchorStyles.Bottom;
            lblCardCode.Font = new Font("Verdana", 8.25f);
            lblCardCode.Location = new Point(384, 589);
            lblCardCode.Name = "esa";
            lblCardCode.Size = new Size(76, 28);
            lblCardCode.TabIndex = 32;
            lblCardCode.Text = "Ma_The";
            lblCardCode.TextAlign = ContentAlignment.MiddleRight;
            lblCardCode.TextStringID = 454;
            // 
            // txtCardCode
            // 
            txtCardCode.Anchor = AnchorStyles.Bottom;
            txtCardCode.Font = new Font("Verdana", 8.25f);
            txtCardCode.Location = new Point(466, 593);
            txtCardCode.Name = "esb";
            txtCardCode.OldValue = null;
            txtCardCode.Size = new Size(41, 20);
            txtCardCode.TabIndex = 33;
            txtCardCode.TargetTranslatorTextBox = null;
            txtCardCode.Value = ((object)(resources.GetObject("esb.Value")));
            // 
            // lblExpiryDate
            // 
            lblExpiryDate.Anchor = AnchorStyles.Bottom;
            lblExpiryDate.Font = new Font("Verdana", 8.25f);
            lblExpiryDate.Location = new Point(513, 589);
            lblExpiryDate.Name = "esc";
            lblExpiryDate.Size = new Size(96, 28);
            lblExpiryDate.TabIndex = 34;
            lblExpiryDate.Text = "Ngay_hhdt";
            lblExpiryDate.TextAlign = ContentAlignment.MiddleLeft;
            lblExpiryDate.TextStringID = 455;
            // 
            // grdLookup
            // 
            grdLookup.AllowUserToAddRows = false;
            grdLookup.AllowUserToDeleteRows = false;
            grdLookup.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            grdLookup.CheckAutoSize = true;
            grdLookup.CheckColor = false;
            grdLookup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdLookup.ColumnHeadersVisible = false;
            grdLookup.Columns.AddRange(new DataGridViewColumn[] {
            colLookupMa_Hang,
            colLookupLoai_CT,
            colLookupTy_Gia,
            colLookupGia_Ca,
            colLookupThanh_Tien_Nt});
            grdLookup.Font = new Font("Verdana", 8.25f);
            grdLookup.FullRowSelect = true;
            grdLookup.IsParentBrowser = false;
            grdLookup.Location = new Point(669, 95);
            grdLookup.Name = "esr";
            grdLookup.RowHeadersVisible = false;
            grdLookup.Size = new Size(325, 25);
            grdLookup.TabIndex = 9;
            grdLookup.TabStop = false;
            grdLookup.Visible = false;
            // 
            // colLookupMa_Hang
            // 
            colLookupMa_Hang.DataPropertyName = "Ma_Hang";
            colLookupMa_Hang.HeaderText = "Ma_Hang";
            colLookupMa_Hang.Name = "Ref07c";
            colLookupMa_Hang.ReadOnly = true;
            colLookupMa_Hang.Width = 52;
            // 
            // colLookupLoai_CT
            // 
            colLookupLoai_CT.DataPropertyName = "Loai_CT";
            colLookupLoai_CT.HeaderText = "Loai_CT";
            colLookupLoai_CT.Name = "Loai_CT1";
            colLookupLoai_CT.ReadOnly = true;
            colLookupLoai_CT.Resizable = DataGridViewTriState.False;
            colLookupLoai_CT.Width = 30;
            // 
            // colLookupTy_Gia
            // 
            colLookupTy_Gia.DataPropertyName = "Ty_Gia";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            colLookupTy_Gia.DefaultCellStyle = dataGridViewCellStyle13;
            colLookupTy_Gia.HeaderText = "Ty_Gia";
            colLookupTy_Gia.Name = "Ty_Gia1";
            colLookupTy_Gia.ReadOnly = true;
            colLookupTy_Gia.SortMode = DataGridViewColumnSortMode.Automatic;
            colLookupTy_Gia.UserTextNumericFormat = TextNumericFormat.ExchangeRate;
            colLookupTy_Gia.Width = 60;
            colLookupTy_Gia.ZeroIsValid = true;
            // 
            // colLookupGia_Ca
            // 
            colLookupGia_Ca.DataPropertyName = "Gia_ca";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            colLookupGia_Ca.DefaultCellStyle = dataGridViewCellStyle14;
            colLookupGia_Ca.HeaderText = "Gia_ca";
            colLookupGia_Ca.Name = "Gia_ca1";
            colLookupGia_Ca.ReadOnly = true;
            colLookupGia_Ca.SortMode = DataGridViewColumnSortMode.Automatic;
            colLookupGia_Ca.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
            colLookupGia_Ca.Width = 90;
            colLookupGia_Ca.ZeroIsValid = true;
            // 
            // colLookupThanh_Tien_Nt
            // 
            colLookupThanh_Tien_Nt.DataPropertyName = "Gia_nt";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            colLookupThanh_Tien_Nt.DefaultCellStyle = dataGridViewCellStyle15;
            colLookupThanh_Tien_Nt.HeaderText = "Thanh_tien_nt";
            colLookupThanh_Tien_Nt.Name = "Thanh_tien_nt";
            colLookupThanh_Tien_Nt.ReadOnly = true;
            colLookupThanh_Tien_Nt.SortMode = DataGridViewColumnSortMode.Automatic;
            colLookupThanh_Tien_Nt.UserTextNumericFormat = TextNumericFormat.LocalAmount;
            colLookupThanh_Tien_Nt.Width = 90;
            colLookupThanh_Tien_Nt.ZeroIsValid = true;
            // 
            // FormCTKTEditor
            // 
            ClientSize = new Size(1006, 688);
            Controls.Add(grdLookup);
            Controls.Add(txtCurrencyCode);
            Controls.Add(txtTotalForeign2);
            Controls.Add(txtTotalForeign1);
            Controls.Add(txtTotalLocal2);
            Controls.Add(txtExchangeRate);
            Controls.Add(txtTotalLocal1);
            Controls.Add(txtAmount2);
            Controls.Add(txtAmount1);
            Controls.Add(grdDetail);
            Controls.Add(txtCardCode);
            Controls.Add(txtRef08);
            Controls.Add(txtRef07);
            Controls.Add(txtRefnbr);
            Controls.Add(txtNote);
            Controls.Add(txtCurrencyName);
            Controls.Add(txtWarehouseName);
            Controls.Add(txtItemName);
            Controls.Add(lblExpiryDate);
            Controls.Add(lblCardCode);
            Controls.Add(lblTotalForeign2);
            Controls.Add(lblRef08);
            Controls.Add(lblAmount2);
            Controls.Add(lblCurrencyCode);
            Controls.Add(lblTotalForeign1);
            Controls.Add(txtCurrency);
            Controls.Add(lblAmount1);
            Controls.Add(lblRef07);
            Controls.Add(lblRefnbr);
            Controls.Add(lblNote);
            Controls.Add(lblCurrency);
            Controls.Add(txtWarehouse);
            Controls.Add(lblWarehouse);
            Controls.Add(txtItem);
            Controls.Add(lblItem);
            Name = "FormCTKTEditor";
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(txtSo_Ct, 0);
            Controls.SetChildIndex(txtNgay_Ps, 0);
            Controls.SetChildIndex(txtNgay_Ct, 0);
            Controls.SetChildIndex(lblPhan_Loai, 0);
            Controls.SetChildIndex(txtMa_Loai1, 0);
            Controls.SetChildIndex(txtMa_Loai2, 0);
            Controls.SetChildIndex(txtMa_Loai3, 0);
            Controls.SetChildIndex(lblItem, 0);
            Controls.SetChildIndex(txtItem, 0);
            Controls.SetChildIndex(lblWarehouse, 0);
            Controls.SetChildIndex(txtWarehouse, 0);
            Controls.SetChildIndex(lblCurrency, 0);
            Controls.SetChildIndex(lblNote, 0);
            Controls.SetChildIndex(lblRefnbr, 0);
            Controls.SetChildIndex(lblRef07, 0);
            Controls.SetChildIndex(lblAmount1, 0);
            Controls.SetChildIndex(txtCurrency, 0);
            Controls.SetChildIndex(lblTotalForeign1, 0);
            Controls.SetChildIndex(lblCurrencyCode, 0);
            Controls.SetChildIndex(lblAmount2, 0);
            Controls.SetChildIndex(lblRef08, 0);
            Controls.SetChildIndex(lblTotalForeign2, 0);
            Controls.SetChildIndex(lblCardCode, 0);
            Controls.SetChildIndex(lblExpiryDate, 0);
            Controls.SetChildIndex(txtItemName, 0);
            Controls.SetChildIndex(txtWarehouseName, 0);
            Controls.SetChildIndex(txtCurrencyName, 0);
            Controls.SetChildIndex(txtNote, 0);
            Controls.SetChildIndex(txtRefnbr, 0);
            Controls.SetChildIndex(txtRef07, 0);
            Controls.SetChildIndex(txtRef08, 0);
            Controls.SetChildIndex(txtCardCode, 0);
            Controls.SetChildIndex(grdDetail, 0);
            Controls.SetChildIndex(txtAmount1, 0);
            Controls.SetChildIndex(txtAmount2, 0);
            Controls.SetChildIndex(txtTotalLocal1, 0);
            Controls.SetChildIndex(txtExchangeRate, 0);
            Controls.SetChildIndex(txtTotalLocal2, 0);
            Controls.SetChildIndex(txtTotalForeign1, 0);
            Controls.SetChildIndex(txtTotalForeign2, 0);
            Controls.SetChildIndex(txtCurrencyCode, 0);
            Controls.SetChildIndex(grdLookup, 0);
            ((ISupportInitialize)grdDetail).EndInit();
            ((ISupportInitialize)grdLookup).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
